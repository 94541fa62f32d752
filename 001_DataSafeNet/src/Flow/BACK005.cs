/*
 * Confirmation page for a repository move. It shows the current and selected drives stored by the
 * previous page. On Next it passes both to LocalBackupHandler.SetMoveInfo and goes to BACK006;
 * Back and Cancel only move the flow.
 */
namespace DataSafe.Net.Flow
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using STUICore;

    /// <summary>
    /// Confirms moving the repository from the current drive to the drive chosen in BACK004
    /// (FsbMoveCurrentDrive, FsbMoveSelectedDrive); Next records the move and BACK006 does it.
    /// </summary>
    [ToolboxItem(false)]
    public class BACK005 : DynamicForm
    {
        private TableLayoutPanel tlpGeneral;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblMove;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;

        public BACK005()
        {
            this.InitializeComponent();
        }

        public override void InitForm()
        {
            NavBarContainer navBar = new NavBarContainer(m_FlowManager);
            navBar.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_BKP_104"), "BACK004", true));
            this.RenderNavBar(navBar);

            // Both keys are cast straight to DrvInfo. The label shows the current drive's
            // DriveLetter, then an arrow, then the selected one's.
            DrvInfo current = (DrvInfo)m_ContentHandler.Find("FsbMoveCurrentDrive");
            DrvInfo selected = (DrvInfo)m_ContentHandler.Find("FsbMoveSelectedDrive");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_351");
            this.lblMove.Text = current.DriveLetter + "  >  " + selected.DriveLetter;
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
        }

        private void BtnNextClick(object sender, EventArgs e)
        {
            // Both drives are read again from the content store instead of being kept from
            // InitForm, so the move recorded is whatever the keys hold when Next is clicked.
            new LocalBackupHandler(m_BRCCHandler).SetMoveInfo((DrvInfo)m_ContentHandler.Find("FsbMoveCurrentDrive"), (DrvInfo)m_ContentHandler.Find("FsbMoveSelectedDrive"));
            this.GotoNext("BACK006");
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.GotoBack();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            this.GotoCancel();
        }

        /// <summary>
        /// Cancel, Next and Back are added in that order to a right-to-left bar, so Cancel ends up
        /// rightmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpGeneral = new TableLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblMove = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();

            this.lblTitle.AutoSize = true;
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblMove.AutoSize = true;
            foreach (ValtaDor.sftButton button in new[] { this.btnCancel, this.btnNext, this.btnBack })
            {
                button.AutoSize = true;
                button.StyleName = "sftButtonBar";
                this.paneBtn.Controls.Add(button);
            }
            this.btnNext.Name = "btnNext";
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.btnNext.Click += new EventHandler(this.BtnNextClick);
            this.btnBack.Click += new EventHandler(this.BtnBackClick);
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.Dock = DockStyle.Fill;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;

            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.tlpGeneral.Controls.Add(this.lblTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.lblMove, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.Controls.Add(this.tlpGeneral);
            this.Name = "BACK005";
        }
    }
}
