using System;
using SftBRCC;

namespace ValtaDor
{
    /// <summary>
    /// One-line tile of a recovery media (disc, USB key, application drive): icon, title and a
    /// message, which is the date of the last media made or a message that can be highlighted.
    /// </summary>
    public class GRCDisplayer : DisplayerN
    {
        private readonly LabelTool labelTool;
        private DateTime lastBackupComplete = DateTime.MinValue;
        private bool isMessageHilighted;

        public GRCDisplayer(LabelTool labelTool)
        {
            this.labelTool = labelTool;
        }

        /// <summary>
        /// Date of the last media made, shown as the message; DateTime.MinValue shows "never".
        /// </summary>
        public DateTime LastBackupComplete
        {
            get { return lastBackupComplete; }
            set
            {
                lastBackupComplete = value;
                labelTool.loadFile("Backup.lgg");
                if (value == DateTime.MinValue)
                {
                    Message = labelTool.getLabel("IDS_BKP_342");
                }
                else
                {
                    Message = string.Format(labelTool.getLabel("IDS_BKP_339"), value.ToShortDateString(), value.ToShortTimeString());
                }
            }
        }

        /// <summary>
        /// A highlighted message is shown in the "RedLabel" style.
        /// </summary>
        public bool IsMessageHilighted
        {
            get { return isMessageHilighted; }
            set
            {
                isMessageHilighted = value;
                lblMessage.StyleName = value ? "RedLabel" : "Subtitle";
                lblMessage.SetVisualStyle();
            }
        }
    }
}
