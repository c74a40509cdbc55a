// Replacement for UpdatePro.exe, the maker's program that Transmit.RunUpdatePro starts to finish
// updates a running program could not: UpdatePro "<folder>" "<program>"|none "<arguments>" <seconds>.
// It waits (up to the seconds given) for the program to end, puts each X.upd in the folder in
// place of X, then starts the program again with its arguments.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

class UpdatePro
{
	static int Main(string[] args)
	{
		string folder = args[0].Replace('\\', '/'), program = args[1].Replace('\\', '/');
		DateTime until = DateTime.Now.AddSeconds(args.Length > 3 ? int.Parse(args[3]) : 10);
		while (program != "none" && Running(program) && DateTime.Now < until)
			Thread.Sleep(250);
		foreach (string upd in Directory.GetFiles(folder, "*.upd"))
		{
			string target = upd.Substring(0, upd.Length - 4);
			File.Delete(target);
			File.Move(upd, target);
		}
		if (program != "none")
			Process.Start(program, args.Length > 2 ? args[2] : "");
		return 0;
	}

	/// <summary>Whether a process runs the program, natively or as a Mono assembly.</summary>
	static bool Running(string program)
	{
		foreach (Process p in Process.GetProcesses())
		{
			try
			{
				string cmdline = File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' ');
				if (p.Id != Process.GetCurrentProcess().Id && cmdline.Contains(program))
					return true;
			}
			catch (Exception) { }
		}
		return false;
	}
}
