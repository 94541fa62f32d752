/*
 * A WinForms user control that shows one file-backup activity log entry as caption and value
 * labels in a four-row table. The constructor loads captions from the LabelTool, reading
 * backup.lgg and then activityLog.lgg. Setting LogInf clears the values and refills them. Location
 * and profile name come from FfbProfile when it is present. UpdateFields leaves backup.lgg loaded
 * in the shared LabelTool.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataSafeResources;
using ValtaDor;
using STUICore;

namespace DataSafe.Net.Flow
{
	public class FFBActivityInfo : UserControl
	{
		private LogInfo _logInf;

		private readonly global::SftBRCC.LabelTool _mLabelTool;

        private IContainer components;

		private sftLabel lblBackupLocationVal;

		private sftLabel lblBackupLocation;

		private sftLabel lblNbFileBackedupVal;

		private sftLabel lblNbFileBackedup;

		private TableLayoutPanel tblMain;

		private sftLabel lblBackupProfileVal;

		private sftLabel lblBackupProfile;

		private sftLabel lblAdditionalInfoVal;

		private sftLabel lblAdditionalInfo;

		public LogInfo LogInf
		{
			get
			{
				return _logInf;
			}
			set
			{
				_logInf = value;
				UpdateFields();
			}
		}

		public FFBActivityInfo(global::SftBRCC.LabelTool labelTool)
		{
			InitializeComponent();
			_mLabelTool = labelTool;
			ChangeLabels();
		}

		private void UpdateFields()
		{
			ResetFields();
			if (LogInf == null)
			{
				return;
			}
			// Unlike the other fields, the file count is written whenever LogInf is non-null, so
			// zero shows as "0".
			lblNbFileBackedupVal.Text = LogInf.NbFilesBackupedUp + string.Empty;
			if (_logInf.FfbProfile != null)
			{
				_mLabelTool.loadFile("backup.lgg");
				// For a burn profile, a localized caption from backup.lgg replaces the destination
				// folder path.
				lblBackupLocationVal.Text = _logInf.FfbProfile.ArchiveInformations.Is4Burn ? _mLabelTool.getLabel("IDS_BKP_295") : _logInf.FfbProfile.ArchiveInformations.DestinationFolder;
				lblBackupProfileVal.Text = _logInf.FfbProfile.ArchiveInformations.Name;
			}
			if (!string.IsNullOrEmpty(LogInf.Message))
			{
				lblAdditionalInfoVal.Text = LogInf.Message;
			}
			// INFO entries show only Message; other types add ResultMessage on a new line.
			if (!string.IsNullOrEmpty(LogInf.ResultMessage) && _logInf.Type != LogInfo.LogType.INFO)
			{
				lblAdditionalInfoVal.Text = string.Format("{0}\r\n{1}", lblAdditionalInfoVal.Text, LogInf.ResultMessage);
			}
		}

		private void ResetFields()
		{
			lblNbFileBackedupVal.Text = "";
			lblBackupLocationVal.Text = "";
			lblBackupProfileVal.Text = "";
			lblAdditionalInfoVal.Text = "";
		}

		/// <summary>
		/// IDS_BKP_001 must be read while backup.lgg is loaded, before the switch to
		/// activityLog.lgg for the IDS_ACTL keys.
		/// </summary>
		private void ChangeLabels()
		{
			_mLabelTool.loadFile("backup.lgg");
			lblBackupProfile.Text = _mLabelTool.getLabel("IDS_BKP_001");
			_mLabelTool.loadFile("activityLog.lgg");
			lblNbFileBackedup.Text = _mLabelTool.getLabel("IDS_ACTL_013");
			lblBackupLocation.Text = _mLabelTool.getLabel("IDS_ACTL_014");
			lblAdditionalInfo.Text = _mLabelTool.getLabel("IDS_ACTL_019");
		}

		private void FFBActivityInfo_Layout(object sender, LayoutEventArgs e)
		{
			// At 120 DPI the caption column shrinks from 220 to 175.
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
			this.tblMain = new System.Windows.Forms.TableLayoutPanel();
			this.lblAdditionalInfoVal = new ValtaDor.sftLabel();
			this.lblBackupProfile = new ValtaDor.sftLabel();
			this.lblBackupProfileVal = new ValtaDor.sftLabel();
			this.lblNbFileBackedupVal = new ValtaDor.sftLabel();
			this.lblBackupLocation = new ValtaDor.sftLabel();
			this.lblNbFileBackedup = new ValtaDor.sftLabel();
			this.lblBackupLocationVal = new ValtaDor.sftLabel();
			this.lblAdditionalInfo = new ValtaDor.sftLabel();
			this.tblMain.SuspendLayout();
			this.SuspendLayout();
			this.tblMain.ColumnCount = 2;
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220f));
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tblMain.Controls.Add(this.lblAdditionalInfoVal, 1, 3);
			this.tblMain.Controls.Add(this.lblBackupProfile, 0, 2);
			this.tblMain.Controls.Add(this.lblBackupProfileVal, 0, 2);
			this.tblMain.Controls.Add(this.lblNbFileBackedupVal, 1, 0);
			this.tblMain.Controls.Add(this.lblBackupLocation, 0, 1);
			this.tblMain.Controls.Add(this.lblNbFileBackedup, 0, 0);
			this.tblMain.Controls.Add(this.lblBackupLocationVal, 1, 1);
			this.tblMain.Controls.Add(this.lblAdditionalInfo, 0, 3);
			this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblMain.Location = new System.Drawing.Point(0, 0);
			this.tblMain.Name = "tblMain";
			this.tblMain.RowCount = 4;
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tblMain.Size = new System.Drawing.Size(384, 311);
			this.tblMain.TabIndex = 25;
			this.lblAdditionalInfoVal.AutoSize = true;
			this.lblAdditionalInfoVal.Location = new System.Drawing.Point(223, 39);
			this.lblAdditionalInfoVal.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
			this.lblAdditionalInfoVal.Name = "lblAdditionalInfoVal";
			this.lblAdditionalInfoVal.Size = new System.Drawing.Size(102, 13);
			this.lblAdditionalInfoVal.TabIndex = 27;
			this.lblAdditionalInfoVal.Text = "Additional info value";
			this.lblBackupProfile.AutoSize = true;
			this.lblBackupProfile.Location = new System.Drawing.Point(3, 26);
			this.lblBackupProfile.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
			this.lblBackupProfile.Name = "lblBackupProfile";
			this.lblBackupProfile.Size = new System.Drawing.Size(73, 13);
			this.lblBackupProfile.TabIndex = 26;
			this.lblBackupProfile.Text = "Bakup Profile:";
			this.lblBackupProfileVal.AutoSize = true;
			this.lblBackupProfileVal.Location = new System.Drawing.Point(223, 26);
			this.lblBackupProfileVal.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
			this.lblBackupProfileVal.Name = "lblBackupProfileVal";
			this.lblBackupProfileVal.Size = new System.Drawing.Size(93, 13);
			this.lblBackupProfileVal.TabIndex = 25;
			this.lblBackupProfileVal.Text = "Backup Profile val";
			this.lblNbFileBackedupVal.AutoSize = true;
			this.lblNbFileBackedupVal.Location = new System.Drawing.Point(223, 0);
			this.lblNbFileBackedupVal.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
			this.lblNbFileBackedupVal.Name = "lblNbFileBackedupVal";
			this.lblNbFileBackedupVal.Size = new System.Drawing.Size(123, 13);
			this.lblNbFileBackedupVal.TabIndex = 22;
			this.lblNbFileBackedupVal.Text = "Nb file backed up value ";
			this.lblBackupLocation.AutoSize = true;
			this.lblBackupLocation.Location = new System.Drawing.Point(3, 13);
			this.lblBackupLocation.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
			this.lblBackupLocation.Name = "lblBackupLocation";
			this.lblBackupLocation.Size = new System.Drawing.Size(87, 13);
			this.lblBackupLocation.TabIndex = 23;
			this.lblBackupLocation.Text = "Backup location:";
			this.lblNbFileBackedup.AutoSize = true;
			this.lblNbFileBackedup.Location = new System.Drawing.Point(3, 0);
			this.lblNbFileBackedup.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
			this.lblNbFileBackedup.Name = "lblNbFileBackedup";
			this.lblNbFileBackedup.Size = new System.Drawing.Size(94, 13);
			this.lblNbFileBackedup.TabIndex = 21;
			this.lblNbFileBackedup.Text = "Nb file backed up:";
			this.lblBackupLocationVal.AutoSize = true;
			this.lblBackupLocationVal.Location = new System.Drawing.Point(223, 13);
			this.lblBackupLocationVal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.lblBackupLocationVal.Name = "lblBackupLocationVal";
			this.lblBackupLocationVal.Size = new System.Drawing.Size(113, 13);
			this.lblBackupLocationVal.TabIndex = 24;
			this.lblBackupLocationVal.Text = "Backup location value";
			this.lblAdditionalInfo.AutoSize = true;
			this.lblAdditionalInfo.Location = new System.Drawing.Point(3, 39);
			this.lblAdditionalInfo.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
			this.lblAdditionalInfo.Name = "lblAdditionalInfo";
			this.lblAdditionalInfo.Size = new System.Drawing.Size(76, 13);
			this.lblAdditionalInfo.TabIndex = 28;
			this.lblAdditionalInfo.Text = "Additional info:";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tblMain);
			base.Name = "FFBActivityInfo";
			base.Size = new System.Drawing.Size(384, 311);
			base.Layout += new System.Windows.Forms.LayoutEventHandler(FFBActivityInfo_Layout);
			this.tblMain.ResumeLayout(false);
			this.tblMain.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
