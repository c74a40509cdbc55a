/*
 * Tests the update client against the service started by ServiceFixture, whose data folder holds
 * the files the server offers and receives the uploads. The first test lists which local folders
 * need a newer file and applies the update. The second shows how GetIfNeeded compares a server
 * file with a local one. The third covers the check-again history, with the updater folder set
 * through the registry, and putting staged .upd files in place. The last sends the same uploads in
 * three modes.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Syvetix.DorteLio;
using Xunit;
using WS = Syvetix.com.syvetix.www;

[Collection("service")]
public class UpdatesTests
{
	/// <summary>
	/// xUnit passes in the shared collection fixture, and its data folder is where the server's
	/// files are read and where uploads are written.
	/// </summary>
	readonly ServiceFixture service;
	public UpdatesTests(ServiceFixture service) { this.service = service; }

	[Fact]
	public void AnOlderFolderGetsTheServersFileAndACurrentOneNeedsNothing()
	{
		string server = Path.Combine(service.Data, "Updates", "T4Wizard", "rates.xml");
		string old = Ui.TempDir(), current = Ui.TempDir();
		// The old folder's file differs from the server's and is dated two days back.
		File.WriteAllText(Path.Combine(old, "rates.xml"), "<Rates Year=\"2023\" />");
		File.SetLastWriteTime(Path.Combine(old, "rates.xml"), DateTime.Now.AddDays(-2));
		// The current folder holds the server's exact file dated an hour ahead, so only the old
		// folder should be listed.
		File.Copy(server, Path.Combine(current, "rates.xml"));
		File.SetLastWriteTime(Path.Combine(current, "rates.xml"), DateTime.Now.AddHours(1));
		Transmit.FileInfoRequestCollection requests = new Transmit.FileInfoRequestCollection();
		requests.AddFileRequest(old, "T4Wizard");
		requests.AddFileRequest(current, "T4Wizard");
		UpdateCollection uc = Transmit.GetNeededUpdates2(requests, null);
		Assert.Equal(new[] { old }, uc.Updates.Cast<NeededUpdate>().Select(u => u.localPath));
		// ApplyUpdates is expected to return nothing here; afterwards the old folder holds the
		// server's content and needs no further update.
		Assert.Empty(Transmit.ApplyUpdates(uc, true));
		Assert.Equal(File.ReadAllText(server), File.ReadAllText(Path.Combine(old, "rates.xml")));
		Assert.Equal(0, Transmit.GetNeededUpdates(old, "T4Wizard", null).Count);
	}

	static ServerFileInfo Server(string name, int maj, int min, int build)
	{
		// Both timestamps are set to now, so for program files only the version numbers decide.
		return new ServerFileInfo(new WS.SerFileInfo { filename = name, filemaj = maj, filemin = min, filebuild = build, modified = DateTime.Now, nowtime = DateTime.Now });
	}

	[Fact]
	public void ProgramsCompareByVersionOtherFilesByTimeAndSqlNeedsADatabase()
	{
		string dir = Ui.TempDir();
		File.Copy(Path.Combine(service.Data, "T4EFiler.dll"), Path.Combine(dir, "PLUGIN.DLL"));
		// From the cases below, the local assembly compares as version 1.0.0: a higher build gives
		// a transparent update, a higher minor gives a non-transparent one, and a lower or equal
		// version gives null.
		NeededUpdate build = NeededUpdate.GetIfNeeded(Server("PLUGIN.DLL", 1, 0, 1), dir, "p", null);
		Assert.True(build != null && build.istransparent);
		NeededUpdate minor = NeededUpdate.GetIfNeeded(Server("PLUGIN.DLL", 1, 1, 0), dir, "p", null);
		Assert.True(minor != null && !minor.istransparent);
		Assert.Null(NeededUpdate.GetIfNeeded(Server("PLUGIN.DLL", 0, 9, 9), dir, "p", null));
		Assert.Null(NeededUpdate.GetIfNeeded(Server("PLUGIN.DLL", 1, 0, 0), dir, "p", null));
		// A .sql file is skipped when the database name is empty; with a name and no local copy,
		// the update comes back with a null lfi.
		Assert.Null(NeededUpdate.GetIfNeeded(Server("fix.sql", 1, 0, 0), dir, "p", ""));
		NeededUpdate fresh = NeededUpdate.GetIfNeeded(Server("fix.sql", 1, 0, 0), dir, "p", "GP");
		Assert.True(fresh != null && fresh.lfi == null);
	}

	[Fact]
	public void HistorySaysWhenToCheckAgainAndUpdateProPutsUpdatesInPlace()
	{
		string dir = Ui.TempDir();
		// This writes under HKLM, so the test needs rights to that hive, and the finally block
		// removes the key.
		RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Syvetix");
		try
		{
			key.SetValue("UpdaterPath", dir);
			// The first check for a name records the time and returns true, a second check within
			// 24 hours returns false, and another name is tracked on its own.
			Assert.True(Transmit.UpdateHistoryCollection.ShouldICheck("T4", 24));
			Assert.False(Transmit.UpdateHistoryCollection.ShouldICheck("T4", 24));
			Assert.True(Transmit.UpdateHistoryCollection.ShouldICheck("W2", 24));
			Assert.True(Transmit.UpdateHistoryCollection.GetLatestHistoryCollection().GetLastCheckedTime("T4") > DateTime.Now.AddMinutes(-1));
		}
		finally { Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Syvetix"); }

		File.WriteAllText(Path.Combine(dir, "app.dll"), "old");
		File.WriteAllText(Path.Combine(dir, "app.dll.upd"), "new");
		Transmit.RunUpdatePro(dir, false, "");
		// RunUpdatePro finishes in the background, so the test polls up to 100 times at 100 ms for
		// the .upd file to disappear, then waits briefly before reading.
		for (int i = 0; i < 100 && File.Exists(Path.Combine(dir, "app.dll.upd")); i++) Thread.Sleep(100);
		Thread.Sleep(200);
		Assert.Equal("new", File.ReadAllText(Path.Combine(dir, "app.dll")));
	}

	[Fact]
	public void UploadsArriveWholeOneByOneAndInParts()
	{
		string dir = Ui.TempDir(), a = Path.Combine(dir, "a.txt");
		File.WriteAllText(a, "alpha file");
		// The 1000 ASCII bytes are compressed before they are added, and the server's copy is
		// expected to equal the uncompressed bytes.
		byte[] big = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("0123456789", 100)));
		string uploads = Path.Combine(service.Data, "Uploads");
		string[] modes = { "whole", "single", "parts" };
		foreach (string mode in modes)
		{
			Transmit.StartCollectingUploads();
			Transmit.AddUploadFile(a);
			Transmit.AddUploadFiles(new ArrayList { Crypto.CompressToBytes(big) }, new ArrayList { "big.txt" });
			// "whole" uses the short overload; the other two pass 64 and a subfolder name, and
			// only "parts" sets the flag before 64.
			if (mode == "whole")
				Transmit.PerformUploads("co-" + mode);
			else
				Transmit.PerformUploads("co-" + mode, false, mode == "parts", 64, "2024-12");
		}
		Assert.Equal("alpha file", File.ReadAllText(Path.Combine(uploads, "co-whole", "a.txt")));
		Assert.Equal(big, File.ReadAllBytes(Path.Combine(uploads, "co-whole", "big.txt")));
		// Uploads from the longer overload land in the extra subfolder under the company folder.
		Assert.Equal("alpha file", File.ReadAllText(Path.Combine(uploads, "co-single", "2024-12", "a.txt")));
		Assert.Equal(big, File.ReadAllBytes(Path.Combine(uploads, "co-parts", "2024-12", "big.txt")));
		Assert.Equal("alpha file", File.ReadAllText(Path.Combine(uploads, "co-parts", "2024-12", "a.txt")));
	}
}
