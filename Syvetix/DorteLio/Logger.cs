using System;

namespace Syvetix.DorteLio
{
	/// <summary>
	/// Summary description for Logger.
	/// </summary>
	public class Logger
	{
		/// <summary>
		/// A single writer shared by the whole process; every static method here uses it.
		/// </summary>
		public static System.IO.StreamWriter sw;
        #region Public Methods
		static bool triedtoarchive = false;

		public static void WriteToLog(string message)
		{
			WriteToLog(null, message);
		}
		public static void WriteToLog(string message, System.Exception se)
		{
			WriteToLog(se, message);
		}
		/// <summary>
		/// Does nothing until logging is started. It writes the chain of inner exceptions from the
		/// outermost inward. Any exception raised while writing is discarded, so logging never
		/// throws to the caller.
		/// </summary>
		public static void WriteToLog(System.Exception se, string extramessage)
		{
			try
			{
				lock(typeof(Logger))
				{
					if (sw == null) return;
					sw.WriteLine();
					sw.WriteLine("******************************");
                    sw.WriteLine(DateTime.Now.ToString());
					if (extramessage != null)
						sw.WriteLine(extramessage);
					while (se != null)
					{
						sw.WriteLine("\nMessage:" + se.Message);
						sw.WriteLine("\nStack:" + se.StackTrace);
						sw.WriteLine();
						sw.WriteLine();
						se = se.InnerException;
					}
					sw.Flush();
				}
			}
			catch
			{
			}
		}

		public static bool IsLogging
		{
			get
			{
				if (sw == null || sw.BaseStream == null || !sw.BaseStream.CanWrite) return false;
				return true;
			}
		}

		/// <summary>
		/// StartLoggingIfNot - Turns logging on (begins writing the 
		/// Log into the file you give it) if it is not already on.
		/// </summary>
		/// <param name="filename">path of log file to write into</param>
		public static void StartLoggingIfNot(string filename)
		{
			if (sw == null)
				StartLogging(filename);

		}

		/// <summary>
		/// StartLogging - Turns logging on (begins writing the 
		/// Log into the file you give it).
		/// </summary>
		/// <param name="filename">path of log file to write into</param>
		public static void StartLogging(string filename)
		{
			StartLogging(filename, true);
		}

		/// <summary>
		/// Replaces archivefilename with curfilename. A failed move is logged only if a writer
		/// exists, and the remaining rotation steps still run.
		/// </summary>
		private static void ArchiveFile(string curfilename, string archivefilename)
		{
			try
			{
				if (System.IO.File.Exists(curfilename))
				{
					if (System.IO.File.Exists(archivefilename))
					{
						try
						{
							System.IO.File.Delete(archivefilename);
						}
						catch { }
					}
					System.IO.File.Move(curfilename, archivefilename);
				}
			}
			catch (System.Exception e)
			{
				if (sw != null)
				{
					WriteToLog(e, "Error while archiving " + curfilename + " to " + archivefilename);
				}
			}
		}

          /// <summary>
          /// StartLogging - Start the Logging, given the filename and pecify whether or not you want
          ///                logs archived--if true, then whatever was in the file previously is moved
          ///                to filename+'.old', and existing.old is moved to filename+'2.old', in a cascading
          ///                follown; up to 4 old files are held.
          /// </summary>
          /// <param name="filename"></param>
          /// <param name="archiveoldlog"></param>
		public static void StartLogging(string filename, bool archiveoldlog)
		{
            try
            {
				if (sw != null)
				{
					try
					{
						sw.Close();
					}
					catch { }
				}
                // Rotation runs at most once per process. Later calls reopen the file with
                // FileMode.Create, which empties it without archiving.
                if (archiveoldlog && !triedtoarchive)
                {
					triedtoarchive = true;
					// Shifts run from oldest to newest so each target is free before it is
					// overwritten. Example: "app.log" becomes "app.log.old", and the former
					// "app.log.old" becomes "app.log2.old".
					ArchiveFile(filename + "3.old", filename + "4.old");
					ArchiveFile(filename + "2.old", filename + "3.old");
					ArchiveFile(filename + ".old", filename + "2.old");
					ArchiveFile(filename, filename + ".old");
                }
                System.IO.FileStream fs = null;
                try
                {
                    fs = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                    sw = new System.IO.StreamWriter(fs);
                    sw.AutoFlush = true;
                }
                catch (Exception e)
                {
                    // If the file cannot be opened, the log goes to the name with the process id
                    // appended, e.g. "app.log1234". A failure here is caught by the outer catch.
                    fs = new System.IO.FileStream(filename + System.Diagnostics.Process.GetCurrentProcess().Id.ToString(), System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                    sw = new System.IO.StreamWriter(fs);
                    sw.AutoFlush = true;
					e.ToString();
                }
                try
                {
                    System.Diagnostics.FileVersionInfo vi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath);
                    sw.WriteLine("Log file started by " + System.Windows.Forms.Application.ExecutablePath + " version "
						// The "Version" does not give accurate results.  The rest do.
						+ vi.FileMajorPart.ToString() + "." + vi.FileMinorPart.ToString()
						+ "." + vi.FileBuildPart.ToString() + " at " + DateTime.Now.ToString());
                }
                catch (Exception e)
                {
					e.ToString();
                }
            }
            catch
            {
            }

		}
	#endregion Methods
	}
}
