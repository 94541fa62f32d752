using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Management;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Windows.Forms;
using STUICore;
using System.IO;
using System.Threading;
using DataSafeResources;
using STUICore.DsFactorySetup;

namespace DataSafe.Net
{
    /// <summary>
    /// Startup sequence for the application: services, recovery partition repair, single-instance
    /// and disk checks, configuration, then the main window. Every step is static.
    /// </summary>
    class StartHelper
    {
        private const int RF_DATASAFE_WAKEUP_MESSAGE = 41253;

        /// <summary>
        /// Returns null whenever startup must stop: the partition is required but missing, the user
        /// check fails, the configuration is invalid, or the recovery component is not upgraded for
        /// AUTOLOCAL or HDDQ. startInfo is passed by ref because the checks can rewrite StartPage
        /// and IsShow.
        /// </summary>
        public static HostForm1 start(ref StartInfo startInfo, Thread splashTread)
        {
          
            // Runs before the services start and before the partition letter is resolved below.
            EnvironmentHelper.CopyBootMgrToRp();

            // Services are started before the partition checks because launchRpSetupApps later
            // calls LaunchSftService again and expects the agent to be installed.
            StartHelper.launchServices();
            STUICore.RecoveryPartition rp = new RecoveryPartition();

            using (new QueryPerfCounter("CheckDataPathCorrect"))
            {
                rp.getRPLetter();
            }
            
            UILoger.Log("RecoveryPartition IsAvailable " + rp.IsAvailable);
            UILoger.Log("RecoveryPartition Letter " + rp.Letter);

            // Stops before any repair is tried, so a required but missing partition never triggers
            // RPSETUP.
            if (startInfo.IsRPRequired && !rp.IsAvailable)
            {
                return null;
            }   

            // MakeRpOk
            if (!IsRpFilesExist())
            {
                // The splash thread is aborted first so the factory setup UI is not hidden behind
                // it. The letter is then read again because that setup may have created or changed
                // the partition.
                if (DsFactorySetupHelper.IsDsFactorySetupInProgress())
                {
                    if (splashTread != null) splashTread.Abort();
                    
                    DsFactorySetupHelper.LaunchDsFactorySetup();
                    
                    // let's retest
                    rp.getRPLetter();
                }

                // A false result means RPSETUP ran for both the base image and the CRC file, so
                // the partition letter is read again to pick up the new files.
                if (launchRpSetupApps() == false)
                {
                    UILoger.Log("RP updated by RPSETUP");
                    rp.getRPLetter();
                }
            }

            // Failures here are swallowed. If the move fails, an existing images.lst may already
            // be deleted and no replacement is put in its place.
            try
            {
                // Move Images.Lst.Copy to Images.Lst (for RPImagingApp)
                if (System.IO.File.Exists(System.IO.Path.Combine(rp.Letter,"images.lst.copy")))
                {
                    // File.Move fails when the target exists, so the old list is deleted first.
                    if (System.IO.File.Exists(System.IO.Path.Combine(rp.Letter,"images.lst")))
                        System.IO.File.Delete(System.IO.Path.Combine(rp.Letter,"images.lst"));

                    System.IO.File.Move(System.IO.Path.Combine(rp.Letter,"images.lst.copy"),
                              System.IO.Path.Combine(rp.Letter,"images.lst"));
                }
            }
            catch
            {
            }
  
            STUICore.Helper.SetMUILanguage();
            // Must run before the disk check, because it can set StartPage to MULTIUSER_ERROR, and
            // the disk check may then override that with DISK_FULL.
            if (checkMultiUserError(ref startInfo) == false)
            {
                return null;
            }

            checkEnoughSpace(ref startInfo);

            FormConfiguration frmConf = null;
            if (getConfiguration(ref frmConf) == false)
            {
                return null;
            }

            // Takes the last path segment. For example, "C:\Users\Anna" gives "Anna". With no
            // backslash, LastIndexOf returns -1 and the whole path is kept.
            string suggestedUserName = startInfo.UserPath.Substring(startInfo.UserPath.LastIndexOf("\\") + 1, startInfo.UserPath.Length - startInfo.UserPath.LastIndexOf("\\")- 1);
            STUICore.Helper.UserName = suggestedUserName;

            // A broken base image takes priority over every earlier StartPage choice and forces
            // the window to show.
            if (RecoveryHelper.isBaseWimBroken())
            {
                startInfo.StartPage = "REPAIR_WIM";
                startInfo.IsShow = true;
            }

            UILoger.Log("About to create mainForm");

            HostForm1 mainForm; 
            using (new QueryPerfCounter("new HostForm1"))
            {
                UILoger.Log("new HostForm1(" + startInfo.StartPage + ")");
                
                //## upgrade URL
                if (startInfo.ExtraParameter.ContainsKey("UPGURL") && startInfo.EntryPoint == "UPGR")
                {
                    frmConf.DataSafeUrl = startInfo.ExtraParameter["UPGURL"];
                }
                
                mainForm = new HostForm1(startInfo.StartPage, startInfo.TaskPriority, startInfo.UserPath,
                    frmConf, rp, startInfo, splashTread);
                
                
            }            

            if (mainForm == null)
            {
                return null;
            }

            UILoger.Log("Test #533");
            UILoger.Log("mainForm.UpgradedComponents.RecoveryComponent " + mainForm.UpgradedComponents.RecoveryComponent);
            UILoger.Log("StartPage " + startInfo.StartPage);

            // Without an upgraded recovery component, automatic local recovery and HDDQ entries
            // end here without a window.
            if (mainForm.UpgradedComponents.RecoveryComponent == false)
            {
                if (startInfo.StartPage == "AUTOLOCAL" || startInfo.EntryPoint == "HDDQ")
                {
                    return null;
                }
            }

            UILoger.Log("StartPage DONE");

            // Only a window opened for a specific page that was not asked to show starts minimized
            // and off the taskbar. An empty StartPage always shows the window normally.
            if (!String.IsNullOrEmpty(startInfo.StartPage) && !startInfo.IsShow)
            {
                mainForm.WindowState = FormWindowState.Minimized;
                mainForm.ShowInTaskbar = false;
            } 

            return mainForm;  
        }

