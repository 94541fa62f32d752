/*
 * Shows one item's archiving events as rows of date, result and message text, and reports which
 * event the user activated. The constructor fills the list once and keeps each event's LogInfo in
 * its row's Tag. Activating a row copies that Tag to Chosen and sets DialogResult to OK, which
 * closes the form.
 */
using System;
using System.Windows.Forms;
using SftBRCC;
using STUICore;

namespace DataSafe.Net
{
    /// <summary>
    /// Opened by a double click in the ADRListActivity list: the events of one item, each with its
    /// date and whether it succeeded (an entry of any type other than INFO failed, as in ACTI003).
    /// An entry chosen (double click) closes it; ADRListActivity then shows it on ACTI003.
    /// </summary>
    public class ADRItemActivity : Form
    {
        public ADRItemActivity(LabelTool labelTool, DescItem item)
        {
            InitializeComponent();
            // Switches the passed label tool to the activity-log file before the column labels are
            // read, so the caller's tool is left on that file afterwards.
            labelTool.loadFile("ActivityLog.lgg");
            Text = item.Desc;
            clnDate.Text = labelTool.getLabel("IDS_ACTL_011");
            clnResult.Text = labelTool.getLabel("IDS_ACTL_012");
            clnInfo.Text = labelTool.getLabel("IDS_ACTL_019");
            btnOk.Text = labelTool.getCommonLabel("IDS_DS_040");
            foreach (ArchivingEvent archivingEvent in item.ArchivingEvents)
            {
                LogInfo log = archivingEvent.Log;
                // Message and ResultMessage are joined by a space and trimmed, so an empty result
                // message leaves no trailing space.
                lstEvents.Items.Add(new ListViewItem(new string[] {
                    archivingEvent.Date.ToString("g"),
                    log.Type == LogInfo.LogType.INFO ? "Success" : "Failed",
                    (log.Message + " " + log.ResultMessage).Trim() }) { Tag = log });
            }
        }

        /// <summary>The entry the user chose, or null when the dialog was closed with OK.</summary>
        public LogInfo Chosen { get; private set; }

        private void lstEvents_ItemActivate(object sender, EventArgs e)
        {
            Chosen = (LogInfo)lstEvents.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
        }

        private ListView lstEvents;
        private ColumnHeader clnDate;
        private ColumnHeader clnResult;
        private ColumnHeader clnInfo;
        private ValtaDor.sftButton btnOk;

        private void InitializeComponent()
        {
            this.lstEvents = new System.Windows.Forms.ListView();
            this.clnDate = new System.Windows.Forms.ColumnHeader();
            this.clnResult = new System.Windows.Forms.ColumnHeader();
            this.clnInfo = new System.Windows.Forms.ColumnHeader();
            this.btnOk = new ValtaDor.sftButton();
            this.SuspendLayout();
            // 
            // lstEvents
            // 
            this.lstEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.clnDate, this.clnResult, this.clnInfo });
            this.lstEvents.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstEvents.Name = "lstEvents";
            this.lstEvents.Size = new System.Drawing.Size(520, 200);
            this.lstEvents.View = System.Windows.Forms.View.Details;
            this.lstEvents.ItemActivate += new System.EventHandler(this.lstEvents_ItemActivate);
            this.clnDate.Width = 140;
            this.clnResult.Width = 90;
            this.clnInfo.Width = 280;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(420, 210);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 30);
            // 
            // ADRItemActivity
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(520, 250);
            this.Controls.Add(this.lstEvents);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADRItemActivity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
