/*
 * Keeps local program folders up to date from the GSService web service and sends collected files
 * back to it. The update path runs from GetNeededUpdates or GetNeededUpdates2, which fetch server
 * file infos, through NeededUpdate.GetIfNeeded, which compares each one with the local copy, into
 * an UpdateCollection. ApplyUpdates then downloads those files and returns the folders whose .upd
 * files could not be swapped in, which RunUpdatePro hands to UpdatePro.exe. The upload path needs
 * StartCollectingUploads first, because it creates the two static lists that AddUploadFile fills
 * and PerformUploads sends. UpdateHistoryCollection stores per-product check times in uhc.xml so
 * that ShouldICheck can limit how often updates are checked.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Web.Services;
using System.Diagnostics;
using System.Threading;
using System.Xml.Serialization;
using System.Reflection;

using Syvetix.DorteLio;
using System.Data.SqlClient;

namespace Syvetix.DorteLio
{
	public class Transmit
	{
		/// <summary>
		/// Compressed payloads, kept index-aligned with uploadFileNames; both are null until
		/// StartCollectingUploads runs.
		/// </summary>
		static ArrayList uploadFiles;
		public static ArrayList uploadFileNames;
		/// <summary>
		/// Sent as the first argument of every GSService call in this class.
		/// </summary>
		private static string webkey = "YOUR_WEB_SERVICE_KEY";

		/// <summary>
		/// This externatl app will overwrite upd files and erase fdbs, so that all updates will be done the next time the app is started
		/// </summary>
		/// <param name="targetdirectories"></param>
		/// <param name="restart"></param>
		/// <param name="argstring"></param>
		public static void RunUpdatePro(ArrayList targetdirectories, bool restart, string argstring)
		{
			// Set when the loop has already launched UpdatePro for the startup folder with restart
			// on, so the call after the loop is skipped.
			bool targetdirisstartupdir = false;
			foreach(string targetdirectory in targetdirectories)
			{
				try
				{
                    // This is exact string equality, so a trailing backslash or a difference in
                    // case makes the startup folder look like a different folder and it gets a
                    // second run after the loop.
                    if (targetdirectory == System.Windows.Forms.Application.StartupPath)
                    {
                        // we're going to want to restart the app later, and we're gonna have to kill this process,
                        // so go ahead and restart the app after updating.
                        targetdirisstartupdir = true;
                        RunUpdatePro(targetdirectory, true, argstring);
                    }
                    else
                    {
                        RunUpdatePro(targetdirectory, false, argstring);
                    }
				}
				catch(System.Exception ex)
				{
					// A failure on one folder is logged and the loop moves on, so the remaining
					// folders are still processed.
					Logger.WriteToLog(ex, "Error while running update pro on " + targetdirectory + ".  upd files will not be updated.");
				}
			}

            // The startup folder always gets a restarting run, even when the list is empty or does
            // not contain it.
            if (!targetdirisstartupdir)
            {
                RunUpdatePro(System.Windows.Forms.Application.StartupPath, true, argstring);
            }
			
		}

        public static void RunUpdatePro(string dirtoupdate, bool restart, string argstring)
        {
            // With restart on, UpdatePro gets the quoted path of this executable so it can start
            // the app again; otherwise it gets the literal word none in that position.
            string strargs = restart ? "\"" + System.Windows.Forms.Application.ExecutablePath + "\"" : "none";
		    // Drops one trailing backslash, because a path ending in \ placed before the closing
		    // quote would escape that quote under Windows command-line parsing.
		    if(dirtoupdate.EndsWith("\\")) dirtoupdate = dirtoupdate.Substring(0,dirtoupdate.Length - 1);
		    // UpdatePro.exe is looked up next to the executing assembly, which is not necessarily
		    // the folder being updated.
		    string tmpdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		    // The program's name goes unquoted: only the arguments are a command line.
		    string updatepath = tmpdir + "\\UpdatePro.exe";
			
		    // For C:\App with restart on and argstring -q, this builds "C:\App" "<exe path>" "-q"
		    // 10; Process.Start returns without waiting for UpdatePro.
		    string arguments = "\"" + dirtoupdate + "\" " + strargs +  " \"" + argstring + "\" 10";
			Process.Start(updatepath, arguments);
        }

		public static ArrayList ApplyUpdates(UpdateCollection uc, bool dopartials)
		{
			// Each shorter overload passes null for the parameters it leaves out, ending at the
			// five-argument version.
			return Transmit.ApplyUpdates(uc, dopartials, null);
		}
		public static ArrayList ApplyUpdates(UpdateCollection uc, bool dopartials, ProgressBar pb)
		{
			return Transmit.ApplyUpdates(uc, dopartials, pb, null);
		}
		public static ArrayList ApplyUpdates(UpdateCollection uc, bool dopartials, ProgressBar pb, SqlConnection updateConnection)
		{
			return Transmit.ApplyUpdates(uc, dopartials, pb, null, updateConnection);
		}
		/// <summary>
		/// Downloads and installs each update in order; the returned list holds the distinct
		/// folders that still need UpdatePro. A failing SQL script throws and stops the run, and
		/// files already written stay in place.
		/// </summary>
		public static ArrayList ApplyUpdates(UpdateCollection uc, bool dopartials, ProgressBar pb, Label updatelab, SqlConnection updateConnection)
		{
			com.syvetix.www.GSService service = new com.syvetix.www.GSService();
			ArrayList updatefailures = new ArrayList();
			if(pb != null) 
			{
				// The bar gets one step per update, skipped downloads included, so it reaches
				// Maximum at the end.
				pb.Maximum = uc.Count;
				pb.Value = 0;
			}
			foreach(NeededUpdate nu in uc.Updates)
			{
				Logger.WriteToLog("Downloading " + nu.FileName + " from Syvetix server.");
				if(updatelab != null)
				{
					updatelab.Text = "Updating " + Path.GetFileName(nu.FileName);
					// DoEvents lets the label repaint, since this work runs on the caller's
					// thread.
					Application.DoEvents();
				}
				byte[] ba = service.GetUpdatedFile(Transmit.webkey, nu.serverPath, nu.FileName);
				if(pb != null)
				{
					pb.Increment(1);
					Application.DoEvents();
				}
				// A null payload means the server had nothing to send; nothing is written and the
				// file is not reported as a failure.
				if(ba == null)
				{
					Logger.WriteToLog("The Syvetix server had no " + nu.FileName + " to download; it was skipped.");
					continue;
				}
				// Adding .upd means a running dll or exe is never overwritten directly, so a
				// locked file cannot block the write.
				string actualfn = nu.FileName;
				// if it's a dll or an exe, need to rename it so that update pro will know to use it.
				if(actualfn.ToLower().EndsWith(".dll") || actualfn.ToLower().EndsWith(".exe"))
					actualfn += ".upd";
						
				// FileMode.Create replaces any earlier file of the same name in the target folder.
				string newfilename = nu.localPath + "\\" + actualfn;
				using(FileStream writer = new FileStream(newfilename, FileMode.Create))
				{
					writer.Write(ba,0,ba.Length);
				}
				Logger.WriteToLog("Successfully retrieved update from GS Server and placed in " + newfilename);
				
				if(newfilename.EndsWith(".upd"))
				{
                    // Without partial updates, each folder holding a .upd file is recorded once
                    // and the file is left for UpdatePro.
                    if (!dopartials)
                    {
                        Logger.WriteToLog("Was told not to try to do partial updates; " + Path.GetDirectoryName(newfilename) +
                            " will need update pro.");
                        if (!updatefailures.Contains(Path.GetDirectoryName(newfilename)))
                        {
                            updatefailures.Add(Path.GetDirectoryName(newfilename));
                        }
                    }
                    else
                    {
                        // Cuts the four characters of .upd to get the real name. The old file is
                        // deleted first because File.Move fails when the destination exists.
                        string removedupdext = newfilename.Substring(0, newfilename.Length - 4);
                        try
                        {
                            if (File.Exists(removedupdext))
                            {
                                File.Delete(removedupdext);
                            }
                            File.Move(newfilename, removedupdext);
                            Logger.WriteToLog("Successfully updated a .upd file to " + removedupdext);
                        }
                        catch
                        {
                            // Any failure here, typically a file in use, leaves the .upd in place
                            // and queues its folder for UpdatePro.
                            Logger.WriteToLog("Couldn't copy over the non-upd file for " + Path.GetFileName(newfilename) + " because it was in use.  I will be calling updatepro.");
                            if (!updatefailures.Contains(Path.GetDirectoryName(newfilename)))
                            {
                                updatefailures.Add(Path.GetDirectoryName(newfilename));
                            }
                        }
                    }
				}
				// SQL files run at once against updateConnection, which only the five-argument
				// overload can supply.
				if(newfilename.EndsWith(".sql"))
				{
					Logger.WriteToLog("I have a SQL update that i have to apply now.");
					try
					{
						SqlUtils.ExecuteSqlFile(newfilename, updateConnection, true);
					}
					catch(Exception ex)
					{
						try
						{
							// Deleting the script makes the next GetIfNeeded see it as missing, so
							// it is offered again.
							File.Delete(newfilename);
							Logger.WriteToLog("Deleted " + Path.GetFileName(newfilename) + " so that it could be downloaded again.");
						}
						catch(Exception ex2)
						{
							Logger.WriteToLog(ex2, "Unable to delete the sql file in question (" + Path.GetFileName(newfilename) + ")");
						}
						throw new Exception("Error while running a SQL script that was updated.  More information: " + ex.ToString());
                    }
                }
            }
			return updatefailures;
        }

        /// <summary>
        /// Two requests are equal when both product name and local folder match; the hash uses the
        /// same two fields, so it stays consistent with Equals.
        /// </summary>
        public class GSFileInfoRequest
        {
            public string productName;
            public string localDir;

            public GSFileInfoRequest(string productName, string localDir)
            {
                this.productName = productName;
                this.localDir = localDir;
            }

            public override bool Equals(object obj)
            {
                if (obj == null) return false;
                GSFileInfoRequest o = (GSFileInfoRequest)obj;
                return (this.productName == o.productName && this.localDir == o.localDir);
            }

            public override int GetHashCode()
            {
                return (productName + "@" + localDir).GetHashCode();
            }

            public override string ToString()
            {
                return productName + " @ " + localDir;
            }
        }

		/// <summary>
		/// Holds distinct requests, checked through ArrayList.Contains, which calls
		/// GSFileInfoRequest.Equals.
		/// </summary>
		public class FileInfoRequestCollection
		{
            private ArrayList al;
			public FileInfoRequestCollection()
			{
                this.al = new ArrayList();
			}

            /// <summary>
            /// The parameter order here is localDir then productName, the reverse of the
            /// GSFileInfoRequest constructor.
            /// </summary>
            public void AddFileRequest(string localDir, string productName)
            {
                GSFileInfoRequest nfir = new GSFileInfoRequest(productName, localDir);
                if (!al.Contains(nfir))
                {
                    al.Add(nfir);
                }
            }

            /// <summary>
            /// Builds the web service request array in the order the requests were added.
            /// </summary>
            public com.syvetix.www.WSFileInfoRequest[] ToWSFileInfoRequests()
            {
                com.syvetix.www.WSFileInfoRequest[] wsfirs = new Syvetix.com.syvetix.www.WSFileInfoRequest[al.Count];
                for (int i = 0; i < al.Count; i++)
                {
                    wsfirs[i] = new com.syvetix.www.WSFileInfoRequest();
                    wsfirs[i].LocalPath = ((GSFileInfoRequest)al[i]).localDir;
                    wsfirs[i].ProductName = ((GSFileInfoRequest)al[i]).productName;
                }
                return wsfirs;
            }
        }

        /// <summary>
        /// One product's last check time, serialized to XML inside UpdateHistoryCollection.
        /// </summary>
        [Serializable]
        public class UpdateHistory
        {
            public string ProductID;
            public DateTime LastChecked;
            // these randomly named reserved types are just kind of tossed in here as being more flexible if/when someone else
            // needs to over look this class later.  i want those fields to be there.
            public object reserved1;
            public object reserved2;
            public object reserved3;

            public UpdateHistory()
            {
            }

            public UpdateHistory(string productID)
            {
                this.ProductID = productID;
                // A new entry counts as checked at the moment it is created.
                this.LastChecked = DateTime.Now;
            }

            /// <summary>
            /// Equality uses ProductID alone, which is what lets AddUpdateCheck find an existing
            /// entry for a product.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null) return false;
                UpdateHistory o = (UpdateHistory)obj;
                return (o.ProductID == ProductID);
            }

            public override int GetHashCode()
            {
                return ProductID.GetHashCode ();
            }
        }

        /// <summary>
        /// XmlInclude tells XmlSerializer which element type the untyped histories list holds.
        /// </summary>
        [Serializable]
        [XmlInclude(typeof(UpdateHistory))]
        public class UpdateHistoryCollection
        {
            public ArrayList histories;
            public object reserved1;
            public object reserved2;
            public object reserved3;

            /// <summary>
            /// Overwrites uhc.xml in the updater folder; errors are logged and not thrown, so a
            /// failed save just means the next ShouldICheck reads older data.
            /// </summary>
            public static void SaveLatestHistoryCollection(UpdateHistoryCollection uhc)
            {
                try
                {
                    string filename = GeneralProperties.SyvetixUpdaterPath + "\\uhc.xml";
                    XmlSerializer ser = new XmlSerializer(typeof(UpdateHistoryCollection));
                    using (FileStream fs = new FileStream(filename, FileMode.Create))
                    {
                        ser.Serialize(fs, uhc);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteToLog(ex, "Error while serializing the update history collection.");
                }
            }

            /// <summary>
            /// Returns true and records the check when the last check is older than the wait. With
            /// 24 hours and a last check 30 hours ago, 30 hours ago is before now minus 24, so it
            /// checks. A product never seen gets MinValue and is always checked, and any error also
            /// returns true.
            /// </summary>
            public static bool ShouldICheck(string productID, int hoursToWaitBetweenUpdateChecks)
            {
                try
                {
                    UpdateHistoryCollection uhc = UpdateHistoryCollection.GetLatestHistoryCollection();
                    DateTime lastchecked = uhc.GetLastCheckedTime(productID);
                    if (lastchecked < DateTime.Now.AddHours(-hoursToWaitBetweenUpdateChecks))
                    {
                        Logger.WriteToLog("Decided to check for silent updates for " + productID + " because the last time we checked was " + lastchecked.ToString());
                        uhc.AddUpdateCheck(productID);
                        UpdateHistoryCollection.SaveLatestHistoryCollection(uhc);
                        return true;
                    }
                    else
                    {
                        Logger.WriteToLog("Decided not to bother checking for silent updates for " + productID + " because we just checked at " + lastchecked.ToString());
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteToLog("Error while trying to figure out if i should check for updates against " + productID, ex);
                    return true;
                }
            }

            /// <summary>
            /// Gives an empty collection when uhc.xml is missing or cannot be read, so callers
            /// never get null.
            /// </summary>
            public static UpdateHistoryCollection GetLatestHistoryCollection()
            {
                try
                {
                    string filename = GeneralProperties.SyvetixUpdaterPath + "\\uhc.xml";
                    if (File.Exists(filename))
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(UpdateHistoryCollection));
                        using (FileStream fs = new FileStream(filename, FileMode.Open))
                        {
                            return (UpdateHistoryCollection)ser.Deserialize(fs);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteToLog(ex, "Error while deserilaizing the update history collection.");
                }
                return new UpdateHistoryCollection();
            }

            public UpdateHistoryCollection()
            {
                this.histories = new ArrayList();
            }

            /// <summary>
            /// Resets the time on an existing entry for the product in place, or else adds a new
            /// entry stamped now.
            /// </summary>
            public void AddUpdateCheck(string productID)
            {
                UpdateHistory uh = new UpdateHistory(productID);
                
                foreach (UpdateHistory luh in this.histories)
                {
                    if (uh.Equals(luh))
                    {
                        luh.LastChecked = DateTime.Now;
                        return;
                    }
                }

                histories.Add(uh);
            }

            /// <summary>
            /// Returns the first matching entry's time, or DateTime.MinValue when the product has
            /// no entry.
            /// </summary>
            public DateTime GetLastCheckedTime(string productID)
            {
                foreach (UpdateHistory uh in histories)
                {
                    if (uh.ProductID == productID)
                    {
                        return uh.LastChecked;
                    }
                }
                return DateTime.MinValue;
            }
        }

        [Obsolete("Please use the GetNeededUpdates2 function instead.  It will take a collection of all the different products and paths you want to check for updates and make a single call to the Webservice to create your update collection", false)]
        public static UpdateCollection GetNeededUpdates(string localPath, string serverUpdatePath, string dbname)
        {
            // serverUpdatePath both selects the server files and is stored as each update's
            // serverPath for the later download.
            com.syvetix.www.GSService service = new com.syvetix.www.GSService();
            ArrayList updates = new ArrayList();
			com.syvetix.www.SerFileInfo[] serverinfos = service.GetFileInfos(Transmit.webkey, serverUpdatePath);
			foreach(com.syvetix.www.SerFileInfo swsfi in serverinfos)
			{
				ServerFileInfo serverfi = new ServerFileInfo(swsfi);
				NeededUpdate nu = NeededUpdate.GetIfNeeded(serverfi, localPath, serverUpdatePath, dbname);
				if(nu != null) updates.Add(nu);
			}
			return new UpdateCollection(updates);
		}

		/// <summary>
		/// Uses one web call for all requests. Each returned info carries its own local folder in
		/// localinfo and its server path in type, which GetIfNeeded and the later download use.
		/// </summary>
		public static UpdateCollection GetNeededUpdates2(FileInfoRequestCollection requests, string dbname)
		{
			com.syvetix.www.GSService service = new com.syvetix.www.GSService();
			ArrayList updates = new ArrayList();
			com.syvetix.www.WSFileInfoRequest[] wsfirs = requests.ToWSFileInfoRequests();
			com.syvetix.www.SerFileInfo[] serverinfos = service.GetFileInfos2(Transmit.webkey, wsfirs);
			foreach (com.syvetix.www.SerFileInfo serverinfo in serverinfos)
			{
				ServerFileInfo serverfi = new ServerFileInfo(serverinfo);
				NeededUpdate nu = NeededUpdate.GetIfNeeded(serverfi, serverinfo.localinfo, serverinfo.type, dbname);
				if (nu != null) updates.Add(nu);
			}
			return new UpdateCollection(updates);
		}

		/// <summary>
		/// Create a calling thread to warily update the Syvetix Updater in the GS app folder.
		/// </summary>
		public static void UpdateUpdater()
		{
			Logger.WriteToLog("Spinning off a thread to update the updater.");
			// Returns at once; the work runs on a thread-pool thread and its errors only reach the
			// log.
			ThreadPool.QueueUserWorkItem(new WaitCallback(Transmit.ActuallyUpdateUpdater));
		}

		/// <summary>
		/// Waits 20 seconds, and 3 more minutes if a SyvetixUpdater process is still running, then
		/// gives up if it is still there. The null dbname makes GetIfNeeded skip every SQL file.
		/// </summary>
		public static void ActuallyUpdateUpdater(object o)
		{
			try
			{
				UpdateCollection uc = GetNeededUpdates(GeneralProperties.SyvetixUpdaterPath,
					"SyvetixUpdater", null);
				if(uc.Count == 0) 
				{
					Logger.WriteToLog("No updates found for the updater.");
					return;
				}
				Logger.WriteToLog(uc.Count + " updates found for the updater.");
				// give it 20 seconds, in case the updater updated itself at load.
				Logger.WriteToLog("I'm gonna wait 20 seconds and then poke my head up and see if the updater is running.");
				System.Threading.Thread.Sleep(20000);
				Process[] pl = Process.GetProcessesByName("SyvetixUpdater");
				if(pl.Length > 0)
				{
					Logger.WriteToLog("The updater was running after my quick check; gonna wait 3 mins and check again.");
					System.Threading.Thread.Sleep(180000);
					pl = Process.GetProcessesByName("SyvetixUpdater");
					if(pl.Length > 0)
					{
						Logger.WriteToLog("After 3 minutes, it turns out the updater is still running.  Probably a app-long process.  I will not update the updater.");
						return;
					}
				}
				Logger.WriteToLog("I am applying the updater updates.");
				// Runs with partial updates on; the returned failure list is not used, so locked
				// updater files keep their .upd copies.
				ApplyUpdates(uc, true);
			}
			catch(Exception ex)
			{
				Logger.WriteToLog(ex, "Error while actually updating the updater.");
			}
		}

		/// <summary>
		/// Must run before any AddUploadFile call; calling it again drops everything collected so
		/// far.
		/// </summary>
		public static void StartCollectingUploads()
		{
			Transmit.uploadFiles = new ArrayList();
			Transmit.uploadFileNames = new ArrayList();
		}

		/// <summary>
		/// A missing file is skipped without error. FileShare.ReadWrite allows reading a file
		/// another process has open for writing, and only the bare file name is kept as the upload
		/// name.
		/// </summary>
		public static void AddUploadFile(string filename)
		{
			if(File.Exists(filename))
			{
				using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					byte[] unencrypted = new byte[fs.Length];
					fs.Read(unencrypted, 0, unencrypted.Length);
					Transmit.AddUploadFile(unencrypted, Path.GetFileName(filename));
				}
			}
		}

		/// <summary>
		/// The StreamWriter is disposed before ToArray so its buffered text is flushed into the
		/// stream; MemoryStream.ToArray still works after the stream is closed.
		/// </summary>
		public static void AddUploadFile(string sql, string filename, SqlConnection scon)
		{
			using(MemoryStream ms = new MemoryStream())
			{
				using(StreamWriter sw = new StreamWriter(ms))
				{
					SqlUtils.ExecuteToText(sql, scon, sw, true);
				}
				AddUploadFile(ms.ToArray(), filename);
			}
		}

		private static void AddUploadFile(byte[] unencrypted, string destinationname)
		{
			AddUploadFile(unencrypted, destinationname, false);
		}
		/// <summary>
		/// true means the bytes are already compressed and are stored as given; false compresses
		/// them first. Both lists grow together to keep indexes matched.
		/// </summary>
		private static void AddUploadFile(byte[] unencrypted, string destinationname, bool encrypted)
		{
			if(encrypted)
				Transmit.uploadFiles.Add(unencrypted);
			else
				Transmit.uploadFiles.Add(Crypto.CompressToBytes(unencrypted));
			Transmit.uploadFileNames.Add(destinationname);
		}

		public static void AddUploadFiles(ArrayList files, ArrayList filenames)
		{
			// Defaults to true, so the caller's bytes are taken as already compressed.
			AddUploadFiles(files, filenames, true);
		}
		
		public static void AddUploadFiles(ArrayList files, ArrayList filenames, bool encrypted)
		{
			// filenames needs at least as many entries as files, since names are matched to files
			// by index.
			for(int i = 0; i < files.Count; i++)
			{
				AddUploadFile((byte[])files[i], (string)filenames[i], encrypted);
			}
		}

		public static void PerformUploads(string destinationfolder)
		{
			// Defaults: every file in one call, with 2048 bytes per chunk, which only matters when
			// allAtOnce is false.
			Transmit.PerformUploads(destinationfolder, true, false, 2048, null);
		}

		public static void PerformUploads(string destinationfolder, string postdatefolder)
		{
			Transmit.PerformUploads(destinationfolder, true, false, 2048, postdatefolder);
		}

		public static void PerformUploads(string destinationfolder, bool allAtOnce, bool partialFile, 
			int bytesAtOnce)
		{
			Transmit.PerformUploads(destinationfolder, allAtOnce, partialFile, bytesAtOnce, null);
		}

		public static void PerformUploads(string destinationfolder, bool allAtOnce, bool partialFile, 
			int bytesAtOnce, string postdatefolder)
		{
			com.syvetix.www.GSService gs = new com.syvetix.www.GSService();
			// Timeout is in milliseconds, so 90000 gives each call 90 seconds.
			gs.Timeout = 90000;
			if(allAtOnce)
			{
				gs.UploadFileWithPost(Transmit.webkey, null, null, destinationfolder, null, null, Transmit.uploadFileNames.ToArray(), Transmit.uploadFiles.ToArray(), true, postdatefolder);
				return;
			}
			// Sends each collected file by itself, in chunks when partialFile is set.
			for(int i = 0; i < Transmit.uploadFileNames.Count; i++)
			{
				if(partialFile) 
					Transmit.TransmitPartialFile(gs, null, null, destinationfolder, null, null, (string)Transmit.uploadFileNames[i], (byte[])Transmit.uploadFiles[i], true, bytesAtOnce, postdatefolder);
				else
					gs.UploadOneFileWithPost(Transmit.webkey, null, null, destinationfolder, null, null, (string)Transmit.uploadFileNames[i], (byte[])Transmit.uploadFiles[i], true, postdatefolder);
			}
		}

		public static void TransmitPartialFile(com.syvetix.www.GSService gs, string name, string comp, string companydir, string qtrdir, 
			string comments, string fname, byte[] filepart, bool zipped, int bytesAtOnce)
		{
			Transmit.TransmitPartialFile(gs, name, comp, companydir, qtrdir, comments, fname, filepart, zipped, bytesAtOnce, null);
		}

		public static void TransmitPartialFile(com.syvetix.www.GSService gs, string name, string comp, string companydir, string qtrdir, 
			string comments, string fname, byte[] filepart, bool zipped, int bytesAtOnce, string postdatefolder)
		{
			// A file no larger than one chunk goes up in a single call.
			if(bytesAtOnce >= filepart.Length) 
			{
				gs.UploadOneFileWithPost(Transmit.webkey, name, comp, companydir, qtrdir, comments, fname, filepart, zipped, postdatefolder);
				return;
			}

			// One buffer is reused for every read; full chunks are sent straight from it.
			byte[] bytessent = new byte[bytesAtOnce];
			int currpos = 0;
			using(MemoryStream ms = new MemoryStream(filepart, false))
			{
				do
				{
					// currpos holds the number of bytes just read, not a stream position.
					currpos = ms.Read(bytessent, 0, bytesAtOnce);
					byte[] chunk = bytessent;
					// A short read marks the final chunk and is copied into an exact-size array. A
					// 5000-byte file in 2048-byte chunks sends 2048, 2048, then 904 with the last
					// flag set; a 4096-byte file ends with an empty chunk that carries the flag.
					if(currpos != bytesAtOnce)
					{
						chunk = new byte[currpos];
						Array.Copy(bytessent, chunk, currpos);
					}
					try
					{
						string status = gs.UploadPartialFileWithPost(Transmit.webkey, name, comp, companydir, qtrdir, comments, fname, chunk, 
							zipped, (currpos != bytesAtOnce), postdatefolder);
						if(status != null && status.ToUpper().StartsWith("ERROR"))
						{
							Logger.WriteToLog("Error during UploadPartial File for " 
								+ fname + ": " + status);
						}
					}
					catch(Exception ex)
					{
						// Connection-level failures get one retry of the same chunk on a new
						// service instance, which lacks the 90-second Timeout set in
						// PerformUploads. A second failure propagates.
						if(ex.Message.IndexOf("underlying connection") != -1)
						{
							Logger.WriteToLog(ex, "Trying to new up the webservice and retransmit.");
							gs = new Syvetix.com.syvetix.www.GSService();
							string status = gs.UploadPartialFileWithPost(Transmit.webkey, name, comp, companydir, qtrdir, comments, fname, chunk, 
								zipped, (currpos != bytesAtOnce), postdatefolder);
							if(status != null && status.ToUpper().StartsWith("ERROR"))
							{
								Logger.WriteToLog("Error during UploadPartial File for " 
									+ fname + ": " + status);
							}
						}
						else
						{
							throw ex;
						}
					}
				}
				while(currpos == bytesAtOnce);
			}
		}
	}

	/// <summary>
	/// An ordered list of NeededUpdate objects, with flags that callers use to decide how to apply
	/// them.
	/// </summary>
	public class UpdateCollection
	{
		public ArrayList Updates;
		// just for readability
		public int Count
		{
			get
			{
				// Count returns 0 for a null list; the other members here use Updates without a
				// null check.
				if(Updates == null) return 0;
				return Updates.Count;
			}
		}

        /// <summary>
        /// False as soon as any update is non-transparent or is a .sql or .cnk file; an empty
        /// collection counts as transparent.
        /// </summary>
        public bool AllUpdatesTransparent
        {
            get
            {
                foreach (NeededUpdate nu in this.Updates)
                {
                    if (!nu.istransparent || nu.sfi.filename.ToLower().EndsWith(".sql") || nu.sfi.filename.ToLower().EndsWith(".cnk"))
                        return false;
                }
                return true;
            }
        }

        public bool HasSQL
		{
			get
			{
				foreach(NeededUpdate nu in this.Updates)
				{
					if(nu.sfi.filename.ToLower().EndsWith(".sql")) return true;
				}
				return false;
			}
        }

        public bool HasCNK
        {
            get
            {
                foreach (NeededUpdate nu in this.Updates)
                {
                    if (nu.sfi.filename.ToLower().EndsWith(".cnk")) return true;
                }
                return false;
            }
        }


		public UpdateCollection(ArrayList updates)
		{
			this.Updates = updates;
		}

		public UpdateCollection(NeededUpdate[] updates)
		{
			this.Updates = new ArrayList(updates);
		}

		public void Add(NeededUpdate[] updates)
		{
			this.Updates.AddRange(new ArrayList(updates));
		}
		/// <summary>
		/// Appends the other collection's entries without removing duplicates.
		/// </summary>
		public void Add(UpdateCollection uc)
		{
			this.Updates.AddRange(uc.Updates);
		}
	}

	/// <summary>
	/// One file to download. A null lfi marks a file with no local copy; istransparent is false
	/// only for major or minor version increases of an exe or dll.
	/// </summary>
	public class NeededUpdate
	{
		public ServerFileInfo sfi;
		public System.Diagnostics.FileVersionInfo lfi;
		public string localPath;
        public string serverPath;
        public bool istransparent;

		public string FileName
		{
			get { return Path.GetFileName(this.sfi.filename); }
		}

        private NeededUpdate(ServerFileInfo sfi, System.Diagnostics.FileVersionInfo lfi, string serverPath, string localPath, bool transparent)
		{
			this.sfi = sfi;
			this.lfi = lfi;
            this.serverPath = serverPath;
			this.localPath = localPath;
            this.istransparent = transparent;
		}
		
		/// <summary>
		/// Returns an update when the server copy is newer, or null. Non-exe and non-dll files are
		/// compared by adjusted timestamps, and exe and dll files by file version.
		/// </summary>
		public static NeededUpdate GetIfNeeded(ServerFileInfo sfi, string localPath, string serverPath, string dbname)
		{
			string destfn = Path.GetFileName(sfi.filename);

			// A .cnk with no local copy is compared with the .dic of the same base name, so
			// rates.cnk becomes rates.dic; the update still names the .cnk.
			if(destfn.ToLower().EndsWith(".cnk") && !File.Exists(localPath + "\\" + destfn)) 
			{
				destfn = destfn.Substring(0, destfn.Length - 3) + "dic";
			}

			// if it's sql, we want to date and time sort it out.
			if(destfn.ToLower().EndsWith(".sql")) 
			{
				// SQL updates are only offered when a database name is supplied.
				if(dbname == null || dbname.Trim() == string.Empty) 
				{
					return null;
				}
				if(!File.Exists(localPath + "\\" + destfn)) 
				{
					// When the exact script name is missing, any local file ending in that name
					// counts, and the one with the earliest write time is used for the comparison.
					string[] checkfiles = Directory.GetFiles(localPath, "*" + destfn);
					DateTime processed = DateTime.MaxValue;
					string targetfile = null;
					foreach(string s in checkfiles)
					{
						FileInfo fileinfo = new FileInfo(s);
						if(fileinfo.LastWriteTime < processed)
						{
							processed = fileinfo.LastWriteTime;
							targetfile = Path.GetFileName(s);
						}
					}
					if(targetfile != null)
						destfn = targetfile;
				}
			}

			string fullpath = localPath + "\\" + destfn;
			// this is a new file that we don't have at all, so send back sfi with null lfi
			if(!File.Exists(fullpath))
			{
				// A file with no local copy is always needed and counts as transparent.
				NeededUpdate.LogUpdateReason(sfi, null, DateTime.MinValue);
				return new NeededUpdate(sfi, null, serverPath, localPath, true);
			}
			// this is where we know we have the file, so need to find out if we need an update.
			System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(fullpath);
			System.DateTime localmodified = System.IO.File.GetLastWriteTime(fullpath);

			// Moves the server timestamp onto local time using the gap between the two clocks,
			// then subtracts 10 minutes. If the server clock is 60 minutes behind, a file it
			// stamps 9:00 becomes 10:00, then 9:50, and the local file must predate 9:50 to be
			// replaced.
			if(Path.GetExtension(fullpath).ToLower() != ".exe" && Path.GetExtension(fullpath).ToLower() != ".dll")
			{
				// i don't want to compare across a timebarrier, so let's account for the flipped server time
				TimeSpan difference = DateTime.Now - sfi.serNowTime;
				DateTime mod = sfi.modified;
				DateTime modadj = mod.AddMinutes(difference.TotalMinutes);

				// 10 mins of grace, because time was too close for comfort
				modadj = modadj.AddMinutes(-10);

				// we're gonna use this technique for other types of files that don't have handy little
				// manifest infos in them.
				if(modadj > localmodified)
				{
					NeededUpdate.LogUpdateReason(sfi, fvi, localmodified);
					return new NeededUpdate(sfi, fvi, serverPath, localPath, true);
				}
				else
				{
					return null;
				}
			}
			
		
			// Exe and dll files compare major, then minor, then build; the private part is not
			// checked. Local 2.3.5 against server 2.3.7 is a transparent update, and server 2.4.0
			// is a non-transparent one.
			if(sfi.filemaj > fvi.FileMajorPart)
			{
				NeededUpdate.LogUpdateReason(sfi, fvi, localmodified);
				return new NeededUpdate(sfi, fvi, serverPath, localPath, false);
			}
			if(sfi.filemaj < fvi.FileMajorPart) return null;
			
			// good enough for windows dummies
			if(sfi.filemin > fvi.FileMinorPart)
			{
				NeededUpdate.LogUpdateReason(sfi, fvi, localmodified);
				return new NeededUpdate(sfi, fvi, serverPath, localPath, false);
			}
			if(sfi.filemin < fvi.FileMinorPart) return null;
			
			if(sfi.filebuild > fvi.FileBuildPart)
			{
				NeededUpdate.LogUpdateReason(sfi, fvi, localmodified);
				return new NeededUpdate(sfi, fvi, serverPath, localPath, true);
			}
			return null;
		}

		/// <summary>
		/// Writes one log line describing why an update was chosen; when both dates fall on the
		/// same day it shows full times so they can be told apart.
		/// </summary>
		private static void LogUpdateReason(ServerFileInfo sfi, System.Diagnostics.FileVersionInfo fvi, System.DateTime localmodified)
		{
			try
			{
				string updatelogentry = "Needed update detected: " + sfi.filename + ".";
				string s1 = sfi.modified.ToShortDateString();
				string s2 = localmodified.ToShortDateString();
				if(sfi.modified.ToShortDateString() == localmodified.ToShortDateString())
				{
					s1 = sfi.modified.ToString();
					s2 = localmodified.ToString();
				}
				updatelogentry += "  Server had v" + sfi.ThreePartVersionNumber + " modified @" + s1 + " vs. local ";
				if(fvi == null)
				{
					updatelogentry += "that was non-existant.";
				}
				else
				{
					updatelogentry += "with v" + fvi.FileMajorPart.ToString() + "." + fvi.FileMinorPart + "." 
						+ fvi.FileBuildPart.ToString() + " modified @" + s2;
				}
				Logger.WriteToLog(updatelogentry);
			}
			catch(System.Exception ex)
			{
				Logger.WriteToLog("Not sure why " + sfi.filename + " needed an update.", ex);
			}
		}
	}

	/// <summary>
	/// A local copy of the web service's file description; serNowTime is the server clock when it
	/// answered, which GetIfNeeded uses to work out the clock gap.
	/// </summary>
	public class ServerFileInfo
	{
		public string filename; 
		public string filedir;
		public int filemaj;
		public int filemin;
		public int filebuild;
		public int filepriv;
		public DateTime modified;
		public DateTime lastWriteTimeUTC;
        public DateTime serNowTime;

		public string ThreePartVersionNumber
		{
			get
			{
				return this.filemaj + "." + this.filemin + "." + this.filebuild; 
			}
		}

		public ServerFileInfo(Syvetix.com.syvetix.www.SerFileInfo wsfi)
		{
			this.filename = wsfi.filename;
			this.filedir = wsfi.filedir;
			this.filemaj = wsfi.filemaj;
			this.filemin = wsfi.filemin;
			this.filebuild = wsfi.filebuild;
			this.filepriv = wsfi.filepriv;
			this.modified = wsfi.modified;
            this.lastWriteTimeUTC = wsfi.lastWriteTimeUTC;
            this.serNowTime = wsfi.nowtime;
		}
	}
}
