/*
 * Deletion page for recovery points. InitForm fetches the repository list, drops the factory image
 * and shows the rest as check boxes in the same order as points, so a checked index is also an
 * index into points. Next sends one delete command per checked point, records the successes in a
 * CFG_DELETE log entry, and branches on whether every delete succeeded.
 */
using System;
using System.Collections.Generic;
using STUICore;
using SftBRCC;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Reached from the settings page's delete link: lists the recovery points of the repository, deletes
    /// the ticked ones through the backup service, logs the deletion, then shows DEL002 (deleted) or
    /// DEL003 (not all could be deleted).
    /// </summary>
    public class DEL001 : DynamicForm
    {
        private List<BRCCEvent> points;

        public DEL001()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            m_LabelTool.loadFile("Settings.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_STGS_023");
            lblDesc.Text = m_LabelTool.getLabel("IDS_STGS_024");

            // The factory image (id 0) lives on the recovery partition and is not deleted here.
            points = new RepoTools(m_BRCCHandler).GetListOfRepos(m_LabelTool).FindAll(p => p.VP1.ToString() != "0");
            lstPoints.Items.Clear();
            foreach (BRCCEvent point in points)
            {
                lstPoints.Items.Add(point.VP1 + "  " + point.VP3 + "  " + point.VP2);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // With nothing checked, Next does nothing: no command is sent, nothing is logged and
            // the page does not change.
            if (lstPoints.CheckedIndices.Count == 0)
                return;
            LogInfo log = new LogInfo();
            log.ComponentId = LogInfo.Component.CFG_DELETE;
            List<string> deleted = new List<string>();
            foreach (int index in lstPoints.CheckedIndices)
            {
                BRCCEvent point = points[index];
                // Each point is deleted by its VP4 value. Only points whose command returns true
                // are kept, by their VP2, and these become the comma-joined log message.
                if (m_BRCCHandler.execCommand("FSB_DELETE_RECOVERY_POINT", new List<object> { point.VP4 }, false))
                    deleted.Add(point.VP2.ToString());
            }
            log.NbRepoTreated = deleted.Count;
            log.Message = string.Join(", ", deleted.ToArray());
            // The type is INFO only when every checked point was deleted; for example, 3 checked
            // and 2 deleted gives ERROR, which leads to DEL003.
            log.Type = deleted.Count == lstPoints.CheckedIndices.Count ? LogInfo.LogType.INFO : LogInfo.LogType.ERROR;
            ActivityLogHandler.addLog(log);
            GotoNext(log.Type == LogInfo.LogType.INFO ? "DEL002" : "DEL003");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblDesc;
        private System.Windows.Forms.CheckedListBox lstPoints;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnCancel;

        private void InitializeComponent()
        {
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblDesc = new ValtaDor.sftLabel();
            this.lstPoints = new System.Windows.Forms.CheckedListBox();
            this.btnNext = new ValtaDor.sftButton();
            this.btnCancel = new ValtaDor.sftButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(540, 30);
            this.lblTitle.StyleName = "HeaderLabel";
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(20, 50);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(520, 40);
            // 
            // lstPoints
            // 
            this.lstPoints.CheckOnClick = true;
            this.lstPoints.Location = new System.Drawing.Point(20, 100);
            this.lstPoints.Name = "lstPoints";
            this.lstPoints.Size = new System.Drawing.Size(520, 200);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(330, 320);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 30);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(440, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DEL001
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lstPoints);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Name = "DEL001";
            this.ResumeLayout(false);
        }
    }
}
