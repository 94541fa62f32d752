/*
 * Shows a wizard page that lists the recovery options (utilities, device drivers, software) that a
 * recovery handler reports as available. InitForm sets the labels, then InitAdr shows the wait
 * panel and registers CreateOptions as the handler's completion callback before starting it.
 * CreateOptions adds one clickable box for each category with a count above zero, hides the wait
 * panel and widens the boxes to fit. Clicking drivers opens APDR002. Utilities or software first
 * push an AppDrvState under "AppDrvCurrentState" and then open APDR003. The upgrade box and
 * upgrade button all lead to UPGR001.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DataSafeResources;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public class APDR001 : DynamicForm
    {
        /// <summary>
        /// A new handler is created on each InitAdr call, and its three counts decide which option
        /// boxes appear.
        /// </summary>
        private STUICore.AppDrvHandler _adh;

        public APDR001()
        {
            InitializeComponent();
        }

        public APDR001(FlowManager flowManager)
        {
            // InitForm and InitAdr read m_HostForm and m_BRCCHandler through m_FlowManager, so it
            // is assigned here.
            this.m_FlowManager = flowManager;
            InitializeComponent();
        }

        public override void InitForm()
        {
            picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            // ChangeLabel loads AdrLgg.lgg last, and the getLabel calls in CreateOptions run after
            // it.
            ChangeLabel();

            InitAdr();


            // The upgrade prompt shows only when the recovery component is not upgraded. On
            // Windows XP it also needs AllowFull4WinXP.
            bool displayUpgrade = !this.m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;
            if (STUICore.EnvironmentHelper.IsWinXP() && !this.m_FlowManager.m_HostForm.Configuration.AllowFull4WinXP)
            {
                displayUpgrade = false;
            }

            this.upgradeBox.Visible = displayUpgrade;
            this.upgradeBox.Icon = Resources.GetImage(ResourceIDs.APDR001_UpgradeIcon);
            this.upgradeBox.Height = 87;

            // Dodgy way to resize flp
            this.btnUpgrade.Visible = displayUpgrade;
            // The option panel is 100 pixels shorter when the upgrade button and box are shown.
            this.flp.Height = displayUpgrade ? 384 : 484;

            NavBarContainer navBarContainer = new NavBarContainer(m_FlowManager);
            navBarContainer.AddElement(new NavBarElement(m_LabelTool.getCommonLabel("IDS_DS_015"), "APDR001", false));
            RenderNavBar(navBarContainer);
        }

        void InitAdr()
        {
            // Clearing first stops a repeated call from adding a second set of option boxes.
            flp.Controls.Clear();
            waitPanel.Visible = true;
            
            _adh = new STUICore.AppDrvHandler(this.m_FlowManager.m_BRCCHandler);
            // The callback is set before Initialize so that completion reaches CreateOptions.
            _adh.InitializeDoneFunc = CreateOptions;
            _adh.Initialize();

            
        }

        /// <summary>
        /// Boxes are added in the order utilities, drivers, software. If all three counts are zero,
        /// the panel stays empty but the wait panel is still hidden.
        /// </summary>
        public void CreateOptions()
        {
            if (_adh.GetUtilitiesCount() > 0)
            {
                DisplayerN util = new DisplayerN();
                util.Name = "UTILITY_RECOVERY";
                util.Title = m_LabelTool.getLabel("IDS_APPLICATION_RECOVERY");
                util.Message = m_LabelTool.getLabel("IDS_APPLICATION_RECOVERY_DESC");
                util.Icon = Resources.GetImage(ResourceIDs.APDR001_UtilityKitIcon);
                util.ClickBoxFunction += new roundContainer.ClickBoxFunction(UtilityRecovery_Clicked);

                TableAddControl(util);
            }

            if (_adh.GetDriversCount() > 0)
            {
                DisplayerN drv = new DisplayerN();
                drv.Name = "DRIVER_RECOVERY";
                drv.Title = m_LabelTool.getLabel("IDS_DEVICE_DRIVER_RECOVERY");
                drv.Message = m_LabelTool.getLabel("IDS_DEVICE_DRIVER_RECOVERY_DESC");
                drv.Icon = Resources.GetImage(ResourceIDs.APDR001_DriverIcon);
                drv.ClickBoxFunction += new roundContainer.ClickBoxFunction(DriverRecovery_Clicked);

                TableAddControl(drv);
            }

            if (_adh.GetApplicationsCount() > 0)
            {
                DisplayerN appDr = new DisplayerN();
                appDr.Name = "APPLICATION_RECOVERY";
                appDr.Title = m_LabelTool.getLabel("IDS_SOFTWARE_RECOVERY");
                appDr.Message = m_LabelTool.getLabel("IDS_SOFTWARE_RECOVERY_DESC");
                appDr.Icon = Resources.GetImage(ResourceIDs.APDR001_SoftwareIcon);
                appDr.ClickBoxFunction += new roundContainer.ClickBoxFunction(AppRecovery_Clicked);

                TableAddControl(appDr);
            }
            

            this.waitPanel.Visible = false;
            // Runs after the boxes are added so that each new box gets the panel width.
            generateFlow();
        }

        public void ChangeLabel()
        {
            // Button captions come from the common labels. The later loadFile calls switch which
            // file getLabel reads.
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");

            m_LabelTool.loadFile("Toaster.lgg");
            this.upgradeBox.Message = m_LabelTool.getLabel("IDS_TOAST_031");
            this.upgradeBox.BtnLearnMoreText = m_LabelTool.getLabel("IDS_TOAST_033");
            this.upgradeBox.BtnUpgradeNowText = m_LabelTool.getLabel("IDS_TOAST_032");

            m_LabelTool.loadFile("Backup.lgg");
            this.btnUpgrade.Text = m_LabelTool.getLabel("IDS_BKP_234");

            m_LabelTool.loadFile("AdrLgg.lgg");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_TITLE_APPDRV");

            this.lblDescription.Text = m_LabelTool.getLabel("IDS_BACKUP_AND_RECOVERY_SECTION_DESC");

            this.lnkSupport.Text = m_LabelTool.getLabel("IDS_ADRLGG_004");
            // The support address is read from the label file and opened when lnkSupport is
            // clicked.
            _supportUrl = m_LabelTool.getLabel("IDS_ADRLGG_005");
        }

        void TableAddControl(Control control)
        {
            // Each control passes through the rename helper before it joins the panel. It then
            // gets a 3-pixel top and bottom margin.
            DataSafe.Net.BusinessClasses.Misc.renameControlHelper.changeNameControl(control, control);
            flp.Controls.Add(control);
            control.Margin = new Padding(0, 3, 0, 3);
        }

        

        void NextFlow(STUICore.RecoveryType rt)
        {
            STUICore.AppDrvState aState = new STUICore.AppDrvState();
            aState.RecoveryType = rt;
            // The state is pushed before navigating, so it is already stored when APDR003 is
            // reached.
            this.m_ContentHandler.Push("AppDrvCurrentState", aState);
            GotoNext("APDR003");
        }

        void DriverRecovery_Clicked(object sender, EventArgs e)
        {
            // Driver recovery pushes no AppDrvState and goes straight to APDR002.
            GotoNext("APDR002");    
        }

        void UtilityRecovery_Clicked(object sender, EventArgs e)
        {
            NextFlow(STUICore.RecoveryType.Utility);
        }

        void AppRecovery_Clicked(object sender, EventArgs e)
        {
            NextFlow(STUICore.RecoveryType.Application);
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // This button and both upgrade box buttons lead to UPGR001.
            this.Goto("UPGR001");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }

        private void generateFlow()
        {
            this.SuspendLayout();
            // The usable width is the panel width minus its horizontal margin. With the designer
            // width of 553 and a left margin of 10, that is 543.
            int size = this.flp.Width - this.flp.Margin.Horizontal;

            // Layout is suspended while the widths are set, so the panel lays out once on resume
            // rather than once per box.
            this.flp.SuspendLayout();
            foreach (Control c in this.flp.Controls)
            {
                c.Width = size;
            }
            this.flp.ResumeLayout(true);

            if (upgradeBox.Visible)
            {
                // The upgrade box is widened only when it is visible, to match the option boxes.
                upgradeBox.Width = size;
            }

            
            this.ResumeLayout(false);
        }

        private void APDR001_Layout(object sender, LayoutEventArgs e)
        {
        }

        string _supportUrl;
        private void lnkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            STUICore.Helper.OpenURL(_supportUrl);
        }

        private void upgradeBox_sftBtnUpgradeClick(object sender, EventArgs e)
        {
            this.Goto("UPGR001");
        }

        private void upgradeBox_sftBtnLearnMoreClick(object sender, EventArgs e)
        {
            this.Goto("UPGR001");
        }

        private void APDR001_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private IContainer components;
        private sftLabel lblTitle;
        private FlowLayoutPanel paneTitle;
        private FlowLayoutPanel flp;
        private sftButton btnUpgrade;
        private sftButtonBar paneBtn;
        private sftLabel lblDescription;
        private FlowLayoutPanel paneDescription;
        private sftButton btnCancel;
        private sftButton btnNext;
        private sftButton btnBack;
        private UpgradeBox upgradeBox;
        private Panel waitPanel;
        private sftLabel lblWait;
        private ValtaDor.Animation.AnimationBase picWaiting;
        private FlowLayoutPanel paneLink;
        private sftLinkLabel lnkSupport;
        private TableLayoutPanel tlpGeneral;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column table of five rows: title (41), description (42), the option panel
        /// filling the rest, upgrade box (87) and button bar (36).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(APDR001));
            this.lblTitle = new sftLabel();
            this.paneTitle = new FlowLayoutPanel();
            this.flp = new FlowLayoutPanel();
            this.btnUpgrade = new sftButton();
            this.paneBtn = new sftButtonBar();
            this.btnCancel = new sftButton();
            this.btnNext = new sftButton();
            this.btnBack = new sftButton();
            this.lblDescription = new sftLabel();
            this.paneDescription = new FlowLayoutPanel();
            this.upgradeBox = new UpgradeBox();
            this.waitPanel = new Panel();
            this.lblWait = new sftLabel();
            this.picWaiting = new ValtaDor.Animation.AnimationBase();
            this.paneLink = new FlowLayoutPanel();
            this.lnkSupport = new sftLinkLabel();
            this.tlpGeneral = new TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.paneDescription.SuspendLayout();
            this.waitPanel.SuspendLayout();
            this.paneLink.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(161, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Recover Your Files";
            // 
            // paneTitle
            // 
            this.paneTitle.BackColor = Color.Transparent;
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = DockStyle.Fill;
            this.paneTitle.Location = new Point(3, 2);
            this.paneTitle.Margin = new Padding(3, 2, 3, 2);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new Size(557, 37);
            this.paneTitle.TabIndex = 1;
            // 
            // flp
            // 
            this.flp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flp.AutoScroll = true;
            this.flp.AutoSize = true;
            this.flp.BackColor = Color.Transparent;
            this.flp.Location = new Point(10, 83);
            this.flp.Margin = new Padding(10, 0, 0, 0);
            this.flp.Name = "flp";
            this.flp.Size = new Size(553, 367);
            this.flp.TabIndex = 0;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.AutoSize = true;
            this.btnUpgrade.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnUpgrade.HelpID = null;
            this.btnUpgrade.Location = new Point(232, 8);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new Size(75, 26);
            this.btnUpgrade.StyleName = "sftButtonBar";
            this.btnUpgrade.TabIndex = 0;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.WordWrap = false;
            this.btnUpgrade.Click += new EventHandler(this.btnUpgrade_Click);
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = Color.Gainsboro;
            this.paneBtn.BackgroundImage = (Image)resources.GetObject("paneBtn.BackgroundImage");
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Controls.Add(this.btnUpgrade);
            this.paneBtn.Dock = DockStyle.Fill;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;
            this.paneBtn.Location = new Point(0, 537);
            this.paneBtn.Margin = new Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new Padding(5);
            this.paneBtn.Size = new Size(563, 36);
            this.paneBtn.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new Point(394, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new Point(313, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(60, 13);
            this.lblDescription.TabIndex = 40;
            this.lblDescription.Text = "Description";
            // 
            // paneDescription
            // 
            this.paneDescription.Controls.Add(this.lblDescription);
            this.paneDescription.Dock = DockStyle.Fill;
            this.paneDescription.Location = new Point(3, 43);
            this.paneDescription.Margin = new Padding(3, 2, 3, 2);
            this.paneDescription.Name = "paneDescription";
            this.paneDescription.Size = new Size(557, 38);
            this.paneDescription.TabIndex = 41;
            // 
            // upgradeBox
            // 
            this.upgradeBox.BackColor = Color.Transparent;
            this.upgradeBox.BackgroundImage = (Image)resources.GetObject("upgradeBox.BackgroundImage");
            this.upgradeBox.BtnLearnMoreName = "btnLearnMoreAPDR001";
            this.upgradeBox.BtnLearnMoreText = "Learn More";
            this.upgradeBox.BtnUpgradeNowName = "btnUpgradeAPDR001";
            this.upgradeBox.BtnUpgradeNowText = "Upgrade Now";
            this.upgradeBox.ClickBoxFunction = null;
            this.upgradeBox.Cursor = Cursors.Arrow;
            this.upgradeBox.DisabledIcon = null;
            this.upgradeBox.Icon = null;
            this.upgradeBox.Location = new Point(10, 450);
            this.upgradeBox.Margin = new Padding(10, 0, 0, 0);
            this.upgradeBox.Message = "Upgrade Recommanded";
            this.upgradeBox.Name = "upgradeBox";
            this.upgradeBox.Size = new Size(540, 86);
            this.upgradeBox.TabIndex = 42;
            this.upgradeBox.sftBtnUpgradeClick += new EventHandler(this.upgradeBox_sftBtnUpgradeClick);
            this.upgradeBox.sftBtnLearnMoreClick += new EventHandler(this.upgradeBox_sftBtnLearnMoreClick);
            // 
            // waitPanel
            // 
            this.waitPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.waitPanel.Controls.Add(this.lblWait);
            this.waitPanel.Controls.Add(this.picWaiting);
            this.waitPanel.Location = new Point(10, 100);
            this.waitPanel.Name = "waitPanel";
            this.waitPanel.Size = new Size(526, 94);
            this.waitPanel.TabIndex = 43;
            // 
            // lblWait
            // 
            this.lblWait.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblWait.Location = new Point(3, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new Size(520, 26);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Waiting for Media ...";
            this.lblWait.TextAlign = ContentAlignment.MiddleCenter;
            this.lblWait.Visible = false;
            // 
            // picWaiting
            // 
            this.picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.picWaiting.BackColor = Color.Transparent;
            this.picWaiting.ListImages = (List<Image>)resources.GetObject("picWaiting.ListImages");
            this.picWaiting.Location = new Point(235, 36);
            this.picWaiting.Margin = new Padding(4);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new Size(48, 48);
            this.picWaiting.TabIndex = 33;
            this.picWaiting.TimerInterval = 50;
            // 
            // paneLink
            // 
            this.paneLink.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.paneLink.Controls.Add(this.lnkSupport);
            this.paneLink.Location = new Point(10, 483);
            this.paneLink.Name = "paneLink";
            this.paneLink.Size = new Size(543, 44);
            this.paneLink.TabIndex = 44;
            // 
            // lnkSupport
            // 
            this.lnkSupport.AutoSize = true;
            this.lnkSupport.Location = new Point(3, 0);
            this.lnkSupport.Name = "lnkSupport";
            this.lnkSupport.Size = new Size(70, 13);
            this.lnkSupport.TabIndex = 45;
            this.lnkSupport.TabStop = true;
            this.lnkSupport.Text = "sftLinkLabel1";
            this.lnkSupport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkSupport_LinkClicked);
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 4);
            this.tlpGeneral.Controls.Add(this.upgradeBox, 0, 3);
            this.tlpGeneral.Controls.Add(this.flp, 0, 2);
            this.tlpGeneral.Controls.Add(this.paneDescription, 0, 1);
            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.Location = new Point(0, 0);
            this.tlpGeneral.Margin = new Padding(0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 5;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 41F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 87F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tlpGeneral.Size = new Size(563, 573);
            this.tlpGeneral.TabIndex = 43;
            // 
            // APDR001
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new Padding(4);
            this.Name = "APDR001";
            this.Layout += new LayoutEventHandler(this.APDR001_Layout);
            this.Enter += new EventHandler(this.APDR001_Enter);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneDescription.ResumeLayout(false);
            this.paneDescription.PerformLayout();
            this.waitPanel.ResumeLayout(false);
            this.paneLink.ResumeLayout(false);
            this.paneLink.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.tlpGeneral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
