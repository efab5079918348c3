#!/bin/bash
# build.sh - builds the stand-ins (libgazeta.so, libwinapi.so, cabarc.exe,
# Manager_Licente.exe) into the folder given as $1 (GMViewerBL.csproj copies GMViewerBL.dll.config).
set -e
if [ -z "$1" ]; then echo "usage: $0 <output folder>" >&2; exit 2; fi
here="$(cd "$(dirname "$0")" && pwd)"
out="$1"
mkdir -p "$out"

gcc -shared -fPIC -O2 -Wall -o "$out/libgazeta.so" "$here/native/gazeta.c"
gcc -shared -fPIC -O2 -Wall -o "$out/libwinapi.so" "$here/native/winapi.c"
mcs -nologo -target:exe -out:"$out/cabarc.exe" "$here/cabarc/cabarc.cs"
mcs -nologo -target:exe -out:"$out/Manager_Licente.exe" "$here/Manager_Licente/Manager_Licente.cs"
