// Stand-in for SyvetixUpdater.exe, the maker's updater that GeneralProperties.RunUpdater starts.
// It only records the arguments it was started with, one line a start, in SyvetixUpdater.args
// beside it.
using System;
using System.IO;

class SyvetixUpdater
{
	static void Main(string[] args)
	{
		// The program starts it by a Windows path ("...\\SyvetixUpdater.exe"), so its folder is
		// taken from its own location with backslashes as separators.
		string folder = Path.GetDirectoryName(typeof(SyvetixUpdater).Assembly.Location.Replace('\\', '/'));
		File.AppendAllText(Path.Combine(folder, "SyvetixUpdater.args"), string.Join(" ", args) + Environment.NewLine);
	}
}
