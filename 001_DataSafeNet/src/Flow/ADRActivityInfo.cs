/*
 * A Windows Forms control that shows one activity log entry as caption/value pairs in a two-column
 * table: backup location, number of media, media type and result message. Assigning LogInf clears
 * every value label and refills it from the entry. The label tool passed to the constructor
 * supplies the captions and, later, the media type names. When a non-null entry is shown,
 * updateFields switches that shared tool to rmc.lgg where needed and always leaves it on
 * ActivityLog.lgg.
 */
using System.Windows.Forms;

namespace DataSafe.Net.Flow
{
    public partial class ADRActivityInfo : UserControl
    {
        private ValtaDor.sftLabel lblBackupLocationVal;
        private ValtaDor.sftLabel lblBackupLocation;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ValtaDor.sftLabel lblAdditionalInfoVal;
        private ValtaDor.sftLabel lblAdditionalInfo;
        private ValtaDor.sftLabel lblNbrMedia;
        private ValtaDor.sftLabel lblNbrMediaVal;
        private ValtaDor.sftLabel lblMediaTypeVal;
        private ValtaDor.sftLabel lblMediaType;
        private STUICore.LogInfo logInf;
        private SftBRCC.LabelTool m_labelTool;

        public STUICore.LogInfo LogInf
        {
            get
            {
                return logInf;
            }
            set
            {
                logInf = value;
                // Setting the property redraws the values at once, so assigning null leaves all
                // value labels blank.
                updateFields();
            }
        }

        public ADRActivityInfo(SftBRCC.LabelTool labelTool)
        {
            InitializeComponent();
            // The tool must be stored before changeLabels runs, because changeLabels reads every
            // caption from it.
            m_labelTool = labelTool;
            changeLabels();
        }

        private void updateFields()
        {
            // Clearing first means any field not filled below stays empty rather than keeping the
            // previous entry's text or the designer text.
            resetFields();

            if (LogInf == null) return;
            // For a local location the count is fixed at "1" and the media type stays blank.
            if (this.LogInf.RmcLocation == STUICore.LogInfo.RMCLocation.local)
            {
                this.lblBackupLocationVal.Text = STUICore.LogInfo.RMCLocation.local.ToString();
                this.lblNbrMediaVal.Text = "1";
            }
            else
            {
                if ((this.LogInf.RmcLocation == STUICore.LogInfo.RMCLocation.USB)
                    && (this.logInf.Location != null)
                    && (!string.IsNullOrEmpty(this.logInf.Location.DriveLetter)))
                {
                    this.lblBackupLocationVal.Text = this.logInf.Location.DriveLetter;
                }
                // After resetFields this is still empty unless a USB drive letter was copied in,
                // so every other case shows "-".
                if (string.IsNullOrEmpty(this.lblBackupLocationVal.Text))
                {
                    this.lblBackupLocationVal.Text = "-";
                }

                // A count of zero or below leaves the field blank.
                if (this.logInf.NbMedia > 0)
                {
                    this.lblNbrMediaVal.Text = "" + this.logInf.NbMedia;
                }

                this.m_labelTool.loadFile("rmc.lgg");
                if ((this.logInf.MediaType != STUICore.ST_MEDIA_TYPE.ST_MEDIA_NONE)
                    && (this.logInf.MediaType.ToString() != "0"))
                {
                    // The lookup key is IDS_RMC_ followed by the enum member's name, read from
                    // rmc.lgg.
                    this.lblMediaTypeVal.Text = this.m_labelTool.getLabel("IDS_RMC_" + this.logInf.MediaType.ToString());
                }
                STUICore.UILoger.Log("NbMedia: " + this.logInf.NbMedia);
            }
            // This switches the shared tool back to ActivityLog.lgg, because the rmc.lgg load
            // above changes which file later getLabel calls read.
            this.m_labelTool.loadFile("ActivityLog.lgg");
            this.lblAdditionalInfoVal.Text = LogInf.ResultMessage;

        }

        private void resetFields()
        {
            this.lblBackupLocationVal.Text = "";
            this.lblNbrMediaVal.Text = "";
            this.lblMediaTypeVal.Text = "";
            this.lblAdditionalInfoVal.Text = "";
        }

        private void changeLabels()
        {
            this.lblBackupLocation.Text = this.m_labelTool.getLabel("IDS_ACTL_014");
            this.lblNbrMedia.Text = this.m_labelTool.getLabel("IDS_ACTL_017");
            this.lblMediaType.Text = this.m_labelTool.getLabel("IDS_ACTL_018");
            this.lblAdditionalInfo.Text = this.m_labelTool.getLabel("IDS_ACTL_019");
        }

        private void ADRActivityInfo_Layout(object sender, LayoutEventArgs e)
        {
            // This runs on every layout pass. At 120 DPI it narrows the caption column from the
            // designer's 220 pixels to 175.
            if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
            {
                this.tblMain.ColumnStyles[0].Width = 175;
            }
        }
    }
}
