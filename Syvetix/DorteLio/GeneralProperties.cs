/*
 * Finds, mostly from the local machine's registry, the install and data folders of a set of
 * desktop applications, and reads a branding theme and basic hardware details. Nearly every folder
 * property is built from GSCCorePath, which reads the registry again on each access. A null core
 * path therefore passes through string concatenation into root-relative paths such as "\Forms"
 * instead of causing an exception. Theme and machine details are looked up once and kept in static
 * fields; the folder properties are not cached. Failures are generally caught, logged through
 * Logger and turned into null or default values, so callers should check for null rather than
 * expect exceptions. RunUpdater builds a command line, starts the updater executable named through
 * the registry, and then calls Transmit to refresh the updater itself.
 */
namespace Syvetix.DorteLio
{
    using System;

    public class GeneralProperties
    {
        /// <summary>
        /// Holds branding text and image locations. Instances come only from LoadFromFile because
        /// the constructor is private. GlobalThemeInfo hands one instance to every caller, so
        /// changing a field changes it for every later reader in the process.
        /// </summary>
        public class ThemeInfo
        {
            public string ProductName;
            public string SupportName;
            public string CompanyName;
            public string SupportContact;
            public string LogoLocation;
            public string ThumbnailLocation;
            public string BackgroundImage;

            /// <summary>
            /// Built-in defaults, kept whenever theme.xml is absent, has another root element, or
            /// has no enabled entries. The three image locations start as null.
            /// </summary>
            private ThemeInfo()
            {
                ProductName = "Syvetix Center";
                SupportName = "Syvetix Support";
                CompanyName = "Syvetix Software";
                SupportContact = " at support@vendor.example";
                LogoLocation = null;
                ThumbnailLocation = null;
                BackgroundImage = null;
            }

