/*
 * Shows a merge activity's log entry as three caption/value rows: repositories treated, backup
 * location and additional info. Construction builds the table and loads the captions through the
 * LabelTool. Each LogInf assignment resets the value labels and then fills only those whose data
 * is present, leaving the rest blank. At 120 DPI, the layout handler narrows the caption column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using SftBRCC;
namespace DataSafe.Net.Flow
{
	public class MergeActivityInfo : UserControl
	{
		private LogInfo logInf;
        /// <summary>
        /// Caption source, on which updateFields also calls loadFile with the activity log file.
        /// </summary>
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
                // Assigning null clears all three values.
                updateFields();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftLabel lblBackupLocationVal;
        private ValtaDor.sftLabel lblBackupLocation;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ValtaDor.sftLabel lblAdditionalInfoVal;
        private ValtaDor.sftLabel lblAdditionalInfo;
        private ValtaDor.sftLabel lblNbRepoTreatedVal;
        private ValtaDor.sftLabel lblNbRepoTreated;

		public MergeActivityInfo(LabelTool labelTool)
		{
			InitializeComponent();
            m_labelTool = labelTool;
			changeLabels ();
		}

		private void updateFields()
		{
            resetFields();
            if (LogInf == null)
                return;

            // A count of zero or less leaves the label empty instead of showing "0".
            if (logInf.NbRepoTreated > 0)
                lblNbRepoTreatedVal.Text = "" + LogInf.NbRepoTreated;

            // Needs both a Location object and a non-empty drive letter, otherwise the label stays
            // empty.
            if (logInf.Location != null && !string.IsNullOrEmpty(logInf.Location.DriveLetter))
                lblBackupLocationVal.Text = logInf.Location.DriveLetter;

            // Runs on every refresh with a non-null entry, after the location is filled and before
            // the messages.
            m_labelTool.loadFile("ActivityLog.lgg");

            if (!String.IsNullOrEmpty(LogInf.Message))
                lblAdditionalInfoVal.Text = LogInf.Message;

            // Joins the messages as the delete view does: Message, then ResultMessage on a second
            // line, or a leading line break when Message is empty.
            if (!String.IsNullOrEmpty(LogInf.ResultMessage))
                lblAdditionalInfoVal.Text = string.Format("{0}\r\n{1}", lblAdditionalInfoVal.Text, LogInf.ResultMessage);
		}

		private void resetFields()
		{
            lblNbRepoTreatedVal.Text = "";
			lblBackupLocationVal.Text = "";
            lblAdditionalInfoVal.Text = "";
		}

		private void changeLabels()
		{
			lblNbRepoTreated.Text = m_labelTool.getLabel("IDS_ACTL_016");

            lblBackupLocation.Text = m_labelTool.getLabel("IDS_ACTL_014");

            lblAdditionalInfo.Text = m_labelTool.getLabel("IDS_ACTL_019");
		}

		private void MergeActivityInfo_Layout(object sender, LayoutEventArgs e)
		{
			// Changes the first column from 220 to 175 pixels, applied on each Layout event.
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
            this.lblNbRepoTreatedVal = new ValtaDor.sftLabel();
            this.lblNbRepoTreated = new ValtaDor.sftLabel();
            this.lblAdditionalInfo = new ValtaDor.sftLabel();
            this.lblAdditionalInfoVal = new ValtaDor.sftLabel();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackupLocationVal
            // 
            this.lblBackupLocationVal.AutoSize = true;
            this.lblBackupLocationVal.Location = new System.Drawing.Point(223, 62);
            this.lblBackupLocationVal.Name = "lblBackupLocationVal";
            this.lblBackupLocationVal.Size = new System.Drawing.Size(113, 13);
            this.lblBackupLocationVal.TabIndex = 24;
            this.lblBackupLocationVal.Text = "Backup location value";
            // 
            // lblBackupLocation
            // 
            this.lblBackupLocation.Location = new System.Drawing.Point(3, 62);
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
            this.tblMain.Controls.Add(this.lblBackupLocation, 0, 1);
            this.tblMain.Controls.Add(this.lblBackupLocationVal, 1, 1);
            this.tblMain.Controls.Add(this.lblNbRepoTreatedVal, 1, 0);
            this.tblMain.Controls.Add(this.lblNbRepoTreated, 0, 0);
            this.tblMain.Controls.Add(this.lblAdditionalInfo, 0, 2);
            this.tblMain.Controls.Add(this.lblAdditionalInfoVal, 1, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 3;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.Size = new System.Drawing.Size(384, 311);
            this.tblMain.TabIndex = 25;
            // 
            // lblNbRepoTreatedVal
            // 
            this.lblNbRepoTreatedVal.AutoSize = true;
            this.lblNbRepoTreatedVal.Location = new System.Drawing.Point(223, 0);
            this.lblNbRepoTreatedVal.Name = "lblNbRepoTreatedVal";
            this.lblNbRepoTreatedVal.Size = new System.Drawing.Size(110, 13);
            this.lblNbRepoTreatedVal.TabIndex = 30;
            this.lblNbRepoTreatedVal.Text = "Nb repo treated value";
            // 
            // lblNbRepoTreated
            // 
            this.lblNbRepoTreated.Location = new System.Drawing.Point(3, 0);
            this.lblNbRepoTreated.Name = "lblNbRepoTreated";
            this.lblNbRepoTreated.Size = new System.Drawing.Size(214, 62);
            this.lblNbRepoTreated.TabIndex = 29;
            this.lblNbRepoTreated.Text = "Nb repo treated:";
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.Location = new System.Drawing.Point(3, 112);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(214, 199);
            this.lblAdditionalInfo.TabIndex = 28;
            this.lblAdditionalInfo.Text = "Additional info:";
            // 
            // lblAdditionalInfoVal
            // 
            this.lblAdditionalInfoVal.AutoSize = true;
            this.lblAdditionalInfoVal.Location = new System.Drawing.Point(223, 112);
            this.lblAdditionalInfoVal.Name = "lblAdditionalInfoVal";
            this.lblAdditionalInfoVal.Size = new System.Drawing.Size(102, 13);
            this.lblAdditionalInfoVal.TabIndex = 27;
            this.lblAdditionalInfoVal.Text = "Additional info value";
            // 
            // MergeActivityInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "MergeActivityInfo";
            this.Size = new System.Drawing.Size(384, 311);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.MergeActivityInfo_Layout);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
