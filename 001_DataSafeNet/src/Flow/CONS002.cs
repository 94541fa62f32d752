/*
 * Drives one page of a consolidation wizard: it finds the backup location, writes a burn
 * description file, waits for optical media, shows how many discs are needed and then starts
 * burning. InitForm resets the page and asks a LocalBackupHandler for the location. Its callback,
 * GetFsbLocationDoneFunc, builds an RmcHandler2, points its callbacks at this form's methods,
 * writes sftcons.xml, shows the total file size, reads the media count and registers rmcH with the
 * BRCC handler under IDs 0 and HIGHID. Media callbacks fill the labels and enable Next and Back,
 * and Next leads to launchBurning. Most exit paths undo both registrations before navigating.
 */
namespace DataSafe.Net.Flow
{
    using DataSafe.Net;
    using SftBRCC;
    using ValtaDor;
    using ValtaDor.Animation;
    using STUICore;
    using STUICore.PowerManagement;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Security.Principal;
    using System.Windows.Forms;

    /// <summary>
    /// Keeps this page out of the Windows Forms designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class CONS002 : DynamicForm
    {
        private ValtaDor.ACPowerMessage acPowerMessage;
        private ValtaDor.Animation.AnimationBase animationBase1;
        /// <summary>
        /// Full path of sftcons.xml under the installation path. It is set in
        /// GetFsbLocationDoneFunc and read by updateFileSize and getMediaCountFromXml.
        /// </summary>
        private string fileName;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in GetFsbLocationDoneFunc only when a backup location was found. The button and
        /// callback handlers below all work through this instance.
        /// </summary>
        private RmcHandler2 rmcH;
        private string strPageDesc = "";
        private string strMediaInserted = "";
        private string strMediaType = "";
        /// <summary>
        /// Reset to 0 by InitForm and set by notifySplitEnd. launchBurning pushes it as
        /// burn_mediaNbr and passes it to RegisterCd.
        /// </summary>
        private int nbMediaNeeded;
        /// <summary>
        /// Holds -1 cast to the enum until a media callback stores a detected type. btnNext_Click
        /// pushes it as burn_mediaType and copies it into the log record.
        /// </summary>
        private ST_MEDIA_TYPE MediaType;
        /// <summary>
        /// This field and the two after it are cached by ChangeLabel, then used by
        /// MediaDetectedFunc to explain why a disc was rejected.
        /// </summary>
        private string strNotBlankMedia;
        private string strInvalidMedia1;
        private string strNoRewritableMedia;
        private STUICore.LocalBackupHandler lbh;
        /// <summary>
        /// Drive letter of the backup location. InitForm clears it, and GetFsbLocationDoneFunc sets
        /// it before any path is built from it.
        /// </summary>
        private string targetLocation;
        /// <summary>
        /// Passed to Helper's folder unlock and lock calls in updateFileSize, and its Type picks
        /// the removable-drive path layout.
        /// </summary>
        private STUICore.DrvInfo _targetInfo;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftLabel lblWait;
        private Panel panelWaiting;
        private FlowLayoutPanel flowMediaInserted;
        private ValtaDor.sftLabel lblMediaSelected;
        private ValtaDor.sftButtonBar flowLayoutPanel4;
        private Panel pnlInvalidMedia;
        private Label label1;
        private ValtaDor.sftLabel lblFilesSize;
        private TableLayoutPanel tlpGeneral;

        public CONS002()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Drops both BRCC registrations of rmcH and unlocks the tray before going back, so the
        /// handler stops getting device events once this page is left.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
            this.m_BRCCHandler.Unregister(this.rmcH, 0);
            this.rmcH.UnlockTray();
            this.m_FlowManager.GotoBack();
        }

