#!/bin/bash
# Builds the program, its library and the stand-ins into out/ (the folder the program runs
# from); with "test", also builds and runs the tests.
set -e
cd "$(dirname "$0")"
xbuild /nologo /v:minimal /p:Configuration=Release RenroNia/RenroNia.csproj
bash stubs/build.sh out
mkdir -p out/Data out/Samples
# The catalogue is made from its schema only where there is none yet: it holds the user's
# collections and imported content.
[ -f out/GM.mdb ] || sqlite3 out/GM.mdb < GMViewerBL/db/GM.sql
if [ "$1" = "test" ]; then
	xbuild /nologo /v:minimal /p:Configuration=Release tests/GMViewerBL.Tests/GMViewerBL.Tests.csproj
	bash stubs/build.sh tests/bin
	# The import, main-window and print tests build WinForms controls, which need a display.
	run=""; [ -n "$DISPLAY" ] || run="xvfb-run -a"
	$run nunit-console -nologo -noshadow -labels tests/bin/GMViewerBL.Tests.dll
fi
