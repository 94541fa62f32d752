// Stand-in for STUICore.SpaceReclaimActivityInfo, the panel showing a space reclaim log entry.
using System.Windows.Forms;
using SftBRCC;

namespace STUICore
{
    public class SpaceReclaimActivityInfo : UserControl
    {
        private readonly Label lblInfo = new Label { Dock = DockStyle.Fill };
        private LogInfo logInf;

        public SpaceReclaimActivityInfo(LabelTool labelTool)
        {
            Controls.Add(lblInfo);
        }

        /// <summary>The entry shown: its message and result message.</summary>
        public LogInfo LogInf
        {
            get { return logInf; }
            set
            {
                logInf = value;
                lblInfo.Text = value == null ? "" : (value.Message + "\r\n" + value.ResultMessage).Trim();
            }
        }
    }
}
