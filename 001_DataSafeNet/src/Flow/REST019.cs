/*
 * Shows the names that the restore stored under FilesOnError in the content handler, one per row,
 * and lets the user go back or end the restore. Finish resets the whole flow through the flow
 * manager instead of stepping back.
 */
namespace DataSafe.Net.Flow
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Opened by REST010's Logs button: the files that could not be restored (FilesOnError).
    /// </summary>
    [ToolboxItem(false)]
    public class REST019 : DynamicForm
    {
        private TableLayoutPanel tlpGeneral;
        private ValtaDor.sftLabel lblTitle;
        private ListBox lstFiles;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnFinish;
        private ValtaDor.sftButton btnBack;

        public REST019()
        {
            this.InitializeComponent();
        }

        public override void InitForm()
        {
            m_LabelTool.loadFile("FileRestore.lgg");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_FR_119");
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
            this.lstFiles.Items.Clear();
            // The entry is cast straight to List<string>, so FilesOnError must be pushed as that
            // type before this page opens. The list is cleared first, so a second visit does not
            // add the names twice.
            this.lstFiles.Items.AddRange(((List<string>)m_ContentHandler.Find("FilesOnError")).ToArray());
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.GotoBack();
        }

        private void BtnFinishClick(object sender, EventArgs e)
        {
            m_FlowManager.ResetFlow();
        }

        private void InitializeComponent()
        {
            this.tlpGeneral = new TableLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lstFiles = new ListBox();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnFinish = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();

            this.lblTitle.AutoSize = true;
            this.lblTitle.StyleName = "HeaderLabel";
            this.lstFiles.Dock = DockStyle.Fill;
            this.lstFiles.Name = "lstFiles";
            foreach (ValtaDor.sftButton button in new[] { this.btnFinish, this.btnBack })
            {
                button.AutoSize = true;
                button.StyleName = "sftButtonBar";
                this.paneBtn.Controls.Add(button);
            }
            this.btnFinish.Click += new EventHandler(this.BtnFinishClick);
            this.btnBack.Click += new EventHandler(this.BtnBackClick);
            this.paneBtn.Dock = DockStyle.Fill;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;

            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.tlpGeneral.Controls.Add(this.lblTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.lstFiles, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.Controls.Add(this.tlpGeneral);
            this.Name = "REST019";
        }
    }
}