            /// <summary>
            /// Starts from the defaults and overlays attributes from theme.xml in the core folder.
            /// Child elements of any name are applied only when their text is "true" in any letter
            /// case, and they are applied in document order. A later enabled entry therefore
            /// overwrites an attribute set by an earlier one: &lt;A
            /// ProductName="X"&gt;true&lt;/A&gt; followed by &lt;B
            /// ProductName="Y"&gt;TRUE&lt;/B&gt; leaves ProductName as "Y". An entry whose text is
            /// anything else contributes nothing, even if it carries attributes.
            /// </summary>
            public static ThemeInfo LoadFromFile()
            {
                ThemeInfo ti = new ThemeInfo();
                try
                {
                    // A missing file returns the defaults without logging. When GSCCorePath is
                    // null, this checks "\theme.xml" relative to the current drive's root.
                    if (System.IO.File.Exists(GeneralProperties.GSCCorePath + "\\theme.xml") == false)
                        return ti;
                    System.Xml.XmlDocument x = new System.Xml.XmlDocument();
                    // With no resolver, Load does not fetch external DTDs or entities that the
                    // file refers to.
                    x.XmlResolver = null;
                    x.Load(GeneralProperties.GSCCorePath + "\\theme.xml");
                    // A root element other than GSCTheme keeps the defaults.
                    if (x.DocumentElement.Name != "GSCTheme")
                        return ti;
                    foreach (System.Xml.XmlNode n in x.DocumentElement.ChildNodes)
                    {
                        // An error on one child is swallowed. Attributes already assigned from
                        // that child keep their values, and the loop moves on to the next child. A
                        // node whose Attributes collection is null throws at the first attribute
                        // lookup and is skipped this way.
                        try
                        {
                            if (n.InnerText == null)
                                continue;
                            if (n.InnerText.ToLower() != "true")
                                continue;
                            if (n.Attributes["CompanyName"] != null)
                                ti.CompanyName = n.Attributes["CompanyName"].Value;
                            if (n.Attributes["SupportName"] != null)
                                ti.SupportName = n.Attributes["SupportName"].Value;
                            if (n.Attributes["ProductName"] != null)
                                ti.ProductName = n.Attributes["ProductName"].Value;
                            if (n.Attributes["SupportContact"] != null)
                                ti.SupportContact = n.Attributes["SupportContact"].Value;
                            if (n.Attributes["BackgroundImage"] != null)
                                ti.BackgroundImage = n.Attributes["BackgroundImage"].Value;
                            if (n.Attributes["Logo"] != null)
                            {
                                // A bare file name with no backslash is resolved against the core
                                // folder, but only when that file exists there. For example,
                                // Logo="logo.png" becomes the core path plus "\logo.png". A full
                                // path, or a bare name that does not exist in the core folder, is
                                // kept exactly as written.
                                ti.LogoLocation = n.Attributes["Logo"].Value;
                                //Backwards-compatibility, if no path is specified use GSCCorePath
                                if (ti.LogoLocation.IndexOf("\\") == -1 && System.IO.File.Exists(GeneralProperties.GSCCorePath + "\\" + ti.LogoLocation))
                                    ti.LogoLocation = GeneralProperties.GSCCorePath + "\\" + ti.LogoLocation;
                            }
                            if (n.Attributes["Thumbnail"] != null)
                            {
                                // Resolved by the same rule as Logo.
                                ti.ThumbnailLocation = n.Attributes["Thumbnail"].Value;
                                //Backwards-compatibility, if no path is specified use GSCCorePath
                                if (ti.ThumbnailLocation.IndexOf("\\") == -1 && System.IO.File.Exists(GeneralProperties.GSCCorePath + "\\" + ti.ThumbnailLocation))
                                    ti.ThumbnailLocation = GeneralProperties.GSCCorePath + "\\" + ti.ThumbnailLocation;
                            }
                        }
                        catch
                        {
                        }
                    }
                    return ti;
                }
                catch (System.Exception e)
                {
                    // Reached on failures outside the per-node handler, such as an unreadable or
                    // malformed file. Any attributes already applied are replaced with a separate
                    // set of generic fallback values. Unlike the defaults, the logo and thumbnail
                    // become empty strings rather than null, so a caller that tests only for null
                    // sees a non-null but empty location.
                    Logger.WriteToLog(e, "Error while getting theme information.  Possibly no registry access.");
                    ti.ProductName = "Filing Center";
                    ti.SupportName = "Support";
                    ti.CompanyName = "";
                    ti.SupportContact = "";
                    ti.BackgroundImage = null;
                    ti.LogoLocation = string.Empty;
                    ti.ThumbnailLocation = string.Empty;
                }
                return ti;
            }
        }
        /// <summary>
        /// Cached result for AtParks: -1 means not yet computed, 0 means false, 1 means true.
        /// </summary>
        private static int atparks = -1;

        /// <summary>
        /// True when the current user's domain name, lowercased, equals one fixed name. The check
        /// runs on the first access only.
        /// </summary>
        public static bool AtParks
        {
            get
            {
                if (atparks == -1)
                {
                    // Set before the lookup so that an exception while reading the domain name is
                    // cached as false and is not retried.
                    atparks = 0;
                    try
                    {
                        if (System.Environment.UserDomainName != null && System.Environment.UserDomainName.ToLower() == "parks")
                            atparks = 1;
                    }
                    catch (System.Exception)
                    {
                    }
                }
                return (atparks == 1);
            }
        }

        /// <summary>
        /// Null until GlobalThemeInfo is first read; after that it holds the single shared
        /// instance.
        /// </summary>
        private static ThemeInfo cachedThemeInfo;

        /// <summary>
        /// Loads the theme on first use and returns the same object from then on, so edits to
        /// theme.xml made after that first read are not picked up while the process runs.
        /// LoadFromFile returns a non-null object on every path, so the load happens only once.
        /// </summary>
        public static ThemeInfo GlobalThemeInfo
        {
            get
            {
                if (cachedThemeInfo == null)
                {
                    cachedThemeInfo = ThemeInfo.LoadFromFile();
                }
                return cachedThemeInfo;
            }
        }


        /// <summary>
        /// Snapshot of hardware and version details. As filled by CurrentMachineInformation, RAM is
        /// in bytes and CPUFrequency is the clock speed WMI reports in megahertz. The constructor
        /// takes RAM as an int, which is widened into the long field, so a value beyond int range
        /// can only be set on the field directly.
        /// </summary>
        public struct MachineInformation
        {
            public long RAM;
            public int CPUFrequency;
            public string OSVersion;
            public string ExecutingAssemblyVersion;
            public string DotNetVersion;