        /// <summary>
        /// Cancel is disabled first so that a second click cannot run this twice. While rmcH is
        /// still waiting for media, the page stays put and only dwRetVal is set to 0 on the BRCC
        /// handler. In any other state, it tears down rmcH and leaves through GotoCancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.btnCancel.Enabled = false;
            UILoger.Log("btnCancel_Click " + RmcHandler2.RmcCurrentStatus.WaitingForMedia.ToString());
            this.m_FlowManager.m_HostForm.IsProcessRunning = false;
            if (this.rmcH.CurrentStatus == RmcHandler2.RmcCurrentStatus.WaitingForMedia)
            {
                this.m_BRCCHandler.dwRetVal = 0;
                UILoger.Log("btnCancel_Click");
            }
            else
            {
                this.rmcH.UnlockTray();
                this.m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
                this.m_BRCCHandler.Unregister(this.rmcH, 0);
                this.GotoCancel();
            }
        }

        /// <summary>
        /// Records the chosen media type and a LogInfo (media type, disc count, repository count)
        /// in the content handler before anything else. If a target location was stored and that
        /// directory no longer exists, it tears down rmcH and shows IDS_CONS_052 on page BACK016
        /// instead of burning.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.m_ContentHandler.Push("burn_mediaType", this.MediaType);
            LogInfo info = new LogInfo();
            info.ComponentId = LogInfo.Component.fullconsolidation;
            info.MediaType=this.MediaType;
            info.NbMedia = this.nbMediaNeeded;
            info.NbRepoTreated = RepoTools.GetCountRepos();
            this.m_ContentHandler.Push("LOG2SAVE", info);
            if (this.m_ContentHandler.ContainsKey("cons_targetLoc"))
            {
                string installationPath = this.m_ContentHandler.Find("cons_targetLoc").ToString();
                if (!Directory.Exists(installationPath))
                {
                    this.rmcH.UnlockTray();
                    this.m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
                    this.m_BRCCHandler.Unregister(this.rmcH, 0);
                    this.m_ContentHandler.Message.SetMessage("consolidation.lgg", "IDS_CONS_052");
                    this.m_FlowManager.GotoNext("BACK016");
                }
                else
                {
                    this.launchBurning();
                }
            }
            else
            {
                this.launchBurning();
            }
        }

        /// <summary>
        /// Matches the waiting panel's width to the media flow panel, because that flow panel does
        /// not stretch its children, and reapplies the localized texts.
        /// </summary>
        private void CONS002_Load(object sender, EventArgs e)
        {
            this.panelWaiting.Width = this.flowMediaInserted.Width;
            this.ChangeLabel();
        }

        /// <summary>
        /// The order matters. The page is locked first (menu, nav bar and all three buttons
        /// disabled, IsProcessRunning set), then power monitoring is hooked up, and only then is
        /// the backup location requested. That request ends in GetFsbLocationDoneFunc, where the
        /// rest of the setup happens.
        /// </summary>
        public override void InitForm()
        {
            this.ChangeLabel();
            this.targetLocation = null;
            NavBarContainer elements = new NavBarContainer(this.m_FlowManager);
            elements.AddElement(new NavBarElement(this.m_LabelTool.getLabel("IDS_CONS_001"), "CONS002", false));
            this.RenderNavBar(elements);
            this.EnableDisabledMenu(false);
            this.EnableDisabledNavBar(false);
            this.btnCancel.Enabled = false;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.pnlInvalidMedia.Visible = false;
            this.nbMediaNeeded = 0;
            this.animationBase1.Animation = AnimationBase.AnimationType.Circle;
            this.m_FlowManager.m_HostForm.IsProcessRunning = true;
            StPowerManagementHandler powerManagement = this.m_ContentHandler.PowerManagement;
            // Subscribes before CheckACPowerChanged runs, so that check can already reach
            // ACPowerChanged.
            powerManagement.ACPowerChanged += new StPowerManagementHandler.ACPowerChangedFunction(this.ACPowerChanged);
            this.m_ContentHandler.PowerManagement.CheckACPowerChanged();
            this.lbh = new STUICore.LocalBackupHandler(this.m_BRCCHandler);
            // The callback is set before GetFsbLocation is called so the result has somewhere to
            // go.
            this.lbh.GetFsbLocationDoneFunc = new STUICore.LocalBackupHandler.GetFsbLocationDoneFunction(this.GetFsbLocationDoneFunc);
            this.lbh.GetFsbLocation();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also used for NotifyRpTooBig. It unregisters rmcH.
        /// </summary>
        private void ErrorDiskFullFunc()
        {
            // Undoes both registrations made at the end of GetFsbLocationDoneFunc, then shows
            // IDS_MISC_034 on BACK016.
            this.m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
            this.m_BRCCHandler.Unregister(this.rmcH, 0);
            this.m_ContentHandler.Message.SetMessage("Misc.lgg", "IDS_MISC_034");
            this.m_FlowManager.GotoNext("BACK016");
        }

        /// <summary>
        /// The four Failure handlers share one pattern: unregister through rmcH itself, set an
        /// RMC.lgg message and go to BACK016. Only the message ID differs: 136 generic device
        /// error, 137 invalid engine, 138 no ODD manager, 139 no ODD device.
        /// </summary>
        private void FailureGenericDeviceErrorFunc()
        {
            this.rmcH.Unregister();
            this.m_ContentHandler.Message.SetMessage("RMC.lgg", "IDS_RMC_136");
            this.m_FlowManager.GotoNext("BACK016");
        }

        private void FailureInvalidEngineFunc()
        {
            this.rmcH.Unregister();
            this.m_ContentHandler.Message.SetMessage("RMC.lgg", "IDS_RMC_137");
            this.m_FlowManager.GotoNext("BACK016");
        }

        private void FailureNoODDDeviceFunc()
        {
            this.rmcH.Unregister();
            this.m_ContentHandler.Message.SetMessage("RMC.lgg", "IDS_RMC_139");
            this.m_FlowManager.GotoNext("BACK016");
        }

        private void FailureNoODDManagerFunc()
        {
            this.rmcH.Unregister();
            this.m_ContentHandler.Message.SetMessage("RMC.lgg", "IDS_RMC_138");
            this.m_FlowManager.GotoNext("BACK016");
        }

        /// <summary>
        /// The device count is not used. Its arrival is simply the signal to start waiting for
        /// media.
        /// </summary>
        private void GetDeviceCountFunc(int DeviceCount)
        {
            this.rmcH.WaitForMedia(0);
        }

        /// <summary>
        /// Runs when lbh reports the backup location. Both branches unregister lbh (IDs 0x1a and 0)
        /// and so end its part in this page. Only the found-location branch continues the flow on
        /// this page.
        /// </summary>
        private void GetFsbLocationDoneFunc(bool isRepoLocationMissing, STUICore.DrvInfo repoLocationInfo)
        {
            // Stored before the missing check, so these fields are set even when the location is
            // missing.
            this.targetLocation = repoLocationInfo.DriveLetter;
            this._targetInfo = repoLocationInfo;
            UILoger.Log("end GetFsbLocationDoneFunc " + DateTime.Now);
            if (!isRepoLocationMissing)
            {
                UILoger.Log("this.targetLocation " + this.targetLocation);
                // For a DriveLetter of "E:\" this gives "E:\System Recovery\". On a removable
                // drive the computer name is appended, for example "E:\System Recovery\PC1", which
                // has no trailing separator.
                string drive = this.targetLocation + @"System Recovery\";
                if (this._targetInfo.Type == DriveTypeEnum.DRIVE_REMOVABLE)
                {
                    drive = this.targetLocation + @"System Recovery\" + Helper.getComputerName();
                }
                // cons_targetLoc keeps the bare drive letter that btnNext_Click checks later,
                // while conso_targetLocation keeps the full folder path built above.
                this.m_ContentHandler.Push("cons_targetLoc", this.targetLocation);
                string installationPath = PathHelper.GetInstallationPath();
                this.fileName = Path.Combine(installationPath, "sftcons.xml");
                UILoger.Log("TargetLoc " + drive);
                this.m_ContentHandler.Push("conso_targetLocation", drive);
                // Every callback is wired before rmcH is registered with the BRCC handler at the
                // end of this block. NotifySplitAbortedFunc reuses WaitForMediaCanceledFunc, and
                // NotifyRpTooBigFunc reuses ErrorDiskFullFunc.
                this.rmcH = new RmcHandler2(this.m_BRCCHandler, this.m_ContentHandler);
                this.rmcH.PleaseInsertMediaFunc = delegate { this.PleaseInsertMediaFunc(); };
                this.rmcH.ReceivedMediaInfoFunc = new RmcHandler2.ReceivedMediaInfoFunction(this.ReceivedMediaInfoFunc);
                rmcH.MediaDetectedFunc = new RmcHandler2.MediaDetectedFunction(MediaDetectedFunc);
                rmcH.DetectedMediaFunc = new RmcHandler2.DetectedMediaFunction(DetectedMediaFunc);                
                this.rmcH.WaitForMediaCanceledFunc = new RmcHandler2.WaitForMediaCanceledFunction(this.WaitForMediaCanceledFunc);
                this.rmcH.GetDeviceCountFunc = new RmcHandler2.GetDeviceCountFunction(this.GetDeviceCountFunc);
                this.rmcH.NotifyBurnInitStartedFunc = new RmcHandler2.NotifyBurnInitStartedFunction(this.notifyBurnInitStartedFunc);
                this.rmcH.NotifyStartSplitFunc = new RmcHandler2.NotifyStartSplitFunction(this.NotifyStartSplitFunc);
                this.rmcH.NotifySplitFailedFunc = new RmcHandler2.NotifySplitFailedFunction(this.NotifySplitFailed);
                this.rmcH.NotifyEndSplitFunc = new RmcHandler2.NotifyEndSplitFunction(this.notifySplitEnd);
                this.rmcH.NotifySplitAbortedFunc = new RmcHandler2.NotifySplitAbortedFunction(this.WaitForMediaCanceledFunc);
                this.rmcH.ReUseIsoFunc = new RmcHandler2.ReUseIsoFunction(this.ReUseIsoFunc);
                this.rmcH.FailureGenericDeviceErrorFunc = new RmcHandler2.FailureGenericDeviceError(this.FailureGenericDeviceErrorFunc);
                this.rmcH.FailureInvalidEngineFunc = new RmcHandler2.FailureInvalidEngine(this.FailureInvalidEngineFunc);
                this.rmcH.FailureNoODDDeviceFunc = new RmcHandler2.FailureNoODDDevice(this.FailureNoODDDeviceFunc);
                this.rmcH.FailureNoODDManagerFunc = new RmcHandler2.FailureNoODDManager(this.FailureNoODDManagerFunc);
                this.rmcH.ErrorDiskFullFunc = new RmcHandler2.ErrorDiskFullFunction(this.ErrorDiskFullFunc);
                this.rmcH.NotifyRpTooBigFunc = new RmcHandler2.NotifyRpTooBigFunction(this.ErrorDiskFullFunc);
                // Cancel is enabled only while createXML4Burn and the size calculation run, and it
                // is disabled again before the media count is read.
                this.btnCancel.Enabled = true;
                this.MediaType = unchecked((ST_MEDIA_TYPE)(-1));
                UILoger.Log("avant createXML4Burn");
                this.rmcH.createXML4Burn(drive, this.fileName);
                UILoger.Log("m_BRCCHandler.Unregister(lbh, 26);");
                this.m_BRCCHandler.Unregister(this.lbh, 0x1a);
                this.m_BRCCHandler.Unregister(this.lbh, 0);
                UILoger.Log("avant getMediaCountFromXml " + this.fileName);
                // Reads the size from fileName, so it has to come after createXML4Burn has written
                // that file.
                this.updateFileSize();
                this.btnCancel.Enabled = false;
                this.rmcH.getMediaCountFromXml(this.fileName);
                // These two registrations, under 0 and HIGHID, are what the Back, Cancel,
                // burn-start and error handlers undo.
                this.m_BRCCHandler.Register(this.rmcH, 0);
                this.m_BRCCHandler.Register(this.rmcH, RmcHandler2.HIGHID);
            }
            else
            {
                // No location was found: after dropping lbh, IDS_CONS_052 is shown on BACK016.
                UILoger.Log("PAS de location");
                this.m_BRCCHandler.Unregister(this.lbh, 0x1a);
                this.m_BRCCHandler.Unregister(this.lbh, 0);
                this.m_ContentHandler.Message.SetMessage("consolidation.lgg", "IDS_CONS_052");
                this.m_FlowManager.GotoNext("BACK016");
            }
        }

        /// <summary>
        /// Builds the controls. tlpGeneral has four rows: the title (58 px), the media area (fills
        /// the rest), the AC power message (106 px, resized by ACPowerChanged) and the button bar
        /// (38 px). The button bar flows right to left, so Cancel, added first, sits rightmost.
        /// pnlInvalidMedia lies on the form itself, and the two SetChildIndex calls leave it at
        /// index 0, in front of the table. ChangeLabel later replaces most of the texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(CONS002));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.panelWaiting = new Panel();
            this.animationBase1 = new ValtaDor.Animation.AnimationBase();
            this.lblWait = new ValtaDor.sftLabel();
            this.flowMediaInserted = new FlowLayoutPanel();
            this.lblMediaSelected = new ValtaDor.sftLabel();
            this.lblFilesSize = new ValtaDor.sftLabel();
            this.flowLayoutPanel4 = new ValtaDor.sftButtonBar();
            this.pnlInvalidMedia = new Panel();
            this.label1 = new Label();
            this.acPowerMessage = new ValtaDor.ACPowerMessage();
            this.tlpGeneral = new TableLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelWaiting.SuspendLayout();
            this.flowMediaInserted.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.pnlInvalidMedia.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            base.SuspendLayout();
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new Point(0x1db, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x1a);
            this.btnCancel.StyleName = "syrevanButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new Point(0x139, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(0x4b, 0x1a);
            this.btnBack.StyleName = "syrevanButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(0x22d, 0x34);
            this.flowLayoutPanel1.TabIndex = 0x11;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.FromArgb(0x69, 0x8f, 180);
            this.lblTitle.Location = new Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0xf6, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Insert a blank recordable disk";
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new Point(0x18a, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(0x4b, 0x1a);
            this.btnNext.StyleName = "syrevanButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.panelWaiting.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelWaiting.BackColor = Color.Transparent;
            this.panelWaiting.Controls.Add(this.animationBase1);
            this.panelWaiting.Controls.Add(this.lblWait);
            this.panelWaiting.Location = new Point(3, 0x38);
            this.panelWaiting.Margin = new Padding(3, 0x18, 3, 3);
            this.panelWaiting.Name = "panelWaiting";
            this.panelWaiting.Size = new Size(554, 0x75);
            this.panelWaiting.TabIndex = 1;
            this.animationBase1.Anchor = AnchorStyles.Top;
            this.animationBase1.Animation = AnimationBase.AnimationType.Circle;
            this.animationBase1.BackColor = Color.Transparent;
            this.animationBase1.ListImages = (List<Image>) manager.GetObject("animationBase1.ListImages");
            this.animationBase1.Location = new Point(0x101, 0x36);
            this.animationBase1.Margin = new Padding(4);
            this.animationBase1.Name = "animationBase1";
            this.animationBase1.Size = new Size(0x30, 0x30);
            this.animationBase1.TabIndex = 0x16;
            this.animationBase1.TimerInterval = 50;
            this.lblWait.Dock = DockStyle.Top;
            this.lblWait.Location = new Point(0, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new Size(554, 0x2d);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Waiting for Media ... ";
            this.lblWait.TextAlign = ContentAlignment.MiddleCenter;
            this.flowMediaInserted.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flowMediaInserted.Controls.Add(this.lblMediaSelected);
            this.flowMediaInserted.Controls.Add(this.lblFilesSize);
            this.flowMediaInserted.Controls.Add(this.panelWaiting);
            this.flowMediaInserted.Location = new Point(3, 0x3d);
            this.flowMediaInserted.Name = "flowMediaInserted";
            this.flowMediaInserted.Size = new Size(0x22d, 0x15d);
            this.flowMediaInserted.TabIndex = 0x17;
            this.lblMediaSelected.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblMediaSelected, true);
            this.lblMediaSelected.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.lblMediaSelected.Location = new Point(3, 0);
            this.lblMediaSelected.Name = "lblMediaSelected";
            this.lblMediaSelected.Size = new Size(0x2d, 0x10);
            this.lblMediaSelected.TabIndex = 0;
            this.lblMediaSelected.Text = "label1";
            this.lblFilesSize.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblFilesSize, true);
            this.lblFilesSize.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.lblFilesSize.Location = new Point(3, 0x10);
            this.lblFilesSize.Name = "lblFilesSize";
            this.lblFilesSize.Size = new Size(0x2d, 0x10);
            this.lblFilesSize.TabIndex = 2;
            this.lblFilesSize.Text = "label1";
            this.flowLayoutPanel4.BackColor = Color.Gainsboro;
            this.flowLayoutPanel4.BackgroundImage = (Image) manager.GetObject("flowLayoutPanel4.BackgroundImage");
            this.flowLayoutPanel4.Controls.Add(this.btnCancel);
            this.flowLayoutPanel4.Controls.Add(this.btnNext);
            this.flowLayoutPanel4.Controls.Add(this.btnBack);
            this.flowLayoutPanel4.Dock = DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new Point(0, 0x217);
            this.flowLayoutPanel4.Margin = new Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new Padding(5);
            this.flowLayoutPanel4.Size = new Size(0x233, 0x26);
            this.flowLayoutPanel4.TabIndex = 0;
            this.pnlInvalidMedia.Controls.Add(this.label1);
            this.pnlInvalidMedia.Location = new Point(0x97, 3);
            this.pnlInvalidMedia.Name = "pnlInvalidMedia";
            this.pnlInvalidMedia.Size = new Size(0x109, 0x5f);
            this.pnlInvalidMedia.TabIndex = 0x1a;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(230, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Media invalid\\r\\nPlease Insert DVD or DVD DL";
            this.acPowerMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.acPowerMessage.BackColor = Color.Transparent;
            this.acPowerMessage.Location = new Point(4, 0x1b1);
            this.acPowerMessage.Margin = new Padding(4);
            this.acPowerMessage.Name = "acPowerMessage";
            this.acPowerMessage.Size = new Size(0x22b, 0x62);
            this.acPowerMessage.TabIndex = 0x1c;
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpGeneral.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tlpGeneral.Controls.Add(this.flowMediaInserted, 0, 1);
            this.tlpGeneral.Controls.Add(this.acPowerMessage, 0, 2);
            this.tlpGeneral.Controls.Add(this.flowLayoutPanel4, 0, 3);
            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.Location = new Point(0, 0);
            this.tlpGeneral.Margin = new Padding(2);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 4;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 58f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 106f));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
            this.tlpGeneral.Size = new Size(0x233, 0x239);
            this.tlpGeneral.TabIndex = 0x1d;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScroll = false;
            base.Controls.Add(this.pnlInvalidMedia);
            base.Controls.Add(this.tlpGeneral);
            base.Margin = new Padding(4);
            base.Name = "CONS002";
            base.Load += new EventHandler(this.CONS002_Load);
            base.Controls.SetChildIndex(this.tlpGeneral, 0);
            base.Controls.SetChildIndex(this.pnlInvalidMedia, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelWaiting.ResumeLayout(false);
            this.flowMediaInserted.ResumeLayout(false);
            this.flowMediaInserted.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.pnlInvalidMedia.ResumeLayout(false);
            this.pnlInvalidMedia.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Loads rmc.lgg first, because every getLabel call below reads from the label file that is
        /// currently loaded. The message line is cleared, and it is filled in only when the disc is
        /// not allowed.
        /// </summary>
        public void MediaDetectedFunc(ST_MEDIA_TYPE media, ST_DISC_TYPE discType, bool isAllowedMedia)
        {
            UILoger.Log("MediaDetectedFunc Received with media : " + media.ToString());
            this.m_LabelTool.loadFile("rmc.lgg");
            this.MediaType = media;
            this.lblMediaSelected.Text = "";
            if (!isAllowedMedia)
            {
                // Read-only CD or DVD discs and audio CDs all get the common IDS_DS_086 text.
                if (((media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_ROM) || (media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_ROM)) || (discType == ST_DISC_TYPE.ST_DISC_TYPE_CDS_AUDIO))
                {
                    this.lblMediaSelected.Text = this.m_LabelTool.getCommonLabel("IDS_DS_086");
                }
                else
                {
                    switch (media)
                    {
                        // These five types share the strNoRewritableMedia message.
                        case ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_R:
                        case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_RW:
                        case ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDR_SL:
                        case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_RAM:
                        case ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDRE:
                            this.lblMediaSelected.Text = this.strNoRewritableMedia;
                            break;

                        default:
                            // The label key is built from the enum name. Unknown media looks up
                            // "IDS_RMC_ST_MEDIA_TYPE_UNKNOWN" and puts it into the IDS_RMC_153
                            // format.
                            if (media == ST_MEDIA_TYPE.ST_MEDIA_TYPE_UNKNOWN)
                            {
                                this.lblMediaSelected.Text = string.Format(this.m_LabelTool.getLabel("IDS_RMC_153"), this.m_LabelTool.getLabel("IDS_RMC_" + media.ToString()));
                            }
                            else if (discType != ST_DISC_TYPE.ST_DISC_TYPE_BLANK)
                            {
                                this.lblMediaSelected.Text = this.strNotBlankMedia;
                            }
                            else
                            {
                                // A blank disc of a type that is not allowed, for example
                                // ST_MEDIA_TYPE_DVDPLUS_R, is named through the key
                                // "IDS_RMC_ST_MEDIA_TYPE_DVDPLUS_R" inside the strInvalidMedia1
                                // format.
                                this.lblMediaSelected.Text = string.Format(this.strInvalidMedia1, this.m_LabelTool.getLabel("IDS_RMC_" + media.ToString()));
                            }
                            break;
                    }
                }
                this.lblMediaSelected.Visible = true;
            }
        }

        /// <summary>
        /// Always records the type. The invalid-media panel is hidden only for DVD-R and DVD+R, and
        /// for any other type its visibility is left as it was.
        /// </summary>
        public void DetectedMediaFunc(ST_MEDIA_TYPE MediaType, ST_DISC_TYPE DiscType)
        {
            this.MediaType = MediaType;
            switch (MediaType)
            {
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_R:
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDPLUS_R:
                    this.pnlInvalidMedia.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Both buttons are disabled so that burning cannot be started twice. The XML path is
        /// rebuilt the same way as fileName. The folder given to RegisterCd has no trailing
        /// backslash, unlike the one built in GetFsbLocationDoneFunc.
        /// </summary>
        private void launchBurning()
        {
            this.btnCancel.Enabled = false;
            this.btnNext.Enabled = false;
            this.m_ContentHandler.Push("burn_mediaNbr", this.nbMediaNeeded);
            string installationPath = PathHelper.GetInstallationPath();
            string sourceName = Path.Combine(installationPath, "sftcons.xml");
            UILoger.Log("avant registerCD(" + Helper.GetUnicode(this.targetLocation + "System Recovery") + ", " + ulong.Parse(this.nbMediaNeeded.ToString()) + ")");
            this.lbh.RegisterCd(this.targetLocation + @"System Recovery", this.nbMediaNeeded);
            UILoger.Log("burnFromXMLEx");
			// uint.Parse throws if the stored RMC_DEVICE value is not a non-negative integer. The
			// device ID is written into the XML before burnFromXMLEx reads it.
			this.rmcH.UpdateDeviceId(sourceName, uint.Parse(this.m_ContentHandler.Find("RMC_DEVICE").ToString()));
            this.rmcH.burnFromXMLEx(sourceName);
        }

        /// <summary>
        /// Drops only the HIGHID registration, shows a message box and ends the whole application.
        /// </summary>
        private void NotifySplitFailed()
        {
            this.m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
            MessageBox.Show("Split Failed");
            Application.Exit();
        }

        /// <summary>
        /// Swaps the waiting text while the split runs. The label comes from whichever label file
        /// is loaded at that moment.
        /// </summary>
        private void NotifyStartSplitFunc()
        {
            this.lblWait.Text = this.m_LabelTool.getLabel("IDS_CONS_050");
        }

        /// <summary>
        /// Once rmcH reports that burn initialization has started, this page drops both
        /// registrations and hands over to CONS004.
        /// </summary>
        private void notifyBurnInitStartedFunc()
        {
            this.m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
            this.m_BRCCHandler.Unregister(this.rmcH, 0);
            this.GotoNext("CONS004");
        }

        /// <summary>
        /// The load order matters: rmc.lgg must be loaded to name the media type, then
        /// consolidation.lgg for the IDS_CONS_053 format. For example, DVD_R and 3 discs fill that
        /// format with the IDS_RMC_ST_MEDIA_TYPE_DVD_R text and 3. Setting nbMediaNeeded here is
        /// what launchBurning later uses once Next is enabled.
        /// </summary>
        private void notifySplitEnd(int nbMediaNeeded)
        {
            UILoger.Log("notifySplitEnd() : this.MediaType" + this.MediaType.ToString());
            this.nbMediaNeeded = nbMediaNeeded;
            this.pnlInvalidMedia.Visible = false;
            this.m_LabelTool.loadFile("rmc.lgg");
            this.strMediaType = this.m_LabelTool.getLabel("IDS_RMC_" + this.MediaType.ToString());
            this.m_LabelTool.loadFile("consolidation.lgg");
            this.lblMediaSelected.Text = string.Format(this.m_LabelTool.getLabel("IDS_CONS_053"), this.strMediaType, nbMediaNeeded);
            this.panelWaiting.Visible = false;
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
        }

        /// <summary>
        /// Lets the user cancel while rmcH waits for a disc, with the waiting animation shown.
        /// </summary>
        public void PleaseInsertMediaFunc()
        {
            this.btnCancel.Enabled = true;
            this.panelWaiting.Visible = true;
        }

        /// <summary>
        /// Picks the singular text IDS_RMC_144 when exactly one disc is needed and IDS_RMC_047
        /// otherwise, so a count of 2 uses IDS_RMC_047. It only updates the display and leaves
        /// MediaType and nbMediaNeeded unchanged.
        /// </summary>
        public void ReceivedMediaInfoFunc(ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia)
        {
            this.m_LabelTool.loadFile("rmc.lgg");
            UILoger.Log("Dans ReceivedMediaInfoFunc : MediaType = " + MediaType.ToString());
            this.strMediaType = this.m_LabelTool.getLabel("IDS_RMC_" + MediaType.ToString());
            UILoger.Log("strMediaType = IDS_RMC_" + MediaType + " = " + this.strMediaType);
            string id = "IDS_RMC_047";
            if (NbMediaNeeded == 1)
            {
                id = "IDS_RMC_144";
            }
            this.lblMediaSelected.Text = string.Format(this.m_LabelTool.getLabel(id), this.strMediaType, NbMediaNeeded);
            this.panelWaiting.Visible = false;
            this.lblMediaSelected.Visible = true;
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
        }

        /// <summary>
        /// Replies through the shared BRCC handler by setting dwRetVal to 3.
        /// </summary>
        private void ReUseIsoFunc()
        {
            this.m_BRCCHandler.dwRetVal = 3;
        }

        /// <summary>
        /// Also runs when a split is aborted. The tray is unlocked only when Back is enabled, which
        /// happens after notifySplitEnd or ReceivedMediaInfoFunc. It re-enables the menu and nav
        /// bar that InitForm disabled, drops both registrations and resets the flow.
        /// </summary>
        public void WaitForMediaCanceledFunc()
        {
            if (this.btnBack.Enabled)
            {
                this.rmcH.UnlockTray();
            }
            this.m_FlowManager.m_HostForm.IsProcessRunning = false;
            this.EnableDisabledMenu(true);
            this.EnableDisabledNavBar(true);
            this.m_BRCCHandler.Unregister(this.rmcH, RmcHandler2.HIGHID);
            this.m_BRCCHandler.Unregister(this.rmcH, 0);
            this.m_FlowManager.ResetFlow();
        }

        /// <summary>
        /// Reads from the label file loaded at call time, so the three cached RMC strings depend on
        /// it. lblMediaSelected gets a two-line default of IDS_CONS_057 and IDS_BDDL_NOT_SUPPORTED,
        /// and lblFilesSize stays empty until updateFileSize fills it.
        /// </summary>
        private void ChangeLabel()
        {
            this.strNotBlankMedia = this.m_LabelTool.getLabel("IDS_RMC_063");
            this.strInvalidMedia1 = this.m_LabelTool.getLabel("IDS_RMC_074");
            this.strNoRewritableMedia = this.m_LabelTool.getLabel("IDS_RMC_113");
            this.lblWait.Text = this.m_LabelTool.getLabel("IDS_CONS_004");
            this.btnBack.Text = this.m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnCancel.Text = this.m_LabelTool.getCommonLabel("IDS_DS_029");
            this.btnNext.Text = this.m_LabelTool.getCommonLabel("IDS_DS_039");
            this.lblTitle.Text = this.m_LabelTool.getLabel("IDS_CONS_022");
            this.acPowerMessage.lblMessage.Text = this.m_LabelTool.getCommonLabel("IDS_DS_071");
            this.lblMediaSelected.Text = string.Format("{0}\r\n{1}", this.m_LabelTool.getLabel("IDS_CONS_057"), this.m_LabelTool.getLabel("IDS_BDDL_NOT_SUPPORTED"));
            this.lblFilesSize.Text = "";
        }

        /// <summary>
        /// The folder is unlocked only long enough to measure it and is locked again only on the
        /// success path. If unlocking fails, the size label is hidden.
        /// </summary>
        private void updateFileSize()
        {
            UILoger.Log("Before calling UnLockSystemRecoveryFolder");
            if (Helper.UnLockSystemRecoveryFolder(this._targetInfo))
            {
                UILoger.Log("UnLockSystemRecoveryFolder ok");
                this.m_LabelTool.loadFile("Backup.lgg");
                long totalFilesSize = RMCFilesManagement.getTotalFilesSize(this.fileName);
                // The size is cast to float, so it keeps only about seven significant digits.
                // Units fall back from MB to KB to bytes while the value is under 0.01. For
                // example, 5000 bytes gives 0.00477 MB, then 4.88 KB (IDS_BKP_353), while 3 bytes
                // falls all the way through to 3 (IDS_BKP_352).
                double num = ((float) totalFilesSize) / 1048576f;
                string id = "IDS_BKP_229";
                if (num < 0.01)
                {
                    num = ((float) totalFilesSize) / 1024f;
                    id = "IDS_BKP_353";
                }
                if (num < 0.01)
                {
                    num = (float) totalFilesSize;
                    id = "IDS_BKP_352";
                }
                string str = string.Format(this.m_LabelTool.getLabel(id), Math.Round(num, 2));
                // Misc.lgg is loaded for the wrapper text, and then Consolidation.lgg is loaded
                // again for the rest of the page.
                this.m_LabelTool.loadFile("Misc.lgg");
                this.lblFilesSize.Text = string.Format(this.m_LabelTool.getLabel("IDS_MISC_049"), str);
                this.m_LabelTool.loadFile("Consolidation.lgg");
                this.lblFilesSize.Visible = true;
                Helper.LockSystemRecoveryFolder(this._targetInfo);
            }
            else
            {
                UILoger.Log("UnLockSystemRecoveryFolder pas ok");
                UILoger.Log("marche pas");
                this.lblFilesSize.Visible = false;
            }
        }

        /// <summary>
        /// Despite its name, the parameter carries the AC line status. Offline and Unknown both
        /// count as not on AC power: the message row grows to 130 px, and scrolling is turned on
        /// only when the working area is at most 600 px tall. Online collapses that row to 0 and
        /// turns scrolling off.
        /// </summary>
        private void ACPowerChanged(ACLineStatus onBattery)
        {
            if(onBattery!= ACLineStatus.Online)
            {
                this.tlpGeneral.RowStyles[2].Height = 130f;
                if (Screen.GetWorkingArea(this).Height <= 600)
                {
                    this.AutoScroll = true;
                }
                this.acPowerMessage.Visible = true;
            }
            else
            {
                this.tlpGeneral.RowStyles[2].Height = 0f;
                this.AutoScroll = false;
                this.acPowerMessage.Visible = false;
            }
        }

        /// <summary>
        /// A private holder of drive capability flags, a model and a path. Each property reads or
        /// writes its backing field with no checks.
        /// </summary>
        private class DriveInfo
        {
            private bool _isCD;
            private bool _isCDRW;
            private bool _isDVDM;
            private bool _isDVDMDL;
            private bool _isDVDMRW;
            private bool _isDVDP;
            private bool _isDVDPDL;
            private bool _isDVDPRW;
            private string _model;
            private string _path;

            public bool isCD
            {
                get => 
                    this._isCD;
                set
                {
                    this._isCD = value;
                }
            }

            public bool isCDRW
            {
                get => 
                    this._isCDRW;
                set
                {
                    this._isCDRW = value;
                }
            }

            public bool isDVDM
            {
                get => 
                    this._isDVDM;
                set
                {
                    this._isDVDM = value;
                }
            }

            public bool isDVDMDL
            {
                get => 
                    this._isDVDMDL;
                set
                {
                    this._isDVDMDL = value;
                }
            }

            public bool isDVDMRW
            {
                get => 
                    this._isDVDMRW;
                set
                {
                    this._isDVDMRW = value;
                }
            }

            public bool isDVDP
            {
                get => 
                    this._isDVDP;
                set
                {
                    this._isDVDP = value;
                }
            }

            public bool isDVDPDL
            {
                get => 
                    this._isDVDPDL;
                set
                {
                    this._isDVDPDL = value;
                }
            }

            public bool isDVDPRW
            {
                get => 
                    this._isDVDPRW;
                set
                {
                    this._isDVDPRW = value;
                }
            }

            public string model
            {
                get => 
                    this._model;
                set
                {
                    this._model = value;
                }
            }

            public string path
            {
                get => 
                    this._path;
                set
                {
                    this._path = value;
                }
            }
        }
    }
}
