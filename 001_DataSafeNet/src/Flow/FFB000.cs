/*
 * Menu page that fills a top-down panel with two tiles. The online tile carries the online
 * application's path and starts that program when clicked. The file backup tile opens FFB001 for a
 * new profile.
 */
using System;
using System.Diagnostics;
using STUICore;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// File backup menu, shown from the home page when the online backup is installed: the online
    /// backup (its application is started) or a new local file backup profile (FFB001).
    /// </summary>
    public class FFB000 : DynamicForm
    {
        public FFB000()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            // Clearing first keeps the tiles from being added twice if InitForm runs again on this
            // instance.
            paneMain.Controls.Clear();
            DsoDisplayer dsoDisp = new DsoDisplayer(this, m_LabelTool);
            dsoDisp.ApplicationPath = EnvironmentHelper.GetDataSafeOnlineApplicationPath();
            dsoDisp.DsoDisplayer_ClickedFunc = new DsoDisplayer.DsoDisplayer_ClickedFunction(DsoClicked);
            paneMain.Controls.Add(dsoDisp);
            CustomBackupRedirectDisplayer ffbDisp = new CustomBackupRedirectDisplayer(this, m_LabelTool);
            ffbDisp.ClickBackupMenuFunc = new CustomBackupRedirectDisplayer.ClickBackupMenuFunction(FileBackupClicked);
            paneMain.Controls.Add(ffbDisp);
        }

        private void DsoClicked()
        {
            string path = EnvironmentHelper.GetDataSafeOnlineApplicationPath();
            // With no path found, the click does nothing instead of passing an empty name to
            // Process.Start.
            if (!string.IsNullOrEmpty(path))
                Process.Start(path);
        }

        private void FileBackupClicked()
        {
            // The stored profile entry is popped before FFB001, so the new profile does not start
            // from an earlier one.
            m_ContentHandler.Pop("FFB_PROFILE");
            GotoNext("FFB001");
        }

        private System.Windows.Forms.FlowLayoutPanel paneMain;

        private void InitializeComponent()
        {
            this.paneMain = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // paneMain
            // 
            this.paneMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMain.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneMain.Name = "paneMain";
            // 
            // FFB000
            // 
            this.Controls.Add(this.paneMain);
            this.Name = "FFB000";
            this.ResumeLayout(false);
        }
    }
}