            public MachineInformation(int RAM, int CPUFrequency, string OSVersion, string ExecutingAssemblyVersion, string LatestDotNet)
            {
                this.RAM = RAM;
                this.CPUFrequency = CPUFrequency;
                this.OSVersion = OSVersion;
                this.ExecutingAssemblyVersion = ExecutingAssemblyVersion;
                this.DotNetVersion = LatestDotNet;
            }
        }

        /// <summary>
        /// The default struct value stands for "not loaded"; a RAM of zero is the marker that
        /// CurrentMachineInformation checks.
        /// </summary>
        private static MachineInformation cachedMachineInformation;

        /// <summary>
        /// Queries WMI and file version information, keyed on RAM being zero. If the memory query
        /// fails or finds nothing, RAM stays zero and the whole lookup runs again on the next
        /// access. Because MachineInformation is a struct, each caller gets its own copy and cannot
        /// change the cached value.
        /// </summary>
        public static MachineInformation CurrentMachineInformation
        {
            get
            {
                if (cachedMachineInformation.RAM == 0)
                {
                    // Clears every field before refilling, so a retry does not mix old values with
                    // new ones.
                    cachedMachineInformation = new MachineInformation();
                    try
                    {
                        System.Management.ManagementObjectSearcher searcher;
                        searcher = new System.Management.ManagementObjectSearcher("SELECT * From Win32_ComputerSystem");
                        // Only the first returned row is used before the loop breaks. The
                        // processor and operating system queries follow the same pattern, so on a
                        // machine with several processors only the first one's clock speed is
                        // kept.
                        foreach (System.Management.ManagementObject queryObj in searcher.Get())
                        {
                            // TotalPhysicalMemory is in bytes.
                            cachedMachineInformation.RAM = Int64.Parse(queryObj["TotalPhysicalMemory"].ToString());
                            break;
                        }

                        string cpuVersion = null;

                        //this block of code performs our cpu query, it holds the name of the current cpu in cpuVersion.
                        searcher = new System.Management.ManagementObjectSearcher("SELECT * From Win32_Processor");
                        foreach (System.Management.ManagementObject queryObj in searcher.Get())
                        {
                            cpuVersion = (string)queryObj["Name"];
                            // A missing or null value here throws into the outer handler. The OS
                            // and version fields are then left empty, while RAM keeps its nonzero
                            // value, so no retry happens later.
                            cachedMachineInformation.CPUFrequency = Int32.Parse(queryObj["CurrentClockSpeed"].ToString());
                            break;
                        }

                        searcher = new System.Management.ManagementObjectSearcher("SELECT * From Win32_OperatingSystem");
                        foreach (System.Management.ManagementObject queryObj in searcher.Get())
                        {
                            cachedMachineInformation.OSVersion = (string)queryObj["Version"];
                            break;
                        }

                        string filePath = null;
                        // GetEntryAssembly can be null when the code is not started from a managed
                        // executable. Reading Location then throws, and the executing assembly's
                        // file is used instead.
                        try
                        {
                            filePath = System.Reflection.Assembly.GetEntryAssembly().Location;
                        }
                        catch
                        {
                            filePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                        }
                        // Comes from the file's Win32 version resource, which can differ from the
                        // assembly version.
                        cachedMachineInformation.ExecutingAssemblyVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(filePath).FileVersion;

                        // May be null; it is stored as is.
                        cachedMachineInformation.DotNetVersion = LatestDotNet;
                    }
                    catch (System.Exception e)
                    {
                        // Fields filled before the failure keep their values; fields after it stay
                        // null or zero because the struct was cleared.
                        Logger.WriteToLog(e, "Could not get system information");
                    }
                }
                return cachedMachineInformation;
            }
        }

