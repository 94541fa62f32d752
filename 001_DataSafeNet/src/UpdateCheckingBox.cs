using System.Windows.Forms;
using SftBRCC;

namespace DataSafe.Net
{
    /// <summary>
    /// Small box shown while the updater looks for a new version.
    /// </summary>
    public class UpdateCheckingBox : Form
    {
        public UpdateCheckingBox(LabelTool labelTool)
        {
            Label lblChecking = new Label();
            ProgressBar progress = new ProgressBar();
            lblChecking.Dock = DockStyle.Top;
            lblChecking.Height = 40;
            lblChecking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblChecking.Text = labelTool.getCommonLabel("IDS_DS_098");
            progress.Dock = DockStyle.Bottom;
            progress.Style = ProgressBarStyle.Marquee;
            Controls.Add(lblChecking);
            Controls.Add(progress);
            Text = lblChecking.Text;
            ClientSize = new System.Drawing.Size(300, 70);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            RightToLeft = labelTool.IsRtl() ? RightToLeft.Yes : RightToLeft.No;
        }

        /// <summary>
        /// UPD001 hides the box once the answer is in: it is closed then, because under Mono a modal box that is only
        /// hidden leaves its owner (the main window) disabled.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible && Modal)
                Close();
        }
    }
}