        /// <summary>
        /// Checks whether to launch the DSLauncher.exe directly.
        /// Check this only once in the first instance of the application, don't check this further.
        /// 
        /// will launch DSLauncher only if it is started from DataSafe.exe directly.
        /// 
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        public static bool checkLaunchDirectly(string[] Args)
        {
            // Only an argument-less start launches DSLauncher.exe. A launch failure is ignored,
            // and true is still returned so the caller treats the launch as handled.
            if (Args.Length == 0)
            {
                // check if app is started from DataSafe.exe directly
                string exe = "DSLauncher.exe";

                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(exe);
                startInfo.Arguments = "IAMADMIN";
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                try
                {
                    // invoke DSLauncher.exe
                    System.Diagnostics.Process.Start(startInfo);
                }
                catch
                {
                }

                return true;
            }

            return false;
        }


        /// <summary>
        /// Checks the  UserPath is valid or blank
        /// 
        /// if valid:  True
        /// if invalid or already handled by a running instance: False
        /// </summary>
        /// <param name="startInfo"></param>
        /// <returns></returns>
        public static bool checkUserPathOk(StartInfo startInfo)
        {
            // Throws NullReferenceException if startInfo is non-null but UserPath is null. The
            // constructor sets UserPath to empty to avoid this.
            if (startInfo == null || startInfo.UserPath.Trim().Length == 0)
            {
                // muss von Startfenster gestartet sein - DSLauncher.exe aufrufen
                STUICore.STEventLog.EventLogWriter.WriteEventLog("datasafe.exe directly launched. please launch dsLauncher.exe");
                return false;
            }

            // Get UersPath from ConfigFile
            string CurrentUserPath = STUICore.PathHelper.GetUserPath();

            // Check for existing user Instances - (maybe not necessary)
            if ((InstanceTools.IsAlreadyRunning())
                && (startInfo.UserPath.ToLower() == CurrentUserPath.ToLower()))
            {
                // show current instance
                if (startInfo.IsShow || string.IsNullOrEmpty(startInfo.StartPage))
                {
                    // The wake-up value is written under HKLM, which needs write access to the
                    // machine hive. Failures are ignored, so the existing instance may simply not
                    // be signalled.
                    InstanceTools.DisplayUniqueForm();

                    try
                    {
                        RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Torritix\\datasafe");
                        key.SetValue("DSWakeup", RF_DATASAFE_WAKEUP_MESSAGE.ToString());
                        key.Close();
                    }
                    catch { }

                    // If there is a wake up messages, we should display current instance and wait for second instance triggering us.
                    // instead of having second instance crash!
                    UILoger.Log("SwitchToCurrentInstance on termine");
                }
                else
                {
                    // Do not handle recovery partition repair in this case.
                    // This should not happen but in case it does at this point, we should not do any repair on second level execution.
                    if (startInfo.EntryPoint == "HDDQ")
                    {
                        return false;
                    }

                    try
                    {
                        // Create a registry key to indicate a new args to the DataSafe OS Manager
                        RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Torritix\\datasafe");
                        // Hands the new entry point to the running instance through the registry.
                        // This instance then exits with false.
                        key.SetValue("DSMTWindow", startInfo.EntryPoint);
                        key.Close();
                    }
                    catch
                    {
                    }
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Order: agent service first, then the scheduler process (never on Windows XP), then VSS
        /// registration.
        /// </summary>
        public static void launchServices()
        {
            // launch sft services
            LaunchSftService();
            if (!isStServiceLaunched() && !EnvironmentHelper.IsWinXP())
            {
                launchStService();
            }

            registerSftVss();
        }

        /// <summary>
        /// Only checks for any process named STService, in any session.
        /// </summary>
        private static bool isStServiceLaunched()
        {
            // get current process
            Process currentProcess = Process.GetCurrentProcess();
            // get all STService processes
            Process[] processes = Process.GetProcessesByName("STService");

            // if we have at least one, the service is already running
            return processes.Length > 0;
        }

        private static void launchStService()
        {
            // invoke stservice.exe in installation path and hidden...
            string path = STUICore.PathHelper.GetInstallationPath();
            string exe = System.IO.Path.Combine(path, @"components\scheduler\stservice.exe");

            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(exe);
            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

            try
            {
                // Started and not awaited. Disposing the Process object does not stop the child.
                using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                {
                    proc.StartInfo = startInfo;
                    proc.Start();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Using ServiceControllers GetServices instead of direct GetService which sometimes cause problems at reboot.
        /// </summary>
        /// <returns></returns>
        private static ServiceController GetSftAgentService()
        {
            ServiceController svc = null;
            string srvDisplayName = "GarroLia Agent Service";
            
            try
            {
                foreach (ServiceController srv in ServiceController.GetServices())
                {
                    if (srv.DisplayName == srvDisplayName)
                    {
                        svc = srv;
                        break;
                    }
                }
            }
            catch (Win32Exception)
            {
            }

            return svc;
        }

        /// <summary>
        /// Launch or check for GarroLia service running
        /// This service is using for ultra, silent and snapshot backups
        /// </summary>
        private static void LaunchSftService()
        {
            UILoger.Log("Enter LaunchSftService");

            ServiceController theService = GetSftAgentService();
            if (theService == null)
            {
                UILoger.Log("GarroLia Agent Service not installed");
                // Install and/or stop and start sftService.exe
                try
                {
                    // Install and/or stop and start sftService.exe
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("sftservice.exe");
                    startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                    // Install if not already installed
                    startInfo.Arguments = "/service";
                    using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                    {
                        proc.StartInfo = startInfo;
                        proc.Start();
                        proc.WaitForExit();
                    }

                    // Start the Sft service so it can refresh its cache
                    startInfo.Arguments = "/start";
                    using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                    {
                        proc.StartInfo = startInfo;
                        proc.Start();
                        proc.WaitForExit();
                    }
                    
                    startInfo = null;
                }
                catch (Exception e)
                {
                    UILoger.Log(string.Format("Unable to create GarroLia Agent Service: {0}", e.Message));
                }

                // Try to refresh the service because we might have just installed it.
                theService = GetSftAgentService();

                // The fresh lookup result is discarded on return and never disposed.
                return;
            }

            UILoger.Log("SftService Found, trying to check for status");
            try
            {
                try
                {
                    string status = "";
                    try
                    {
                        // If Status throws, status stays empty and does not equal "Running", so a
                        // start is still attempted.
                        status = theService.Status.ToString();
                    }
                    catch
                    {
                        UILoger.Log("GarroLia Agent Service not installed");
                    }

                    UILoger.Log(string.Format("SftService Status: {0}", status));

                    // Restart service if down
                    if (status != "Running")
                    {
                        UILoger.Log(string.Format("GarroLia Agent Service is not running"));

                        try
                        {
                            // Wait for the service to start before trying to start CreateSnapshot
                            // This only make sense if the service is started after the Snapshot or Ultra backup.
                            int timeOutInterval = 5000;
                            TimeSpan timeout = TimeSpan.FromMilliseconds(timeOutInterval);
                            theService.Start();
                            theService.WaitForStatus(ServiceControllerStatus.Running, timeout);
                        }
                        catch (InvalidOperationException e)
                        {
                            UILoger.Log(string.Format("Error While trying to start GarroLia Agent Service: {0}",
                                e.Message));
                        }
                        catch (System.ServiceProcess.TimeoutException e)
                        {
                            UILoger.Log(string.Format("Error While trying to start GarroLia Agent Service: {0}", 
                                e.Message));
                        }
                    }
                }
                catch (Exception e)
                {
                    UILoger.Log("Failed to launch sftService: " + e.Message);
                }
            }
            finally
            {
                // theService is known to be non-null here, because the null case returned earlier.
                theService.Dispose();
                theService = null;
            }
        }
 
        /// <summary>
        /// Register the Microsoft VSS service
        /// </summary>
        private static void registerSftVss()
        {
            try
            {
                string exe = "sftvss.exe";

                // The 64-bit registrar is picked on x64 platforms. It is run with /regserver and
                // awaited.
                if (EnvironmentHelper.isX64Platform())
                    exe = "sftvss64.exe";

                UILoger.Log(string.Format("Launch {0} /regserver", exe));

                //## Register Microsoft VSS Service
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(exe);
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                startInfo.Arguments = "/regserver";
                using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                {
                    proc.StartInfo = startInfo;
                    proc.Start();
                    proc.WaitForExit();
                }

                startInfo = null;
            }
            catch (InvalidOperationException e)
            {
                UILoger.Log("Unable to launch sftvss.exe Invalid Operation " + e.Message);
            }
            catch (Win32Exception e)
            {
                UILoger.Log("Unable to launch sftvss.exe Win 32 Exception " + e.Message);
            }
        }

        /// <summary>
        /// Launch de RpSetup app if Recovery Partition is not populated.
        /// </summary>
        public static bool launchRpSetupApps()
        {
            UILoger.Log("CALL Helper.RpSetup_RP();");
            bool result1 = RpSetup_RP();

            UILoger.Log("CALL Helper.RpSetup_CRC();");
            bool result2 = RpSetup_CRC();

            UILoger.Log("CALL Helper.RpSetup_RetagRP();");
            bool result3 = RpSetup_RetagRP();

            LaunchSftService();

            if (result1 == false && result2 == false)
            {
                return result3;
            }
            else
            {
                return true;
            }
        }

        private static bool IsRpFilesExist()
        {
            // The partition path must already end with a separator, because plain concatenation is
            // used instead of Path.Combine.
            string strBaseWimPath = STUICore.PathHelper.GetRecoveryPartitionLetterPath() + @"Preload\Base.wim";
            string strAllCrcPath = STUICore.PathHelper.GetRecoveryPartitionLetterPath() + @"Preload\ALL.CRC";

            return System.IO.File.Exists(strBaseWimPath) && System.IO.File.Exists(strAllCrcPath);
        }

        /// <summary>
        /// Launch RPSETUP /rp if needed
        /// </summary>
        /// <returns>returns true if there is nothing to do, false if RPSETUP has been launched</returns>
        private static bool RpSetup_RP()
        {
            // CheckRP
            string strBaseWimPath = STUICore.PathHelper.GetRecoveryPartitionLetterPath() + @"Preload\Base.wim";
            UILoger.Log("RpSetup_RP: Check BaseWimPath (" + strBaseWimPath + ")");
            if (System.IO.File.Exists(strBaseWimPath))
            {
                return true;
            }

            string strRpSetupPath = System.IO.Path.Combine(STUICore.PathHelper.GetInstallationPath(), "RPSETUP.exe");
            UILoger.Log("RpSetup_RP: Check RpSetupPath (" + strRpSetupPath + ")");
            if (!System.IO.File.Exists(strRpSetupPath))
            {
                return true;
            }

            try
            {
                UILoger.Log("Create Process to Run RP Setup / rp");
                System.Diagnostics.ProcessStartInfo startInfo = 
                    new System.Diagnostics.ProcessStartInfo(strRpSetupPath);
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                startInfo.Arguments = "/RP";
                using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                {
                    proc.StartInfo = startInfo;
                    proc.Start();
                    proc.WaitForExit();
                }

                startInfo = null;
            }
            catch
            {
                UILoger.Log("Unable Run RP Setup / rp");
            }
            // Reached both after RPSETUP ran and after it failed to launch.
            return false;

        }// RpSetup_RP




        /// <summary>
        /// Launch RPSetup /crc if needed
        /// </summary>
        /// <returns>returns true if there is nothing to do, false if RPSETUP has been launched</returns>
        private static bool RpSetup_CRC()
        {
            // CheckCRC
            string strAllCrcPath = STUICore.PathHelper.GetRecoveryPartitionLetterPath() + @"Preload\ALL.CRC";
            UILoger.Log("RpSetup_RP: Check ALL.CRC (" + strAllCrcPath + ")");
            if (System.IO.File.Exists(strAllCrcPath))
            {
                return true;
            }

            string strRpSetupPath = System.IO.Path.Combine(STUICore.PathHelper.GetInstallationPath(), "RPSETUP.exe");
            UILoger.Log("RpSetup_RP: Check RpSetupPath (" + strRpSetupPath + ")");
            if (!System.IO.File.Exists(strRpSetupPath))
            {
                return true;
            }

            try
            {
                UILoger.Log("Create Process to Run RP Setup / crc");
                System.Diagnostics.ProcessStartInfo startInfo =
                    new System.Diagnostics.ProcessStartInfo(strRpSetupPath);

                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                startInfo.Arguments = "/crc";

                using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                {
                    proc.StartInfo = startInfo;
                    proc.Start();
                    proc.WaitForExit();
                }

                startInfo = null;
            }
            catch
            {
                UILoger.Log("Unable Run RP Setup / crc");
            }

            return false;
        }


        /// <summary>
        /// Launch RPSetup /RetagRP if needed
        /// </summary>
        /// <returns>returns true if there is nothing to do, false if RPSETUP has been launched</returns>
        private static bool RpSetup_RetagRP()
        {
            string strBaseWimPath = STUICore.PathHelper.GetRecoveryPartitionLetterPath() + @"Preload\Base.wim";
            UILoger.Log("RpSetup_RP: Check BaseWimPath (" + strBaseWimPath + ")");
            if (System.IO.File.Exists(strBaseWimPath))
            {
                return true;
            }

            string strRpSetupPath = System.IO.Path.Combine(STUICore.PathHelper.GetInstallationPath(), "RPSETUP.exe");
            UILoger.Log("RpSetup_RP: Check RpSetupPath (" + strRpSetupPath + ")");
            if (!System.IO.File.Exists(strRpSetupPath))
            {
                return true;
            }

            try
            {
                UILoger.Log("Create Process to Run RP Setup /RetagRP");
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(strRpSetupPath);
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                startInfo.Arguments = "/RetagRP";
                using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                {
                    proc.StartInfo = startInfo;
                    proc.Start();
                    proc.WaitForExit();
                }

                startInfo = null;
            }
            catch
            {
                UILoger.Log("Unable Run RP Setup /RetagRP");
            }

            return false;

        }// RpSetup_RetagRP

        /// <summary>
        /// Check if another User already has Datasafe started
        /// </summary>
        /// <param name="startInfo"></param>
        /// <returns></returns>
        public static bool checkMultiUserError(ref StartInfo startInfo)
        {
            string currentUserpath = STUICore.PathHelper.GetUserPath();
            UILoger.Log("Checking Multiple instance");

            // Another instance exists. For the same user (exact-case path match), the existing
            // window is raised except on the HDDQ001 page, and startup stops. For a different
            // user, startup continues on the multi-user error page.
            if (!InstanceTools.IsUniqueInstance())
            {
                UILoger.Log("Multiple instance mode");

                if (startInfo.UserPath == currentUserpath)
                {
                    UILoger.Log("Multiple instance mode by same user");
                    // if a wake up message has been invoked. there has to be a current instance running.
                    // if this is not currect, then it has to show a message that their is an instance not in use
                    // anymore, so that the user can kill this instance or log off in order to remove this message.
                    if (startInfo.StartPage != "HDDQ001")
                    {
                        InstanceTools.DisplayUniqueForm();
                    }

                    return false;
                }

                UILoger.Log("Multiple instance mode by different user");

                startInfo.StartPage = "MULTIUSER_ERROR";
            }
            else
            {
                // The user path is recorded globally only for the unique instance.
                STUICore.PathHelper.UserPath = startInfo.UserPath;
            }

            return true;
        }

        public static void checkEnoughSpace(ref StartInfo startInfo)
        {
            // check disk space
            if (DiskFull(100))
            {
                startInfo.StartPage = "DISK_FULL";
                startInfo.IsShow = true;
            }
        }       

        /// <summary>
        /// Check if disk is to full
        /// </summary>
        /// <param name="SizeMin">size to reach</param>
        /// <returns>true if disk to full</returns>
        private static bool DiskFull(ulong SizeMin)
        {
            try
            {
                // Checks the drive of the current directory, not the install or partition drive.
                // For example, "C:\x" gives "C:". Any failure in this query skips the disk
                // check.
                ManagementObject d = new ManagementObject("win32_logicaldisk.deviceid='"
                    + Environment.CurrentDirectory.Substring(0, 2) + "'");
                d.Get();
                // Bytes are converted to MB with integer division. For example, 157286400 bytes
                // gives 150 MB.
                ulong FreeSpace = (ulong.Parse(d["FreeSpace"].ToString()) / 1024) / 1024;
                if (FreeSpace <= SizeMin)
                    return true;
                else
                    return false;
            }
            catch
            {
                UILoger.Log("Disk space check skipped");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Initialize Configuration and check if it is valid
        /// </summary>
        /// <returns>
        /// false : if configfile is invalid
        /// </returns>
        public static bool getConfiguration(ref FormConfiguration frmConf)
        {
            //Load the configuration strings at start up
            frmConf = new FormConfiguration();

            if (frmConf.IsValidFile == false)
            {
                STUICore.STEventLog.EventLogWriter.WriteEventLog("Config file invalid, check app.config file",
                   EventLogEntryType.Error);
                return false;
            }

            using (new QueryPerfCounter("LoadConfigFile"))
            {
                frmConf.LoadConfigFile();
            }

            if (frmConf.IsFileLoaded == false)
            {
                STUICore.STEventLog.EventLogWriter.WriteEventLog("Config file content invalid",
                    EventLogEntryType.Error);
                return false;
            }

            if (frmConf.ComponentRegistered == false)
            {
                STUICore.STEventLog.EventLogWriter.WriteEventLog("Error during Component registration, please check configFile",
                    EventLogEntryType.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wait for launched programm is closed
        /// </summary>
        public static void wait4Programm()
        {
            // Polls once per second with no timeout, and blocks for as long as any RPlaunch
            // process exists.
            Process[] Programs = Process.GetProcessesByName("RPlaunch");
            while (Programs.Length > 0)
            {
                System.Threading.Thread.Sleep(1000);
                Programs = Process.GetProcessesByName("RPlaunch");
            }
        }

        /// <summary>
        /// Register COMArchiver
        /// </summary>
        public static void RegisterComArchiver()
        {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("regsvr32");
            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            startInfo.Arguments = "COMSFTArchiver.dll /s";
            // regsvr32 is started silently and not awaited, so registration may still be running
            // when this returns.
            using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
            {
                proc.StartInfo = startInfo;
                proc.Start();
            }
        }

    }
}
