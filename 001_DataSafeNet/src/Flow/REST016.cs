/*
 * Error page with a title, a message from FileRestore.lgg and two buttons. Back returns to the
 * page that opened it and Cancel leaves the flow. The page keeps no state and reads nothing from
 * the content handler.
 */
namespace DataSafe.Net.Flow
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Shown by REST004 and REST021 when the drive of the repository is not there: it says so; Back
    /// returns to the list (plug the drive in first), Cancel to the home page.
    /// </summary>
    [ToolboxItem(false)]
    public class REST016 : DynamicForm
    {
        private TableLayoutPanel tlpGeneral;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblMessage;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;

        public REST016()
        {
            this.InitializeComponent();
        }

        public override void InitForm()
        {
            m_LabelTool.loadFile("FileRestore.lgg");
            // FileRestore.lgg must be loaded before these getLabel calls, while the button texts
            // come from the common labels.
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_FR_046");
            this.lblMessage.Text = m_LabelTool.getLabel("IDS_FR_REPOSITORY_DRIVE_MISSING");
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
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
        /// Three rows: a 50-pixel title, the message filling the rest and a 37-pixel button bar.
        /// The buttons flow right to left, so Cancel, added first, ends up rightmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpGeneral = new TableLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblMessage = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();

            this.lblTitle.AutoSize = true;
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblMessage.AutoSize = true;
            foreach (ValtaDor.sftButton button in new[] { this.btnCancel, this.btnBack })
            {
                button.AutoSize = true;
                button.StyleName = "sftButtonBar";
                this.paneBtn.Controls.Add(button);
            }
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.btnBack.Click += new EventHandler(this.BtnBackClick);
            this.paneBtn.Dock = DockStyle.Fill;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;

            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.tlpGeneral.Controls.Add(this.lblTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.lblMessage, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.Controls.Add(this.tlpGeneral);
            this.Name = "REST016";
        }
    }
}
