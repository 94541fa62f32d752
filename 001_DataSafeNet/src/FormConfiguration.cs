/*
 * Loads application settings from an XML file found relative to the process's current directory,
 * exposes them as properties, and can register plugin programs and create a default file-backup
 * profile. A constructor resolves and checks the path through Init; LoadConfigFile then calls
 * ReadConfigFile, which walks the root's direct child elements through one switch, fills
 * properties and the static QuotasHandler quotas, and writes the whole document back to the same
 * file. RegisterPlugins then walks the PluginRegistration node captured during that read, killing
 * and re-running each plugin's registration program. ConfigureDefaultProfil depends on
 * DefaultCategories, ProfileName and FFBDefaultPath from a prior read, and records its work in the
 * current user's registry so the profile is created at most once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using Microsoft.Win32;
using STUICore;

namespace DataSafe.Net
{
    /// <summary>
    /// Holds one configuration snapshot. Calling ReadConfigFile again resets quotas, categories,
    /// merge conditions and the default paths. ComponentsToRegister, Incrementals and
    /// ArchiveCondition are not reset by it, so lists grow and an old archive setting can survive.
    /// </summary>
    public class FormConfiguration
    {
        /// <summary>
        /// -1 stays as the value when the file has no parsable rmcSet element; ReadConfigFile
        /// overwrites it only after a successful integer parse.
        /// </summary>
        int rmcAllowedNbr = -1;
        /// <summary>
        /// The default of 100 holds when SpaceToStart is absent. ReadConfigFile passes this field
        /// itself as the TryParse out argument, so unparsable text such as 'abc' sets it to 0
        /// instead of keeping 100.
        /// </summary>
        private ulong spaceToStart = 100;
        /// <summary>
        /// Path as given to the constructor, relative to appPath unless rooted; it is assigned only
        /// when the file exists and stays null otherwise.
        /// </summary>
        private string configurationFilePath;
        /// <summary>
        /// This is the process current directory captured in Init, so changing the working
        /// directory before construction changes which file is found.
        /// </summary>
        private string appPath;
        /// <summary>
        /// Plain public fields filled from the elements of the same names; each becomes true only
        /// when the element text parses to exactly 1.
        /// </summary>
        public bool KeepOSMedia;
        public bool ODDAfterReboot;
        public bool UpdateAdrFilesToBurn;
        /// <summary>
        /// Backing value for ForceRMCHomeScreen; only the parameterless constructor sets it, from
        /// application settings.
        /// </summary>
        private bool PiForceForceRMCHomeScreen;
        /// <summary>
        /// The PluginRegistration element remembered by ReadConfigFile so RegisterPlugins can walk
        /// its children later; null until a read sees that element.
        /// </summary>
        private XmlNode PluginsNode;

        /// <summary>
        /// Filled from every 'register' element in file order. It is created in Init and not
        /// cleared by ReadConfigFile, so a second read adds the same entries again.
        /// </summary>
        public List<string> ComponentsToRegister { get; protected set; }
        public string ApplicationName { get; protected set; }
        public string Version { get; private set; }
        public string Style { get; private set; }
        public string Style120 { get; private set; }
        public string PerfFileName { get; private set; }

        /// <summary>
        /// Reports only that the file existed at construction, while IsFileLoaded reports whether
        /// the last ReadConfigFile finished parsing and saving it.
        /// </summary>
        public bool IsValidFile { get; set; }
        public bool IsFileLoaded { get; set; }
        public bool ComponentRegistered { get; set; }
        public string DataSafeUrl { get; set; }
        public int RmcAllowedNbr { get { return rmcAllowedNbr; } set { rmcAllowedNbr = value; } }
        public bool UseBRCC { get; set; }

        public string FFBDefaultCompletePath { get; set; }
        public string FFBDefaultPath { get; set; }
        public string FFBDefaultPathIds { get; set; }

        public bool DsoAccess { get; set; }
        public bool ShowWelcome { get; set; }
        public bool DebugLocalization { get; set; }
        public bool EnglishAsDefault { get; set; }
        /// <summary>
        /// Created only when Init finds the file; AddSystemBackupIncremental appends to it on each
        /// read without clearing it.
        /// </summary>
        public List<string> Incrementals { get; set; }
        

        /// <summary>
        /// Reset to an empty list at the start of every ReadConfigFile and filled from
        /// preSelectCategories; ConfigureDefaultProfil turns it into category flags.
        /// </summary>
        public List<FileBackupCategory> DefaultCategories { get; set; }

        public MergeConditions MergeConditions { get; set; }

        /// <summary>
        /// Not reset by ReadConfigFile, so it stays null when the file has no Archive_Conditions
        /// element.
        /// </summary>
        public ArchiveConditions ArchiveCondition { get; set; }

        public bool VideoOnBurningBasic { get; set; }
        /// <summary>
        /// -1 when the Repeat attribute is missing or not an integer; left at 0 while the matching
        /// video is inactive. The Pro repeat below follows the same rule.
        /// </summary>
        public int VideoOnBurningBasicRepeat { get; set; }
        public string VideoOnBurningBasicPath { get; set; }

        public bool VideoOnBurningPro { get; set; }
        public int VideoOnBurningProRepeat { get; set; }
        public string VideoOnBurningProPath { get; set; }

        /// <summary>
        /// Stays at DateTime.MinValue unless a logClearDate element parses.
        /// </summary>
        public DateTime LogClearDate { get; set; }

        public ulong SpaceToStart { get { return spaceToStart; } set { spaceToStart = value; } }
        public string FakeRMCFile { get; set; }

        public bool IsDefaultBackupProfil { get; set; }
        public string ProfileName { get; set; }
        public string ProfileNameIds { get; set; }

        public bool DisplayGRCBackup { get; set; }

        public string AppDriveFilePath { get; set; }

        public string GRCPath { get; set; }

        public string GRCArg { get; set; }

        public bool BrowseMultiRepo { get; set; }

        public bool NewRMCHP { get; set; }

        public bool VistaRepoOn7 { get; set; }

        public bool UseSTAutorun { get; set; }

        public bool AllowFull4WinXP { get; set; }

        public bool CheckUpdateHelp { get; set; }

        /// <summary>
        /// Set only when the element parses; otherwise it keeps its previous value, which is 0 on a
        /// fresh object.
        /// </summary>
        public int CheckUpdateHelpTimeout { get; set; }

        public bool UseNewAdr { get; set; }

        public bool UseFileCopier { get; set; }

        public bool OSMedia { get; set; }

        public bool HandleLowResolutionScreen { get; set; }

        public bool ActiveCpi { get; set; }

        /// <summary>
        /// Read-only. The value comes from the 'ForceRMCHomeScreen' application setting in the
        /// parameterless constructor and is false for objects built with an explicit path.
        /// </summary>
        public bool ForceRMCHomeScreen
        {
            get { return PiForceForceRMCHomeScreen; }
        }

        public bool ShowMyTorritixDownload { get; set; }

        public string MyTorritixDownloadUrl { get; set; }

        public bool ShowUpdateWindow { get; set; }

        public bool SimulateAdrIso { get; set; }

        /// <summary>
        /// Takes the file name from the 'configFile' application setting and then reads
        /// 'ForceRMCHomeScreen' separately. Only the exact text '1' turns that flag on, and a
        /// configuration system error leaves it false. The constructor checks the file but does not
        /// read it, so LoadConfigFile or ReadConfigFile must be called next.
        /// </summary>
        public FormConfiguration()
        {
            // These defaults are set before Init so they hold even when the file is missing or
            // never read.
            PerfFileName = null;
            Style120 = null;
            Style = null;
            Version = string.Empty;
            ApplicationName = string.Empty;
            ComponentRegistered = false;
            UseBRCC = false;
            DsoAccess = false;
            VideoOnBurningBasic = false;
            VideoOnBurningBasicPath = string.Empty;
            VideoOnBurningPro = false;
            VideoOnBurningProPath = string.Empty;

            Init(System.Configuration.ConfigurationManager.AppSettings["configFile"].ToString());

            PiForceForceRMCHomeScreen = false;
            try
            {
                if (System.Configuration.ConfigurationManager.AppSettings["ForceRMCHomeScreen"] != null)
                {
                    PiForceForceRMCHomeScreen = (System.Configuration.ConfigurationManager.AppSettings["ForceRMCHomeScreen"].ToString() == "1") ? true : false;
                }
            }
            catch (System.Configuration.ConfigurationErrorsException)
            {
                PiForceForceRMCHomeScreen = false;
            }
        }

        /// <summary>
        /// Same as the parameterless constructor but with a caller-supplied path;
        /// ForceRMCHomeScreen stays false.
        /// </summary>
        public FormConfiguration(string configurationFilePath)
        {
            PerfFileName = null;
            Style120 = null;
            Style = null;
            Version = string.Empty;
            ApplicationName = string.Empty;
            ComponentRegistered = false;
            UseBRCC = false;
            DsoAccess = false;
            VideoOnBurningBasic = false;
            VideoOnBurningBasicPath = string.Empty;
            VideoOnBurningPro = false;
            VideoOnBurningProPath = string.Empty;
            Init(configurationFilePath);
        }

        /// <summary>
        /// Creates ComponentsToRegister unconditionally, then records whether the file exists and,
        /// only if it does, stores the path and creates Incrementals.
        /// </summary>
        private void Init(string configurationFilePath)
        {
            ComponentsToRegister = new List<string>();

            appPath = Directory.GetCurrentDirectory();

            // Check if File Exists
            IsValidFile = false;
            // Path.Combine keeps a rooted second argument as is. An absolute name like
            // 'C:\cfg\app.xml' therefore ignores appPath, while 'app.xml' becomes '<current
            // dir>\app.xml'.
            if (!string.IsNullOrEmpty(configurationFilePath) && File.Exists(Path.Combine(appPath, configurationFilePath)))
            {
                IsValidFile = true;

                this.configurationFilePath = configurationFilePath;

                Incrementals = new List<string>();


            }
        }

        /// <summary>
        /// Reads the file and, only on success, registers plugins. The return value reflects the
        /// read alone; the registration outcome is stored in ComponentRegistered.
        /// </summary>
        public bool LoadConfigFile()
        {
            bool loaded = false;
            if (ReadConfigFile())
            {
                loaded = true;
                ComponentRegistered = RegisterPlugins();
            }
            return loaded;
        }

        /// <summary>
        /// Parses the file into properties and then saves the document back over the same file. The
        /// save persists the timestamps added for LastMerge and LastArchive and regenerates the XML
        /// indentation. On any exception it logs to the event log and returns false; properties set
        /// before the failure keep their new values.
        /// </summary>
        public bool ReadConfigFile()
        {
            // Quotas and the objects below are reset first, so elements missing from the file
            // yield fresh defaults instead of values from a previous read.
            QuotasHandler.AllowedSizeOnDisk = new QuotaInfo();
            QuotasHandler.DiskSpaceWarning = new QuotaInfo();
            QuotasHandler.DiskSpaceAlert = new QuotaInfo();

            DefaultCategories = new List<FileBackupCategory>();
            MergeConditions = new MergeConditions();
            
            // Default folder name and full path used when defaultPath and defaultCompletePath are
            // absent. A defaultPath element alone does not recompute FFBDefaultCompletePath.
            FFBDefaultPath = "My Backup Files";
            FFBDefaultCompletePath = Path.Combine(PathHelper.GetUserPath(), FFBDefaultPath);

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external references in the document such as DTDs are not fetched
            // while loading.
            xmlDoc.XmlResolver = null;

            string dataSafeConfigFile = Path.Combine(appPath, configurationFilePath);

            try
            {
                xmlDoc.PreserveWhitespace = false;
                xmlDoc.Load(dataSafeConfigFile);

                XmlElement root = xmlDoc.DocumentElement;
                // Only direct children of the root are examined. Names are matched
                // case-sensitively, and unknown names fall to default and are ignored. A repeated
                // element is processed each time, so the last one wins for single values.
                foreach (XmlNode node in root.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "register":
                            ComponentsToRegister.Add(node.InnerText);
                            break;
                        case "name":
                            ApplicationName = node.InnerText;
                            break;
                        case "version":
                            Version = node.InnerText;
                            break;
                        case "style":
                            Style = node.InnerText;
                            break;
                        case "style120":
                            Style120 = node.InnerText;
                            break;
                        case "perfFileName":
                            PerfFileName = node.InnerText;
                            break;
                        case "upgradeUrl":
                            DataSafeUrl = node.InnerText;
                            break;
                        case "MyTorritixDownloadUrl":
                            MyTorritixDownloadUrl = node.InnerText;
                            break;
                        case "ShowMyTorritixDownload":
                            // Flag elements follow one pattern: the text must parse as an integer,
                            // and only 1 means true. For example '1' gives true, '0' or '2' gives
                            // false, and 'yes' or an empty element leaves the property unchanged.
                            // The continue just moves on to the next child.
                            int iShowMyTorritixDownload = 0;
                            if (!Int32.TryParse(node.InnerText, out iShowMyTorritixDownload))
                                continue;
                            ShowMyTorritixDownload = iShowMyTorritixDownload == 1;
                            break;
                        case "ShowUpdateWindow":
                            int temp = 0;
                            if (!Int32.TryParse(node.InnerText, out temp))
                                continue;
                            ShowUpdateWindow = temp == 1;
                            break;

                        case "SimulateAdrIso":
                            int tmp = 0;
                            if (!Int32.TryParse(node.InnerText, out tmp))
                                continue;
                            SimulateAdrIso = tmp == 1;
                            break;

                        case "SpaceToStart":
                            // Unlike the flags, a failed parse here overwrites the field with 0,
                            // because the field itself is the out argument.
                            ulong.TryParse(node.InnerText, out spaceToStart);
                            break;
                        case "allowedSpace":
                            // Each quota replaces the static QuotasHandler entry. The step,
                            // minimum and maximum attributes are required, and a missing one
                            // raises an exception that ends the whole read.
                            QuotasHandler.AllowedSizeOnDisk = getQuotaDefaultSetting(node);
                            break;
                        case "spaceWarning":
                            QuotasHandler.DiskSpaceWarning = getQuotaDefaultSetting(node);
                            break;
                        case "spaceAlert":
                            QuotasHandler.DiskSpaceAlert = getQuotaDefaultSetting(node);
                            break;
                        case "PluginRegistration":
                            PluginsNode = node;
                            break;
                        case "rmcSet":
                            // The local receives the parse result, so an unparsable rmcSet leaves
                            // rmcAllowedNbr at its previous value.
                            int temporary = 1;
                            if (!Int32.TryParse(node.InnerText, out temporary))
                                continue;
                            rmcAllowedNbr = temporary;
                            break;
                        case "middleLayerBrcc":
                            // Exact, case-sensitive comparison, so 'True' or '1' gives false.
                            UseBRCC = node.InnerText == "true";
                            UILoger.Log("Reçu middleLayerBrcc " + UseBRCC);
                            break;
                        case "defaultBackupProfil":
                            // The Active attribute is required, and when it is '1' so is a
                            // ProfileName element with text; without them the resulting exception
                            // ends the read. ProfileNameIds keeps its old value (null on a fresh
                            // object) when its element is empty, and ConfigureDefaultProfil treats
                            // null as "use ProfileName".
                            IsDefaultBackupProfil = node.Attributes["Active"].Value == "1";
                            if (IsDefaultBackupProfil)
                            {
                                ProfileName = node.SelectSingleNode("ProfileName").FirstChild.Value;
                                if (node.SelectSingleNode("ProfileNameIds").HasChildNodes)
                                    ProfileNameIds = node.SelectSingleNode("ProfileNameIds").FirstChild.Value;
                            }
                            break;
                        case "defaultCompletePath":
                            FFBDefaultCompletePath = node.InnerText;
                            break;
                        case "defaultPath":
                            FFBDefaultPath = node.InnerText;
                            break;
                        case "defaultPathIds":
                            FFBDefaultPathIds = node.InnerText;
                            break;
                        case "preSelectCategories":
                            GetPreSelectedCategories(node);
                            break;
                        case "Merge_Conditions":
                            // Missing or empty Days, Size or NumberOfSB children are passed to the
                            // constructor as null.
                            MergeConditions = new MergeConditions(
                                getChildValue(node, "Days"),
                                getChildValue(node, "Size"),
                                getChildValue(node, "NumberOfSB"));
                            // The ShowMergeAlert child is required. Its value is changed only when
                            // the text parses, and again only 1 means true.
                            XmlNode nodeShowMergeAlert = node.SelectSingleNode("ShowMergeAlert");
                            int showMergeAlert = 0;
                            if (Int32.TryParse(nodeShowMergeAlert.InnerText, out showMergeAlert))
                            {
                                MergeConditions.ShowMergeAlert = showMergeAlert == 1;
                            }
                            XmlNode LastMerge = node.SelectSingleNode("LastMerge");

                            // If LastMerge does not parse, the current time is used and its UTC
                            // form is written into the document node. The save at the end then
                            // stores a parsable date for the next run, formatted with the current
                            // culture.
                            DateTime mergeDate = DateTime.Now;
                            if (DateTime.TryParse(LastMerge.InnerText, out mergeDate))
                            {
                                MergeConditions.LastMerge = mergeDate;
                            }
                            else
                            {
                                MergeConditions.LastMerge = DateTime.Now;
                                LastMerge.InnerText = MergeConditions.LastMerge.ToUniversalTime().ToString(); ;
                            }
                            break;
                        case "DSOAccess":
                            int tmp1 = 0;
                            if (!Int32.TryParse(node.InnerText, out tmp1))
                                continue;
                            DsoAccess = (tmp1 == 1);
                            break;
                        case "showWelcome":
                            int tmp2 = 0;
                            if (!Int32.TryParse(node.InnerText, out tmp2))
                                continue;
                            ShowWelcome = (tmp2 == 1);
                            break;
                        case "SystemBackup_Incremental_Inclusion":
                            // Only the first attribute is checked, whatever its name, and its
                            // value must be exactly '1'.
                            if (node.Attributes.Count > 0 && node.Attributes[0] is XmlAttribute && (node.Attributes[0] as XmlAttribute).Value == "1")
                                AddSystemBackupIncremental(node);
                            break;
                        case "CurrentSbSize":
                            int tmp3 = 0;
                            if (!Int32.TryParse(node.InnerText, out tmp3))
                                continue;
                            // Writes into whichever MergeConditions object exists at this point. A
                            // Merge_Conditions element later in the file replaces that object and
                            // discards this value, so document order matters.
                            MergeConditions.CurrentSbSize = tmp3;
                            break;
                        case "Archive_Conditions":
                            // Same shape as Merge_Conditions without ShowMergeAlert. LastArchive
                            // is required, and an unparsable date is replaced with now and written
                            // back into the document.
                            ArchiveCondition = new ArchiveConditions(
                            getChildValue(node, "Days"),
                            getChildValue(node, "Size"),
                            getChildValue(node, "NumberOfSB"));
                            XmlNode LastArchive = node.SelectSingleNode("LastArchive");

                            DateTime archiveDate = DateTime.Now;
                            if (DateTime.TryParse(LastArchive.InnerText, out archiveDate))
                            {
                                ArchiveCondition.LastArchive = archiveDate;
                            }
                            else
                            {
                                ArchiveCondition.LastArchive = DateTime.Now;
                                LastArchive.InnerText = ArchiveCondition.LastArchive.ToUniversalTime().ToString(); ;
                            }

                            break;
                        case "VideoOnBurningBasic":
                            // true selects the Basic video properties, false the Pro ones.
                            GetVideoOnBurningInfos(node, true);
                            break;
                        case "VideoOnBurningPro":
                            GetVideoOnBurningInfos(node, false);
                            break;
                        case "DisplayGRCBackup":
                            int display = 0;
                            if (!Int32.TryParse(node.InnerText, out display))
                                continue;
                            DisplayGRCBackup = (display == 1);
                            break;
                        case "AppDriveFilePath":
                            AppDriveFilePath = node.InnerText;
                            break;
                        case "GRCPath":
                            GRCPath = node.InnerText;
                            break;
                        case "GRCArg":
                            GRCArg = node.InnerText;
                            break;
                        case "BrowseMultiRepo":
                            int browseRepo = 0;
                            if (!Int32.TryParse(node.InnerText, out browseRepo))
                                continue;
                            BrowseMultiRepo = (browseRepo == 1);
                            break;
                        case "NewRMCHP":
                            int newRMCHP = 0;
                            if (!Int32.TryParse(node.InnerText, out newRMCHP))
                                continue;
                            NewRMCHP = (newRMCHP == 1);
                            break;
                        case "visaRepoOn7":
                            int visaRepoOn7 = 0;
                            if (!Int32.TryParse(node.InnerText, out visaRepoOn7))
                                continue;
                            VistaRepoOn7 = (visaRepoOn7 == 1);
                            break;
                        case "UseSTAutorun":
                            int useSTAutorun = 0;
                            if (!Int32.TryParse(node.InnerText, out useSTAutorun))
                                continue;
                            UseSTAutorun = (useSTAutorun == 1);
                            break;
                        case "AllowFull4WinXP":
                            int fullWinXP = 0;
                            if (!Int32.TryParse(node.InnerText, out fullWinXP))
                                continue;
                            AllowFull4WinXP=(fullWinXP==1);
                            break;
                        case "CheckUpdateHelp":
                            int checkUpdate = 0;
                            if(!Int32.TryParse(node.InnerText, out checkUpdate))
                                continue;
                            CheckUpdateHelp = (checkUpdate==1);
                            break;
                        case "CheckUpdateHelpTimeout":
                            int timeout = 60000;
                            if (!Int32.TryParse(node.InnerText, out timeout))
                                continue;
                            CheckUpdateHelpTimeout = timeout;
                            break;
                        case "UseNewAdr":
                            int newAdr = 0;
                            if (!Int32.TryParse(node.InnerText, out newAdr))
                                continue;
                            UseNewAdr = (newAdr == 1);
                            break;
                        case "UseFileCopier":
                            int fileCopier = 0;
                            if (!Int32.TryParse(node.InnerText, out fileCopier))
                                continue;
                            UseFileCopier = (fileCopier == 1);
                            break;
                        case "OSMedia":
                            int osMedia = 0;
                            if (!Int32.TryParse(node.InnerText, out osMedia))
                                continue;
                            OSMedia = (osMedia == 1);
                            break;
                        case "KeepOSMedia":
                            int keepOsMedia = 0;
                            if (!Int32.TryParse(node.InnerText, out keepOsMedia))
                                continue;
                            KeepOSMedia = (keepOsMedia == 1);
                            break;
                        case "ODDAfterReboot":
                            int oddAfterReboot = 0;
                            if (!Int32.TryParse(node.InnerText, out oddAfterReboot))
                                continue;
                            ODDAfterReboot = (oddAfterReboot == 1);
                            break;
                        case "UpdateAdrFilesToBurn":
                            int updateAdrFilesToBurn = 0;
                            if (!Int32.TryParse(node.InnerText, out updateAdrFilesToBurn))
                                continue;
                            UpdateAdrFilesToBurn = (updateAdrFilesToBurn == 1);
                            break;
                        case "hlrs":
                            int hlrs = 0;
                            if (!Int32.TryParse(node.InnerText, out hlrs))
                                continue;
                            HandleLowResolutionScreen = hlrs == 1;
                            break;
                        case "debugLocalization":
                            int debugLoc = 0;
                            if (!Int32.TryParse(node.InnerText, out debugLoc))
                                continue;
                            DebugLocalization = debugLoc == 1;
                            break;
                        case "EnglishAsDefault":
                            int enAsDef = 0;
                            if (!Int32.TryParse(node.InnerText, out enAsDef))
                                continue;
                            EnglishAsDefault = enAsDef == 1;
                            break;
                        case "logClearDate":
                            // Parsed with the current culture; an unparsable date leaves
                            // LogClearDate unchanged.
                            DateTime date;
                            if (!DateTime.TryParse(node.InnerText, out date))
                                continue;
                            LogClearDate = date;
                            break;
                        case "fakeRMCFile":
                            FakeRMCFile = node.InnerText;
                            break;
                        case "ActiveCpi":
                            // Same rule as the other flags, written with an if instead of
                            // continue.
                            int iCPI=0;
                            if (Int32.TryParse(node.InnerText, out iCPI))
                            {
                                ActiveCpi = iCPI == 1;
                            }
                            break;
                        default:
                            break;
                    }
                }

                // Set before the save below; if saving throws, the catch resets it to false.
                IsFileLoaded = true;

                // To figure out the encoding XmlTextWriter uses,
                // it accesses the encoding property of the first node in the XmlDocument. 
                XmlDeclaration dec = (XmlDeclaration)xmlDoc.FirstChild;

                Encoding enc;
                // Exact-case match: 'utf-8' saves as UTF-8 and 'utf-16' as big-endian UTF-16. Any
                // other value, including 'UTF-8' or a declaration without an encoding, saves as
                // little-endian UTF-16.
                switch (dec.Encoding)
                {
                    case "utf-8":
                        enc = Encoding.UTF8;
                        break;
                    case "utf-16":
                        enc = Encoding.BigEndianUnicode;
                        break;
                    default:
                        enc = Encoding.Unicode;
                        break;
                }

                // Open a file. By using the saved encoding, this will pass on the encoding setting
                // to the saved version of this input file.
                XmlTextWriter writer = new XmlTextWriter(dataSafeConfigFile, enc);
                // Indented output, together with PreserveWhitespace set to false, means the saved
                // file's layout is regenerated on every read.
                writer.Formatting = Formatting.Indented;
                xmlDoc.WriteTo(writer);
                writer.Flush();
                writer.Close();

            }
            catch (Exception)
            {
                // Every failure ends here, from a missing file to a missing required child or a
                // failed save. Only the method name is logged, not the exception.
                STUICore.STEventLog.EventLogWriter.WriteEventLog("ReadConfigFile", EventLogEntryType.Error);
                IsFileLoaded = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a quota from the step, minimum and maximum attributes. Each attribute must exist,
        /// and non-numeric text becomes 0.
        /// </summary>
        private QuotaInfo getQuotaDefaultSetting(XmlNode quotaNode)
        {
            QuotaInfo quota = new QuotaInfo();
            quota.Step = getAttributeValueAsInt(quotaNode, "step");
            quota.Minimum = getAttributeValueAsInt(quotaNode, "minimum");
            quota.Maximum = getAttributeValueAsInt(quotaNode, "maximum");
            return quota;
        }

        /// <summary>
        /// Returns the value of the named child's first node, which is its text for an element such
        /// as &lt;Days&gt;30&lt;/Days&gt;, giving '30'. A missing child or an empty element is
        /// turned into null by the catch.
        /// </summary>
        private string getChildValue(XmlNode node, string ChildName)
        {
            try
            {
                return node.SelectSingleNode(ChildName).FirstChild.Value;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The attribute must exist, since a missing one throws. Text that is not an int yields 0,
        /// so 'ten' gives 0.
        /// </summary>
        private int getAttributeValueAsInt(XmlNode quotaNode, string attName)
        {
            int tmpVal = 0;
            Int32.TryParse(quotaNode.Attributes[attName].Value, out tmpVal);
            return tmpVal;
        }

        /// <summary>
        /// Runs each child of the remembered PluginRegistration element as a registration program,
        /// in document order. It stops and returns false at the first program that is missing or
        /// fails to start.
        /// </summary>
        private bool RegisterPlugins()
        {
            string InstallationPath = PathHelper.GetInstallationPath();
            XmlNode node = PluginsNode.FirstChild;
            Process p = new Process();
            while (node != null)
            {
                // Get the plugin name and its registration program name
                string pluginName = node.Attributes["Name"].Value;
                // The element text is a path relative to the installation directory, which is
                // prefixed on the next line.
                string pluginRegPath = node.FirstChild.Value;
                // Combine the path of the Backup, should not have it in the config file
                pluginRegPath = Path.Combine(InstallationPath, pluginRegPath);
                FileInfo fi = new FileInfo(pluginRegPath);

                // Free the plugin first
                FreePlugin(fi.Name.Substring(0, fi.Name.LastIndexOf(".")));

                try
                {
                    if (fi.Exists)
                    {
                        // Register the plugin
                        ProcessStartInfo startInfo = new ProcessStartInfo(pluginRegPath, "/register");
                        startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        // One Process instance is reused for every plugin by swapping its
                        // StartInfo.
                        p.StartInfo = startInfo;
                        p.Start();
                        UILoger.Log(string.Format("Plugin {0} registered", pluginName));
                    }
                    else
                    {
                        // A missing program ends registration for all remaining plugins and
                        // reports failure.
                        p.Close();
                        p.Dispose();
                        p = null;
                        UILoger.Log(string.Format("Plugin {0} registration error", pluginName));
                        return false;
                    }
                }
                catch (Exception e)
                {
                    p.Close();
                    p.Dispose();
                    p = null;
                    UILoger.Log(string.Format("Plugin {0} registration error Exception : {1}", pluginName, e.Message));
                    return false;
                }
                // Register the next element
                node = node.NextSibling;
            }
            // Reached only when every listed plugin program was started.
            p.Close();
            p.Dispose();
            p = null;
            return true;
        }

        /// <summary>
        /// Kills at most one process whose name matches exactly, because of the break; a failed
        /// kill is only logged.
        /// </summary>
        private void FreePlugin(string PluginName)
        {
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                if (process.ProcessName == PluginName)
                {
                    UILoger.Log(string.Format("About to kill {0}", PluginName));
                    try
                    {
                        process.Kill();
                        UILoger.Log(string.Format("Process {0} killed", PluginName));
                    }
                    catch (Exception e)
                    {
                        UILoger.Log(string.Format("Exception while killing {0}, {1}", PluginName, e.Message));
                    }
                    //Return after we have found the process
                    break;
                }
            }
        }

        /// <summary>
        /// Ensures the backup destination folder exists and creates one default file-backup profile
        /// per user. It returns false only when the destination folder cannot be created; otherwise
        /// it returns true, whether or not a profile was made. ReadConfigFile must have run first
        /// so DefaultCategories and the profile settings are set.
        /// </summary>
        public bool ConfigureDefaultProfil(string translatedDefaultProfileName, string translatedFFBDefaultPath)
        {
            UILoger.Log(string.Format("ConfigureDefaultProfil {0}-{1}",
                translatedDefaultProfileName,
                translatedFFBDefaultPath));

            string pathToCheck;
            // Example: with FFBDefaultPath 'My Backup Files', a translated value of '' or 'My
            // Backup Files' checks '<user path>\My Backup Files', while any other translation uses
            // the translated folder name.
            if (translatedFFBDefaultPath == "" || FFBDefaultPath == translatedFFBDefaultPath)
            {
                //no translation found or zero to translate
                pathToCheck = Path.Combine(PathHelper.GetUserPath(), FFBDefaultPath);
            }
            else
            {
                //use translation
                pathToCheck = Path.Combine(PathHelper.GetUserPath(), translatedFFBDefaultPath);
            }

            UILoger.Log(string.Format("Path to check {0}", pathToCheck));
            if (!Directory.Exists(pathToCheck))
            {
                try
                {
                    Directory.CreateDirectory(pathToCheck);
                    UILoger.Log(string.Format("create Path {0}", pathToCheck));
                }
                catch (Exception)
                {
                     UILoger.Log("Create Directory Failed in configure default Profil");
                    return false;
                }
            }
            // This profiles folder is created outside any try, so a failure here propagates to the
            // caller.
            string path = Path.Combine(PathHelper.GetUserPath(), @"AppData\local\Garrolia\Profiles");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // CreateSubKey opens the key or creates it. The presence of the
            // FileBackupProfileCreation value marks that a profile was already created, so later
            // calls stop here.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\Torritix\datasafe\");
            object obj = null;
            if (rk != null)
                obj = rk.GetValue("FileBackupProfileCreation");

            if (obj != null)
            {
                UILoger.Log("Profile already exists");
                return true;
            }

            // Existing profiles also stop creation, even when the registry marker is absent.
            if (FileBackupProfileManagement.isProfilesExist())
            {
                UILoger.Log("Profile already exists");
                return true;
            }

            UILoger.Log(string.Format("translatedDefaultProfileName:{0} ProfileNameIds: {1}", translatedDefaultProfileName, ProfileNameIds));
            FileBackupProfile fbp = new FileBackupProfile();

            // If no id was read, or the translation lookup returned the id itself, the
            // untranslated ProfileName is used; otherwise the translated name is used.
            if (ProfileNameIds == null || translatedDefaultProfileName == ProfileNameIds)
                fbp.Name = ProfileName;
            else
                fbp.Name = translatedDefaultProfileName;
            
            UILoger.Log(string.Format("fbp.Name:{0}", fbp.Name));
            fbp.ArchiveInformations.DestinationFolder =
                pathToCheck;
            // Each category flag is true when preSelectCategories selected that category.
            fbp.BackupFileInformations.IsPictures = DefaultCategories.Contains(FileBackupCategory.Picture);
            fbp.BackupFileInformations.IsVideo = DefaultCategories.Contains(FileBackupCategory.Video);
            fbp.BackupFileInformations.IsMusic = DefaultCategories.Contains(FileBackupCategory.Music);
            fbp.BackupFileInformations.IsOffices = DefaultCategories.Contains(FileBackupCategory.Document);
            fbp.BackupFileInformations.IsMail = DefaultCategories.Contains(FileBackupCategory.Email);
            fbp.BackupFileInformations.IsFinancial = DefaultCategories.Contains(FileBackupCategory.Financial);
            UILoger.Log("About to create default profile");
            FileBackupProfileManagement.saveProfile(fbp);
            // The marker is written after saving, as a UTC timestamp in the current culture's
            // format; only its presence is checked above.
            rk.SetValue("FileBackupProfileCreation", DateTime.Now.ToUniversalTime().ToString());
            return true;
        }

        /// <summary>
        /// Adds the type of each 'category' child whose selected attribute is exactly '1'. Entries
        /// without a type, or whose type ParseString maps to Null, are skipped, and a repeated type
        /// is added again.
        /// </summary>
        private void GetPreSelectedCategories(XmlNode categoriesNode)
        {
            XmlNodeList nodes = categoriesNode.SelectNodes("category");

            if (nodes != null)
                for (int i = 0; i < nodes.Count; i++)
                {
                    XmlNode catNode = nodes.Item(i);
                    XmlAttribute selectedAtt = catNode.Attributes["selected"];
                    if (selectedAtt != null)
                        if (selectedAtt.Value == "1")
                        {
                            XmlAttribute typeAtt = catNode.Attributes["type"];
                            if (typeAtt != null)
                            {
                                FileBackupCategory cat = FileBackupCategory.ParseString(typeAtt.Value);
                                if (cat != FileBackupCategory.Null)
                                    DefaultCategories.Add(cat);
                            }
                        }
                }
        }

        /// <summary>
        /// Appends the text of each 'path' child to Incrementals, in document order.
        /// </summary>
        private void AddSystemBackupIncremental(XmlNode incrementalNode)
        {
            XmlNodeList nodes = incrementalNode.SelectNodes("path");
            if (nodes == null)
                return;

            foreach (XmlNode node in nodes)
                Incrementals.Add(node.InnerText);
        }

        /// <summary>
        /// Reads one video element. Its first child's text is the path, the Active attribute
        /// decides whether the video plays, and Repeat gives the repeat count.
        /// </summary>
        private void GetVideoOnBurningInfos(XmlNode xNode, bool isBasic)
        {
            string videoPath = xNode.FirstChild.InnerText;
            UILoger.Log("---------------------------------------------------");
            UILoger.Log("xNode.FirstChild.InnerText = " + videoPath);
            UILoger.Log("---------------------------------------------------");
            bool active;
            int repeat = -1;
            // An empty path makes the video inactive without consulting Active, while a non-empty
            // path requires the Active attribute.
            if (!string.IsNullOrEmpty(videoPath))
            {
                UILoger.Log(xNode.Attributes.Count + " Att");
                active = xNode.Attributes["Active"].Value == "1";
                UILoger.Log("ACTIVE= " + active);
                if (active)
                {//we look for the absolute path
                    // A path without ':\' is treated as relative to the installation folder. For
                    // example 'Media\burn.wmv' becomes '<install>\Media\burn.wmv', while
                    // 'D:\burn.wmv' is kept as is.
                    if (!videoPath.Contains(":\\"))
                    {
                        videoPath = Path.Combine(PathHelper.GetInstallationPath(), videoPath);
                        UILoger.Log("RELATIF:" + videoPath);
                    }

                    XmlAttribute repeatAtt = xNode.Attributes["Repeat"];
                    if (repeatAtt != null)
                    {
                        if (!Int32.TryParse(repeatAtt.Value, out repeat))
                            repeat = -1;
                    }
                }
            }
            else
            {
                active = false;
            }
            // Path and repeat are stored only when active. An inactive video keeps whatever path
            // and count were set before, which is an empty path and 0 on a fresh object.
            if (isBasic)
            {
                VideoOnBurningBasic = active;
                if (active)
                {
                    VideoOnBurningBasicPath = videoPath;
                    VideoOnBurningBasicRepeat = repeat;
                }
            }
            else
            {
                VideoOnBurningPro = active;
                if (active)
                {
                    VideoOnBurningProPath = videoPath;
                    VideoOnBurningProRepeat = repeat;
                }
            }
        }
    }
}
