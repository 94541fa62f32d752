/*
 * Shows a removable-media activity's log entry as four caption/value rows: backup location, media
 * count, media type and additional info. Assigning LogInf resets the values and fills them along
 * one of two paths chosen by RmcLocation. A local entry gets fixed placeholder values, and any
 * other entry gets values read from the log. The LabelTool is loaded with rmc.lgg for the media
 * type lookup, and ActivityLog.lgg is loaded afterwards on both paths. Captions are set once, in
 * the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using SftBRCC;

namespace DataSafe.Net.Flow
{
    public class RmcActivityInfo : UserControl
    {
        private LogInfo logInf;
        LabelTool m_labelTool;

        public LogInfo LogInf
        {
            get
            {
                return logInf;
            }
            set
            {
                logInf = value;
                updateFields();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftLabel lblBackupLocationVal;
        private ValtaDor.sftLabel lblBackupLocation;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ValtaDor.sftLabel lblAdditionalInfoVal;
        private ValtaDor.sftLabel lblAdditionalInfo;
        private ValtaDor.sftLabel lblNbrMedia;
        private ValtaDor.sftLabel lblNbrMediaVal;
        private ValtaDor.sftLabel lblMediaTypeVal;
        private ValtaDor.sftLabel lblMediaType;

        public RmcActivityInfo(LabelTool labelTool)
        {
            InitializeComponent();
            m_labelTool = labelTool;
            changeLabels();
        }

        private void updateFields()
        {
            resetFields();
            if (LogInf == null)
                return;
            // Local entries ignore the Location, NbMedia and MediaType in the log and show
            // "local", "-" and "1".
            if (LogInf.RmcLocation == LogInfo.RMCLocation.local)
            {
                lblMediaTypeVal.Text = LogInfo.RMCLocation.local.ToString();
                lblBackupLocationVal.Text = "-";
                lblNbrMediaVal.Text = "1";
            }
            else
            {
                // The drive letter is used only for USB entries; other non-local locations fall
                // through to "-".
                if (LogInf.RmcLocation == LogInfo.RMCLocation.USB
                    && logInf.Location != null
                    && !String.IsNullOrEmpty(logInf.Location.DriveLetter))
                    lblBackupLocationVal.Text = logInf.Location.DriveLetter;

                if (String.IsNullOrEmpty(lblBackupLocationVal.Text))
                    lblBackupLocationVal.Text = "-";
                // A count of zero or less leaves the media count blank.
                if (logInf.NbMedia > 0)
                    lblNbrMediaVal.Text = "" + logInf.NbMedia;

                // Loaded just before the media type lookup, which uses an IDS_RMC_ key.
                m_labelTool.loadFile("rmc.lgg");

                // Builds the key from the type's text, so a type whose text is X looks up
                // IDS_RMC_X; ST_MEDIA_NONE or the text "0" leaves the label blank.
                if (logInf.MediaType != ST_MEDIA_TYPE.ST_MEDIA_NONE
                    && logInf.MediaType.ToString() != "0")
                    lblMediaTypeVal.Text = m_labelTool.getLabel("IDS_RMC_" + logInf.MediaType.ToString());

                // Logged only on the non-local path.
                UILoger.Log("NbMedia: " + LogInf.NbMedia);

            }

            // Runs after either branch, so for a non-null entry the tool's last load is
            // ActivityLog.lgg.
            m_labelTool.loadFile("ActivityLog.lgg");

            // Only ResultMessage is shown here; Message is not read, unlike the delete and merge
            // views.
            lblAdditionalInfoVal.Text = LogInf.ResultMessage;

        }

        private void resetFields()
        {
            lblBackupLocationVal.Text = "";
            lblNbrMediaVal.Text = "";
            lblMediaTypeVal.Text = "";
            lblAdditionalInfoVal.Text = "";
        }

        private void changeLabels()
        {
            lblBackupLocation.Text = m_labelTool.getLabel("IDS_ACTL_014");

            lblNbrMedia.Text = m_labelTool.getLabel("IDS_ACTL_017");

            lblMediaType.Text = m_labelTool.getLabel("IDS_ACTL_018");

            lblAdditionalInfo.Text = m_labelTool.getLabel("IDS_ACTL_019");
        }

        private void RmcActivityInfo_Layout(object sender, LayoutEventArgs e)
        {
            // Narrows the caption column from 220 to 175 pixels, the same as the other activity
            // views.
            if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
                tblMain.ColumnStyles[0].Width = 175;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// &lt;summary&gt; 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// &lt;/summary&gt;
        private void InitializeComponent()
        {
            this.lblBackupLocationVal = new ValtaDor.sftLabel();
            this.lblBackupLocation = new ValtaDor.sftLabel();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblNbrMedia = new ValtaDor.sftLabel();
            this.lblNbrMediaVal = new ValtaDor.sftLabel();
            this.lblMediaTypeVal = new ValtaDor.sftLabel();
            this.lblAdditionalInfo = new ValtaDor.sftLabel();
            this.lblAdditionalInfoVal = new ValtaDor.sftLabel();
            this.lblMediaType = new ValtaDor.sftLabel();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackupLocationVal
            // 
            this.lblBackupLocationVal.AutoSize = true;
            this.lblBackupLocationVal.Location = new System.Drawing.Point(223, 0);
            this.lblBackupLocationVal.Name = "lblBackupLocationVal";
            this.lblBackupLocationVal.Size = new System.Drawing.Size(113, 13);
            this.lblBackupLocationVal.TabIndex = 24;
            this.lblBackupLocationVal.Text = "Backup location value";
            // 
            // lblBackupLocation
            // 
            this.lblBackupLocation.Location = new System.Drawing.Point(3, 0);
            this.lblBackupLocation.Name = "lblBackupLocation";
            this.lblBackupLocation.Size = new System.Drawing.Size(214, 50);
            this.lblBackupLocation.TabIndex = 23;
            this.lblBackupLocation.Text = "Backup location:";
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblBackupLocationVal, 1, 0);
            this.tblMain.Controls.Add(this.lblNbrMedia, 0, 1);
            this.tblMain.Controls.Add(this.lblNbrMediaVal, 1, 1);
            this.tblMain.Controls.Add(this.lblMediaTypeVal, 1, 2);
            this.tblMain.Controls.Add(this.lblBackupLocation, 0, 0);
            this.tblMain.Controls.Add(this.lblAdditionalInfo, 0, 3);
            this.tblMain.Controls.Add(this.lblAdditionalInfoVal, 1, 3);
            this.tblMain.Controls.Add(this.lblMediaType, 0, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 4;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 206F));
            this.tblMain.Size = new System.Drawing.Size(384, 311);
            this.tblMain.TabIndex = 25;
            // 
            // lblNbrMedia
            // 
            this.lblNbrMedia.Location = new System.Drawing.Point(3, 50);
            this.lblNbrMedia.Name = "lblNbrMedia";
            this.lblNbrMedia.Size = new System.Drawing.Size(214, 50);
            this.lblNbrMedia.TabIndex = 31;
            this.lblNbrMedia.Text = "Number of Media:";
            // 
            // lblNbrMediaVal
            // 
            this.lblNbrMediaVal.AutoSize = true;
            this.lblNbrMediaVal.Location = new System.Drawing.Point(223, 50);
            this.lblNbrMediaVal.Name = "lblNbrMediaVal";
            this.lblNbrMediaVal.Size = new System.Drawing.Size(117, 13);
            this.lblNbrMediaVal.TabIndex = 32;
            this.lblNbrMediaVal.Text = "Number of Media value";
            // 
            // lblMediaTypeVal
            // 
            this.lblMediaTypeVal.AutoSize = true;
            this.lblMediaTypeVal.Location = new System.Drawing.Point(223, 100);
            this.lblMediaTypeVal.Name = "lblMediaTypeVal";
            this.lblMediaTypeVal.Size = new System.Drawing.Size(92, 13);
            this.lblMediaTypeVal.TabIndex = 34;
            this.lblMediaTypeVal.Text = "Media Type value";
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.AutoSize = true;
            this.lblAdditionalInfo.Location = new System.Drawing.Point(3, 150);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(76, 13);
            this.lblAdditionalInfo.TabIndex = 28;
            this.lblAdditionalInfo.Text = "Additional info:";
            // 
            // lblAdditionalInfoVal
            // 
            this.lblAdditionalInfoVal.AutoSize = true;
            this.lblAdditionalInfoVal.Location = new System.Drawing.Point(223, 150);
            this.lblAdditionalInfoVal.Name = "lblAdditionalInfoVal";
            this.lblAdditionalInfoVal.Size = new System.Drawing.Size(102, 13);
            this.lblAdditionalInfoVal.TabIndex = 27;
            this.lblAdditionalInfoVal.Text = "Additional info value";
            // 
            // lblMediaType
            // 
            this.lblMediaType.Location = new System.Drawing.Point(3, 100);
            this.lblMediaType.Name = "lblMediaType";
            this.lblMediaType.Size = new System.Drawing.Size(214, 50);
            this.lblMediaType.TabIndex = 35;
            this.lblMediaType.Text = "Media Type:";
            // 
            // RmcActivityInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "RmcActivityInfo";
            this.Size = new System.Drawing.Size(384, 311);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.RmcActivityInfo_Layout);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
