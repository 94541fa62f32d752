/*
 * Builds the RMC start page: when the host configuration allows it, this code fills a flow panel
 * with clickable displayer tiles, and each tile sends the flow manager to another page through
 * Goto. InitForm sets the order of work. It caches the recovery partition, switches label files
 * and sets the title in changeLabel, then builds the tiles in makeDisplayers, and last renders a
 * one-item navigation bar. Which tiles appear, and whether the USB tile is highlighted, depend on
 * the configured allowed RMC count and on RMCSetInfoHandler's already-created check. When the form
 * is entered, each tile is stretched to the panel width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;
using STUICore;

// *****************************************************************************
// Form		: RMC Functionality main window
// Class		: RMC000
// *****************************************************************************
namespace DataSafe.Net.Flow
{
    public class RMC000 : DynamicForm
    {
        public RMC000()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// InitForm dereferences m_FlowManager, so it must be assigned before InitForm runs; this
        /// constructor stores it before the controls are built.
        /// </summary>
        public RMC000(FlowManager flowManager)
        {
            this.m_FlowManager = flowManager;
            this.InitializeComponent();
        }

        private RestoreInfos restInfos;
        /// <summary>
        /// Looked up in InitForm before makeDisplayers, which reads IsAvailable from it to enable
        /// or disable the recovery tile.
        /// </summary>
        private RecoveryPartition recoveryPartition;
        /// <summary>
        /// Built by changeLabel from the first line of one Backup.lgg label, followed by a space
        /// and a second label.
        /// </summary>
        private string rmcLastSetMessage;
        private bool isSoftUpgraded;

        private IContainer components = null;
        private sftLabel lblTitle;
        private FlowLayoutPanel paneTitle;
        private FlowLayoutPanel flp;
        private sftButton btnUpgrade;
        private sftButtonBar paneBtn;
        private sftButton sftButton1;
        private TableLayoutPanel tlpGeneral;

        public override void InitForm()
        {
            // When the configuration hides GRC backup, the page forwards straight to RMC003 and
            // builds no labels, tiles or nav bar.
            if (m_FlowManager.m_HostForm.Configuration.DisplayGRCBackup == false)
            {
                GotoNext("RMC003");
                return;
            }
            
            isSoftUpgraded = this.m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;
            // Must be set before makeDisplayers runs, because makeDisplayers dereferences it.
            recoveryPartition = (RecoveryPartition)m_ContentHandler.Find("RecoveryPartition");
            this.restInfos = new RestoreInfos();
            
            // changeLabel ends with RMC.lgg loaded, so the getLabel calls in makeDisplayers and in
            // the nav bar below read RMC labels.
            this.changeLabel();
            this.makeDisplayers();

            bool isSoftUpgrade = this.m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;

            NavBarContainer navBarContainer = new NavBarContainer(this.m_FlowManager);
            navBarContainer.AddElement(new NavBarElement(this.m_LabelTool.getLabel("IDS_RMC_102"), "RMC000", false));
            this.RenderNavBar(navBarContainer);
        }

        public void changeLabel()
        {
            // loadFile switches the source that getLabel reads from, so the Backup labels must be
            // read before RMC.lgg is loaded back.
            this.m_LabelTool.loadFile("Backup.lgg");
            this.rmcLastSetMessage = this.m_LabelTool.getLabel("IDS_BKP_292");
            // Keeps only the first line: for a label "A\r\nB" the text becomes "A", and then a
            // space and IDS_BKP_339 are appended.
            int lineEnd = this.rmcLastSetMessage.IndexOf("\r\n");
            if (lineEnd >= 0)
            {
                this.rmcLastSetMessage = this.rmcLastSetMessage.Substring(0, lineEnd);
            }
            this.rmcLastSetMessage = this.rmcLastSetMessage + " " + this.m_LabelTool.getLabel("IDS_BKP_339");
            this.m_LabelTool.loadFile("RMC.lgg");
            lblTitle.Text = this.m_LabelTool.getLabel("IDS_RMC_102");
        }

        private void makeDisplayers()
        {
            flp.Controls.Clear();
            
            GRCDisplayer rmcDisp = new GRCDisplayer(m_LabelTool);
            rmcDisp.Title = this.m_LabelTool.getCommonLabel("IDS_DS_050");
            rmcDisp.Icon = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.GRC_CD);
            rmcDisp.ClickBoxFunction += rmcDisp_Clicked;
            rmcDisp.Name = "RMC_DISP";

            RMCSetInfo rmcSetInfo = null;
            // The configured allowed RMC count; a value of zero or less means the recovery tile is
            // always listed.
            int nbElem = this.m_FlowManager.m_HostForm.Configuration.RmcAllowedNbr;
            string rmcDrive = PathHelper.GetRecoveryPartitionLetterPath();
            string rmcPath = rmcDrive + RMCSetInfoHandler.RMC_MADE_FLAG_FILE;

            if (nbElem <= 0)
            {
                // Reads set info from the flag file on the recovery partition and falls back to an
                // empty RMCSetInfo when null comes back.
                rmcSetInfo = RMCSetInfoHandler.getRMCSetInfo(rmcPath);
                if (rmcSetInfo is null)
                {
                    rmcSetInfo = new RMCSetInfo();
                }

                TableAddControl(rmcDisp);
            }
            else
            {
                int NbRMCs = 0;
                if (nbElem > 0)
                {
                    NbRMCs = RMCSetInfoHandler.getNbRmcMade();
                }
                // With a positive limit, the recovery tile is listed only while
                // isCheckRMCAlreadyCreated is false; for example, a limit of 2 with the check true
                // leaves only the USB tile and any app tiles.
                if (!RMCSetInfoHandler.isCheckRMCAlreadyCreated(nbElem, this.m_BRCCHandler))
                {
                    TableAddControl(rmcDisp);
                }
            }
            // Disabling applies to the tile object even when it was never added to the panel.
            if (!this.recoveryPartition.IsAvailable || !this.m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect)
            {
                rmcDisp.Enabled = false;
            }
            // Reloads RMC.lgg before the USB tile's labels are read.
            m_LabelTool.loadFile("RMC.lgg");

            GRCDisplayer rmcUsb = new GRCDisplayer(m_LabelTool);
            rmcUsb.Title = this.m_LabelTool.getLabel("IDS_RMC_104");
            // The USB tile gets the highlighted IDS_RMC_103 message only when the limit is
            // non-zero and the already-created check is false; with a limit of 0 the check is not
            // called.
            if (nbElem == 0 || RMCSetInfoHandler.isCheckRMCAlreadyCreated(nbElem, this.m_BRCCHandler))
            {
                rmcUsb.IsMessageHilighted = false;
            }
            else
            {
                rmcUsb.IsMessageHilighted = true;
                rmcUsb.Message = this.m_LabelTool.getLabel("IDS_RMC_103");
            }
            rmcUsb.Name = "GRC_RMC_USB";
            rmcUsb.Icon = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.GRC_USB);
            rmcUsb.ClickBoxFunction += RMCUsb_Clicked;
            // The USB tile is added in every case, so the panel always holds at least one tile.
            TableAddControl(rmcUsb);

            // The two app-drive tiles are appended after the USB tile only when GRCHandler reports
            // GRC as available.
            if (GRCHandler.IsGRCAvailable())
            {
                RMCSetInfoHandler.getAppDriveInfo(rmcPath);

                GRCDisplayer appCD = new GRCDisplayer(m_LabelTool);
                appCD.Title = this.m_LabelTool.getLabel("IDS_RMC_092");
                appCD.Name = "APP_DRV_CD";
                appCD.Icon = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.GRC_APP_BACK_USB);
                appCD.ClickBoxFunction += AppCD_Clicked;
                TableAddControl(appCD);

                GRCDisplayer appUsb = new GRCDisplayer(m_LabelTool);
                appUsb.Title = this.m_LabelTool.getLabel("IDS_RMC_097");
                appUsb.Name = "APP_DRV_USB";
                appUsb.Icon = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.GRC_APP_USB);
                appUsb.ClickBoxFunction += AppUsb_Clicked;
                TableAddControl(appUsb);
            }
        }

        /// <summary>
        /// Zero side margins let RMC000_Enter size each tile to exactly the panel width; tiles
        /// appear in the order they are added.
        /// </summary>
        private void TableAddControl(Control Control)
        {
            flp.Controls.Add(Control);
            Control.Margin = new Padding(0, 3, 0, 3);
        }

        private void rmcDisp_Clicked(object sender, EventArgs e)
        {
            this.Goto("RMC001");
        }

        private void RMCUsb_Clicked(object sender, EventArgs e)
        {
            this.Goto("RMU001");
        }

        private void AppCD_Clicked(object sender, EventArgs e)
        {
            this.Goto("ADM001");
        }

        private void AppUsb_Clicked(object sender, EventArgs e)
        {
            this.Goto("ADU001");
        }

        /// <summary>
        /// btnUpgrade and sftButton1 sit in paneBtn, which InitializeComponent creates hidden, so
        /// these handlers fire only once that bar is made visible.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            this.Goto("UPGR001");
        }

        private void sftButton1_Click(object sender, EventArgs e)
        {
            this.Goto("SDC001");
        }

        private void RMC000_Enter(object sender, EventArgs e)
        {
            // Layout is suspended so that the panel lays out once after all widths change, not
            // once for each tile.
            flp.SuspendLayout();
            foreach (Control c in this.flp.Controls)
            {
                c.Width = flp.Width;
            }
            flp.ResumeLayout(true);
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
        /// Lays out a one-column table with a 38-pixel title row, a stretching row for the tile
        /// panel and a 47-pixel button-bar row.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RMC000));
            this.lblTitle = new sftLabel();
            this.paneTitle = new FlowLayoutPanel();
            this.flp = new FlowLayoutPanel();
            this.btnUpgrade = new sftButton();
            this.paneBtn = new sftButtonBar();
            this.sftButton1 = new sftButton();
            this.tlpGeneral = new TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new Point(4, 0);
            this.lblTitle.Margin = new Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(194, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Recover Your Files";
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.paneTitle.BackColor = Color.Transparent;
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new Point(4, 4);
            this.paneTitle.Margin = new Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new Size(743, 30);
            this.paneTitle.TabIndex = 1;
            // 
            // flp
            // 
            this.flp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flp.BackColor = Color.Transparent;
            this.flp.Location = new Point(11, 38);
            this.flp.Margin = new Padding(11, 0, 11, 2);
            this.flp.Name = "flp";
            this.flp.Size = new Size(729, 618);
            this.flp.TabIndex = 0;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.AutoSize = true;
            this.btnUpgrade.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnUpgrade.HelpID = null;
            this.btnUpgrade.Location = new Point(633, 10);
            this.btnUpgrade.Margin = new Padding(4);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new Size(100, 32);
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
            this.paneBtn.Controls.Add(this.btnUpgrade);
            this.paneBtn.Controls.Add(this.sftButton1);
            this.paneBtn.Dock = DockStyle.Fill;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;
            this.paneBtn.Location = new Point(0, 658);
            this.paneBtn.Margin = new Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new Padding(7, 6, 7, 6);
            this.paneBtn.Size = new Size(751, 47);
            this.paneBtn.TabIndex = 1;
            this.paneBtn.Visible = false;
            // 
            // sftButton1
            // 
            this.sftButton1.HelpID = null;
            this.sftButton1.Location = new Point(525, 10);
            this.sftButton1.Margin = new Padding(4);
            this.sftButton1.Name = "sftButton1";
            this.sftButton1.Size = new Size(100, 32);
            this.sftButton1.StyleName = "sftButtonBar";
            this.sftButton1.TabIndex = 1;
            this.sftButton1.Text = "Advanced...";
            this.sftButton1.UseVisualStyleBackColor = true;
            this.sftButton1.WordWrap = false;
            this.sftButton1.Click += new EventHandler(this.sftButton1_Click);
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneral.Controls.Add(this.flp, 0, 1);
            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.Location = new Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 47F));
            this.tlpGeneral.Size = new Size(751, 705);
            this.tlpGeneral.TabIndex = 2;
            // 
            // RMC000
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new Padding(5);
            this.Name = "RMC000";
            this.Enter += new EventHandler(this.RMC000_Enter);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
