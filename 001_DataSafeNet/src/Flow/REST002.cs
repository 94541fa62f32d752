/*
 * Builds the restore-choice page of the flow. It fills the flp panel with displayers for system
 * restore, an optional GRC app drive entry, file/folder restore from repositories and file/folder
 * restore from backups, then routes each click to the next flow form. InitForm hooks the USB
 * callbacks, starts the FSB location lookup and calls changeLabel to build the panel. The lookup's
 * done callback, and each USB insert or removal, rerun a background scan for unlinked repository
 * chain drives whose result re-enables the restore displayers. Click handlers fill restInfos and
 * push it into the ContentHandler before moving on, and while the external GRC process runs,
 * grcAppLaunched makes most handlers do nothing.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using DataSafe.Net.BusinessClasses.Misc;

using DataSafeResources;
using STUICore;
using SftBRCC;

using ValtaDor;

#endregion

namespace DataSafe.Net.Flow {
public partial
class REST002 : DynamicForm {
#region variables

/// <summary>Keeps the RestoreInfos instance pushed in the ContentHandler for the next forms.</summary>
STUICore.RestoreInfos restInfos;

/// <summary>Current recovery partition.</summary>
STUICore.RecoveryPartition recoveryPartition;

/// <summary>Tells if a soft part is in upgraded mode.</summary>
bool isSoftUpgraded;

/// <summary>Mion Process for GRC/ADR</summary>
Process p;

/// <summary>Kill window message window process</summary>
Process killProcess;

/// <summary>Timer object for hiding DS UI</summary>
Timer timerHide;

/// <summary>Check if grc app is launched</summary>
bool grcAppLaunched;

/// <summary>Bgw for finding hide window and kill it.</summary>
BackgroundWorker bgKillWindow;

int _flpAutoScrollMinSize;

/// <summary>
/// Kept as a field so the scan completion handler can change its enabled state after changeLabel
/// has built it.
/// </summary>
DisplayerN dispSystemRestore;

/// <summary>
/// Kept as a field for the same reason as dispSystemRestore, since the scan completion handler sets
/// its enabled state too.
/// </summary>
DisplayerN dispFileFolderRestore;

/// <summary>
/// Stays null until the first scan completes, so the click handlers check for null as well as for a
/// count above zero before routing to REST020.
/// </summary>
List<System.IO.DriveInfo> _unLinkedRepoChain;

/// <summary>
/// Recreated on every InitForm, and its done callback is GetFsbLocationDone.
/// </summary>
LocalBackupHandler _lbh;

/// <summary>
/// Repository location received in GetFsbLocationDone and passed by the background scan to
/// RestoreHandler.GetUnLinkedRepoChain.
/// </summary>
DrvInfo _drvInfo;

#endregion


#region constructor

/// <summary>
/// For DesignMode only.
/// </summary>
public
REST002() {
    InitializeComponent();
}
/// <summary>
/// Normal constructor.
/// </summary>
/// <param name="flowManager">Parent.</param>
public
REST002(FlowManager flowManager) {
	m_FlowManager = flowManager;

	InitializeComponent();
}
#endregion

#region methods

#region handler override functions

/// <summary>
/// Called by the FlowManager each time this form is loaded.
/// Must be used instead of the Load event.
/// </summary>
public override void
InitForm() {
    // Registering here overwrites whatever usbAction delegates the host form held before, so USB
    // events now reach this form's handlers.
    activateUSBHdler();
    // The lookup reports through GetFsbLocationDone, which stores the location and then starts the
    // unlinked-chain scan.
    _lbh = new LocalBackupHandler(m_BRCCHandler);
    _lbh.GetFsbLocationDoneFunc = new LocalBackupHandler.GetFsbLocationDoneFunction(GetFsbLocationDone);
    _lbh.GetFsbLocation();
	_flpAutoScrollMinSize = 0;
	upgradeBox.RightToLeft = RightToLeft;

	// A click on the upgrade box goes through btnUpgrade_Click, which leads to UPGR001 unless the
	// GRC app is running.
	upgradeBox.ClickBoxFunction = new roundContainer.ClickBoxFunction(btnUpgrade_Click);
	// isSoftUpgraded later decides whether the upgrade box shows in REST002_Enter and whether the
	// file restore displayers start enabled.
	isSoftUpgraded = m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;
	// changeLabel and the scan completion both read IsAvailable on this object, so a
	// RecoveryPartition must be stored under this key before the form loads.
	recoveryPartition =(RecoveryPartition) m_ContentHandler.Find("RecoveryPartition");
	// A new RestoreInfos on each load, so a choice made on an earlier visit is not carried over.
	restInfos = new RestoreInfos();

	changeLabel();
    m_FlowManager.menu.btnUpgradeMenu.Visible = !isSoftUpgraded;

    grcAppLaunched = false;

    NavBarContainer navContainer = new NavBarContainer(m_FlowManager);
    navContainer.AddElement(new NavBarElement(m_LabelTool.getCommonLabel("IDS_DS_015"), "BACK004", false));
    this.RenderNavBar(navContainer);
}
#endregion

#region USB Event Handler
private void activateUSBHdler() {
    m_FlowManager.m_HostForm.activeUsbEvent = true;
    m_FlowManager.m_HostForm._usbInserted = new HostForm1.usbAction(onUsbInserted);
    m_FlowManager.m_HostForm._usbRemoved = new HostForm1.usbAction(onUsbRemoved);
} //func

private void deActivateUSBHdler() {
    m_FlowManager.m_HostForm.activeUsbEvent = false;
    m_FlowManager.m_HostForm._usbInserted = null;
    m_FlowManager.m_HostForm._usbRemoved = null;
} //func

/// <summary>
/// Insertion and removal both rerun the same scan, so the displayers follow whatever drives are
/// present after either change.
/// </summary>
private void onUsbInserted() {
    CheckUnLinkedRepoChainDrives();
} //func

private void onUsbRemoved() {
    CheckUnLinkedRepoChainDrives();
} //func

#endregion

#region static method

/// <summary>
/// Called anytime to refresh the labels if the language has changed (use m_LabelTool to get the labels).
/// </summary>
public
void changeLabel() {
	// OriginalCulture, not the current thread culture, formats every date shown on the displayers.
	CultureInfo info = m_FlowManager.m_HostForm.OriginalCulture;
	// m_LabelTool serves labels from the most recently loaded file, so the method switches files
	// before each group of getLabel calls and ends back on FileRestore.lgg.
	m_LabelTool.loadFile("FileRestore.lgg");
	string repodate= getMostRecentRepoDate();	   

        DateTime retDate = DateTime.MinValue;
        // TryParse leaves retDate at MinValue for an empty or unparsable string, and the next
        // check turns that into an empty subtitle.
        DateTime.TryParse(repodate, out retDate);
        string subTitle="";

      if(retDate==DateTime.MinValue)subTitle="";
      else {
        string str_day = retDate.ToString("d", info.DateTimeFormat);      
        
        if (info.TwoLetterISOLanguageName == "ar") 
        {
            // For Arabic, the short-date parts are reversed around the separator, so a/b/c becomes
            // c/b/a; this needs the formatted date to split into at least three parts.
            string[] tab = str_day.Split(info.DateTimeFormat.DateSeparator.ToCharArray());
            str_day = tab[2] + info.DateTimeFormat.DateSeparator + tab[1] + info.DateTimeFormat.DateSeparator + tab[0];        
        }
        
        string str_time = retDate.ToString("t", info.DateTimeFormat);

        // IDS_FR_094 takes the day as {0} and the time as {1}.
        subTitle = String.Format(m_LabelTool.getLabel("IDS_FR_094"),str_day,str_time);        
 
      }
     
      // Clearing first makes a repeated call rebuild the panel instead of appending a second set
      // of displayers.
      flp.Controls.Clear();
      dispSystemRestore = new DisplayerN();
      dispSystemRestore.Title = m_LabelTool.getLabel("IDS_FR_008");
      dispSystemRestore.Icon = DataSafeResources.Resources.GetImage(ResourceIDs.RestoreFromUsb);
      dispSystemRestore.Name = "RESTORE_SYSTEM";
      dispSystemRestore.Message = subTitle;
        // 529 pixels at normal DPI, 650 at any other setting.
        dispSystemRestore.Width = DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.Normal ? 529 : 650;
        dispSystemRestore.ClickBoxFunction += new roundContainer.ClickBoxFunction(dispSystemRestore_Clicked);
        dispSystemRestore.Width = DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.Normal ? 529 : 650;
      TableAddControl(dispSystemRestore);
      // This starting state can change later: the scan completion enables the displayer again when
      // repositories or unlinked drives are found.
      if (!recoveryPartition.IsAvailable || !m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect)
          {
          dispSystemRestore.IsEnabled = false;
          dispSystemRestore.Enabled = false;
          }

      AdrArchivingInfos adrCPTRetValue = STUICore.AdrArchiveCountManagement.GetAdrArchivingInfos();
      STUICore.UILoger.Log("ShowMyTorritixDownload: " + m_FlowManager.m_HostForm.Configuration.ShowMyTorritixDownload);
      // The GRC entry shows if the download flag is set, GRC is available, or the ADR archiving
      // info lists at least one full deletion date.
      if (m_FlowManager.m_HostForm.Configuration.ShowMyTorritixDownload || GRCHandler.IsGRCAvailable() || adrCPTRetValue.FullDeletionDate.Count > 0)
      {
          // The no-criteria text comes from adrlgg.lgg, so it is read before switching to RMC.lgg
          // for the titles.
          m_LabelTool.loadFile("adrlgg.lgg");
          String noCriteriaStr = m_LabelTool.getLabel("IDS_ADRLGG_019"); 
          m_LabelTool.loadFile("RMC.lgg");
          

          DisplayerN dispGRCAppDrive = new DisplayerN();
          if(GRCConfigManagement.IsAppRestoreAvailable)
              dispGRCAppDrive.Title = m_LabelTool.getLabel("IDS_RMC_141");
          else
            dispGRCAppDrive.Title = m_LabelTool.getLabel("IDS_RMC_105");
          dispGRCAppDrive.Icon = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.GRCDisplayerIcon);
          dispGRCAppDrive.Name = "GRC_APPDRIVE";
          dispGRCAppDrive.Message = "";
          dispGRCAppDrive.Enabled = true;
          // Without the download flag and with an APDR number of zero or below, the entry is
          // greyed out and shows the no-criteria text.
          if (!m_FlowManager.m_HostForm.Configuration.ShowMyTorritixDownload && STUICore.GRCConfigManagement.GetApdrNumber() <= 0)
          {
              dispGRCAppDrive.Message = noCriteriaStr;
              dispGRCAppDrive.Enabled = false;
          }

          TableAddControl(dispGRCAppDrive);
          dispGRCAppDrive.ClickBoxFunction += new roundContainer.ClickBoxFunction(GRCAppDrive_clicked);
      }

	// Everything in this block is built only outside Windows XP, or on XP when AllowFull4WinXP is
	// set.
	if( !EnvironmentHelper.IsWinXP() || m_FlowManager.m_HostForm.Configuration.AllowFull4WinXP) {

    ResourceIDs restoreSystemsDisabled;
    // Icon choice: the disabled image if recovery cannot run, the enabled image if that resource
    // exists, otherwise restoreSystemEnabled_notavail.
    if (!recoveryPartition.IsAvailable || !m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect)
        restoreSystemsDisabled = ResourceIDs.restoreSystemDisabled;
    else if ( DataSafeResources.Resources.GetImage(ResourceIDs.restoreSystemEnabled) != null)
        restoreSystemsDisabled =ResourceIDs.restoreSystemEnabled;
	else 
		restoreSystemsDisabled =ResourceIDs.restoreSystemEnabled_notavail;

      m_LabelTool.loadFile("FileRestore.lgg");
      dispFileFolderRestore = new DisplayerN();
      dispFileFolderRestore.Title = m_LabelTool.getLabel("IDS_FR_009");
      dispFileFolderRestore.Icon = DataSafeResources.Resources.GetImage(restoreSystemsDisabled);
      dispFileFolderRestore.DisabledIcon = DataSafeResources.Resources.GetImage(ResourceIDs.restoreSystemDisabled);
      dispFileFolderRestore.Name = "RESTORE_FILE";
      dispFileFolderRestore.Message = subTitle;
      TableAddControl(dispFileFolderRestore);
      // Starts from the upgrade status; the checks below can still disable it.
      dispFileFolderRestore.IsEnabled = isSoftUpgraded;
      dispFileFolderRestore.ClickBoxFunction += new roundContainer.ClickBoxFunction(dispFileFolderRestore_Clicked);
      if (!recoveryPartition.IsAvailable || !m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect)
      {
          dispSystemRestore.IsEnabled = false;
          dispSystemRestore.Enabled = false;
          dispFileFolderRestore.IsEnabled = false;
          dispFileFolderRestore.Enabled = false;
      }

      // With no registered repositories the displayer is disabled, and the IDS_TOAST_062 message
      // is shown only when the recovery component is upgraded.
      if (STUICore.RepoTools.GetCountRepos() == 0)
      {
          dispFileFolderRestore.IsEnabled = false;
          dispFileFolderRestore.Enabled = false;
          if (m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent)
              dispFileFolderRestore.Message = m_LabelTool.getLabel("IDS_TOAST_062");
      }
      // When not upgraded, Enabled is forced back on so a click still reaches
      // dispFileFolderRestore_Clicked, which then sends the user to UPGR001.
      if (!m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent)
          dispFileFolderRestore.Enabled = true;

      string strAppPath = PathHelper.GetInstallationPath();
      string strSubPath = "Components\\FileBackup\\ffbackups.xml";
      string strAppXMLPath = System.IO.Path.Combine(strAppPath, strSubPath);
      // The backup list is read from Components\FileBackup\ffbackups.xml under the install path
      // and may come back null.
      List<BackupInfo> list = BackupListHandler.GetBackupInfoList(strAppXMLPath);
      DisplayerN dispFFRestoreFromBackups = new DisplayerN();
      dispFFRestoreFromBackups.Title = m_LabelTool.getLabel("IDS_FR_080");
      dispFFRestoreFromBackups.Icon = DataSafeResources.Resources.GetImage(ResourceIDs.RestoreFilesEnabled);
      dispFFRestoreFromBackups.DisabledIcon = DataSafeResources.Resources.GetImage(ResourceIDs.RestoreFilesDisabled);
      dispFFRestoreFromBackups.Message = "";
      dispFFRestoreFromBackups.Name = "RESTORE_FFB";
      TableAddControl(dispFFRestoreFromBackups);
      // Enabled only when upgraded and at least one backup exists; the branch below tests again to
      // set Enabled and fill the date message.
      dispFFRestoreFromBackups.IsEnabled = isSoftUpgraded && (list != null && list.Count > 0);
      dispFFRestoreFromBackups.ClickBoxFunction += new roundContainer.ClickBoxFunction(dispFFRestoreFromBackups_Clicked);
      if (dispFFRestoreFromBackups.IsEnabled && (list != null && list.Count > 0))
      {
          dispFFRestoreFromBackups.IsEnabled = true;
          dispFFRestoreFromBackups.Enabled = true;
          STUICore.UILoger.Log(string.Format(m_LabelTool.getLabel("IDS_FR_095"), list[list.Count - 1].CreationDate.ToShortDateString(), list[list.Count - 1].CreationDate.ToShortTimeString()));
          
          // The last list entry supplies the date and time shown on the displayer.
          DateTime time = list[list.Count - 1].CreationDate;
          string str_date_value = time.ToString("d", info.DateTimeFormat);
          
          if (info.TwoLetterISOLanguageName == "ar") {
              string[] tab = str_date_value.Split(info.DateTimeFormat.DateSeparator.ToCharArray());
              str_date_value = tab[2] + info.DateTimeFormat.DateSeparator + tab[1] + info.DateTimeFormat.DateSeparator + tab[0];
          }          
          
          dispFFRestoreFromBackups.Message = String.Format(m_LabelTool.getLabel("IDS_FR_095"), str_date_value, time.ToString("t", info.DateTimeFormat));
      }
      else
      {
          dispFFRestoreFromBackups.IsEnabled = false;
          dispFFRestoreFromBackups.Enabled = false;
          if (m_FlowManager.m_HostForm.UpgradedComponents.FileBackupComponent)
          {
              // The empty-list message comes from backup.lgg, and FileRestore.lgg is reloaded
              // straight after so later getLabel calls read the right file.
              if (list == null || (list != null && list.Count == 0))
              {
                  m_LabelTool.loadFile("backup.lgg");
                  dispFFRestoreFromBackups.Message = m_LabelTool.getLabel("IDS_BKP_342");
                  m_LabelTool.loadFile("FileRestore.lgg");
              }            
          }          
      }
      // As with the repository displayer, a non-upgraded product keeps it clickable so the handler
      // can route to UPGR001.
      if (!m_FlowManager.m_HostForm.UpgradedComponents.FileBackupComponent)
          dispFFRestoreFromBackups.Enabled = true;

      if (EnvironmentHelper.IsWinXP() && !m_FlowManager.m_HostForm.Configuration.AllowFull4WinXP)
      {
           dispFFRestoreFromBackups.Visible = false;
           dispFileFolderRestore.Visible = false;
      }
	}

      // The upgrade box texts come from Toaster.lgg.
      m_LabelTool.loadFile("Toaster.lgg");
      upgradeBox.Message = m_LabelTool.getLabel("IDS_TOAST_031");
      upgradeBox.BtnLearnMoreText = m_LabelTool.getLabel("IDS_TOAST_033");
      upgradeBox.BtnUpgradeNowText = m_LabelTool.getLabel("IDS_TOAST_032");

    m_LabelTool.loadFile("FileRestore.lgg");
	label1.Text = m_LabelTool.getLabel("IDS_FR_007");
    }

    private void GetFsbLocationDone(Boolean isRepoLocationMissing, DrvInfo repoLocationInfo)
    {
        // The location is stored both in the shared SystemBackup content and in _drvInfo, which
        // the scan reads, and only then is the scan started.
        m_ContentHandler.SystemBackup.CurrentRepoLocation = repoLocationInfo;
        _drvInfo = repoLocationInfo;
        CheckUnLinkedRepoChainDrives();
    } //func



#endregion

#region USB link

private void CheckUnLinkedRepoChainDrives() {
    
    // Runs only when the recovery component is upgraded; otherwise the displayers keep the states
    // changeLabel gave them.
    if (!m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent)
        return;
    // Each call starts its own worker, so overlapping scans can finish in any order, and whichever
    // completes last sets the displayers.
    BackgroundWorker bgwUrcd = new BackgroundWorker();
    bgwUrcd.DoWork += new DoWorkEventHandler(BgwUrcdDoWork);
    bgwUrcd.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgwUrcdRunWorkerCompleted);
    bgwUrcd.RunWorkerAsync();
} //func

private void BgwUrcdDoWork(object sender, DoWorkEventArgs e) {
    // Runs on a worker thread and hands the drive list to the completion handler through e.Result.
    e.Result = RestoreHandler.GetUnLinkedRepoChain(_drvInfo);
    return;
} //method

private void BgwUrcdRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
    // Anything other than a drive list, including null, leaves the displayers as they are.
    if ((e.Result is List<System.IO.DriveInfo>) == false) return;
    _unLinkedRepoChain = e.Result as List<System.IO.DriveInfo>;

    bool driveOnCD = (recoveryPartition.IsAvailable && m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect);
    bool repoOnDrive = STUICore.RepoTools.GetCountRepos() > 0 || _unLinkedRepoChain.Count > 0;
    STUICore.UILoger.Log("(recoveryPartition.IsAvailable && !m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect):" + (recoveryPartition.IsAvailable && !m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect));
    // Example: no recovery partition, zero registered repositories and one unlinked drive gives
    // repoOnDrive true, so both displayers become enabled.
    dispSystemRestore.IsEnabled = repoOnDrive || driveOnCD;
    dispSystemRestore.Enabled = repoOnDrive || driveOnCD;
    dispFileFolderRestore.IsEnabled = repoOnDrive;
    dispFileFolderRestore.Enabled = repoOnDrive;
} //method

#endregion

#region other

/// <summary>
/// Adds the passed control to the control flp.
/// </summary>
/// <param name="Control">Control to add to the table.</param>
private
void TableAddControl(Control Control) {
	// 3 pixels above and below each control, none at the sides.
	Control.Margin = new Padding(0, 3, 0, 3);
	renameControlHelper.changeNameControl(Control, Control);
	flp.Controls.Add(Control);
}

/// <summary>
/// Gets the date of the most recent repository.
/// </summary>
/// <returns>The date of the most recent repository, or an empty string when no user repository was found.</returns>
private
string getMostRecentRepoDate() {

	RepoTools repoTools = new RepoTools(m_BRCCHandler);
	List<BRCCEvent> listOfRepositories = repoTools.GetListOfRepos(m_LabelTool);
 
	if (listOfRepositories == null || listOfRepositories.Count == 0)
		{ return string.Empty; }
		
	// A single repository counts as none when no factory repository is found or when its VP4
	// matches the factory one; otherwise the VP3 of the first entry is returned for changeLabel to
	// parse.
	if (listOfRepositories.Count == 1)
	{
		BRCCEvent factoryRepo = repoTools.GetFactoryRepo(m_LabelTool);
		if (factoryRepo == null || factoryRepo.VP4.ToString() == listOfRepositories[0].VP4.ToString())
			   { return string.Empty; }
	}

    return listOfRepositories[0].VP3.ToString();
} //method

#endregion

#region Messages handlers

/// <summary>Handler for the _File/Folder Restore from Backup_ Displayer.</summary>
private
void dispFFRestoreFromBackups_Clicked(Object sender, EventArgs e) {
    // Does nothing while the GRC app runs; otherwise it goes to REST014 when the file backup
    // component is upgraded and to UPGR001 when it is not.
    if (grcAppLaunched)
        return;
    if (m_FlowManager.m_HostForm.UpgradedComponents.FileBackupComponent)
        m_FlowManager.GotoNext("REST014");
    else Goto("UPGR001");
} //method

/// <summary>Handler for the _File/Folder Restore from Repository_ Displayer.</summary>
private
void dispFileFolderRestore_Clicked(Object sender, EventArgs e) {
    if (grcAppLaunched)
        return;
    // Routing order: registered repositories lead to REST004 through goNext, an unlinked chain
    // leads to REST020, and anything else, or a non-upgraded product, leads to UPGR001.
    if (m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent) {
        restInfos.RestoreChoice = RestoreInfos.RestoreChoiceOption.FILE_FOLDER;
        if (STUICore.RepoTools.GetCountRepos() > 0) {
            goNext();
            return;
        } //if
        if (_unLinkedRepoChain != null && _unLinkedRepoChain.Count > 0) {
            m_ContentHandler.Push("restoreInfos", restInfos);
            m_FlowManager.GotoNext("REST020");
            return;
        } //if
    } //if
    Goto("UPGR001");
} //method

/// <summary>Handler for the _System Restore_ Displayer.</summary>
private
void dispSystemRestore_Clicked(Object sender, EventArgs e) {
    if (grcAppLaunched)
        return;
    // Same routing as file restore, but with no upgrade check, and with REST005 plus a
    // restoreFactory flag as the fallback when no repository is found.
    restInfos.RestoreChoice = RestoreInfos.RestoreChoiceOption.RESTORE_SYSTEM_IMAGE;

    int countRepo = RepoTools.GetCountRepos();
      if (countRepo > 0)
          {
          goNext();
          return;
          }

    if (_unLinkedRepoChain != null && _unLinkedRepoChain.Count > 0) {
        m_ContentHandler.Push("restoreInfos", restInfos);
        m_FlowManager.GotoNext("REST020");
        return;
    } //if

      m_ContentHandler.Push("restoreFactory", true);
      m_FlowManager.GotoNext("REST005");
} //func

private void goNext() {
    // Pushed before GotoNext so the next form can read the choice from the ContentHandler.
    m_ContentHandler.Push("restoreInfos", restInfos);
    m_FlowManager.GotoNext("REST004");
} //method

private
void lnkCategoriesRestore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
}

private
void btnUpgrade_Click(Object sender, EventArgs e) {
    if (grcAppLaunched)
        return;
    Goto("UPGR001");
}

/// <summary>Handler for the _GRC App Driveu_ Displayer.</summary>
private void GRCAppDrive_clicked(Object sender, EventArgs e) {
    // The download and new-ADR checks come before the grcAppLaunched test, so those two routes
    // still work while the GRC app is running.
    if (m_FlowManager.m_HostForm.Configuration.ShowMyTorritixDownload) {
        Goto("REST003");
        return;
    }

    if (m_FlowManager.m_HostForm.Configuration.UseNewAdr) {
        Goto("APDR001");
        return;
    }

    if (grcAppLaunched)
        return;

    string strSoftPath = PathHelper.GetInstallationPath();
    // The executable path is the install path combined with the configured GRCPath.
    strSoftPath = Path.Combine(strSoftPath, m_FlowManager.m_HostForm.Configuration.GRCPath);
    
    try {
        // Menu, nav bar and cursor are locked before the start, and the catch below restores them
        // if the start throws.
        EnableDisabledMenu(false);
        EnableDisabledNavBar(false);
        m_FlowManager.m_HostForm.Cursor = Cursors.WaitCursor;
        timerHide = new Timer();
        timerHide.Tick += new EventHandler(timerHide_Tick);
        // 10000 ms, so the page stays visible for ten seconds after launch before the tick hides
        // it.
        timerHide.Interval = 10000;
        UILoger.Log(string.Format("About to log {0} Param {1}", strSoftPath, m_FlowManager.m_HostForm.Configuration.GRCArg));
        p = new Process();
        ProcessStartInfo startInfo  = new ProcessStartInfo(strSoftPath);
        startInfo.Arguments = m_FlowManager.m_HostForm.Configuration.GRCArg;
        p.StartInfo = startInfo;
        p.Start();
        // Set only after Start succeeds, so a failed launch leaves the other click handlers usable
        // and the timer never starts.
        grcAppLaunched = true;
        timerHide.Start();
        // This polling worker runs until timerHide_Tick cancels it.
        bgKillWindow = new BackgroundWorker();
        bgKillWindow.DoWork += new DoWorkEventHandler(bgKillWindow_DoWork);
        bgKillWindow.WorkerSupportsCancellation = true;
        bgKillWindow.RunWorkerAsync();
        return;
    } //try
    catch (Exception ex) {
        UILoger.Log(string.Format("Error occurred: {0}", ex.Message));
        EnableDisabledMenu(true);
        EnableDisabledNavBar(true);
        m_FlowManager.m_HostForm.Cursor = Cursors.Default;
    } //ex
} //method

private void bgKillWindow_DoWork(object sender, DoWorkEventArgs e) {
    try {
        BackgroundWorker worker = sender as BackgroundWorker;
        // Every 500 ms it runs taskkill with a window-title filter until cancellation is
        // requested; an exception from starting the process ends the loop and is logged.
        while (worker != null && !worker.CancellationPending) {
            killProcess = new Process();
            ProcessStartInfo psInfo = new ProcessStartInfo("taskkill.exe");
            psInfo.Arguments = "/FI \"WINDOWTITLE eq Found New Hardware\"";
            killProcess.StartInfo = psInfo;
            // psInfo is the same object already assigned to StartInfo, so this style still applies
            // when Start runs.
            psInfo.WindowStyle = ProcessWindowStyle.Hidden;
            killProcess.Start();
            System.Threading.Thread.Sleep(500);
        }
    }
    catch (InvalidOperationException ex) {
        UILoger.Log(string.Format("REST002 bgKillWindow_DoWork InvalidOperation : {0}", ex.Message));
    }
    catch (Win32Exception ex) {
        UILoger.Log(string.Format("REST002 bgKillWindow_DoWork Win32Exception : {0}", ex.Message));
    }
}

/// <summary>Handler for ADR process tick for Hide DS UI.</summary>
private void timerHide_Tick(Object sender, EventArgs e) {
    // Stopping first makes the tick run only once per launch.
    timerHide.Stop();
    m_FlowManager.m_HostForm.HideApp(false);
    // WaitForExit blocks the UI thread while the app is hidden, and only after the external
    // process exits is the poll cancelled, the UI re-enabled, the flag cleared and the app shown
    // again.
    p.WaitForExit();
    bgKillWindow.CancelAsync();
    EnableDisabledMenu(true);
    EnableDisabledNavBar(true);
    grcAppLaunched = false;
    m_FlowManager.m_HostForm.Cursor = Cursors.Default;
    m_FlowManager.m_HostForm.ShowApp();
    return;
} //method
#endregion

private void REST002_Layout(object sender, LayoutEventArgs e)
{
}

private void generateFlow()
{
	this.SuspendLayout();
	
	// Example: if flp is 600 wide with no margin and the scroll bar width is 17, a visible
	// vertical scroll bar gives 583, and a working area 600 high or less takes it down to 566.
	int flpWidth = flp.Width - flp.Margin.Horizontal;
	if (this.VerticalScroll.Visible) flpWidth -= SystemInformation.VerticalScrollBarWidth;
	if (Screen.GetWorkingArea(this).Height <= 600) flpWidth -= SystemInformation.VerticalScrollBarWidth;
	
	flp.SuspendLayout();
	foreach (Control c in flp.Controls)
	{
		c.Width = flpWidth;
	}
	flp.ResumeLayout(true);

	if (upgradeBox.Visible)
		upgradeBox.Width = flp.Width - flp.Margin.Horizontal;
	
	this.ResumeLayout(false);
}

private void upgradeBox_sftBtnLearnMoreClick(object sender, EventArgs e)
{
    if (grcAppLaunched)
        return;
    Goto("UPGR001");
}

private void upgradeBox_sftBtnUpgradeClick(object sender, EventArgs e)
{
    if (grcAppLaunched)
        return;
    Goto("UPGR001");
}

private void REST002_Enter(object sender, EventArgs e)
{
	flp.SuspendLayout();
	// The upgrade box shows only for a non-upgraded product.
	upgradeBox.Visible = !isSoftUpgraded;
	paneBtn.Visible = false;

	if (!upgradeBox.Visible) {
		// Setting row 3 to 0 collapses the upgrade box row, while 99 gives it back its space.
		lbpGeneral.RowStyles[3].Height = 0;
	} //if
	else {
		lbpGeneral.RowStyles[3].Height = 99f;
	} //else
	
	// Widths are recomputed while flp layout is suspended and applied in one pass on the
	// ResumeLayout that follows.
	generateFlow();
	flp.ResumeLayout(true);
}
#endregion
}
}
