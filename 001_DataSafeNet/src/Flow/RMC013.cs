/*
 * Builds a wizard page with two choices: system recovery media (discs or USB) and, when available,
 * drivers and utilities media. After a choice it moves to the flow step named by the chosen radio
 * button's tag. InitForm must run after construction: it loads the labels, resets every radio
 * button, disables Next and decides which options are enabled or visible. Each radio click passes
 * through cleanRad, which stores the clicked button's tag in selectedTag. btnNext_Click then
 * passes that tag to GotoNext, unless a burning-engine check stops it first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataSafe.Net.Flow;
using ValtaDor;

using STUICore;
using STUICore.AppDrv;

namespace DataSafe.Net.Flow
{
    #region Class

    /// <summary>
    /// A DynamicForm page that reads its environment through m_FlowManager and m_ContentHandler and
    /// navigates with Goto, GotoNext and GotoCancel.
    /// </summary>
    public class RMC013 : DynamicForm
    {
        #region Fields

        private RestoreInfos restInfos;
        /// <summary>
        /// Set in InitForm by looking up "RecoveryPartition" in the content handler. It decides
        /// whether the two recovery-media radio buttons are enabled.
        /// </summary>
        private RecoveryPartition recoveryPartition;
        /// <summary>
        /// Built in changeLabel from the first line of IDS_BKP_292, then a space, then IDS_BKP_339.
        /// </summary>
        private string rmcLastSetMessage;
        /// <summary>
        /// Tag of the last clicked radio button. It stays null until a click, and btnNext_Click
        /// then does nothing.
        /// </summary>
        private string selectedTag;
        private bool isSoftUpgraded;

        private System.ComponentModel.IContainer components;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftButton btnUpgrade;
        private ValtaDor.sftButtonBar paneBtn;
        protected System.Windows.Forms.PictureBox imgRmc;
        private ValtaDor.roundContainer roundPaneRMC;
        private System.Windows.Forms.TableLayoutPanel tblPaneRMC;
        private ValtaDor.roundContainer roundPaneAPPDriv;
        private ValtaDor.sftLabel lblRMC;
        private ValtaDor.sftLabel lblRMCDescription;
        private System.Windows.Forms.FlowLayoutPanel paneRMCContent;
        private ValtaDor.sftRadioButton radRMCMedia;
        private ValtaDor.sftRadioButton radRMCUsb;
        private System.Windows.Forms.TableLayoutPanel tblPaneAPPDriv;
        protected System.Windows.Forms.PictureBox imgAppDriv;
        private ValtaDor.sftLabel lblAppDriv;
        private System.Windows.Forms.FlowLayoutPanel paneAPPDrivContent;
        private ValtaDor.sftLabel lblAppDrivDescription;
        private ValtaDor.sftRadioButton radAPPDrivMedia;
        private ValtaDor.sftRadioButton radAPPDrivUSB;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;

        #endregion

        #region Constructors
        /// <summary>
        /// Does not set m_FlowManager, which InitForm and btnNext_Click both read.
        /// </summary>
        public RMC013()
        {
            InitializeComponent();
        }

        public RMC013(FlowManager flowManager): base()
        {
            // Assigned before InitializeComponent, so the flow manager is in place before any
            // control exists.
            m_FlowManager = flowManager;
            
            InitializeComponent();
        }
        #endregion

        #region Methods

        public override void InitForm()
        {
            // Must run before the ADR branches below, because changeLabel resets
            // radAPPDrivMedia.Tag to ADM001, which the ISO branch then overwrites.
            changeLabel();

            // Management of upgrade button.
            bool upgradae = !(m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent);
            this.btnUpgrade.Visible = upgradae;

            radRMCMedia.Checked = false;
            radRMCUsb.Checked = false;
            
            radAPPDrivMedia.Checked = false;
            radAPPDrivUSB.Checked = false;

            btnNext.Enabled = false;           

            recoveryPartition = (RecoveryPartition)m_ContentHandler.Find("RecoveryPartition");
            // Recovery media can only be created when the partition is available and the content
            // handler's system backup reports a correct recovery environment. Otherwise both
            // recovery radios are disabled.
            bool enabled_recovery_mdeia_creation = (recoveryPartition.IsAvailable && m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect);
            radRMCMedia.Enabled = enabled_recovery_mdeia_creation;
            radRMCUsb.Enabled = enabled_recovery_mdeia_creation;

            // Runs after the upgrade decision above, so on Windows XP without AllowFull4WinXP the
            // Upgrade button is hidden even if the recovery component is not upgraded.
            if (EnvironmentHelper.IsWinXP() && !m_FlowManager.m_HostForm.Configuration.AllowFull4WinXP)
            {
                btnCancel.Enabled = false;
                btnUpgrade.Visible = false;
            }

            // Hidden by default. The ISO check wins over the archive check, and if neither holds
            // the pane stays hidden and ADR_TYPE_ISO is not pushed.
            roundPaneAPPDriv.Visible = false;
            if (AdrIsoHandler.IsAdrIsoAvailable())
            {
                // In case of ADR ISO, we use radAPPDrivMedia to create the ISO file
                radAPPDrivMedia.Tag = "ADM002";
                roundPaneAPPDriv.Visible = true;
                radAPPDrivUSB.Visible = false; // Does not apply here yet
                m_ContentHandler.Push("ADR_TYPE_ISO", true);
            }
            else if (AdrArchiveCountManagement.GetAdrArchivingInfos2Burn().Count > 0 && GRCHandler.IsGRCAvailable())
            {
                radAPPDrivMedia.Tag = "ADM001";
                roundPaneAPPDriv.Visible = true;
                radAPPDrivUSB.Visible = true;
                m_ContentHandler.Push("ADR_TYPE_ISO", false);
            }

            NavBarContainer ContainerFromm = new NavBarContainer(m_FlowManager);
            ContainerFromm.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_102"), "RMC013", false));
            // The navigation bar gets a single element for this page.
            RenderNavBar(ContainerFromm);
        }

        /// <summary>
        /// The order of loadFile calls matters: getLabel reads from the file loaded last.
        /// Backup.lgg supplies the Upgrade text and message, and RMC.lgg supplies everything after
        /// it.
        /// </summary>
        public void changeLabel()
        {
            // Button

            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");

            // RMC
            m_LabelTool.loadFile("Backup.lgg");
            btnUpgrade.Text = m_LabelTool.getLabel("IDS_BKP_234");
            rmcLastSetMessage = m_LabelTool.getLabel("IDS_BKP_292");
            // Keeps only the text before the first CRLF. For example, "Line A\r\nLine B" becomes
            // "Line A", and the IDS_BKP_339 text is then appended after a space.
            if (rmcLastSetMessage.IndexOf("\r\n") >= 0)
                rmcLastSetMessage = rmcLastSetMessage.Substring(0, rmcLastSetMessage.IndexOf("\r\n"));
            rmcLastSetMessage = (rmcLastSetMessage + " " + m_LabelTool.getLabel("IDS_BKP_339"));

            // Page
            m_LabelTool.loadFile("RMC.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_102");


            imgRmc.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.BackupAndRestoreICON);
            imgAppDriv.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.WizardWelcomeSynControlPanelUtilitiesIcon);

            lblRMC.Text = m_LabelTool.getLabel("IDS_RMC_119");
            lblRMCDescription.Text = m_LabelTool.getLabel("IDS_RMC_120");
            radRMCMedia.Text = m_LabelTool.getLabel("IDS_RMC_121");
            radRMCUsb.Text = m_LabelTool.getLabel("IDS_RMC_122");

            lblAppDriv.Text = m_LabelTool.getLabel("IDS_RMC_123");
            lblAppDrivDescription.Text = m_LabelTool.getLabel("IDS_RMC_124");
            radAPPDrivMedia.Text = m_LabelTool.getLabel("IDS_RMC_121");
            radAPPDrivUSB.Text = m_LabelTool.getLabel("IDS_RMC_122");
            radAPPDrivMedia.Tag = "ADM001";
        }

        /// <summary>
        /// The two pairs of radio buttons sit in different FlowLayoutPanels, so WinForms would let
        /// each panel keep its own checked button. Clearing all four first leaves only the clicked
        /// one checked across both panes. The cast assumes the sender is an sftRadioButton.
        /// </summary>
        private void cleanRad(object sender, EventArgs e)
        {
            btnNext.Enabled = true;
            radAPPDrivMedia.Checked = false;
            radAPPDrivUSB.Checked = false;
            radRMCMedia.Checked = false;
            radRMCUsb.Checked = false;
            sftRadioButton rad = (sftRadioButton)sender;
            rad.Checked = true;
            selectedTag = (string)rad.Tag;
        }

        /// <summary>
        /// Ignores clicks raised by the radio buttons themselves. For other senders it navigates to
        /// RMU001 if the USB radio is checked, otherwise to RMC001, and does nothing when neither
        /// is checked.
        /// </summary>
        private void RMCBox_Clicked(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(sftRadioButton))
            {
                return;
            }

            if (!radRMCMedia.Checked && !radRMCUsb.Checked)
            {
                return;
            }

            string tag= radRMCUsb.Checked ? "RMU001" : "RMC001";
            GotoNext(tag);
        }

        /// <summary>
        /// Same pattern as RMCBox_Clicked, but with fixed tags ADU001 or ADM001 rather than the
        /// radio button's Tag.
        /// </summary>
        private void APPDrivBox_Clicked(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(sftRadioButton))
            {
                return;
            }

            if (!radAPPDrivMedia.Checked && !radAPPDrivUSB.Checked)
            {
                return;
            }

            string tag= radAPPDrivUSB.Checked ? "ADU001" : "ADM001";
            GotoNext(tag);
        }

        /// <summary>
        /// Subscribes the handler on the control and, recursively, on every descendant. Calling it
        /// twice on the same tree subscribes everything twice.
        /// </summary>
        private static void SetClickEvent(Control control, MouseEventHandler evt)
        {
            control.MouseClick += evt;

            foreach (Control c in control.Controls)
            {
                SetClickEvent(c, evt);
            }
        }

        #endregion

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            Goto("UPGR001");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        /// <summary>
        /// Back behaves exactly like Cancel.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        /// <summary>
        /// When ODDAfterReboot is configured, the page only continues if the burning engine is
        /// ready and no web-update reboot is pending. Otherwise it shows a warning and stays on
        /// this page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (m_FlowManager.m_HostForm.Configuration.ODDAfterReboot)
            {
                if (!(EnvironmentHelper.IsBurningEngineReady() && !EnvironmentHelper.IsRebootingFormWebUpdate()))
                {
                    string msg = m_LabelTool.getLabel("IDS_RMC_143");
                    MessageBox.Show(msg, m_LabelTool.getCommonLabel("IDS_DS_000"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (!string.IsNullOrEmpty(selectedTag))
            {
                GotoNext(selectedTag);
            }
            
        }

        private void RMC013_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void sftButton1_Click(object sender, EventArgs e)
        {
            Goto("SDC001");
        }

        /// <summary>
        /// Sizes both inner tables from their round containers when focus enters. Worked through
        /// for the RMC table: width = 717 − (4+4) − (20+4) = 685, but its MaximumSize clamps it to
        /// 683. Height = 252 − 4 − (18+4) = 226, clamped to 222. The drivers table takes the same
        /// width, and its height is 252 − 5 − 22 = 225, with no maximum.
        /// </summary>
        private void tlpGeneral_Enter(object sender, EventArgs e)
        {
            tblPaneAPPDriv.Width = tblPaneRMC.Width = roundPaneRMC.Width - roundPaneRMC.Margin.Horizontal - tblPaneRMC.Margin.Horizontal;
            tblPaneRMC.Height = roundPaneRMC.Height - roundPaneRMC.Margin.Top - tblPaneRMC.Margin.Vertical;
            tblPaneAPPDriv.Height = roundPaneAPPDriv.Height - roundPaneAPPDriv.Margin.Top - tblPaneAPPDriv.Margin.Vertical;
        }

        #region Generated Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Four stacked rows: a title fixed at 39 px, two option panes sharing the rest at 50%
        /// each, and a button bar fixed at 47 px. All four radio buttons get default tags and have
        /// their Click events wired to cleanRad.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSafe.Net.Flow.RMC013));
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.btnUpgrade = new ValtaDor.sftButton();
            this.imgRmc = new System.Windows.Forms.PictureBox();
            this.roundPaneRMC = new ValtaDor.roundContainer();
            this.tblPaneRMC = new System.Windows.Forms.TableLayoutPanel();
            this.lblRMC = new ValtaDor.sftLabel();
            this.paneRMCContent = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRMCDescription = new ValtaDor.sftLabel();
            this.radRMCMedia = new ValtaDor.sftRadioButton();
            this.radRMCUsb = new ValtaDor.sftRadioButton();
            this.roundPaneAPPDriv = new ValtaDor.roundContainer();
            this.tblPaneAPPDriv = new System.Windows.Forms.TableLayoutPanel();
            this.imgAppDriv = new System.Windows.Forms.PictureBox();
            this.lblAppDriv = new ValtaDor.sftLabel();
            this.paneAPPDrivContent = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAppDrivDescription = new ValtaDor.sftLabel();
            this.radAPPDrivMedia = new ValtaDor.sftRadioButton();
            this.radAPPDrivUSB = new ValtaDor.sftRadioButton();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRmc)).BeginInit();
            this.roundPaneRMC.SuspendLayout();
            this.tblPaneRMC.SuspendLayout();
            this.paneRMCContent.SuspendLayout();
            this.roundPaneAPPDriv.SuspendLayout();
            this.tblPaneAPPDriv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAppDriv)).BeginInit();
            this.paneAPPDrivContent.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(194, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Recover Your Files";
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.BackColor = System.Drawing.Color.Transparent;
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(4, 4);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 31);
            this.paneTitle.TabIndex = 1;
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Controls.Add(this.btnUpgrade);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 657);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 48);
            this.paneBtn.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(525, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 32);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Enabled = false;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(417, 10);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 32);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.AutoSize = true;
            this.btnUpgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUpgrade.HelpID = null;
            this.btnUpgrade.Location = new System.Drawing.Point(309, 10);
            this.btnUpgrade.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(100, 32);
            this.btnUpgrade.StyleName = "sftButtonBar";
            this.btnUpgrade.TabIndex = 0;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.WordWrap = false;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // imgRmc
            // 
            this.imgRmc.BackColor = System.Drawing.Color.Transparent;
            this.imgRmc.Location = new System.Drawing.Point(0, 0);
            this.imgRmc.Margin = new System.Windows.Forms.Padding(0);
            this.imgRmc.Name = "imgRmc";
            this.imgRmc.Size = new System.Drawing.Size(57, 57);
            this.imgRmc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgRmc.TabIndex = 3;
            this.imgRmc.TabStop = false;
            // 
            // roundPaneRMC
            // 
            this.roundPaneRMC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.roundPaneRMC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundPaneRMC.BackgoundFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(225)))), ((int)(((byte)(227)))));
            this.roundPaneRMC.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundPaneRMC.ClickBoxFunc = null;
            this.roundPaneRMC.Controls.Add(this.tblPaneRMC);
            this.roundPaneRMC.CornerColor = System.Drawing.Color.White;
            this.roundPaneRMC.FocusedFunc = null;
            this.roundPaneRMC.FocusType = ValtaDor.roundContainer.FocusTypeEnum.DotedLine;
            this.roundPaneRMC.IsFocused = false;
            this.roundPaneRMC.LineFocusColor = System.Drawing.Color.Empty;
            this.roundPaneRMC.Location = new System.Drawing.Point(4, 67);
            this.roundPaneRMC.Margin = new System.Windows.Forms.Padding(4);
            this.roundPaneRMC.MaximumSize = new System.Drawing.Size(717, 252);
            this.roundPaneRMC.Name = "roundPaneRMC";
            this.roundPaneRMC.Size = new System.Drawing.Size(717, 252);
            this.roundPaneRMC.TabIndex = 4;
            // 
            // tblPaneRMC
            // 
            this.tblPaneRMC.BackColor = System.Drawing.Color.Transparent;
            this.tblPaneRMC.ColumnCount = 2;
            this.tblPaneRMC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblPaneRMC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneRMC.Controls.Add(this.imgRmc, 0, 0);
            this.tblPaneRMC.Controls.Add(this.lblRMC, 1, 0);
            this.tblPaneRMC.Controls.Add(this.paneRMCContent, 0, 1);
            this.tblPaneRMC.Location = new System.Drawing.Point(20, 18);
            this.tblPaneRMC.Margin = new System.Windows.Forms.Padding(20, 18, 4, 4);
            this.tblPaneRMC.MaximumSize = new System.Drawing.Size(683, 222);
            this.tblPaneRMC.Name = "tblPaneRMC";
            this.tblPaneRMC.RowCount = 2;
            this.tblPaneRMC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tblPaneRMC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneRMC.Size = new System.Drawing.Size(511, 222);
            this.tblPaneRMC.TabIndex = 2;
            // 
            // lblRMC
            // 
            this.lblRMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRMC.Location = new System.Drawing.Point(61, 0);
            this.lblRMC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRMC.Name = "lblRMC";
            this.lblRMC.Size = new System.Drawing.Size(446, 73);
            this.lblRMC.StyleName = "sftCategories";
            this.lblRMC.TabIndex = 4;
            this.lblRMC.Text = "Create System Recovery Media";
            // 
            // paneRMCContent
            // 
            this.tblPaneRMC.SetColumnSpan(this.paneRMCContent, 2);
            this.paneRMCContent.Controls.Add(this.lblRMCDescription);
            this.paneRMCContent.Controls.Add(this.radRMCMedia);
            this.paneRMCContent.Controls.Add(this.radRMCUsb);
            this.paneRMCContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneRMCContent.Location = new System.Drawing.Point(0, 85);
            this.paneRMCContent.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.paneRMCContent.Name = "paneRMCContent";
            this.paneRMCContent.Size = new System.Drawing.Size(511, 137);
            this.paneRMCContent.TabIndex = 6;
            // 
            // lblRMCDescription
            // 
            this.lblRMCDescription.AutoSize = true;
            this.paneRMCContent.SetFlowBreak(this.lblRMCDescription, true);
            this.lblRMCDescription.Location = new System.Drawing.Point(4, 0);
            this.lblRMCDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRMCDescription.Name = "lblRMCDescription";
            this.lblRMCDescription.Size = new System.Drawing.Size(473, 34);
            this.lblRMCDescription.StyleName = "Subtitle";
            this.lblRMCDescription.TabIndex = 5;
            this.lblRMCDescription.Text = "Create System Recovery Media to restore your system back to its original factory" +
    " settings in the event of a critical hard drive failure.";
            // 
            // radRMCMedia
            // 
            this.radRMCMedia.AutoSize = true;
            this.paneRMCContent.SetFlowBreak(this.radRMCMedia, true);
            this.radRMCMedia.Location = new System.Drawing.Point(47, 38);
            this.radRMCMedia.Margin = new System.Windows.Forms.Padding(47, 4, 4, 4);
            this.radRMCMedia.Name = "radRMCMedia";
            this.radRMCMedia.Size = new System.Drawing.Size(60, 21);
            this.radRMCMedia.StyleName = "Subtitle";
            this.radRMCMedia.TabIndex = 6;
            this.radRMCMedia.TabStop = true;
            this.radRMCMedia.Tag = "RMC001";
            this.radRMCMedia.Text = "Discs";
            this.radRMCMedia.UseVisualStyleBackColor = true;
            this.radRMCMedia.Click += new System.EventHandler(this.cleanRad);
            // 
            // radRMCUsb
            // 
            this.radRMCUsb.AutoSize = true;
            this.paneRMCContent.SetFlowBreak(this.radRMCUsb, true);
            this.radRMCUsb.Location = new System.Drawing.Point(47, 67);
            this.radRMCUsb.Margin = new System.Windows.Forms.Padding(47, 4, 4, 4);
            this.radRMCUsb.Name = "radRMCUsb";
            this.radRMCUsb.Size = new System.Drawing.Size(129, 21);
            this.radRMCUsb.StyleName = "Subtitle";
            this.radRMCUsb.TabIndex = 7;
            this.radRMCUsb.TabStop = true;
            this.radRMCUsb.Tag = "RMU001";
            this.radRMCUsb.Text = "USB Flash Drive";
            this.radRMCUsb.UseVisualStyleBackColor = true;
            this.radRMCUsb.Click += new System.EventHandler(this.cleanRad);
            // 
            // roundPaneAPPDriv
            // 
            this.roundPaneAPPDriv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.roundPaneAPPDriv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundPaneAPPDriv.BackgoundFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(225)))), ((int)(((byte)(227)))));
            this.roundPaneAPPDriv.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundPaneAPPDriv.ClickBoxFunc = null;
            this.roundPaneAPPDriv.Controls.Add(this.tblPaneAPPDriv);
            this.roundPaneAPPDriv.CornerColor = System.Drawing.Color.White;
            this.roundPaneAPPDriv.FocusedFunc = null;
            this.roundPaneAPPDriv.FocusType = ValtaDor.roundContainer.FocusTypeEnum.DotedLine;
            this.roundPaneAPPDriv.IsFocused = false;
            this.roundPaneAPPDriv.LineFocusColor = System.Drawing.Color.Empty;
            this.roundPaneAPPDriv.Location = new System.Drawing.Point(4, 377);
            this.roundPaneAPPDriv.Margin = new System.Windows.Forms.Padding(4, 5, 4, 4);
            this.roundPaneAPPDriv.MaximumSize = new System.Drawing.Size(717, 252);
            this.roundPaneAPPDriv.Name = "roundPaneAPPDriv";
            this.roundPaneAPPDriv.Size = new System.Drawing.Size(717, 252);
            this.roundPaneAPPDriv.TabIndex = 5;
            // 
            // tblPaneAPPDriv
            // 
            this.tblPaneAPPDriv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblPaneAPPDriv.BackColor = System.Drawing.Color.Transparent;
            this.tblPaneAPPDriv.ColumnCount = 2;
            this.tblPaneAPPDriv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblPaneAPPDriv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneAPPDriv.Controls.Add(this.imgAppDriv, 0, 0);
            this.tblPaneAPPDriv.Controls.Add(this.lblAppDriv, 1, 0);
            this.tblPaneAPPDriv.Controls.Add(this.paneAPPDrivContent, 0, 1);
            this.tblPaneAPPDriv.Location = new System.Drawing.Point(20, 18);
            this.tblPaneAPPDriv.Margin = new System.Windows.Forms.Padding(20, 18, 4, 4);
            this.tblPaneAPPDriv.Name = "tblPaneAPPDriv";
            this.tblPaneAPPDriv.RowCount = 2;
            this.tblPaneAPPDriv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tblPaneAPPDriv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneAPPDriv.Size = new System.Drawing.Size(683, 222);
            this.tblPaneAPPDriv.TabIndex = 3;
            // 
            // imgAppDriv
            // 
            this.imgAppDriv.BackColor = System.Drawing.Color.Transparent;
            this.imgAppDriv.Location = new System.Drawing.Point(0, 0);
            this.imgAppDriv.Margin = new System.Windows.Forms.Padding(0);
            this.imgAppDriv.Name = "imgAppDriv";
            this.imgAppDriv.Size = new System.Drawing.Size(57, 57);
            this.imgAppDriv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAppDriv.TabIndex = 3;
            this.imgAppDriv.TabStop = false;
            // 
            // lblAppDriv
            // 
            this.lblAppDriv.BackColor = System.Drawing.Color.Transparent;
            this.lblAppDriv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAppDriv.Location = new System.Drawing.Point(61, 0);
            this.lblAppDriv.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAppDriv.Name = "lblAppDriv";
            this.lblAppDriv.Size = new System.Drawing.Size(618, 73);
            this.lblAppDriv.StyleName = "sftCategories";
            this.lblAppDriv.TabIndex = 4;
            this.lblAppDriv.Text = "Create Drivers && Utilities Media";
            // 
            // paneAPPDrivContent
            // 
            this.paneAPPDrivContent.BackColor = System.Drawing.Color.Transparent;
            this.tblPaneAPPDriv.SetColumnSpan(this.paneAPPDrivContent, 2);
            this.paneAPPDrivContent.Controls.Add(this.lblAppDrivDescription);
            this.paneAPPDrivContent.Controls.Add(this.radAPPDrivMedia);
            this.paneAPPDrivContent.Controls.Add(this.radAPPDrivUSB);
            this.paneAPPDrivContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneAPPDrivContent.Location = new System.Drawing.Point(0, 85);
            this.paneAPPDrivContent.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.paneAPPDrivContent.Name = "paneAPPDrivContent";
            this.paneAPPDrivContent.Size = new System.Drawing.Size(683, 137);
            this.paneAPPDrivContent.TabIndex = 6;
            // 
            // lblAppDrivDescription
            // 
            this.lblAppDrivDescription.AutoSize = true;
            this.lblAppDrivDescription.BackColor = System.Drawing.Color.Transparent;
            this.paneAPPDrivContent.SetFlowBreak(this.lblAppDrivDescription, true);
            this.lblAppDrivDescription.Location = new System.Drawing.Point(4, 0);
            this.lblAppDrivDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAppDrivDescription.Name = "lblAppDrivDescription";
            this.lblAppDrivDescription.Size = new System.Drawing.Size(662, 34);
            this.lblAppDrivDescription.StyleName = "Subtitle";
            this.lblAppDrivDescription.TabIndex = 5;
            this.lblAppDrivDescription.Text = "Create Drivers && Utilities media to restore individual device drivers in the eve" +
    "nt that they are required to resolve a problem with your system";
            // 
            // radAPPDrivMedia
            // 
            this.radAPPDrivMedia.AutoSize = true;
            this.radAPPDrivMedia.BackColor = System.Drawing.Color.Transparent;
            this.paneAPPDrivContent.SetFlowBreak(this.radAPPDrivMedia, true);
            this.radAPPDrivMedia.Location = new System.Drawing.Point(47, 38);
            this.radAPPDrivMedia.Margin = new System.Windows.Forms.Padding(47, 4, 4, 4);
            this.radAPPDrivMedia.Name = "radAPPDrivMedia";
            this.radAPPDrivMedia.Size = new System.Drawing.Size(60, 21);
            this.radAPPDrivMedia.StyleName = "Subtitle";
            this.radAPPDrivMedia.TabIndex = 6;
            this.radAPPDrivMedia.TabStop = true;
            this.radAPPDrivMedia.Tag = "ADM001";
            this.radAPPDrivMedia.Text = "Discs";
            this.radAPPDrivMedia.UseVisualStyleBackColor = false;
            this.radAPPDrivMedia.Click += new System.EventHandler(this.cleanRad);
            // 
            // radAPPDrivUSB
            // 
            this.radAPPDrivUSB.AutoSize = true;
            this.radAPPDrivUSB.BackColor = System.Drawing.Color.Transparent;
            this.paneAPPDrivContent.SetFlowBreak(this.radAPPDrivUSB, true);
            this.radAPPDrivUSB.Location = new System.Drawing.Point(47, 67);
            this.radAPPDrivUSB.Margin = new System.Windows.Forms.Padding(47, 4, 4, 4);
            this.radAPPDrivUSB.Name = "radAPPDrivUSB";
            this.radAPPDrivUSB.Size = new System.Drawing.Size(129, 21);
            this.radAPPDrivUSB.StyleName = "Subtitle";
            this.radAPPDrivUSB.TabIndex = 7;
            this.radAPPDrivUSB.TabStop = true;
            this.radAPPDrivUSB.Tag = "ADU001";
            this.radAPPDrivUSB.Text = "USB Flash Drive";
            this.radAPPDrivUSB.UseVisualStyleBackColor = false;
            this.radAPPDrivUSB.Click += new System.EventHandler(this.cleanRad);
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 3);
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.roundPaneAPPDriv, 0, 2);
            this.tlpGeneral.Controls.Add(this.roundPaneRMC, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 4;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 6;
            this.tlpGeneral.Enter += new System.EventHandler(this.tlpGeneral_Enter);
            // 
            // RMC013
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "RMC013";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.RMC013_Layout);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRmc)).EndInit();
            this.roundPaneRMC.ResumeLayout(false);
            this.tblPaneRMC.ResumeLayout(false);
            this.tblPaneRMC.PerformLayout();
            this.paneRMCContent.ResumeLayout(false);
            this.paneRMCContent.PerformLayout();
            this.roundPaneAPPDriv.ResumeLayout(false);
            this.tblPaneAPPDriv.ResumeLayout(false);
            this.tblPaneAPPDriv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAppDriv)).EndInit();
            this.paneAPPDrivContent.ResumeLayout(false);
            this.paneAPPDrivContent.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    #endregion
}
