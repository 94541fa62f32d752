/*
 * Shows a wizard page where the user picks one of three kinds of media to create: system recovery,
 * drivers and utilities, or OS media, each on disc or USB. The page then moves to the flow step
 * named by the chosen radio button's Tag. InitForm first calls ChangeLabel to load texts and
 * default tags. It then clears all choices, decides which panes and buttons are usable from the
 * recovery partition, the driver sources and the configuration, and builds the navigation bar. A
 * click on any of the six radio buttons goes through cleanRad, which stores the choice in
 * selectedTag and enables Next; btnNext_Click passes that tag to GotoNext. The Layout handler fits
 * the panes to paneMain's width and sizes the scroll panel to the content.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using STUICore;
using STUICore.AppDrv;
using System.ServiceProcess;
using ValtaDor;
using Windows7.DesktopIntegration;

namespace DataSafe.Net.Flow
{
    public class RMC014 : DynamicForm
    {
        private RestoreInfos restInfos;
        private RecoveryPartition recoveryPartition = null;
        private String rmcLastSetMessage;
        /// <summary>
        /// Flow step key of the checked radio button, copied from its Tag in cleanRad; it stays
        /// empty until a choice is made, and btnNext_Click does nothing while it is empty.
        /// </summary>
        private string selectedTag = string.Empty;
        private bool isSoftUpgraded =false;
        private bool _isAdrAvailable;


        #region Variable declaration
        private System.ComponentModel.IContainer components;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftButton btnUpgrade;
        private ValtaDor.sftButtonBar paneBtn;
        protected System.Windows.Forms.PictureBox imgRmc;
        private roundContainer roundPaneRMC;
        private System.Windows.Forms.TableLayoutPanel tblPaneRMC;
        private sftLabel lblRMC;
        private sftLabel lblRMCDescription;
        private System.Windows.Forms.FlowLayoutPanel paneRMCContent;
        private sftRadioButton radRMCMedia;
        private sftRadioButton radRMCUsb;
        private sftButton btnCancel;
        private sftButton btnNext;
        private sftButton btnBack;
        private FlowLayoutPanel paneMain;
        private roundContainer roundPaneOSMedia;
        private TableLayoutPanel tblPaneOSMedia;
        protected System.Windows.Forms.PictureBox imgOSMedia;
        private sftLabel lblOSMedia;
        private FlowLayoutPanel paneOSMediaContent;
        private sftLabel lblOSMediaDescription;
        private sftRadioButton radOSMedia;
        private sftRadioButton radOSMediaUSB;
        private roundContainer roundPaneAPPDriv;
        private TableLayoutPanel tblPaneAPPDriv;
        protected PictureBox imgAppDriv;
        private sftLabel lblAppDriv;
        private FlowLayoutPanel paneAPPDrivContent;
        private sftLabel lblAppDrivDescription;
        private sftRadioButton radAPPDrivMedia;
        private sftRadioButton radAPPDrivUSB;
        #endregion

        public RMC014()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// InitForm reads m_FlowManager, so a page run inside the flow needs this constructor
        /// rather than the parameterless one.
        /// </summary>
        public RMC014(FlowManager flowManager)
        {
            m_FlowManager = flowManager;
            this.InitializeComponent();
        }

        public override void InitForm()
        {
            // ChangeLabel must run before the driver-pane checks below, because it resets
            // radAPPDrivMedia.Tag to ADM001 and the ISO branch then has to be able to override it
            // with ADM002.
            this.ChangeLabel();
            this.btnUpgrade.Visible = !m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;
            //init RMS
            this.radRMCMedia.Checked = false;
            this.radRMCUsb.Checked = false;
            this.radAPPDrivMedia.Checked = false;
            this.radAPPDrivUSB.Checked = false;
            this.radOSMedia.Checked = false;
            this.radOSMediaUSB.Checked = false;
            // Next stays disabled until cleanRad runs, so a page shown again does not carry over
            // an earlier choice.
            this.btnNext.Enabled = false;

            recoveryPartition = (RecoveryPartition)m_ContentHandler.Find("RecoveryPartition");
            // Both the partition and the recovery environment must be valid; otherwise both
            // recovery radios are disabled and neither recovery step can be chosen.
            bool isRecoveryPartitionAvailable = recoveryPartition.IsAvailable && m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect;
            this.radRMCMedia.Enabled = isRecoveryPartitionAvailable;
            this.radRMCUsb.Enabled = isRecoveryPartitionAvailable;

            //Disable cancel and hide upgrade in WinXP
            if (EnvironmentHelper.IsWinXP() && !m_FlowManager.m_HostForm.Configuration.AllowFull4WinXP)
            {
                this.btnCancel.Enabled = false;
                this.btnUpgrade.Visible = false;
            }
            //UI : hide the drivers pane unless adr references are found
            this.roundPaneAPPDriv.Visible = false;
            // The ISO source wins. If it exists, the disc option targets ADM002, the USB option is
            // hidden and ADR_TYPE_ISO is pushed as true. The archive branch is checked only when
            // no ISO is found and needs both archives to burn and GRC. If neither holds, the pane
            // stays hidden and nothing is pushed.
            if (AdrIsoHandler.IsAdrIsoAvailable())
            {
                radAPPDrivMedia.Tag = "ADM002";
                roundPaneAPPDriv.Visible = true;
                radAPPDrivUSB.Visible = false;
                m_ContentHandler.Push("ADR_TYPE_ISO", true);
            }
            else if (AdrArchiveCountManagement.GetAdrArchivingInfos2Burn().Count > 0 && GRCHandler.IsGRCAvailable())
            {
                radAPPDrivMedia.Tag = "ADM001";
                roundPaneAPPDriv.Visible = true;
                radAPPDrivUSB.Visible = true;
                m_ContentHandler.Push("ADR_TYPE_ISO", false);
            }
            
            //Disable SDC if no SDC is found
            roundPaneOSMedia.Visible = m_FlowManager.m_HostForm.Configuration.OSMedia && OsMediaManagement.OsMediaAvailable(m_FlowManager.m_HostForm.Configuration.KeepOSMedia);


            // Builds a navigation bar with a single entry, labelled with the page title and
            // pointing at RMC013.
            NavBarContainer nbc = new NavBarContainer(m_FlowManager);
            nbc.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_102"), "RMC013", false));
            RenderNavBar(nbc);
        }

        /// <summary>
        /// The labels are read right after the file that holds them is loaded: the button and
        /// message strings come after Backup.lgg, the page texts after RMC.lgg. Reordering these
        /// calls would read keys from the wrong file.
        /// </summary>
        public void ChangeLabel()
        {
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");

            m_LabelTool.loadFile("Backup.lgg");
            btnUpgrade.Text = m_LabelTool.getLabel("IDS_BKP_234");
            rmcLastSetMessage = m_LabelTool.getLabel("IDS_BKP_292");//keep the first line of IDS_BKP_292, then append IDS_BKP_339
            // Example: for a label of two lines separated by CRLF only the first line is kept;
            // with no CRLF, IndexOf returns -1 and the whole text is kept before IDS_BKP_339 is
            // appended.
            int firstLineEnd = rmcLastSetMessage.IndexOf("\r\n");
            if (firstLineEnd >= 0)
                rmcLastSetMessage = rmcLastSetMessage.Substring(0, firstLineEnd);
            rmcLastSetMessage = rmcLastSetMessage + " " + m_LabelTool.getLabel("IDS_BKP_339");

            m_LabelTool.loadFile("RMC.lgg");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_102");
            this.imgRmc.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.DS_RECOVERY_14);
            this.imgAppDriv.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.DS_RECOVERY_30);
            this.imgOSMedia.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.DS_RECOVERY_31);

            this.lblRMC.Text = m_LabelTool.getLabel("IDS_RMC_119");
            this.lblRMCDescription.Text = m_LabelTool.getLabel("IDS_RMC_120");
            this.radRMCMedia.Text = m_LabelTool.getLabel("IDS_RMC_121");
            this.radRMCUsb.Text = m_LabelTool.getLabel("IDS_RMC_122");

            this.lblAppDriv.Text = m_LabelTool.getLabel("IDS_RMC_123");
            this.lblAppDrivDescription.Text = m_LabelTool.getLabel("IDS_RMC_124");
            this.radAPPDrivMedia.Text = m_LabelTool.getLabel("IDS_RMC_121");
            this.radAPPDrivUSB.Text = m_LabelTool.getLabel("IDS_RMC_122");
            // These tags replace the ADM002 and ADU002 set in InitializeComponent; InitForm sets
            // the disc tag back to ADM002 when an ADR ISO is available.
            this.radAPPDrivMedia.Tag = "ADM001";
            this.radAPPDrivUSB.Tag = "ADU001";

            this.lblOSMedia.Text = m_LabelTool.getLabel("IDS_BOX_TITLE");
            this.lblOSMediaDescription.Text = m_LabelTool.getLabel("IDS_BOX_DESCRIPTION");
            this.radOSMedia.Text = m_LabelTool.getLabel("IDS_RMC_121");
            this.radOSMediaUSB.Text = m_LabelTool.getLabel("IDS_RMC_122");
            
        }

        /// <summary>
        /// Handles Click for all six radio buttons. They sit in three separate panels, so each
        /// click clears all six and re-checks only the sender, which keeps a single choice across
        /// the page. The sender's Tag becomes the step btnNext_Click will open.
        /// </summary>
        private void cleanRad(object sender, EventArgs e)
        {      
            btnNext.Enabled = true;
            
            this.radAPPDrivMedia.Checked = false;
            this.radAPPDrivUSB.Checked = false;
            this.radRMCMedia.Checked = false;
            this.radRMCUsb.Checked = false;
            this.radOSMedia.Checked = false;
            this.radOSMediaUSB.Checked = false;

            sftRadioButton radioBox = (sftRadioButton)sender;
            radioBox.Checked = true;
            // A radio with no Tag leaves selectedTag null, and btnNext_Click then does not
            // navigate.
            selectedTag = (string)radioBox.Tag;
        }

        private void RMCBox_Clicked(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(sftRadioButton))
            {
                return;
            }
            
            if (!this.radRMCMedia.Checked && !this.radRMCUsb.Checked)
            {
                return;
            }

            string target = this.radRMCUsb.Checked ? "RMU001" : "RMC001";
            GotoNext(target);
        }

        private void APPDrivBox_Clicked(object sender, EventArgs e)
        {

            if (sender.GetType() == typeof(sftRadioButton))
            {
                return;
            }

            if (!this.radAPPDrivMedia.Checked && !this.radAPPDrivUSB.Checked)
            {
                return;
            }

            string target = this.radAPPDrivUSB.Checked ? "ADU001" : "ADM001";
            GotoNext(target);

        }

        private static void SetClickEvent(Control control, MouseEventHandler evt)
        {
            control.MouseClick += evt;
            foreach (Control child in control.Controls)
            {
                SetClickEvent(child, evt);
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            Goto("UPGR001");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }


        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // when in ODD reboot mode, 
            if (m_FlowManager.m_HostForm.Configuration.ODDAfterReboot)
            {
                // In this mode the step is refused with a warning while the burning engine is not
                // ready or a web update reboot is under way. The message box uses right-to-left
                // reading whenever the form is not plainly left-to-right.
                if (!EnvironmentHelper.IsBurningEngineReady() ||
                    EnvironmentHelper.IsRebootingFormWebUpdate())
                {
                    MessageBox.Show(m_LabelTool.getLabel("IDS_RMC_143"),
                        m_LabelTool.getCommonLabel("IDS_DS_000"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1,
                        this.RightToLeft != RightToLeft.No ? MessageBoxOptions.RtlReading : 0);
                    return;
                }
            }

            // selectedTag is empty only if no radio has been clicked, and Next is disabled in that
            // case.
            if (!string.IsNullOrEmpty(selectedTag))
            {
                GotoNext(selectedTag);
            }
        }

        /// <summary>
        /// reorganize the position of some elements after Resize
        /// </summary>
        private void RMC014_Layout(object sender, LayoutEventArgs e)
        {
                if (this.m_LabelTool != null && this.m_LabelTool.IsRtl())
                {
                    paneMain.FlowDirection = FlowDirection.RightToLeft;
                }

                // With paneMain at 719 px each pane becomes 714, and each table becomes 714 - 20 -
                // 4 - 10 = 680. This keeps the tables, with their 20 and 4 side margins, inside
                // the rounded border.
                roundPaneRMC.Width = paneMain.Width - 5;
                roundPaneAPPDriv.Width = paneMain.Width - 5;
                roundPaneOSMedia.Width = paneMain.Width - 5;

                tblPaneRMC.Width = roundPaneRMC.Width - tblPaneRMC.Margin.Left - tblPaneRMC.Margin.Right - 10;
                tblPaneAPPDriv.Width = roundPaneAPPDriv.Width - tblPaneAPPDriv.Margin.Left - tblPaneAPPDriv.Margin.Right - 10;
                tblPaneOSMedia.Width = roundPaneOSMedia.Width - tblPaneOSMedia.Margin.Left - tblPaneOSMedia.Margin.Right - 10;

                // Sizes paneMain to end below the OS media pane, the last in the flow; for that
                // pane at Top 540, height 252 and margins 12 and 4 this gives 808.
                this.paneMain.Height = this.roundPaneOSMedia.Top + this.roundPaneOSMedia.Height +
                    this.roundPaneOSMedia.Margin.Top + this.roundPaneOSMedia.Margin.Bottom;

                // pnlForScroll is not a field of this class, so it is looked up by name. When
                // present, its height is set to hold paneMain and the button bar. The bar is then
                // narrowed by the vertical scrollbar width so it fits beside the scrollbar.
                Control pnlForScroll = this.Controls["pnlForScroll"];
                if (pnlForScroll != null)
                {
                    pnlForScroll.Height = paneMain.Top + paneMain.Height + paneMain.Margin.Bottom +
                      paneBtn.Margin.Top + paneBtn.Height;

                      paneBtn.Width = this.Width - SystemInformation.VerticalScrollBarWidth;
                }
        }

        private void sftButton1_Click(object sender, EventArgs e)
        {
            Goto("SDC001");
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the component container only on explicit disposal, then lets the base form
            // finish its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds three rounded panes stacked in paneMain with flow breaks. Each pane holds a
        /// two-column table with an icon, a heading, and a content panel with a description and two
        /// radio buttons. The radio Tags set here are the step keys handed to GotoNext. ChangeLabel
        /// and InitForm later replace the driver pane's tags and all visible texts, so the literal
        /// Text values appear only until ChangeLabel runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RMC014));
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
            this.paneMain = new System.Windows.Forms.FlowLayoutPanel();
            this.roundPaneAPPDriv = new ValtaDor.roundContainer();
            this.tblPaneAPPDriv = new System.Windows.Forms.TableLayoutPanel();
            this.imgAppDriv = new System.Windows.Forms.PictureBox();
            this.lblAppDriv = new ValtaDor.sftLabel();
            this.paneAPPDrivContent = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAppDrivDescription = new ValtaDor.sftLabel();
            this.radAPPDrivMedia = new ValtaDor.sftRadioButton();
            this.radAPPDrivUSB = new ValtaDor.sftRadioButton();
            this.roundPaneOSMedia = new ValtaDor.roundContainer();
            this.tblPaneOSMedia = new System.Windows.Forms.TableLayoutPanel();
            this.imgOSMedia = new System.Windows.Forms.PictureBox();
            this.lblOSMedia = new ValtaDor.sftLabel();
            this.paneOSMediaContent = new System.Windows.Forms.FlowLayoutPanel();
            this.lblOSMediaDescription = new ValtaDor.sftLabel();
            this.radOSMedia = new ValtaDor.sftRadioButton();
            this.radOSMediaUSB = new ValtaDor.sftRadioButton();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRmc)).BeginInit();
            this.roundPaneRMC.SuspendLayout();
            this.tblPaneRMC.SuspendLayout();
            this.paneRMCContent.SuspendLayout();
            this.paneMain.SuspendLayout();
            this.roundPaneAPPDriv.SuspendLayout();
            this.tblPaneAPPDriv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAppDriv)).BeginInit();
            this.paneAPPDrivContent.SuspendLayout();
            this.roundPaneOSMedia.SuspendLayout();
            this.tblPaneOSMedia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOSMedia)).BeginInit();
            this.paneOSMediaContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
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
            this.paneTitle.Location = new System.Drawing.Point(13, 12);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(720, 55);
            this.paneTitle.TabIndex = 1;
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Controls.Add(this.btnUpgrade);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 656);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 49);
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
            this.imgRmc.Size = new System.Drawing.Size(56, 57);
            this.imgRmc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgRmc.TabIndex = 3;
            this.imgRmc.TabStop = false;
            // 
            // roundPaneRMC
            // 
            this.roundPaneRMC.BackColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.roundPaneRMC.BackgoundFocusColor = System.Drawing.Color.FromArgb(224, 225, 227);
            this.roundPaneRMC.BorderColor = System.Drawing.Color.FromArgb(234, 235, 237);
            this.roundPaneRMC.ClickBoxFunc = null;
            this.roundPaneRMC.Controls.Add(this.tblPaneRMC);
            this.roundPaneRMC.CornerColor = System.Drawing.Color.White;
            this.paneMain.SetFlowBreak(this.roundPaneRMC, true);
            this.roundPaneRMC.FocusedFunc = null;
            this.roundPaneRMC.FocusType = default(ValtaDor.roundContainer.FocusTypeEnum);
            this.roundPaneRMC.IsFocused = false;
            this.roundPaneRMC.LineFocusColor = System.Drawing.Color.Empty;
            this.roundPaneRMC.Location = new System.Drawing.Point(0, 4);
            this.roundPaneRMC.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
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
            this.lblRMC.AutoSize = true;
            this.lblRMC.Location = new System.Drawing.Point(60, 0);
            this.lblRMC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRMC.Name = "lblRMC";
            this.lblRMC.Size = new System.Drawing.Size(206, 17);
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
            this.lblRMCDescription.Text = "Create System Recovery Media to restore your system back to its original factory settings in the event of a critical hard drive failure.";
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
            // paneMain
            // 
            this.paneMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMain.Controls.Add(this.roundPaneRMC);
            this.paneMain.Controls.Add(this.roundPaneAPPDriv);
            this.paneMain.Controls.Add(this.roundPaneOSMedia);
            this.paneMain.Location = new System.Drawing.Point(13, 84);
            this.paneMain.Margin = new System.Windows.Forms.Padding(4);
            this.paneMain.Name = "paneMain";
            this.paneMain.Size = new System.Drawing.Size(719, 545);
            this.paneMain.TabIndex = 6;
            // 
            // roundPaneAPPDriv
            // 
            this.roundPaneAPPDriv.BackColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.roundPaneAPPDriv.BackgoundFocusColor = System.Drawing.Color.FromArgb(224, 225, 227);
            this.roundPaneAPPDriv.BorderColor = System.Drawing.Color.FromArgb(234, 235, 237);
            this.roundPaneAPPDriv.ClickBoxFunc = null;
            this.roundPaneAPPDriv.Controls.Add(this.tblPaneAPPDriv);
            this.roundPaneAPPDriv.CornerColor = System.Drawing.Color.White;
            this.paneMain.SetFlowBreak(this.roundPaneAPPDriv, true);
            this.roundPaneAPPDriv.FocusedFunc = null;
            this.roundPaneAPPDriv.FocusType = default(ValtaDor.roundContainer.FocusTypeEnum);
            this.roundPaneAPPDriv.IsFocused = false;
            this.roundPaneAPPDriv.LineFocusColor = System.Drawing.Color.Empty;
            this.roundPaneAPPDriv.Location = new System.Drawing.Point(0, 272);
            this.roundPaneAPPDriv.Margin = new System.Windows.Forms.Padding(0, 12, 0, 4);
            this.roundPaneAPPDriv.MaximumSize = new System.Drawing.Size(717, 252);
            this.roundPaneAPPDriv.Name = "roundPaneAPPDriv";
            this.roundPaneAPPDriv.Size = new System.Drawing.Size(717, 252);
            this.roundPaneAPPDriv.TabIndex = 8;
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
            this.imgAppDriv.Size = new System.Drawing.Size(56, 57);
            this.imgAppDriv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAppDriv.TabIndex = 3;
            this.imgAppDriv.TabStop = false;
            // 
            // lblAppDriv
            // 
            this.lblAppDriv.AutoSize = true;
            this.lblAppDriv.BackColor = System.Drawing.Color.Transparent;
            this.lblAppDriv.Location = new System.Drawing.Point(60, 0);
            this.lblAppDriv.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAppDriv.Name = "lblAppDriv";
            this.lblAppDriv.Size = new System.Drawing.Size(203, 17);
            this.lblAppDriv.StyleName = "sftCategories";
            this.lblAppDriv.TabIndex = 4;
            this.lblAppDriv.Text = "Create Drivers && Utilities Media";
            // 
            // paneAPPDrivContent
            // 
            this.paneAPPDrivContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneAPPDrivContent.BackColor = System.Drawing.Color.Transparent;
            this.tblPaneAPPDriv.SetColumnSpan(this.paneAPPDrivContent, 2);
            this.paneAPPDrivContent.Controls.Add(this.lblAppDrivDescription);
            this.paneAPPDrivContent.Controls.Add(this.radAPPDrivMedia);
            this.paneAPPDrivContent.Controls.Add(this.radAPPDrivUSB);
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
            this.lblAppDrivDescription.Text = "Create Drivers && Utilities media to restore individual device drivers in the event that they are required to resolve a problem with your system";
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
            this.radAPPDrivMedia.Tag = "ADM002";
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
            this.radAPPDrivUSB.Tag = "ADU002";
            this.radAPPDrivUSB.Text = "USB Flash Drive";
            this.radAPPDrivUSB.UseVisualStyleBackColor = false;
            this.radAPPDrivUSB.Click += new System.EventHandler(this.cleanRad);
            // 
            // roundPaneOSMedia
            // 
            this.roundPaneOSMedia.BackColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.roundPaneOSMedia.BackgoundFocusColor = System.Drawing.Color.FromArgb(224, 225, 227);
            this.roundPaneOSMedia.BorderColor = System.Drawing.Color.FromArgb(234, 235, 237);
            this.roundPaneOSMedia.ClickBoxFunc = null;
            this.roundPaneOSMedia.Controls.Add(this.tblPaneOSMedia);
            this.roundPaneOSMedia.CornerColor = System.Drawing.Color.White;
            this.paneMain.SetFlowBreak(this.roundPaneOSMedia, true);
            this.roundPaneOSMedia.FocusedFunc = null;
            this.roundPaneOSMedia.FocusType = default(ValtaDor.roundContainer.FocusTypeEnum);
            this.roundPaneOSMedia.IsFocused = false;
            this.roundPaneOSMedia.LineFocusColor = System.Drawing.Color.Empty;
            this.roundPaneOSMedia.Location = new System.Drawing.Point(0, 540);
            this.roundPaneOSMedia.Margin = new System.Windows.Forms.Padding(0, 12, 0, 4);
            this.roundPaneOSMedia.MaximumSize = new System.Drawing.Size(717, 252);
            this.roundPaneOSMedia.Name = "roundPaneOSMedia";
            this.roundPaneOSMedia.Size = new System.Drawing.Size(717, 252);
            this.roundPaneOSMedia.TabIndex = 7;
            // 
            // tblPaneOSMedia
            // 
            this.tblPaneOSMedia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tblPaneOSMedia.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblPaneOSMedia.BackColor = System.Drawing.Color.Transparent;
            this.tblPaneOSMedia.ColumnCount = 2;
            this.tblPaneOSMedia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblPaneOSMedia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneOSMedia.Controls.Add(this.imgOSMedia, 0, 0);
            this.tblPaneOSMedia.Controls.Add(this.lblOSMedia, 1, 0);
            this.tblPaneOSMedia.Controls.Add(this.paneOSMediaContent, 0, 1);
            this.tblPaneOSMedia.Location = new System.Drawing.Point(20, 18);
            this.tblPaneOSMedia.Margin = new System.Windows.Forms.Padding(20, 18, 4, 4);
            this.tblPaneOSMedia.MaximumSize = new System.Drawing.Size(683, 222);
            this.tblPaneOSMedia.Name = "tblPaneOSMedia";
            this.tblPaneOSMedia.RowCount = 2;
            this.tblPaneOSMedia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tblPaneOSMedia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneOSMedia.Size = new System.Drawing.Size(683, 222);
            this.tblPaneOSMedia.TabIndex = 3;
            // 
            // imgOSMedia
            // 
            this.imgOSMedia.BackColor = System.Drawing.Color.Transparent;
            this.imgOSMedia.Location = new System.Drawing.Point(0, 0);
            this.imgOSMedia.Margin = new System.Windows.Forms.Padding(0);
            this.imgOSMedia.Name = "imgOSMedia";
            this.imgOSMedia.Size = new System.Drawing.Size(56, 57);
            this.imgOSMedia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgOSMedia.TabIndex = 3;
            this.imgOSMedia.TabStop = false;
            // 
            // lblOSMedia
            // 
            this.lblOSMedia.AutoSize = true;
            this.lblOSMedia.BackColor = System.Drawing.Color.Transparent;
            this.lblOSMedia.Location = new System.Drawing.Point(60, 0);
            this.lblOSMedia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOSMedia.Name = "lblOSMedia";
            this.lblOSMedia.Size = new System.Drawing.Size(70, 17);
            this.lblOSMedia.StyleName = "sftCategories";
            this.lblOSMedia.TabIndex = 4;
            this.lblOSMedia.Text = "OS Media";
            // 
            // paneOSMediaContent
            // 
            this.paneOSMediaContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.paneOSMediaContent.BackColor = System.Drawing.Color.Transparent;
            this.tblPaneOSMedia.SetColumnSpan(this.paneOSMediaContent, 2);
            this.paneOSMediaContent.Controls.Add(this.lblOSMediaDescription);
            this.paneOSMediaContent.Controls.Add(this.radOSMedia);
            this.paneOSMediaContent.Controls.Add(this.radOSMediaUSB);
            this.paneOSMediaContent.Location = new System.Drawing.Point(0, 85);
            this.paneOSMediaContent.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.paneOSMediaContent.Name = "paneOSMediaContent";
            this.paneOSMediaContent.Size = new System.Drawing.Size(683, 137);
            this.paneOSMediaContent.TabIndex = 6;
            // 
            // lblOSMediaDescription
            // 
            this.lblOSMediaDescription.AutoSize = true;
            this.lblOSMediaDescription.BackColor = System.Drawing.Color.Transparent;
            this.paneOSMediaContent.SetFlowBreak(this.lblOSMediaDescription, true);
            this.lblOSMediaDescription.Location = new System.Drawing.Point(4, 0);
            this.lblOSMediaDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOSMediaDescription.Name = "lblOSMediaDescription";
            this.lblOSMediaDescription.Size = new System.Drawing.Size(407, 17);
            this.lblOSMediaDescription.StyleName = "Subtitle";
            this.lblOSMediaDescription.TabIndex = 5;
            this.lblOSMediaDescription.Text = "Create Operating System media to restore back your computer ";
            // 
            // radOSMedia
            // 
            this.radOSMedia.AutoSize = true;
            this.radOSMedia.BackColor = System.Drawing.Color.Transparent;
            this.paneOSMediaContent.SetFlowBreak(this.radOSMedia, true);
            this.radOSMedia.Location = new System.Drawing.Point(47, 33);
            this.radOSMedia.Margin = new System.Windows.Forms.Padding(47, 4, 4, 4);
            this.radOSMedia.Name = "radOSMedia";
            this.radOSMedia.Size = new System.Drawing.Size(60, 21);
            this.radOSMedia.StyleName = "Subtitle";
            this.radOSMedia.TabIndex = 6;
            this.radOSMedia.TabStop = true;
            this.radOSMedia.Tag = "SDC002";
            this.radOSMedia.Text = "Discs";
            this.radOSMedia.UseVisualStyleBackColor = false;
            this.radOSMedia.Click += new System.EventHandler(this.cleanRad);
            // 
            // radOSMediaUSB
            // 
            this.radOSMediaUSB.AutoSize = true;
            this.radOSMediaUSB.BackColor = System.Drawing.Color.Transparent;
            this.paneOSMediaContent.SetFlowBreak(this.radOSMediaUSB, true);
            this.radOSMediaUSB.Location = new System.Drawing.Point(47, 62);
            this.radOSMediaUSB.Margin = new System.Windows.Forms.Padding(47, 4, 4, 4);
            this.radOSMediaUSB.Name = "radOSMediaUSB";
            this.radOSMediaUSB.Size = new System.Drawing.Size(129, 21);
            this.radOSMediaUSB.StyleName = "Subtitle";
            this.radOSMediaUSB.TabIndex = 7;
            this.radOSMediaUSB.TabStop = true;
            this.radOSMediaUSB.Tag = "SDU002";
            this.radOSMediaUSB.Text = "USB Flash Drive";
            this.radOSMediaUSB.UseVisualStyleBackColor = false;
            this.radOSMediaUSB.Click += new System.EventHandler(this.cleanRad);
            // 
            // RMC014
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.paneTitle);
            this.Controls.Add(this.paneMain);
            this.Controls.Add(this.paneBtn);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "RMC014";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.RMC014_Layout);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.paneMain, 0);
            this.Controls.SetChildIndex(this.paneTitle, 0);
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
            this.paneMain.ResumeLayout(false);
            this.roundPaneAPPDriv.ResumeLayout(false);
            this.tblPaneAPPDriv.ResumeLayout(false);
            this.tblPaneAPPDriv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAppDriv)).EndInit();
            this.paneAPPDrivContent.ResumeLayout(false);
            this.paneAPPDrivContent.PerformLayout();
            this.roundPaneOSMedia.ResumeLayout(false);
            this.tblPaneOSMedia.ResumeLayout(false);
            this.tblPaneOSMedia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOSMedia)).EndInit();
            this.paneOSMediaContent.ResumeLayout(false);
            this.paneOSMediaContent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
    }
}
