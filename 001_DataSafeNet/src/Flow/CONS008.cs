/*
 * Runs the page of a media-creation flow that waits for a disc, reports what media and how many
 * are needed, then hands off to the next page. InitForm locks the menu, nav bar and buttons, marks
 * the host form as busy, subscribes to AC power changes, then builds an RmcHandler2 whose
 * callbacks point at this form's methods and registers it with m_BRCCHandler under two ids. Those
 * callbacks drive the UI: waiting panel, media summary, and the jump to CONS004. The cancel, back
 * and canceled-wait paths detach the handler and unlock the tray, and the cancel paths restore
 * images.lst from its ".copy" backup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using DataSafe.Net;
using ValtaDor;
using STUICore;
using STUICore.PowerManagement;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Media Creation form
    /// </summary>
    [ToolboxItem(false)]
    public class CONS008 : DynamicForm
    {
        // Class Attribute
        private RmcHandler2 rmcH;
        private LocalBackupHandler lbh;
        private string targetLocation;
        private string strPageDesc = "";
        private string strMediaInserted = "";
        private string strMediaType = "";

        private bool isRepoLocationMissing;
        /// <summary>
        /// Holds (ST_MEDIA_TYPE)(-1) from initRMC until MediaDetectedFunc or DetectedMediaFunc
        /// stores the type they receive.
        /// </summary>
        private ST_MEDIA_TYPE MediaType;
        private int nbMediaNeeded;

        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftLabel lblWait;
        private System.Windows.Forms.Panel panelWaiting;
        private System.Windows.Forms.FlowLayoutPanel flowMediaInserted;
        private ValtaDor.sftLabel lblMediaSelected;
        private ValtaDor.sftButtonBar flowLayoutPanel4;
        private System.Windows.Forms.Panel pnlInvalidMedia;
        private System.Windows.Forms.Label label1;
        private ValtaDor.ACPowerMessage acPowerMessage;
        private ValtaDor.Animation.AnimationBase animationBase1;
        private ValtaDor.sftLabel lblFilesSize;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private System.Windows.Forms.Panel panelBody;

        /// <summary>
        /// Construct CONS008 form
        /// </summary>
        public CONS008()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: initRMC must run before PleaseInsertMediaFunc, which writes
        /// rmcH.CurrentStatus and would hit a null rmcH otherwise.
        /// </summary>
        public override void InitForm()
        {
            changeLabel();
            animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            //Add the navbar entry
            NavBarContainer oNav = new NavBarContainer(m_FlowManager);
            oNav.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_CONS_001"), "CONS008", false));
            RenderNavBar(oNav);
            // disable the Menu and the navBar + navBarButton
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            // disable the Cancel Button
            btnCancel.Enabled = false;
            // Next and Back stay disabled until ReceivedMediaInfoFunc enables them once media info
            // arrives.
            btnNext.Enabled = false;
            btnBack.Enabled = false;

            pnlInvalidMedia.Visible = false;

            nbMediaNeeded = 0;
            // btnCancel_Click and WaitForMediaCanceledFunc set this back to false;
            // beginMediaCreation and btnBack_Click leave it set.
            m_FlowManager.m_HostForm.IsProcessRunning = true;

            //Add the AC Power updater
            m_ContentHandler.PowerManagement.ACPowerChanged += new STUICore.PowerManagement.StPowerManagementHandler.ACPowerChangedFunction(ACPowerChanged);
            m_ContentHandler.PowerManagement.CheckACPowerChanged();


            initRMC();

            PleaseInsertMediaFunc();
        }

        /// <summary>
        /// Every callback is assigned before Register, so the handler carries all of them from the
        /// moment m_BRCCHandler can dispatch to it. It is registered under both HIGHID and 0, and
        /// beginMediaCreation, btnBack_Click and the non-waiting branch of btnCancel_Click each
        /// unregister both ids.
        /// </summary>
        private void initRMC()
        {
            #region initialize and register Rmc Handler to BRCC Handler

            rmcH = new RmcHandler2(m_BRCCHandler, this.m_ContentHandler);
            rmcH.PleaseInsertMediaFunc = delegate { PleaseInsertMediaFunc(); };
            rmcH.ReceivedMediaInfoFunc = new RmcHandler2.ReceivedMediaInfoFunction(ReceivedMediaInfoFunc);
            rmcH.MediaDetectedFunc = new RmcHandler2.MediaDetectedFunction(MediaDetectedFunc);
            rmcH.DetectedMediaFunc = new RmcHandler2.DetectedMediaFunction(DetectedMediaFunc);
            rmcH.WaitForMediaCanceledFunc = new RmcHandler2.WaitForMediaCanceledFunction(WaitForMediaCanceledFunc);
            rmcH.GetDeviceCountFunc = new RmcHandler2.GetDeviceCountFunction(GetDeviceCountFunc);
            rmcH.BeginMediaCreationFunc = new RmcHandler2.BeginMediaCreationFunction(beginMediaCreation);
            rmcH.ReUseIsoFunc = new RmcHandler2.ReUseIsoFunction(ReUseIsoFunc);

            // And register
            m_BRCCHandler.Register(this.rmcH,
                 RmcHandler2.HIGHID);
            m_BRCCHandler.Register(this.rmcH,
                 0);

            #endregion
            // Cancel becomes usable only once the handler is registered, even though InitForm
            // disabled it first.
            btnCancel.Enabled = true;
            this.MediaType = (ST_MEDIA_TYPE)(-1);
        }
        /// <summary>
        /// Stores the handler's indices for later pages before leaving. burn_mediaIdx is one-based,
        /// so mediaIndex 0 pushes conso_mediaIndex 0 and burn_mediaIdx 1. Both registrations are
        /// removed before GotoNext, so the handler is detached from m_BRCCHandler before the flow
        /// moves to CONS004.
        /// </summary>
        private void beginMediaCreation(int mediaIndex, int NbMediaNeeded)
        {
            UILoger.Log("beginMediaCreation mediaIndex " + mediaIndex);
            UILoger.Log("beginMediaCreation NbMediaNeeded " + NbMediaNeeded);
            m_ContentHandler.Push("conso_mediaIndex", mediaIndex);
            m_ContentHandler.Push("conso_mediaNbr", NbMediaNeeded);
            m_ContentHandler.Push("burn_mediaIdx", mediaIndex + 1);

            m_BRCCHandler.Unregister(rmcH, 0);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);

            this.GotoNext("CONS004");

        }

        /// <summary>
        /// RmcHandler Function when a media is detected
        /// </summary>
        /// <param name="MediaType"></param>
        /// <param name="DiscType"></param>
        public void MediaDetectedFunc(ST_MEDIA_TYPE MediaType, ST_DISC_TYPE DiscType, bool isAllowedMedia)
        {
            UILoger.Log("MediaDetectedFunc:MediaType=" + MediaType);
            // Any media type is stored. Only the four DVD types below hide the invalid-media
            // panel; other types leave its visibility as it was.
            this.MediaType = MediaType;
            switch (MediaType)
            {
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_R:
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDPDL:
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_R:
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDMDL:
                    pnlInvalidMedia.Visible = false;
                    break;
            }
        }


        /// <summary>
        /// RMC Handler function
        /// </summary>
        /// <param name="MediaType"></param>
        /// <param name="DiscType"></param>
        public void DetectedMediaFunc(ST_MEDIA_TYPE MediaType, ST_DISC_TYPE DiscType)
        {
            // Narrower than MediaDetectedFunc: only DVD_R and DVDMDL hide the invalid-media panel
            // here.
            this.MediaType = MediaType;
            switch (MediaType)
            {
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_R:
                case ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDMDL:
                    pnlInvalidMedia.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// RMC Handler Function
        /// </summary>
        public void PleaseInsertMediaFunc()
        {
            // btnCancel_Click reads this status to choose between signalling the handler and
            // tearing the page down.
            rmcH.CurrentStatus = RmcHandler2.RmcCurrentStatus.WaitingForMedia;
            this.btnCancel.Enabled = true;
            this.panelWaiting.Visible = true;
        }

        /// <summary>
        /// RmcHandler function
        /// </summary>
        /// <param name="MediaType"></param>
        /// <param name="NbMediaNeeded"></param>
        /// <param name="CurrentMedia"></param>
        public void ReceivedMediaInfoFunc(ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia)
        {
            m_LabelTool.loadFile("rmc.lgg");
            UILoger.Log("Dans ReceivedMediaInfoFunc : MediaType = " + MediaType.ToString());
            strMediaType = m_LabelTool.getLabel("IDS_RMC_" + MediaType);

            UILoger.Log("strMediaType = IDS_RMC_" + MediaType + " = " + strMediaType);
            // One disc uses IDS_RMC_144, and any other count uses IDS_RMC_047. Either format gets
            // the media name as {0} and the count as {1}, so NbMediaNeeded 3 selects IDS_RMC_047
            // with 3.
            string s = (NbMediaNeeded == 1) ? "IDS_RMC_144" : "IDS_RMC_047"; 
            lblMediaSelected.Text = string.Format(m_LabelTool.getLabel(s), strMediaType, NbMediaNeeded);

            // Hiding the waiting panel and enabling Next and Back marks that media info has been
            // received.
            this.panelWaiting.Visible = false;
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            
        }

        /// <summary>
        /// RmcHandler function
        /// </summary>
        public void WaitForMediaCanceledFunc()
        {
            // Restores images.lst first, then releases the UI and resets the flow.
            rollBackImageLst();

            // Back is enabled only after ReceivedMediaInfoFunc has run, so the tray is unlocked
            // only when media info was received during this wait.
            if (this.btnBack.Enabled)
            {
                rmcH.UnlockTray();
            }
            m_FlowManager.m_HostForm.IsProcessRunning = false;


            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            // Uses the handler's own Unregister rather than the two id-based Unregister calls used
            // elsewhere.
            rmcH.Unregister();
            m_FlowManager.ResetFlow();
        }

        private void GetDeviceCountFunc(int DeviceCount)
        {
            // DeviceCount is not used; waiting starts with 0 whatever count is reported.
            rmcH.WaitForMedia(0);
        }

        private void ReUseIsoFunc()
        {
            // Writes 3 into m_BRCCHandler.dwRetVal whenever the handler invokes this callback.
            this.m_BRCCHandler.dwRetVal = 3;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            // While waiting, this branch only writes 0 to dwRetVal and disables Cancel so it
            // cannot be clicked twice. It does no navigation and no rollback here.
            if (rmcH.CurrentStatus == RmcHandler2.RmcCurrentStatus.WaitingForMedia)
            {
                m_BRCCHandler.dwRetVal = 0;
                btnCancel.Enabled = false;
                UILoger.Log("btnCancel_Click");
            }
            else
            {
                // Outside the wait, the page tears itself down: unlock the tray, detach both
                // registrations, drop burn_mediaIdx, restore images.lst, then leave through
                // GotoCancel.
                rmcH.UnlockTray();
                m_BRCCHandler.Unregister(rmcH, 0);
                m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
                m_ContentHandler.Pop("burn_mediaIdx");

                rollBackImageLst();

                GotoCancel();
            }
        }

        /// <summary>
        /// Acts only when images.lst.copy exists. In that case the copy replaces images.lst and
        /// sftcons.xml is deleted from the installation path. Without a backup, nothing changes,
        /// including sftcons.xml. The paths are built by plain concatenation, so recoveryPath has
        /// to end with a separator.
        /// </summary>
        private void rollBackImageLst()
        {
            UILoger.Log("ROLLBACK");
            string recoveryPath = PathHelper.GetRecoveryPartitionLetterPath();
            string imagelstBackup = recoveryPath + "images.lst.copy";
            string imagelstNew = recoveryPath + "images.lst";
            if (File.Exists(imagelstBackup))
            {
                if (File.Exists(imagelstNew))
                {
                    // File.Move throws when the destination exists, so the current images.lst is
                    // deleted first.
                    File.Delete(imagelstNew);
                }
                File.Move(imagelstBackup, imagelstNew);

                string localPath = PathHelper.GetInstallationPath();
                string xmlfilepath = Path.Combine(localPath, "sftcons.xml");
                if (File.Exists(xmlfilepath))
                {
                    File.Delete(xmlfilepath);
                }
            }
        }
        /// <summary>
        /// Detaches and unlocks like the cancel path, but restores no images.lst and pops no
        /// content entry before GotoBack.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            m_BRCCHandler.Unregister(rmcH, 0);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);

            rmcH.UnlockTray();
            m_FlowManager.GotoBack();
        }

        private void CONS008_Load(object sender, EventArgs e)
        {
            // The waiting panel is sized to the flow panel's width here. InitForm and this handler
            // both call changeLabel.
            panelWaiting.Width = flowMediaInserted.Width;
            changeLabel();
        }

        /// <summary>
        /// change label taken form DataSafeLabel
        /// </summary>
        private void changeLabel()
        {
            m_LabelTool.loadFile("Consolidation.lgg");
            lblWait.Text = m_LabelTool.getLabel("IDS_CONS_004");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            lblTitle.Text = m_LabelTool.getLabel("IDS_CONS_022");
            acPowerMessage.lblMessage.Text = m_LabelTool.getCommonLabel("IDS_DS_071");
            lblMediaSelected.Text = m_LabelTool.getLabel("IDS_CONS_057");
        }

        /// <summary>
        /// Callback used when the AC Power was changed
        /// </summary>
        /// <param name="onBattery">Status of the line power</param>
        private void ACPowerChanged(ACLineStatus onBattery)
        {
            // On line power, row 2 of tlpGeneral (the power message) collapses to 0 and scrolling
            // is turned off.
            if (onBattery == ACLineStatus.Online)
            {
                this.tlpGeneral.RowStyles[2].Height = 0;
                this.AutoScroll = false;
                this.acPowerMessage.Visible = false;
            }
            else
            {
                // Off line power, the row grows from the designer's 106 to 130. AutoScroll is
                // switched on only when the screen's working area is at most 600 pixels high, for
                // example a 1024x600 display.
                this.tlpGeneral.RowStyles[2].Height = 130;
                if (Screen.GetWorkingArea(this).Height <= 600)
                    this.AutoScroll = true;
                this.acPowerMessage.Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out tlpGeneral in four rows: title at 51 px, body filling the rest, AC power
        /// message at 106 px, and the button bar at 38 px. pnlInvalidMedia sits directly on the
        /// form, outside the table, and SetChildIndex brings it in front of tlpGeneral.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CONS008));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.panelWaiting = new System.Windows.Forms.Panel();
            this.animationBase1 = new ValtaDor.Animation.AnimationBase();
            this.lblWait = new ValtaDor.sftLabel();
            this.flowMediaInserted = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMediaSelected = new ValtaDor.sftLabel();
            this.lblFilesSize = new ValtaDor.sftLabel();
            this.flowLayoutPanel4 = new ValtaDor.sftButtonBar();
            this.pnlInvalidMedia = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.acPowerMessage = new ValtaDor.ACPowerMessage();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.panelBody = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelWaiting.SuspendLayout();
            this.flowMediaInserted.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.pnlInvalidMedia.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(313, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(557, 45);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(246, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Insert a blank recordable disk";
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(394, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Visible = false;
            this.btnNext.WordWrap = false;
            // 
            // panelWaiting
            // 
            this.panelWaiting.Controls.Add(this.animationBase1);
            this.panelWaiting.Controls.Add(this.lblWait);
            this.panelWaiting.Location = new System.Drawing.Point(3, 56);
            this.panelWaiting.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.panelWaiting.Name = "panelWaiting";
            this.panelWaiting.Size = new System.Drawing.Size(556, 117);
            this.panelWaiting.TabIndex = 1;
            // 
            // animationBase1
            // 
            this.animationBase1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.animationBase1.BackColor = System.Drawing.Color.Transparent;
            this.animationBase1.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("animationBase1.ListImages")));
            this.animationBase1.Location = new System.Drawing.Point(256, 54);
            this.animationBase1.Margin = new System.Windows.Forms.Padding(4);
            this.animationBase1.Name = "animationBase1";
            this.animationBase1.Size = new System.Drawing.Size(48, 48);
            this.animationBase1.TabIndex = 22;
            this.animationBase1.TimerInterval = 50;
            // 
            // lblWait
            // 
            this.lblWait.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWait.Location = new System.Drawing.Point(0, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(556, 45);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Waiting for Media ... ";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowMediaInserted
            // 
            this.flowMediaInserted.Controls.Add(this.lblMediaSelected);
            this.flowMediaInserted.Controls.Add(this.lblFilesSize);
            this.flowMediaInserted.Controls.Add(this.panelWaiting);
            this.flowMediaInserted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowMediaInserted.Location = new System.Drawing.Point(0, 0);
            this.flowMediaInserted.Name = "flowMediaInserted";
            this.flowMediaInserted.Size = new System.Drawing.Size(559, 374);
            this.flowMediaInserted.TabIndex = 23;
            // 
            // lblMediaSelected
            // 
            this.lblMediaSelected.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblMediaSelected, true);
            this.lblMediaSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMediaSelected.Location = new System.Drawing.Point(3, 0);
            this.lblMediaSelected.Name = "lblMediaSelected";
            this.lblMediaSelected.Size = new System.Drawing.Size(45, 16);
            this.lblMediaSelected.TabIndex = 0;
            this.lblMediaSelected.Text = "label1";
            // 
            // lblFilesSize
            // 
            this.lblFilesSize.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblFilesSize, true);
            this.lblFilesSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFilesSize.Location = new System.Drawing.Point(3, 16);
            this.lblFilesSize.Name = "lblFilesSize";
            this.lblFilesSize.Size = new System.Drawing.Size(45, 16);
            this.lblFilesSize.TabIndex = 2;
            this.lblFilesSize.Text = "label1";
            this.lblFilesSize.Visible = false;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.Gainsboro;
            this.flowLayoutPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flowLayoutPanel4.BackgroundImage")));
            this.flowLayoutPanel4.Controls.Add(this.btnCancel);
            this.flowLayoutPanel4.Controls.Add(this.btnNext);
            this.flowLayoutPanel4.Controls.Add(this.btnBack);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 535);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(563, 38);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // pnlInvalidMedia
            // 
            this.pnlInvalidMedia.Controls.Add(this.label1);
            this.pnlInvalidMedia.Location = new System.Drawing.Point(151, 3);
            this.pnlInvalidMedia.Name = "pnlInvalidMedia";
            this.pnlInvalidMedia.Size = new System.Drawing.Size(265, 95);
            this.pnlInvalidMedia.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Media invalid\\r\\nPlease Insert DVD or DVD DL";
            // 
            // acPowerMessage
            // 
            this.acPowerMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.acPowerMessage.BackColor = System.Drawing.Color.Transparent;
            this.acPowerMessage.Location = new System.Drawing.Point(4, 433);
            this.acPowerMessage.Margin = new System.Windows.Forms.Padding(4);
            this.acPowerMessage.Name = "acPowerMessage";
            this.acPowerMessage.Size = new System.Drawing.Size(555, 98);
            this.acPowerMessage.TabIndex = 28;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.panelBody, 0, 1);
            this.tlpGeneral.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tlpGeneral.Controls.Add(this.flowLayoutPanel4, 0, 3);
            this.tlpGeneral.Controls.Add(this.acPowerMessage, 0, 2);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Margin = new System.Windows.Forms.Padding(2);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 4;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpGeneral.Size = new System.Drawing.Size(563, 573);
            this.tlpGeneral.TabIndex = 29;
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.flowMediaInserted);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(2, 53);
            this.panelBody.Margin = new System.Windows.Forms.Padding(2);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(559, 374);
            this.panelBody.TabIndex = 30;
            // 
            // CONS008
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = false;
            this.Controls.Add(this.pnlInvalidMedia);
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CONS008";
            this.Load += new System.EventHandler(this.CONS008_Load);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.Controls.SetChildIndex(this.pnlInvalidMedia, 0);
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
            this.panelBody.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region AuxiliarClasses

        /// <summary>
        /// Plain holder for a drive's model, path and one flag per disc format. Each property reads
        /// and writes its backing field with no checks.
        /// </summary>
        private class DriveInfo
        {
            private string _model;
            public string model
            {
                get
                {
                    return _model;
                }
                set
                {
                    _model = value;
                }
            }
            private string _path;
            public string path
            {
                get
                {
                    return _path;
                }
                set
                {
                    _path = value;
                }
            }
            private bool _isCD;
            public bool isCD
            {
                get
                {
                    return _isCD;
                }
                set
                {
                    _isCD = value;
                }
            }
            private bool _isDVDP;
            public bool isDVDP
            {
                get
                {
                    return _isDVDP;
                }
                set
                {
                    _isDVDP = value;
                }
            }
            private bool _isDVDM;
            public bool isDVDM
            {
                get
                {
                    return _isDVDM;
                }
                set
                {
                    _isDVDM = value;
                }
            }
            private bool _isDVDPDL;
            public bool isDVDPDL
            {
                get
                {
                    return _isDVDPDL;
                }
                set
                {
                    _isDVDPDL = value;
                }
            }
            private bool _isDVDMDL;
            public bool isDVDMDL
            {
                get
                {
                    return _isDVDMDL;
                }
                set
                {
                    _isDVDMDL = value;
                }
            }
            private bool _isCDRW;
            public bool isCDRW
            {
                get
                {
                    return _isCDRW;
                }
                set
                {
                    _isCDRW = value;
                }
            }
            private bool _isDVDPRW;
            public bool isDVDPRW
            {
                get
                {
                    return _isDVDPRW;
                }
                set
                {
                    _isDVDPRW = value;
                }
            }
            private bool _isDVDMRW;
            public bool isDVDMRW
            {
                get
                {
                    return _isDVDMRW;
                }
                set
                {
                    _isDVDMRW = value;
                }
            }
        }
        #endregion
    }
}