        /// <summary>
        /// Scans the subkeys of the .NET Framework policy key whose names start with 'v' and keeps
        /// the one that sorts last by string comparison. For subkeys "v1.1" and "v2.0" it returns
        /// "v2.0". Returns null when the key is missing, has no such subkeys, or cannot be read.
        /// </summary>
        private static string LatestDotNet
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\.NETFramework\Policy");
                    string latestVersion = null;
                    if (key != null)
                        foreach (string subkey in key.GetSubKeyNames())
                        {
                            if (subkey.Length > 0 && (subkey[0] == 'v'))
                            {
                                if (latestVersion == null || latestVersion.CompareTo(subkey) == -1)
                                    latestVersion = subkey;
                            }
                        }

                    return latestVersion;
                }
                catch { }

                return null;
            }
        }

        #region Updater
        /// <summary>
        /// Reads UpdaterPath from the local machine registry on every access. When the key is
        /// missing, OpenSubKey returns null, the GetValue call throws, and the handler logs the
        /// error and returns null.
        /// </summary>
        public static string SyvetixUpdaterPath
        {
            get
            {
                try
                {
                    return (string)Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Syvetix").GetValue("UpdaterPath");
                }
                catch (Exception e)
                {
                    Logger.WriteToLog("Unable to find the Syvetix Updater.", e);
                }
                return null;
            }
        }

        public static string SyvetixUpdaterPathAndFile
        {
            get
            {
                // When the path is null, this still gives "\SyvetixUpdater.exe".
                return GeneralProperties.SyvetixUpdaterPath + "\\SyvetixUpdater.exe";
            }
        }

        /// <summary>
        /// Same as the five-argument overload with no extra arguments.
        /// </summary>
        public static void RunUpdater(string product, SilentModes mode, string servername, string catalogname)
        {
            RunUpdater(product, mode, servername, catalogname, null);
        }

        /// <summary>
        /// Builds a space-separated command line: product, the mode's name, server, catalog, then
        /// each non-null extra. Null or blank server and catalog names become the word "empty" so
        /// the later positions keep their meaning. For product "P", a mode named M, server null,
        /// catalog "Db" and extras {null, "x"}, args is "P M empty Db x". Values are joined without
        /// quoting.
        /// </summary>
        public static void RunUpdater(string product, SilentModes mode, string servername, string catalogname, string[] extraArgs)
        {
            string args = null;
            try
            {
                if (servername == null || servername.Trim() == string.Empty)
                    servername = "empty";
                if (catalogname == null || catalogname.Trim() == string.Empty)
                    catalogname = "empty";
                args = product + " " + mode.ToString() + " " + servername + " " + catalogname;
                if (extraArgs != null)
                {
                    foreach (string s in extraArgs)
                    {
                        if (s == null)
                            continue;
                        args += " " + s;
                    }
                }
                // Returns once the process is launched, without waiting for it to finish. A launch
                // failure is logged together with the command line, and the method does not throw.
                System.Diagnostics.Process.Start(SyvetixUpdaterPathAndFile, args);
            }
            catch (Exception e)
            {
                Logger.WriteToLog("Error while running Updater.  Mode? " + mode.ToString() + ".  Updater Path was: " + SyvetixUpdaterPathAndFile + "; args were: " + args, e);
            }
            try
            {
                // Runs whether or not the launch succeeded; its own failures are logged
                // separately.
                Transmit.UpdateUpdater();
            }
            catch (Exception e)
            {
                Logger.WriteToLog("Error while attempting to update the updater.", e);
            }
        }
        #endregion

        #region Syvetix Center (GSC) Paths & Files
        /// <summary>
        /// Read from the registry on every access. When the key is missing, the startup folder is
        /// used only if the running executable's path contains "SyvetixCenter"; otherwise the
        /// result is null.
        /// </summary>
        public static string GSCCorePath
        {
            // Nothing is cached here, so every property built on this one repeats the registry
            // read.
            get
            {
                try
                {
                    // If the key exists but has no CorePath value, this returns null directly,
                    // without logging and without trying the startup folder.
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Syvetix\\SyvetixCenter"))
                        return (string)key.GetValue("CorePath");
                }
                catch (Exception z)
                {
                    //fix to make exe's (like licensingtransfer.exe) work from outside the scope of registrying GSC
                    //ie using gsdatainstall, installed the exes, but until you log into gsc, you can't run these
                    Logger.WriteToLog(z, "Error getting the GSCCorePath -- maybe the appliction startup?");
                    try
                    {
                        // This is a case-sensitive substring test on the full executable path, so
                        // the text may appear in any folder or file name along it.
                        if (System.Windows.Forms.Application.ExecutablePath.IndexOf("SyvetixCenter") != -1)
                        {
                            Logger.WriteToLog("Using the startuppath for our GSCpath");
                            return System.Windows.Forms.Application.StartupPath;
                        }
                    }
                    catch (System.Exception e)
                    {
                        Logger.WriteToLog("Error while trying to get GSCCorePath from the applciation startup.", e);
                    }
                }
                Logger.WriteToLog("Using null for our GSC core path");
                return null;
            }
        }

        /// <summary>
        /// Creates the Temp folder under the core folder's GSData subfolder whenever it is missing,
        /// so reading this property writes to disk. An exception from CreateDirectory is not caught
        /// here.
        /// </summary>
        public static string GSCTempPath
        {
            get
            {
                string tempDir = GSCCorePath + "\\GSData\\Temp";
                if (System.IO.Directory.Exists(tempDir) == false)
                    System.IO.Directory.CreateDirectory(tempDir);

                return tempDir;
            }
        }


        public static string GSCCorePathAndFile
        {
            get
            {
                return GSCCorePath + "\\SyvetixCenter.exe";
            }
        }

        public static string GSCFormsPath
        {
            get
            {
                return GSCCorePath + "\\Forms";
            }
        }

        /// <summary>
        /// Prefers DataDir under the core application's key. If that key or value is absent or
        /// unreadable, it falls back to the older InstallPath with "\Data" appended, so "C:\Old"
        /// becomes "C:\Old\Data". Otherwise it returns null. Unlike most properties here, it logs
        /// no errors.
        /// </summary>
        public static string GSCDataDirectory
        {
            get
            {
                try
                {
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Syvetix\\SyvetixCenter", false))
                    {
                        if (key != null)
                        {
                            object objSet = key.GetValue("DataDir");
                            if (objSet != null)
                                return objSet.ToString();
                        }
                    }
                }
                catch (System.Exception)
                {
                }

                //Fall back on the Old DataDir.
                try
                {
                    using (Microsoft.Win32.RegistryKey dataKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyveTix\\Mag.NET", false))
                    {
                        object oInstallPath = dataKey.GetValue("InstallPath");
                        if (oInstallPath != null)
                            return oInstallPath.ToString() + "\\Data";
                    }
                }
                catch
                {
                }

                return null;
            }
        }
        #endregion

        #region FormsLite Paths & Files

        /// <summary>
        /// When the key or value is missing, the chained calls throw; the handler logs the error
        /// and returns null.
        /// </summary>
        public static string OldFormsLitePath
        {
            get
            {
                try
                {
                    return Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Syvetix\\forms").GetValue("InstallDir").ToString();
                }
                catch (System.Exception e)
                {
                    Logger.WriteToLog(e, "Error getting FromsLite Path");
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the executable path only when that file exists; otherwise it returns null.
        /// </summary>
        public static string OldFormsLitePathAndFile
        {
            get
            {
                string installPath = OldFormsLitePath + "\\FormsLite.exe";
                if (System.IO.File.Exists(installPath))
                    return installPath;

                return null;
            }
        }

        /// <summary>
        /// Non-null only when the subfolder exists under the core folder. NewFormsLitePathAndFile
        /// also requires the executable, so a folder without it yields a path here but null there.
        /// </summary>
        public static string NewFormsLitePath
        {
            get
            {
                string formsPath = GSCCorePath + "\\FormsLite";
                if (System.IO.Directory.Exists(formsPath))
                    return formsPath;
                return null;
            }
        }
        public static string NewFormsLitePathAndFile
        {
            get
            {
                string fullPath = NewFormsLitePath + "\\FormsLite.exe";
                if (System.IO.File.Exists(fullPath))
                    return fullPath;
                return null;
            }
        }
        #endregion

        #region MagNET Paths & Files

        /// <summary>
        /// The registry InstallPath wins. A non-null value gets a trailing backslash if it lacks
        /// one, so "C:\M" becomes "C:\M\", which lets MagNETPathAndFile append the file name
        /// directly. Only when no registry value is found is the folder under the core path used,
        /// and only if its executable exists there. An empty registry value makes the
        /// last-character index throw, which the outer handler logs before returning null.
        /// </summary>
        public static string MagNETPath
        {
            get
            {
                try
                {
                    string magNETPath = null;
                    try
                    {
                        Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
                        registryKey = registryKey.OpenSubKey(@"SOFTWARE\SyveTix\Mag.NET");
                        if (registryKey != null)
                            magNETPath = (string)registryKey.GetValue("InstallPath");
                    }
                    catch (Exception)
                    {
                        magNETPath = null;
                    }
                    if (magNETPath != null)
                    {
                        magNETPath = magNETPath[magNETPath.Length - 1] != '\\' ? magNETPath + "\\" : magNETPath;
                    }

                    else if (System.IO.File.Exists(GSCCorePath + "\\MagNET\\Standalone.exe"))
                    {
                        magNETPath = GSCCorePath + "\\MagNET\\";
                    }

                    return magNETPath;

                }
                catch (System.Exception e)
                {
                    Logger.WriteToLog(e, "Error getting Mag.NET path");
                    return null;
                }
            }
        }

        /// <summary>
        /// If MagNETPath is null, the concatenation is just the file name, checked relative to the
        /// current directory.
        /// </summary>
        public static string MagNETPathAndFile
        {
            get
            {
                string magNETFile = MagNETPath + "StandAlone.exe";
                if (System.IO.File.Exists(magNETFile))
                    return magNETFile;
                return null;
            }
        }
        #endregion

        #region PTO Paths & Files

        /// <summary>
        /// Reads InstallPath from its own key. It returns null without logging when the key is
        /// missing, lacks the value, or cannot be read. The other product path properties below
        /// follow the same pattern.
        /// </summary>
        public static string PTOWebPath
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
                    registryKey = registryKey.OpenSubKey(@"SOFTWARE\SyveTix\Professional PTO\PTO Web");
                    if (registryKey != null)
                        return (string)registryKey.GetValue("InstallPath");
                }
                catch
                {
                }
                return null;
            }
        }

        public static string PTOClientPath
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
                    registryKey = registryKey.OpenSubKey(@"SOFTWARE\SyveTix\Professional PTO\PTO Client");
                    if (registryKey != null)
                        return (string)registryKey.GetValue("InstallPath");
                }
                catch
                {
                }
                return null;
            }
        }

        /// <summary>
        /// Appends the executable name without checking that the file exists, unlike the file
        /// properties built on NewFormsLitePath, OldFormsLitePath and MagNETPath.
        /// </summary>
        public static string PTOClientPathAndFile
        {
            get
            {
                string ptoPath = PTOClientPath;
                if (ptoPath != null)
                {
                    return ptoPath + "\\PTOClient.exe";
                }
                return null;
            }
        }

        #endregion

        #region Garnishments Paths & Files

        public static string GarnishmentClientPath
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
                    registryKey = registryKey.OpenSubKey(@"SOFTWARE\Syvetix\Garnishments");
                    if (registryKey != null)
                        return (string)registryKey.GetValue("InstallPath");
                }
                catch
                {
                }
                return null;
            }
        }

        /// <summary>
        /// Same as PTOClientPathAndFile: the name is appended only to a non-null folder, with no
        /// existence check.
        /// </summary>
        public static string GarnishmentClientPathAndFile
        {
            get
            {
                string path = GarnishmentClientPath;
                if (path != null)
                {
                    return path + "\\Garnishments.exe";
                }
                return null;
            }
        }
        #endregion

        #region LocalTaxManager Paths & Files

        public static string LocalTaxManagerPath
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
                    registryKey = registryKey.OpenSubKey(@"SOFTWARE\Syvetix\LocalTaxManager");
                    if (registryKey != null)
                        return (string)registryKey.GetValue("InstallPath");
                }
                catch
                {
                }
                return null;
            }
        }

        public static string LocalTaxManagerPathAndFile
        {
            get
            {
                string path = LocalTaxManagerPath;
                if (path != null)
                {
                    return path + "\\LocalTaxManager.exe";
                }
                return null;
            }
        }
        #endregion

        #region SolomonHistory Paths & Files
        public static string SolomonHistoryExtensionPath
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
                    registryKey = registryKey.OpenSubKey(@"SOFTWARE\Syvetix\SolomonHistoryExtension");
                    if (registryKey != null)
                        return (string)registryKey.GetValue("InstallPath");
                }
                catch
                {
                }
                return null;
            }
        }

        public static string SolomonHistoryExtensionPathAndFile
        {
            get
            {
                string path = SolomonHistoryExtensionPath;
                if (path != null)
                {
                    return path + "\\SolHistory.exe";
                }
                return null;
            }
        }
        #endregion

        #region LaborCenter Paths & Files
        /// <summary>
        /// A null working directory gives "\Temp" rather than null, because concatenation treats
        /// null as empty.
        /// </summary>
        public static string LaborCenterTempPath
        {
            get
            {
                try
                {
                    return LaborCenterWorkingDirectory + "\\Temp";
                }
                catch
                {
                    // don't care
                }

                return null;
            }
        }

        /// <summary>
        /// Reads WorkingDirectory rather than InstallPath from the key LaborCenterPath uses. Errors
        /// are logged rather than silently ignored.
        /// </summary>
        public static string LaborCenterWorkingDirectory
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
                    registryKey = registryKey.OpenSubKey(@"SOFTWARE\SyveTix\LaborCenter");
                    if (registryKey != null)
                        return (string)registryKey.GetValue("WorkingDirectory");
                }
                catch (Exception e)
                {
                    Logger.WriteToLog("Unable to get Typica Working Directory: " + e.ToString());
                }
                return null;
            }
        }

        public static string LaborCenterPath
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
                    registryKey = registryKey.OpenSubKey(@"SOFTWARE\SyveTix\LaborCenter");
                    if (registryKey != null)
                        return (string)registryKey.GetValue("InstallPath");
                }
                catch (Exception e)
                {
                    Logger.WriteToLog("Unable to get Typica Path: " + e.ToString());
                }
                return null;
            }
        }

        public static string LaborCenterPathAndFile
        {
            get
            {
                string tscPath = LaborCenterPath;
                if (tscPath != null)
                {
                    return tscPath + "\\LaborCenter.exe";
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Each subkey under the client key describes one installed package and becomes an
        /// InstallPackage built from its Name, Directory, Version and DB values, in the order
        /// GetSubKeyNames returns them. A subkey that cannot be opened, or whose value is not a
        /// string, is skipped. A missing client key is logged. The result is an array, empty rather
        /// than null when nothing is found.
        /// </summary>
        public static InstallPackage[] PTOPackages
        {
            get
            {
                System.Collections.ArrayList packages = new System.Collections.ArrayList();
                try
                {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
                    registryKey = registryKey.OpenSubKey(@"SOFTWARE\SyveTix\Professional PTO\PTO Client");
                    if (registryKey == null)
                    {
                        //We can't do an update, because we can't find what packages need updating.
                        Logger.WriteToLog("Updater could not find any accounting packages installed; package updates will not be downloaded.");
                    }
                    else
                    {
                        //for each package installed, create an InstallPackage object for it

                        foreach (string accountPackage in registryKey.GetSubKeyNames())
                        {
                            try
                            {
                                using (Microsoft.Win32.RegistryKey regkey = registryKey.OpenSubKey(accountPackage))
                                    packages.Add(new InstallPackage((string)regkey.GetValue("Name"), (string)regkey.GetValue("Directory"), (string)regkey.GetValue("Version"), (string)regkey.GetValue("DB")));
                            }
                            catch
                            {

                            }
                        }
                        registryKey.Close();
                    }
                }
                catch
                {
                }
                return (InstallPackage[])packages.ToArray(typeof(InstallPackage));
            }
        }
    }
}
