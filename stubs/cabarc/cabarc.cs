// cabarc.cs - stand-in for Microsoft's cabarc.exe, which ContentMgmt.ImportPackage starts as
//     cabarc.exe X "<cab>" *.* "<folder>\"
// to unpack a content package. That tool is Windows-only, so this one hands the work to
// Debian's cabextract (or gcab -x when cabextract is missing). Only the X command is
// supported, and always extracts every file (the file filter is ignored). Like the caller
// expects: exit code 0 on success; on failure a non-zero exit code and " failed" in the output.
using System;
using System.Diagnostics;
using System.IO;

class CabArc
{
	static int Main(string[] args)
	{
		if (args.Length < 2 || args[0].ToUpperInvariant() != "X") {
			Console.WriteLine("Usage: cabarc X <cabfile> [filters] [destdir\\]");
			Console.WriteLine("cabarc: only the X command is supported; command failed");
			return 1;
		}

		string cab = args[1];
		string dest = ".";
		if (args.Length > 2) {
			string last = args[args.Length - 1];
			if (last.EndsWith("\\") || last.EndsWith("/")) {
				dest = last.TrimEnd('\\', '/');
				if (dest == "") dest = last.StartsWith("/") ? "/" : ".";
			}
		}

		if (!File.Exists(cab)) {
			Console.WriteLine("cabarc: cannot open " + cab + ": extraction failed");
			return 1;
		}

		int code;
		try {
			code = Run("cabextract", new string[] { "-d", dest, cab });
		} catch (System.ComponentModel.Win32Exception) {
			try {
				Directory.CreateDirectory(dest);
				code = Run("gcab", new string[] { "-x", "-C", dest, cab });
			} catch (Exception e) {
				Console.WriteLine("cabarc: neither cabextract nor gcab could be run (" + e.Message + "): extraction failed");
				return 1;
			}
		}

		if (code != 0) {
			Console.WriteLine("cabarc: extraction of " + cab + " failed");
			return 1;
		}
		return 0;
	}

	// Runs the tool, copies its output and errors to this program's output, returns its exit code.
	static int Run(string tool, string[] toolArgs)
	{
		string argLine = "";
		foreach (string a in toolArgs)
			argLine += (argLine == "" ? "" : " ") + "\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

		ProcessStartInfo si = new ProcessStartInfo(tool, argLine);
		si.UseShellExecute = false;
		si.RedirectStandardOutput = true;
		si.RedirectStandardError = true;
		Process p = new Process();
		p.StartInfo = si;
		p.ErrorDataReceived += delegate(object s, DataReceivedEventArgs e) {
			if (e.Data != null) lock (Console.Out) Console.WriteLine(e.Data);
		};
		p.Start();
		p.BeginErrorReadLine();
		string line;
		while ((line = p.StandardOutput.ReadLine()) != null)
			lock (Console.Out) Console.WriteLine(line);
		p.WaitForExit();
		return p.ExitCode;
	}
}
