/*
 * Lets the user pick the drive for a system backup, then moves the flow to the next screen based
 * on that choice. InitForm sets the labels and nav bar, and creates a LocalBackupHandler whose
 * callback GetAvailableLocationsDone receives the drive list. EnumerateLocations locks the screen
 * and starts the lookup. The callback rebuilds the list through DisplayDrives, unlocks the screen
 * and shows the repo size. Selection lives both in each SftHardDrive's Selected flag and in
 * _selectedDriveInfo. BtnNextClick pushes the selected and current drives to the content handler,
 * then goes to BACK007 if the drive letter is unchanged or no repo exists yet, and to BACK005
 * otherwise.
 */
namespace DataSafe.Net.Flow
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows.Forms;
  using DataSafeResources;
  using global::DataSafe.Net.BusinessClasses.Misc;
  using ValtaDor;
  using ValtaDor.Animation;
  using STUICore;

  /// <summary>
  /// Screen to choose the location of the system backup
  /// </summary>
  [ToolboxItem(false)]
  public class BACK004 : DynamicForm, isftDriveContainer
  {
    /// <summary>
    /// Store selected drive
    /// </summary>
    private DrvInfo _selectedDriveInfo;

    /// <summary>
    /// Current Drive
    /// </summary>
    private DrvInfo _currentDriveInfo;

    /// <summary>
    /// Available drives
    /// </summary>
    private List<string> _lstDriveInserted;

    /// <summary>
    /// Local backup handler
    /// </summary>
    private LocalBackupHandler _lbh;

    /// <summary>
    /// Is there no repo created yet
    /// </summary>
    private bool _noRepoCreatedYet;

    /// <summary>
    /// Text displayed before the current drive
    /// </summary>
    private string _strBeforeSpacer = "";

    /// <summary>
    /// Text displayed before the other drives
    /// </summary>
    private string _strAfterSpace = "";

    /// <summary>
    /// Initializes a new instance of the Back004 class.
    /// </summary>
    public BACK004()
    {
      // Only the designer controls are built here; the handler and the drive list are created in
      // InitForm, so the flow must call InitForm before any button handler can use _lbh or
      // _lstDriveInserted.
      this.InitializeComponent();
    }

    /// <summary>
    /// Disable the scroll bar of the flowpanel
    /// </summary>
    public void DisableScrollBar()
    {
        // Scrolling is turned off on both the drive panel and the form itself; InitForm turns
        // panel scrolling back on after it starts enumeration.
        this.flowDrives.AutoScroll = false;
        this.AutoScroll = false;
    }

    /// <summary>
    /// InitForm occurs in flow loading.
    /// </summary>
    public override void InitForm()
    {
      this.animationBase1.Animation = AnimationBase.AnimationType.None;

        // Must run before enumeration, because DisplayDrives builds its spacer labels from
        // _strBeforeSpacer and _strAfterSpace, which are filled here.
        this.ChangeLabel();

        NavBarContainer vObj = new NavBarContainer(m_FlowManager);
        vObj.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_BKP_104"), "BACK004", false));
        this.RenderNavBar(vObj);

      // Next stays off until GetAvailableLocationsDone sets it from isRepoLocationMissing.
      this.btnNext.Enabled = false;
      this.pnlTargetMissing.Visible = false;
      this.lblRepoSize.Text = "";
      this._lstDriveInserted = new List<string>();
      // The callback is attached before EnumerateLocations starts the lookup, so the result can
      // reach GetAvailableLocationsDone.
      this._lbh = new LocalBackupHandler(m_BRCCHandler);
      this._lbh.GetAvailableLocationsDoneFunc = this.GetAvailableLocationsDone;

      // With more than one internal disk, a warning box is shown; it only informs and does not
      // stop the screen from loading.
      if (EnvironmentHelper.GetNbInternalDisks() > 1)
      {
        MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_368") + "\r\n" + m_LabelTool.getLabel("IDS_BKP_369"), m_LabelTool.getCommonLabel("IDS_DS_000"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

        // Refresh, Retry and Create New Chain all reuse this same enumeration path.
        this.EnumerateLocations();
        this.flowDrives.AutoScroll = true;
    }

    /// <summary>
    /// Update labels text
    /// </summary>
    private void ChangeLabel()
    {
      this.lblTitle.Text = this.m_LabelTool.getLabel("IDS_BKP_110");
      this.btnRefresh.Text = this.m_LabelTool.getLabel("IDS_BKP_111");

      this.btnBack.Text = this.m_LabelTool.getCommonLabel("IDS_DS_025");
      this.btnNext.Text = this.m_LabelTool.getCommonLabel("IDS_DS_039");
      this.btnCancel.Text = this.m_LabelTool.getCommonLabel("IDS_DS_029");

      this.lblTargetMissing.Text = this.m_LabelTool.getLabel("IDS_BKP_214");
      this.btnRetry.Text = this.m_LabelTool.getLabel("IDS_BKP_281");
      this.btnCreateNewChain.Text = this.m_LabelTool.getLabel("IDS_BKP_282");
      this._strBeforeSpacer = m_LabelTool.getLabel("IDS_BKP_298");
      this._strAfterSpace = m_LabelTool.getLabel("IDS_BKP_299");
      this.lblMessageDesc.Text = this.m_LabelTool.getLabel("IDS_BKP_300");
    }

    /// <summary>
    /// Clear and populate drives
    /// </summary>
    private void EnumerateLocations()
    {
      // Navigation buttons, menu and nav bar are disabled while the lookup runs; only
      // GetAvailableLocationsDone turns them back on, so the screen stays locked until that
      // callback arrives.
      this._lstDriveInserted.Clear();
      this.btnRefresh.Enabled = false;
      this.btnCancel.Enabled = false;
      this.btnNext.Enabled = false;
      this.btnBack.Enabled = false;
      this.EnableDisabledMenu(false);
      this.EnableDisabledNavBar(false);

      this.flowDrives.Enabled = true;
      this.animationBase1.Visible = true;
      // The spinner is shown and the old drive controls are removed; DisplayDrives clears the
      // panel again before it rebuilds.
      this.flowDrives.Controls.Clear();

      // The result comes back through GetAvailableLocationsDoneFunc, which InitForm set.
      this._lbh.GetAvailableFsbLocation();
    }

    /// <summary>
    /// Handles best drive selection
    /// </summary>
    /// <param name="sender">Drive object</param>
    /// <param name="e">Generic argument.</param>
    private void ChangeDriveSelection(object sender, EventArgs e)
    {
      // Works like a radio group: every other SftHardDrive in the panel is deselected, and the
      // type test skips the spacer labels.
      foreach (Control otherDriveControl in this.flowDrives.Controls)
      {
        if (otherDriveControl is SftHardDrive && otherDriveControl != sender)
        {
          ((SftHardDrive)otherDriveControl).Selected = false;
        }
      }

      SftHardDrive driveClicked = (SftHardDrive)sender;
      driveClicked.Selected = true;
      // Only the selected drive changes; _currentDriveInfo keeps the first drive shown, so
      // BtnNextClick can compare the two.
      this._selectedDriveInfo = driveClicked.DriveInfo;
    }

    /// <summary>
    /// After enumerate available locations to back up the system
    /// </summary>
    /// <param name="isRepoLocationMissing">is Repo Location Missing</param>
    /// <param name="drvInfos">List of drive info</param>
    /// <param name="isNoRepoCreatedYet">is No repo created yet</param>
    /// <param name="repoSize">Size of the repo</param>
    private void GetAvailableLocationsDone(bool isRepoLocationMissing, List<DrvInfo> drvInfos, bool? isNoRepoCreatedYet, long? repoSize)
    {
      UILoger.Log("Enter GetAvailableLocationsDone");

      this.DisplayDrives(drvInfos);
      // A null flag counts as false, which means a repo is assumed to exist and a change of drive
      // leads to BACK005.
      this._noRepoCreatedYet = isNoRepoCreatedYet != null ? (bool)isNoRepoCreatedYet : false;

      this.btnRefresh.Enabled = true;
      this.btnCancel.Enabled = true;

      this.btnNext.Enabled = !isRepoLocationMissing;

      this.btnBack.Enabled = true;
      this.EnableDisabledMenu(true);
      this.EnableDisabledNavBar(true);

      this.animationBase1.Visible = false;

        // When the repo location is missing, the drive list and refresh row are hidden and row 3
        // of tlpGeneral is collapsed to 0, leaving the Retry / Create panel. The else branch
        // restores the row to 33 and shows the list again.
        if (isRepoLocationMissing)
        {
            this.btnNext.Enabled = false;

            this.paneRefresh.Visible = false;
            this.tlpGeneral.RowStyles[3].Height = 0f;
            this.pnlTargetMissing.Visible = true;
            this.flowDrives.Visible = false;
        }
        else
        {
            this.tlpGeneral.RowStyles[3].Height = 33f;
            
            this.paneRefresh.Visible = true;
            this.btnNext.Enabled = true;

            this.flowDrives.Visible = true;
        }

      // Index 2 holds the previously selected drive, after the two labels
      SftHardDrive driveToSelect = (SftHardDrive)this.flowDrives.Controls[2];
      // DisplayDrives adds two labels first, so index 2 is the drive moved to the front. That
      // control exists only when the drive list was not empty.
      driveToSelect.Selected = true;
      // Current and selected both start as the first drive, so pressing Next without clicking
      // another drive takes the BACK007 path.
      this._currentDriveInfo = driveToSelect.DriveInfo;
      this._selectedDriveInfo = driveToSelect.DriveInfo;

      // A null size counts as 0, which blanks the size label.
      long vRepoSize = repoSize != null ? (long)repoSize : 0;

      if (vRepoSize > 0)
      {
        string sizeToDisplay;
        // Values under 1024 are formatted raw with IDS_BKP_229. Larger values are divided by 1024
        // and rounded to two decimals with IDS_BKP_218; for example, 1536 shows as 1.5. Either
        // result is then placed into IDS_BKP_357.
        if (vRepoSize / 1024 == 0)
        {
          UILoger.Log("string.Format(" + m_LabelTool.getLabel("IDS_BKP_229") + ", " + vRepoSize + ")");
          sizeToDisplay = string.Format(m_LabelTool.getLabel("IDS_BKP_229"), vRepoSize);
        }
        else
        {
          float vSize = (float)vRepoSize / 1024;
            UILoger.Log("string.Format(" + m_LabelTool.getLabel("IDS_BKP_218") + ", " + Math.Round(vSize, 2) + ")");
          sizeToDisplay = string.Format(m_LabelTool.getLabel("IDS_BKP_218"), Math.Round(vSize, 2));
        }
          UILoger.Log("string.Format(" + m_LabelTool.getLabel("IDS_BKP_357") + ", " + sizeToDisplay + ")");
        this.lblRepoSize.Text = string.Format(m_LabelTool.getLabel("IDS_BKP_357"), sizeToDisplay);
      }
      else
      {
        this.lblRepoSize.Text = "";
      }
    }

    /// <summary>
    /// Assign possibilities
    /// </summary>
    /// <param name="drvInfos">Hdd info</param>
    private void DisplayDrives(IList<DrvInfo> drvInfos)
    {
      // Reordering only matters with two or more drives. The first drive whose letter equals
      // Helper.LastRepoLocationDrive moves to index 0 and the others shift down; for example, D,
      // E, F with E last used becomes E, D, F. The caller's list is changed in place, and with no
      // match the order stays as is.
      if (drvInfos.Count > 1)
      {
        // Here we manage the selection of the previously selected drive
        bool goAhead = true;
        for (int i = 0; goAhead && i < drvInfos.Count; i++)
        {
          DrvInfo drive = drvInfos[i];
          // goAhead stops the loop at the first match, so at most one drive is moved.
          if (Helper.LastRepoLocationDrive == drive.DriveLetter)
          {
            goAhead = false;
            drvInfos.RemoveAt(i);
            drvInfos.Insert(0, drive);
          }
        }
      }

      this.flowDrives.Controls.Clear();

      // Before
      ValtaDor.sftLabel _lblBeforeSpacer = new ValtaDor.sftLabel();
      _lblBeforeSpacer.Text = this._strBeforeSpacer;
      // Left margin 0 keeps the labels flush with the panel edge; the other margins are kept.
      _lblBeforeSpacer.Margin = new System.Windows.Forms.Padding(0, _lblBeforeSpacer.Margin.Top, _lblBeforeSpacer.Margin.Right, _lblBeforeSpacer.Margin.Bottom);
      // GetLabelHeight also sets the label's Width, so the text wraps to the panel.
      _lblBeforeSpacer.Height = this.GetLabelHeight(_lblBeforeSpacer);
      this.flowDrives.Controls.Add(_lblBeforeSpacer);

      // Optical disallowed
      ValtaDor.sftLabel _lblNoOpticalDisk = new ValtaDor.sftLabel();
      _lblNoOpticalDisk.Text = m_LabelTool.getLabel("IDS_NO_OPTICAL_FOR_FSB");
      _lblNoOpticalDisk.Margin = new System.Windows.Forms.Padding(0, _lblNoOpticalDisk.Margin.Top, _lblNoOpticalDisk.Margin.Right, _lblNoOpticalDisk.Margin.Bottom);
      _lblNoOpticalDisk.Height = this.GetLabelHeight(_lblNoOpticalDisk);
      this.flowDrives.Controls.Add(_lblNoOpticalDisk);

      // Current
      if (drvInfos.Count > 0)
      {
        // The front drive is stored as SystemBackup.CurrentRepoLocation on the content handler and
        // is added as the only selected drive.
        m_ContentHandler.SystemBackup.CurrentRepoLocation = drvInfos[0];
        this.flowDrives.Controls.Add(this.MakeUiHardDrive(drvInfos[0], true));
      }

      // Checks the last control added, which is the optical label when no drive exists. At normal
      // DPI, a control wider than the panel is cut to 500; other DPI settings keep their width.
      if (this.flowDrives.Controls[this.flowDrives.Controls.Count - 1].Width > this.flowDrives.Width && Resources.CurrentDPI == Resources.DPIEnum.Normal)
      {
          this.flowDrives.Controls[this.flowDrives.Controls.Count - 1].Width = 500;
      }

      // After
      if (drvInfos.Count > 1)
      {
        // The second label and the other drives appear only when there are two or more drives.
        ValtaDor.sftLabel _lblAfterSpace = new ValtaDor.sftLabel();
        _lblAfterSpace.Text = this._strAfterSpace;
        _lblAfterSpace.Margin = new System.Windows.Forms.Padding(0, _lblAfterSpace.Margin.Top, _lblAfterSpace.Margin.Right, _lblAfterSpace.Margin.Bottom);
        _lblAfterSpace.Height = this.GetLabelHeight(_lblAfterSpace);
        // This label gets at least 45 of height, more than GetLabelHeight gives a single line.
        if (_lblAfterSpace.Height < 45)
        {
            _lblAfterSpace.Height = 45;
        }
        this.flowDrives.Controls.Add(_lblAfterSpace);

        // Inserted or installed drives
        for (int i = 1; i < drvInfos.Count; i++)
        {
          // Drives after the first are added unselected, each with the same width limit at normal
          // DPI.
          this.flowDrives.Controls.Add(this.MakeUiHardDrive(drvInfos[i], false));
          if (this.flowDrives.Controls[this.flowDrives.Controls.Count - 1].Width > this.flowDrives.Width && Resources.CurrentDPI == Resources.DPIEnum.Normal)
          {
              this.flowDrives.Controls[this.flowDrives.Controls.Count - 1].Width = 500;
          }
        }
      }
    }

    /// <summary>
    /// Create User control representation of DrvInfo structure linked with STUICore library
    /// </summary>
    /// <param name="drvInfo">Drive object</param>
    /// <param name="isSelected">True if drive is selected</param>
    /// <returns>a hard drive control</returns>
    private SftHardDrive MakeUiHardDrive(DrvInfo drvInfo, bool isSelected)
    {
      // Each control routes its clicks to ChangeDriveSelection and follows the host form's
      // right-to-left setting.
      SftHardDrive vHardDrive = new SftHardDrive(this.m_LabelTool);

      vHardDrive.RightToLeft = this.m_FlowManager.m_HostForm.RightToLeft;
      vHardDrive.ClickBoxFunction = this.ChangeDriveSelection;
      vHardDrive.Selected = isSelected;
      vHardDrive.Initialize(drvInfo);
      // The name suffix is the control count minus one before adding. The first drive, after two
      // labels, becomes drive_1; after the next label the second drive becomes drive_3, then
      // drive_4.
      renameControlHelper.changeNameControl("drive_" + (this.flowDrives.Controls.Count - 1), vHardDrive);

      return vHardDrive;
    }

    /// <summary>
    /// Get selected drive Id
    /// </summary>
    /// <returns>the letter of the drive selected</returns>
    public string GetSelectedDriveId()
    {
      // Reads the selection from the controls, not from _selectedDriveInfo, and returns the letter
      // of the first selected drive.
      foreach (Control control in this.flowDrives.Controls)
      {
        if (control is SftHardDrive)
        {
          SftHardDrive driveControl = control as SftHardDrive;
          if (driveControl.Selected)
          {
            return driveControl.DriveLetter;
          }
        }
      }

      // When no drive is selected, the result is an empty string; the log line is written only if
      // the Debug app setting reads TRUE.
      if (System.Configuration.ConfigurationManager.AppSettings["Debug"].ToUpper() == "TRUE")
      {
        UILoger.Log("RIVERSIDE_UI: Erreur dans le GetSelectedDriveId(), Aucun drive selectionné");
      }

      // This should not happen
      return string.Empty;
    }

    /// <summary>
    /// Implement isftDrive
    /// </summary>
    public void sftDrive_Selection()
    {
      // A second selection path for sftDrive controls: the one flagged JustSelected becomes
      // selected and supplies _selectedDriveInfo, and every other one is cleared. The cast assumes
      // it is a SftHardDrive.
      foreach (Control control in this.flowDrives.Controls)
      {
        if (control is sftDrive)
        {
          sftDrive driveControl = control as sftDrive;
          if (driveControl.JustSelected)
          {
            driveControl.Selected = true;
            this._selectedDriveInfo = ((SftHardDrive)driveControl).DriveInfo;
          }
          else
          {
            driveControl.Selected = false;
          }
        }
      }
    }

    /// <summary>
    /// Sets information to move repository
    /// </summary>
    private void SetMoveInfo()
    {
      // These two keys carry the choice to the following screens; BtnNextClick pushes them before
      // it navigates.
      this.m_ContentHandler.Push("FsbMoveSelectedDrive", this._selectedDriveInfo);
      this.m_ContentHandler.Push("FsbMoveCurrentDrive", this._currentDriveInfo);
    }

    /// <summary>
    /// Refresh the drive list
    /// </summary>
    /// <param name="sender">Button.</param>
    /// <param name="e">Generic argument.</param>
    private void BtnRefreshClick(object sender, EventArgs e)
    {
      this.EnumerateLocations();
    }

    /// <summary>
    /// Back to previous screen
    /// </summary>
    /// <param name="sender">Button.</param>
    /// <param name="e">Generic argument.</param>
    private void BtnBackClick(object sender, EventArgs e)
    {
      // Unregisters this form from m_BRCCHandler for 26 and 0 before leaving, as Cancel does, but
      // leaves through the form's own GotoCancel.
      this.m_BRCCHandler.Unregister(this, 26);
      this.m_BRCCHandler.Unregister(this, 0);
      this.GotoCancel();
    }

    /// <summary>
    /// Initiate flow by selecting media to backup the system
    /// from choose location
    /// </summary>
    /// <param name="sender">Button.</param>
    /// <param name="e">Generic argument.</param>
    private void BtnNextClick(object sender, EventArgs e)
    {
      // Compares only the first character, ignoring case, of the selected drive letter and the
      // installation path. For example, "c" matches "C:\...". On Yes the user stays on this screen
      // with focus on Refresh; on No the flow continues.
      if (this._selectedDriveInfo.DriveLetter.Substring(0, 1).ToUpper() == PathHelper.GetInstallationPath().Substring(0, 1).ToUpper())
      {
        MessageBoxOptions vMessageBoxOptions = new MessageBoxOptions();
        if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
        {
          vMessageBoxOptions = MessageBoxOptions.RtlReading;
        }

        string vMessage = m_LabelTool.getLabel("IDS_BKP_363") + "\r\n";
        // The second line of the warning depends on whether any repos already exist.
        if (RepoTools.GetCountRepos() > 0)
        {
          vMessage += m_LabelTool.getLabel("IDS_BKP_365");
        }
        else
        {
          vMessage += m_LabelTool.getLabel("IDS_BKP_364");
        }

        DialogResult vRes = MessageBox.Show(vMessage, m_LabelTool.getCommonLabel("IDS_DS_000"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, vMessageBoxOptions);
        if (vRes == DialogResult.Yes)
        {
          this.btnRefresh.Focus();
          return;
        }
      }

      UILoger.Log(this._selectedDriveInfo.FullPathRepoLocation); 

      // Applies only when the drive changes and the target already holds a repo chain. Yes renames
      // that old chain and continues; No stops here.
      if (this._currentDriveInfo.DriveLetter != this._selectedDriveInfo.DriveLetter && LocalBackupHandler.IsRepoChainOnDrive(this._selectedDriveInfo))
      {
        string vTitle = string.Format(
          "{0}\r\n{1}\r\n{2}\r\n{3}",
          m_LabelTool.getCommonLabel("IDS_BKP_382"),
          m_LabelTool.getCommonLabel("IDS_BKP_383"),
          m_LabelTool.getCommonLabel("IDS_BKP_384"),
          m_LabelTool.getCommonLabel("IDS_BKP_385"));
        DialogResult vResult = MessageBox.Show(this, vTitle, m_LabelTool.getCommonLabel("IDS_DS_000"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (vResult == DialogResult.Yes)
        {
          LocalBackupHandler.RenameOldRepoChainOnDrive(this._selectedDriveInfo);
        }
        else
        {
          return;
        }
      }

      // Next is disabled and the wait cursor shown only while SetMoveInfo pushes the two drives.
      this.btnNext.Enabled = false;
      this.Cursor = Cursors.WaitCursor;

      UILoger.Log("Start set move");
      this.SetMoveInfo();
      UILoger.Log("End set move");

      this.Cursor = Cursors.Default;
      this.btnNext.Enabled = true;

      UILoger.Log("Current drive selected is : " + this._currentDriveInfo.DriveLetter);
      UILoger.Log("New drive selected is : " + this._selectedDriveInfo.DriveLetter);
      // Same letter, or no repo yet, goes to BACK007; otherwise BACK005.
      if (this._currentDriveInfo.DriveLetter == this._selectedDriveInfo.DriveLetter || this._noRepoCreatedYet)
      {
        this.m_FlowManager.GotoNext("BACK007");
      }
      else
      {
        this.m_FlowManager.GotoNext("BACK005");
      }
    }

    /// <summary>
    /// Cancel the flow
    /// </summary>
    /// <param name="sender">Button.</param>
    /// <param name="e">Generic argument.</param>
    private void BtnCancelClick(object sender, EventArgs e)
    {
      this.m_BRCCHandler.Unregister(this, 26);
      this.m_BRCCHandler.Unregister(this, 0);
      // Unlike Back, this leaves through the flow manager's GotoCancel.
      this.m_FlowManager.GotoCancel();
    }

    /// <summary>
    /// Retry You should plug back your disk
    /// </summary>
    /// <param name="sender">Button.</param>
    /// <param name="e">Generic argument.</param>
    private void BtnRetryClick(object sender, EventArgs e)
    {
      // GetAvailableLocationsDone shows this panel again if the location is still missing.
      this.pnlTargetMissing.Visible = false;
      this.EnumerateLocations();
    }

    /// <summary>
    /// Create new chain
    /// </summary>
    /// <param name="sender">Button.</param>
    /// <param name="e">Generic argument.</param>
    private void BtnCreateNewChainClick(object sender, EventArgs e)
    {
      this.pnlTargetMissing.Visible = false;
      // A new chain is created before re-enumerating, so the lookup sees its result.
      RepoTools.CreateNewRepoChain();
      this.EnumerateLocations();
    }

    /// <summary>
    /// Get preferred height
    /// </summary>
    /// <param name="ctrl">Control</param>
    /// <returns>Height</returns>
    private int GetLabelHeight(Control ctrl)
    {
      // Width is the panel's inner width minus the label margins and a scroll bar width. This
      // keeps the wrap count the same whether or not the scroll bar shows.
      ctrl.Width = this.flowDrives.Width - this.flowDrives.Padding.Left - this.flowDrives.Padding.Right - ctrl.Margin.Left - ctrl.Margin.Right - SystemInformation.VerticalScrollBarWidth;

      // Measured as a single line with no size limit, so the width shows how far the text would
      // run unwrapped.
      System.Drawing.Size vSizeText = TextRenderer.MeasureText(this.flowDrives.CreateGraphics(), ctrl.Text, ctrl.Font, new System.Drawing.Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPadding);

      // Each line counts as 20, whatever the font. For example, text 900 wide in a 400-wide label
      // gives ceil(2.25) = 3 lines, so 60; text that fits gives 20.
      int vHeight = 20; // 20 is a desired value to be sure to have enough space between spacer and harddrive
      if (vSizeText.Width > ctrl.Width)
      {
        int vNbLine = (int)Math.Ceiling((float)vSizeText.Width / (float)ctrl.Width);
        vHeight = vHeight * vNbLine;
      }

      return vHeight;
    }

    /// <summary>
    /// Layout of the form
    /// </summary>
    /// <param name="sender">The form itself</param>
    /// <param name="e">Layout event argument</param>
    private void Back004Layout(object sender, LayoutEventArgs e)
    {
    }

    /// <summary>
    /// On mouse enter event
    /// </summary>
    /// <param name="sender">The form itself</param>
    /// <param name="e">Event argument</param>
    private void FlowDrivesMouseEnter(object sender, EventArgs e)
    {
      // Focus moves to the drive panel on hover, so mouse-wheel input scrolls the list.
      this.flowDrives.Focus();
    }

    /// <summary>
    /// On mouse enter event
    /// </summary>
    /// <param name="sender">The form itself</param>
    /// <param name="e">Event argument</param>
    private void TableLayoutPanel1MouseEnter(object sender, EventArgs e)
    {
      // Same focus move when the mouse enters the outer table.
      this.flowDrives.Focus();
    }

    /// <summary>
    /// On size changed event
    /// </summary>
    /// <param name="sender">The form itself</param>
    /// <param name="e">Event argument</param>
    private void PnlTargetMissingSizeChanged(object sender, EventArgs e)
    {
      // Keeps the missing-target button row as wide as its panel, so the right-to-left flow puts
      // the buttons at the right edge.
      this.paneBtnMissing.Width = this.pnlTargetMissing.Width;
    }

    /// <summary>
    /// Designer container
    /// </summary>
    private System.ComponentModel.IContainer components;

    private ValtaDor.sftButtonBar paneBtn;
    private ValtaDor.sftButton btnCancel;
    private ValtaDor.sftButton btnNext;
    private ValtaDor.sftButton btnBack;
    private ValtaDor.sftLabel lblTitle;
    /// <summary>
    /// Holds the spacer labels and drive controls in the order DisplayDrives adds them;
    /// GetAvailableLocationsDone relies on a drive sitting at index 2.
    /// </summary>
    private System.Windows.Forms.FlowLayoutPanel flowDrives;
    private ValtaDor.sftButton btnRefresh;
    private System.Windows.Forms.FlowLayoutPanel pnlTargetMissing;
    private ValtaDor.sftLabel lblTargetMissing;
    private ValtaDor.sftButton btnRetry;
    private ValtaDor.sftButton btnCreateNewChain;
    private System.Windows.Forms.FlowLayoutPanel paneBtnMissing;
    private ValtaDor.sftLabel lblMessageDesc;
    /// <summary>
    /// Made visible during enumeration and hidden when the callback arrives.
    /// </summary>
    private ValtaDor.Animation.AnimationBase animationBase1;
    private System.Windows.Forms.FlowLayoutPanel paneTitle;
    private System.Windows.Forms.FlowLayoutPanel paneMessage;
    private System.ComponentModel.BackgroundWorker bgwMove;
    private ValtaDor.sftLabel lblRepoSize;
    private System.Windows.Forms.FlowLayoutPanel paneRefresh;
    /// <summary>
    /// Five rows: title, message, body, refresh row (index 3, resized in GetAvailableLocationsDone)
    /// and the button bar.
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tlpGeneral;
    private System.Windows.Forms.Panel panelBody;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Frees the designer container's components only on explicit disposal, then lets the base
      // class clean up.
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BACK004));
      this.lblTitle = new ValtaDor.sftLabel();
      this.lblMessageDesc = new ValtaDor.sftLabel();
      this.flowDrives = new System.Windows.Forms.FlowLayoutPanel();
      this.btnRefresh = new ValtaDor.sftButton();
      this.paneBtn = new ValtaDor.sftButtonBar();
      this.btnCancel = new ValtaDor.sftButton();
      this.btnNext = new ValtaDor.sftButton();
      this.btnBack = new ValtaDor.sftButton();
      this.pnlTargetMissing = new System.Windows.Forms.FlowLayoutPanel();
      this.lblTargetMissing = new ValtaDor.sftLabel();
      this.paneBtnMissing = new System.Windows.Forms.FlowLayoutPanel();
      this.btnCreateNewChain = new ValtaDor.sftButton();
      this.btnRetry = new ValtaDor.sftButton();
      this.animationBase1 = new ValtaDor.Animation.AnimationBase();
      this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
      this.paneMessage = new System.Windows.Forms.FlowLayoutPanel();
      this.lblRepoSize = new ValtaDor.sftLabel();
      this.bgwMove = new System.ComponentModel.BackgroundWorker();
      this.paneRefresh = new System.Windows.Forms.FlowLayoutPanel();
      this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
      this.panelBody = new System.Windows.Forms.Panel();
      this.paneBtn.SuspendLayout();
      this.pnlTargetMissing.SuspendLayout();
      this.paneBtnMissing.SuspendLayout();
      this.paneTitle.SuspendLayout();
      this.paneMessage.SuspendLayout();
      this.paneRefresh.SuspendLayout();
      this.tlpGeneral.SuspendLayout();
      this.panelBody.SuspendLayout();
      this.SuspendLayout();

      // lblTitle
      this.lblTitle.AutoSize = true;
      this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
      this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
      this.lblTitle.Location = new System.Drawing.Point(3, 0);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(405, 20);
      this.lblTitle.StyleName = "HeaderLabel";
      this.lblTitle.TabIndex = 0;
      this.lblTitle.Text = "Where would you like to save the system backup?";

      // lblMessageDesc
      this.lblMessageDesc.AutoSize = true;
      this.lblMessageDesc.BackColor = System.Drawing.Color.Transparent;
      this.paneMessage.SetFlowBreak(this.lblMessageDesc, true);
      this.lblMessageDesc.Location = new System.Drawing.Point(3, 3);
      this.lblMessageDesc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.lblMessageDesc.Name = "lblMessageDesc";
      this.lblMessageDesc.Size = new System.Drawing.Size(128, 13);
      this.lblMessageDesc.StyleName = "sftLabel";
      this.lblMessageDesc.TabIndex = 1;
      this.lblMessageDesc.Text = "Text to explain the impact";

      // flowDrives
      this.flowDrives.AutoScroll = true;
      this.flowDrives.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowDrives.Location = new System.Drawing.Point(0, 0);
      this.flowDrives.Margin = new System.Windows.Forms.Padding(14, 3, 3, 2);
      this.flowDrives.Name = "flowDrives";
      this.flowDrives.Size = new System.Drawing.Size(557, 256);
      this.flowDrives.TabIndex = 0;
      this.flowDrives.MouseEnter += new System.EventHandler(this.FlowDrivesMouseEnter);

      // btnRefresh
      this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnRefresh.AutoSize = true;
      this.btnRefresh.Enabled = false;
      this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.btnRefresh.HelpID = "BACK004-RB";
      this.btnRefresh.Location = new System.Drawing.Point(473, 1);
      this.btnRefresh.Margin = new System.Windows.Forms.Padding(1);
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new System.Drawing.Size(75, 26);
      this.btnRefresh.TabIndex = 2;
      this.btnRefresh.Text = "Refresh";
      this.btnRefresh.UseVisualStyleBackColor = true;
      this.btnRefresh.WordWrap = false;
      this.btnRefresh.Click += new System.EventHandler(this.BtnRefreshClick);

      // paneBtn
      this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
      this.paneBtn.BackgroundImage = (System.Drawing.Image)resources.GetObject("paneBtn.BackgroundImage");
      this.paneBtn.Controls.Add(this.btnCancel);
      this.paneBtn.Controls.Add(this.btnNext);
      this.paneBtn.Controls.Add(this.btnBack);
      this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
      this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.paneBtn.Location = new System.Drawing.Point(0, 536);
      this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
      this.paneBtn.Name = "paneBtn";
      this.paneBtn.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.paneBtn.Size = new System.Drawing.Size(563, 37);
      this.paneBtn.TabIndex = 4;

      // btnCancel
      this.btnCancel.AutoSize = true;
      this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.btnCancel.HelpID = "CNL";
      this.btnCancel.Location = new System.Drawing.Point(475, 8);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 26);
      this.btnCancel.StyleName = "sftButtonBar";
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.WordWrap = false;
      this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);

      // btnNext
      this.btnNext.AutoSize = true;
      this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.btnNext.HelpID = "BACK004-NXT";
      this.btnNext.Location = new System.Drawing.Point(394, 8);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(75, 26);
      this.btnNext.StyleName = "sftButtonBar";
      this.btnNext.TabIndex = 1;
      this.btnNext.Text = "Next";
      this.btnNext.UseVisualStyleBackColor = true;
      this.btnNext.WordWrap = false;
      this.btnNext.Click += new System.EventHandler(this.BtnNextClick);

      // btnBack
      this.btnBack.AutoSize = true;
      this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.btnBack.HelpID = "BACK004-PRV";
      this.btnBack.Location = new System.Drawing.Point(313, 8);
      this.btnBack.Name = "btnBack";
      this.btnBack.Size = new System.Drawing.Size(75, 26);
      this.btnBack.StyleName = "sftButtonBar";
      this.btnBack.TabIndex = 0;
      this.btnBack.Text = "Back";
      this.btnBack.UseVisualStyleBackColor = true;
      this.btnBack.WordWrap = false;
      this.btnBack.Click += new System.EventHandler(this.BtnBackClick);

      // pnlTargetMissing
      this.pnlTargetMissing.AutoSize = true;
      this.pnlTargetMissing.Controls.Add(this.lblTargetMissing);
      this.pnlTargetMissing.Controls.Add(this.paneBtnMissing);
      this.pnlTargetMissing.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlTargetMissing.Location = new System.Drawing.Point(0, 0);
      this.pnlTargetMissing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
      this.pnlTargetMissing.Name = "pnlTargetMissing";
      this.pnlTargetMissing.Size = new System.Drawing.Size(557, 256);
      this.pnlTargetMissing.TabIndex = 21;
      this.pnlTargetMissing.SizeChanged += new System.EventHandler(this.PnlTargetMissingSizeChanged);

      // lblTargetMissing
      this.lblTargetMissing.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblTargetMissing.AutoSize = true;
      this.lblTargetMissing.BackColor = System.Drawing.Color.Transparent;
      this.pnlTargetMissing.SetFlowBreak(this.lblTargetMissing, true);
      this.lblTargetMissing.Location = new System.Drawing.Point(3, 3);
      this.lblTargetMissing.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.lblTargetMissing.Name = "lblTargetMissing";
      this.lblTargetMissing.Size = new System.Drawing.Size(50, 13);
      this.lblTargetMissing.StyleName = "RedLabel";
      this.lblTargetMissing.TabIndex = 0;
      this.lblTargetMissing.Text = "sftLabel1";

      // paneBtnMissing
      this.paneBtnMissing.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.paneBtnMissing.Controls.Add(this.btnCreateNewChain);
      this.paneBtnMissing.Controls.Add(this.btnRetry);
      this.pnlTargetMissing.SetFlowBreak(this.paneBtnMissing, true);
      this.paneBtnMissing.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.paneBtnMissing.Location = new System.Drawing.Point(3, 19);
      this.paneBtnMissing.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.paneBtnMissing.Name = "paneBtnMissing";
      this.paneBtnMissing.Size = new System.Drawing.Size(544, 66);
      this.paneBtnMissing.TabIndex = 0;

      // btnCreateNewChain
      this.btnCreateNewChain.HelpID = null;
      this.btnCreateNewChain.Location = new System.Drawing.Point(333, 3);
      this.btnCreateNewChain.Name = "btnCreateNewChain";
      this.btnCreateNewChain.Size = new System.Drawing.Size(208, 29);
      this.btnCreateNewChain.TabIndex = 1;
      this.btnCreateNewChain.Text = "Create a new Recovery Point chain";
      this.btnCreateNewChain.UseVisualStyleBackColor = true;
      this.btnCreateNewChain.WordWrap = false;
      this.btnCreateNewChain.Click += new System.EventHandler(this.BtnCreateNewChainClick);

      // btnRetry
      this.btnRetry.HelpID = null;
      this.btnRetry.Location = new System.Drawing.Point(188, 3);
      this.btnRetry.Name = "btnRetry";
      this.btnRetry.Size = new System.Drawing.Size(139, 29);
      this.btnRetry.TabIndex = 1;
      this.btnRetry.Text = "Retry";
      this.btnRetry.UseVisualStyleBackColor = true;
      this.btnRetry.WordWrap = false;
      this.btnRetry.Click += new System.EventHandler(this.BtnRetryClick);

      // animationBase1
      this.animationBase1.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.animationBase1.Animation = AnimationBase.AnimationType.None;
      this.animationBase1.BackColor = System.Drawing.Color.Transparent;
      this.animationBase1.ListImages = (List<System.Drawing.Image>)resources.GetObject("animationBase1.ListImages");
      this.animationBase1.Location = new System.Drawing.Point(257, 36);
      this.animationBase1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.animationBase1.Name = "animationBase1";
      this.animationBase1.Size = new System.Drawing.Size(48, 48);
      this.animationBase1.TabIndex = 22;
      this.animationBase1.TimerInterval = 50;

      // paneTitle
      this.paneTitle.Controls.Add(this.lblTitle);
      this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
      this.paneTitle.Location = new System.Drawing.Point(3, 1);
      this.paneTitle.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.paneTitle.Name = "paneTitle";
      this.paneTitle.Size = new System.Drawing.Size(557, 49);
      this.paneTitle.TabIndex = 23;

      // paneMessage
      this.paneMessage.AutoSize = true;
      this.paneMessage.Controls.Add(this.lblMessageDesc);
      this.paneMessage.Controls.Add(this.lblRepoSize);
      this.paneMessage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.paneMessage.Location = new System.Drawing.Point(3, 52);
      this.paneMessage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
      this.paneMessage.MinimumSize = new System.Drawing.Size(0, 195);
      this.paneMessage.Name = "paneMessage";
      this.paneMessage.Size = new System.Drawing.Size(557, 195);
      this.paneMessage.TabIndex = 24;

      // lblRepoSize
      this.lblRepoSize.AutoSize = true;
      this.paneMessage.SetFlowBreak(this.lblRepoSize, true);
      this.lblRepoSize.Location = new System.Drawing.Point(3, 19);
      this.lblRepoSize.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.lblRepoSize.Name = "lblRepoSize";
      this.lblRepoSize.Size = new System.Drawing.Size(61, 13);
      this.lblRepoSize.TabIndex = 2;
      this.lblRepoSize.Text = "size of repo";

      // paneRefresh
      this.paneRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.paneRefresh.Controls.Add(this.btnRefresh);
      this.paneRefresh.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.paneRefresh.Location = new System.Drawing.Point(0, 509);
      this.paneRefresh.Margin = new System.Windows.Forms.Padding(0);
      this.paneRefresh.Name = "paneRefresh";
      this.paneRefresh.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
      this.paneRefresh.Size = new System.Drawing.Size(563, 27);
      this.paneRefresh.TabIndex = 25;

      // tlpGeneral
      this.tlpGeneral.AutoScroll = true;
      this.tlpGeneral.BackColor = System.Drawing.Color.Transparent;
      this.tlpGeneral.ColumnCount = 1;
      this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpGeneral.Controls.Add(this.panelBody, 0, 2);
      this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
      this.tlpGeneral.Controls.Add(this.paneMessage, 0, 1);
      this.tlpGeneral.Controls.Add(this.paneRefresh, 0, 3);
      this.tlpGeneral.Controls.Add(this.paneBtn, 0, 4);
      this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
      this.tlpGeneral.Margin = new System.Windows.Forms.Padding(0);
      this.tlpGeneral.Name = "tlpGeneral";
      this.tlpGeneral.RowCount = 5;
      this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
      this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
      this.tlpGeneral.Size = new System.Drawing.Size(563, 573);
      this.tlpGeneral.TabIndex = 26;
      this.tlpGeneral.MouseEnter += new System.EventHandler(this.TableLayoutPanel1MouseEnter);

      // panelBody
      this.panelBody.AutoScroll = true;
      this.panelBody.BackColor = System.Drawing.Color.Transparent;
      this.panelBody.Controls.Add(this.animationBase1);
      this.panelBody.Controls.Add(this.pnlTargetMissing);
      this.panelBody.Controls.Add(this.flowDrives);
      this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelBody.Location = new System.Drawing.Point(3, 253);
      this.panelBody.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.panelBody.Name = "panelBody";
      this.panelBody.Size = new System.Drawing.Size(557, 256);
      this.panelBody.TabIndex = 27;

      // BACK004
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScroll = false;
      this.Controls.Add(this.tlpGeneral);
      this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.Name = "BACK004";
      this.Layout += new System.Windows.Forms.LayoutEventHandler(this.Back004Layout);
      this.Controls.SetChildIndex(this.tlpGeneral, 0);
      this.paneBtn.ResumeLayout(false);
      this.paneBtn.PerformLayout();
      this.pnlTargetMissing.ResumeLayout(false);
      this.pnlTargetMissing.PerformLayout();
      this.paneBtnMissing.ResumeLayout(false);
      this.paneTitle.ResumeLayout(false);
      this.paneTitle.PerformLayout();
      this.paneMessage.ResumeLayout(false);
      this.paneMessage.PerformLayout();
      this.paneRefresh.ResumeLayout(false);
      this.paneRefresh.PerformLayout();
      this.tlpGeneral.ResumeLayout(false);
      this.tlpGeneral.PerformLayout();
      this.panelBody.ResumeLayout(false);
      this.panelBody.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
