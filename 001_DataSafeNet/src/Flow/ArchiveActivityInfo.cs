/*
 * A WinForms user control that shows one archive activity log entry as a two-column table, with
 * captions on the left and values on the right. The constructor builds the controls and then fills
 * the captions from the LabelTool it is given. Assigning LogInf clears every value label and
 * refills each one whose data is present. The LabelTool is shared state: updateFields switches its
 * loaded language file to look up the media type name, then switches it back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataSafeResources;
using SftBRCC;
using ValtaDor;
using STUICore;

namespace DataSafe.Net.Flow
{
	public class ArchiveActivityInfo : UserControl
	{
		private LogInfo logInf;

		private LabelTool m_labelTool;

		private IContainer components;

		private sftLabel lblBackupLocationVal;

		private sftLabel lblBackupLocation;

		private TableLayoutPanel tblMain;

		private sftLabel lblAdditionalInfoVal;

		private sftLabel lblAdditionalInfo;

		private sftLabel lblMediaType;

		private sftLabel lblNbRepoTreatedVal;

		private sftLabel lblNbRepoTreated;

		private sftLabel lblNbrMedia;

		private sftLabel lblNbrMediaVal;

		private sftLabel lblMediaTypeVal;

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

		public ArchiveActivityInfo(LabelTool labelTool)
		{
			InitializeComponent();
			m_labelTool = labelTool;
			changeLabels();
		}

		/// <summary>
		/// A count of zero or less, a null Location or empty drive letter, and empty messages all
		/// leave their label blank after the reset.
		/// </summary>
		private void updateFields()
		{
			resetFields();
			if (LogInf == null)
			{
				return;
			}
			if (logInf.NbRepoTreated > 0)
			{
				lblNbRepoTreatedVal.Text = LogInf.NbRepoTreated + string.Empty;
			}
			if (logInf.Location != null && !string.IsNullOrEmpty(logInf.Location.DriveLetter))
			{
				lblBackupLocationVal.Text = logInf.Location.DriveLetter;
			}
			if (logInf.NbMedia > 0)
			{
				lblNbrMediaVal.Text = logInf.NbMedia + string.Empty;
			}
			// The media type name is looked up in rmc.lgg, so that file is loaded first and
			// ActivityLog.lgg is loaded back after the lookup.
			m_labelTool.loadFile("rmc.lgg");
			// The key is built from the enum name, so a MediaType named X reads IDS_RMC_X; a
			// numeric value of -1 or a name of "0" leaves the label blank.
			if ((int)logInf.MediaType != -1 && logInf.MediaType.ToString() != "0")
			{
				lblMediaTypeVal.Text = m_labelTool.getLabel("IDS_RMC_" + logInf.MediaType.ToString());
			}
			m_labelTool.loadFile("ActivityLog.lgg");
			if (!string.IsNullOrEmpty(LogInf.Message))
			{
				lblAdditionalInfoVal.Text = LogInf.Message;
			}
			if (!string.IsNullOrEmpty(LogInf.ResultMessage))
			{
				// ResultMessage goes on its own line under Message.
				lblAdditionalInfoVal.Text = lblAdditionalInfoVal.Text + Environment.NewLine + LogInf.ResultMessage;
			}
		}

		private void resetFields()
		{
			lblNbRepoTreatedVal.Text = "";
			lblBackupLocationVal.Text = "";
			lblNbrMediaVal.Text = "";
			lblMediaTypeVal.Text = "";
			lblAdditionalInfoVal.Text = "";
		}

		private void changeLabels()
		{
			lblNbRepoTreated.Text = m_labelTool.getLabel("IDS_ACTL_016");
			lblBackupLocation.Text = m_labelTool.getLabel("IDS_ACTL_014");
			lblNbrMedia.Text = m_labelTool.getLabel("IDS_ACTL_017");
			lblMediaType.Text = m_labelTool.getLabel("IDS_ACTL_018");
			lblAdditionalInfo.Text = m_labelTool.getLabel("IDS_ACTL_019");
		}

		private void ArchiveActivityInfo_Layout(object sender, LayoutEventArgs e)
		{
			// At 120 DPI the caption column is narrowed from 220 to 175; other DPI settings keep
			// the designer width.
			if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
			{
				tblMain.ColumnStyles[0].Width = 175f;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblBackupLocationVal = new ValtaDor.sftLabel();
			this.lblBackupLocation = new ValtaDor.sftLabel();
			this.tblMain = new System.Windows.Forms.TableLayoutPanel();
			this.lblNbRepoTreatedVal = new ValtaDor.sftLabel();
			this.lblNbRepoTreated = new ValtaDor.sftLabel();
			this.lblNbrMedia = new ValtaDor.sftLabel();
			this.lblNbrMediaVal = new ValtaDor.sftLabel();
			this.lblAdditionalInfoVal = new ValtaDor.sftLabel();
			this.lblMediaType = new ValtaDor.sftLabel();
			this.lblAdditionalInfo = new ValtaDor.sftLabel();
			this.lblMediaTypeVal = new ValtaDor.sftLabel();
			this.tblMain.SuspendLayout();
			this.SuspendLayout();
			this.lblBackupLocationVal.AutoSize = true;
			this.lblBackupLocationVal.Location = new System.Drawing.Point(223, 60);
			this.lblBackupLocationVal.Name = "lblBackupLocationVal";
			this.lblBackupLocationVal.Size = new System.Drawing.Size(113, 13);
			this.lblBackupLocationVal.TabIndex = 24;
			this.lblBackupLocationVal.Text = "Backup location value";
			this.lblBackupLocation.Location = new System.Drawing.Point(3, 60);
			this.lblBackupLocation.Name = "lblBackupLocation";
			this.lblBackupLocation.Size = new System.Drawing.Size(214, 50);
			this.lblBackupLocation.TabIndex = 23;
			this.lblBackupLocation.Text = "Backup location:";
			this.tblMain.ColumnCount = 2;
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220f));
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tblMain.Controls.Add(this.lblBackupLocation, 0, 1);
			this.tblMain.Controls.Add(this.lblBackupLocationVal, 1, 1);
			this.tblMain.Controls.Add(this.lblNbRepoTreatedVal, 1, 0);
			this.tblMain.Controls.Add(this.lblNbRepoTreated, 0, 0);
			this.tblMain.Controls.Add(this.lblNbrMedia, 0, 2);
			this.tblMain.Controls.Add(this.lblNbrMediaVal, 1, 2);
			this.tblMain.Controls.Add(this.lblAdditionalInfoVal, 1, 4);
			this.tblMain.Controls.Add(this.lblMediaType, 0, 3);
			this.tblMain.Controls.Add(this.lblAdditionalInfo, 0, 4);
			this.tblMain.Controls.Add(this.lblMediaTypeVal, 1, 3);
			this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblMain.Location = new System.Drawing.Point(0, 0);
			this.tblMain.Name = "tblMain";
			this.tblMain.RowCount = 5;
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60f));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 188f));
			this.tblMain.Size = new System.Drawing.Size(384, 311);
			this.tblMain.TabIndex = 25;
			this.lblNbRepoTreatedVal.AutoSize = true;
			this.lblNbRepoTreatedVal.Location = new System.Drawing.Point(223, 0);
			this.lblNbRepoTreatedVal.Name = "lblNbRepoTreatedVal";
			this.lblNbRepoTreatedVal.Size = new System.Drawing.Size(110, 13);
			this.lblNbRepoTreatedVal.TabIndex = 30;
			this.lblNbRepoTreatedVal.Text = "Nb repo treated value";
			this.lblNbRepoTreated.Location = new System.Drawing.Point(3, 0);
			this.lblNbRepoTreated.Name = "lblNbRepoTreated";
			this.lblNbRepoTreated.Size = new System.Drawing.Size(214, 60);
			this.lblNbRepoTreated.TabIndex = 29;
			this.lblNbRepoTreated.Text = "Nb repo treated:";
			this.lblNbrMedia.Location = new System.Drawing.Point(3, 110);
			this.lblNbrMedia.Name = "lblNbrMedia";
			this.lblNbrMedia.Size = new System.Drawing.Size(214, 50);
			this.lblNbrMedia.TabIndex = 31;
			this.lblNbrMedia.Text = "Number of Media:";
			this.lblNbrMediaVal.AutoSize = true;
			this.lblNbrMediaVal.Location = new System.Drawing.Point(223, 110);
			this.lblNbrMediaVal.Name = "lblNbrMediaVal";
			this.lblNbrMediaVal.Size = new System.Drawing.Size(117, 13);
			this.lblNbrMediaVal.TabIndex = 32;
			this.lblNbrMediaVal.Text = "Number of Media value";
			this.lblAdditionalInfoVal.AutoSize = true;
			this.lblAdditionalInfoVal.Location = new System.Drawing.Point(223, 210);
			this.lblAdditionalInfoVal.Name = "lblAdditionalInfoVal";
			this.lblAdditionalInfoVal.Size = new System.Drawing.Size(102, 13);
			this.lblAdditionalInfoVal.TabIndex = 27;
			this.lblAdditionalInfoVal.Text = "Additional info value";
			this.lblMediaType.Location = new System.Drawing.Point(3, 160);
			this.lblMediaType.Name = "lblMediaType";
			this.lblMediaType.Size = new System.Drawing.Size(214, 50);
			this.lblMediaType.TabIndex = 33;
			this.lblMediaType.Text = "Media Type:";
			this.lblAdditionalInfo.Location = new System.Drawing.Point(3, 210);
			this.lblAdditionalInfo.Name = "lblAdditionalInfo";
			this.lblAdditionalInfo.Size = new System.Drawing.Size(214, 101);
			this.lblAdditionalInfo.TabIndex = 28;
			this.lblAdditionalInfo.Text = "Additional info:";
			this.lblMediaTypeVal.AutoSize = true;
			this.lblMediaTypeVal.Location = new System.Drawing.Point(223, 160);
			this.lblMediaTypeVal.Name = "lblMediaTypeVal";
			this.lblMediaTypeVal.Size = new System.Drawing.Size(92, 13);
			this.lblMediaTypeVal.TabIndex = 34;
			this.lblMediaTypeVal.Text = "Media Type value";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tblMain);
			base.Name = "ArchiveActivityInfo";
			base.Size = new System.Drawing.Size(384, 311);
			base.Layout += new System.Windows.Forms.LayoutEventHandler(ArchiveActivityInfo_Layout);
			this.tblMain.ResumeLayout(false);
			this.tblMain.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
