/*
 * Lists the file backups recorded in ffbackups.xml under the installation folder, reversed, and
 * turns the chosen one into a RecoveryImageFileCollection for REST008. InitForm fills backups and
 * the list box in the same order, so a row index is also an index into backups, and BtnNextClick
 * relies on that. Each top-level folder of a backup is taken as a drive, and every file below it
 * is named with that folder's name as the drive letter.
 */
namespace DataSafe.Net.Flow
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using STUICore;

    /// <summary>
    /// Restore from a file backup (REST002's "from backups" tile): the file backups made, newest first;
    /// Next hands every file of the chosen one to REST008 (FilesToExtract), each named on the drive it
    /// was saved from (the backup keeps one folder per drive).
    /// </summary>
    [ToolboxItem(false)]
    public class REST014 : DynamicForm
    {
        /// <summary>
        /// Filled by InitForm in display order: row i of lstBackups shows backups[i].
        /// </summary>
        private List<BackupInfo> backups;
        private TableLayoutPanel tlpGeneral;
        private ValtaDor.sftLabel lblTitle;
        private ListBox lstBackups;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;

        public REST014()
        {
            this.InitializeComponent();
        }

        public override void InitForm()
        {
            m_LabelTool.loadFile("FileRestore.lgg");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_FR_080");
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            this.backups = BackupListHandler.GetBackupInfoList(Path.Combine(PathHelper.GetInstallationPath(), "Components\\FileBackup\\ffbackups.xml"));
            // The list is reversed before the list box is filled, so the last entry of the XML
            // shows first and rows and entries keep the same order.
            this.backups.Reverse();
            this.lstBackups.Items.Clear();
            foreach (BackupInfo backup in this.backups)
            {
                // A row is the creation date in the short general format ("g", current culture)
                // and the backup folder, three spaces apart.
                this.lstBackups.Items.Add(backup.CreationDate.ToString("g") + "   " + backup.Folder);
            }
            // With no backups nothing is selected, and Next is enabled only when there is an entry
            // to select.
            this.lstBackups.SelectedIndex = this.backups.Count > 0 ? 0 : -1;
            this.btnNext.Enabled = this.backups.Count > 0;
        }

        private void BtnNextClick(object sender, EventArgs e)
        {
            RecoveryImageFileCollection files = new RecoveryImageFileCollection();
            // Only subfolders of the backup folder are read, each standing for one drive, and
            // files straight in the backup folder are not listed.
            foreach (string drive in Directory.GetDirectories(this.backups[this.lstBackups.SelectedIndex].Folder))
            {
                foreach (string file in Directory.GetFiles(drive, "*", SearchOption.AllDirectories))
                {
                    // The Substring skips the drive folder and its separator, so folder "...\C"
                    // with file "...\C\Users\a.txt" gives "C:\Users\a.txt"; the drive folder
                    // itself is kept as the file's source.
                    files.Add(new RecoveryImageFile(Path.GetFileName(drive) + ":\\" + file.Substring(drive.Length + 1).Replace('/', '\\'), drive));
                }
            }
            // The list is pushed before the page change, so REST008 finds it under FilesToExtract.
            m_ContentHandler.Push("FilesToExtract", files);
            this.GotoNext("REST008");
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.GotoBack();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            this.GotoCancel();
        }

        private void InitializeComponent()
        {
            this.tlpGeneral = new TableLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lstBackups = new ListBox();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();

            this.lblTitle.AutoSize = true;
            this.lblTitle.StyleName = "HeaderLabel";
            this.lstBackups.Dock = DockStyle.Fill;
            this.lstBackups.Name = "lstBackups";
            foreach (ValtaDor.sftButton button in new[] { this.btnCancel, this.btnNext, this.btnBack })
            {
                button.AutoSize = true;
                button.StyleName = "sftButtonBar";
                this.paneBtn.Controls.Add(button);
            }
            this.btnNext.Name = "btnNext";
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.btnNext.Click += new EventHandler(this.BtnNextClick);
            this.btnBack.Click += new EventHandler(this.BtnBackClick);
            this.paneBtn.Dock = DockStyle.Fill;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;

            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.tlpGeneral.Controls.Add(this.lblTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.lstBackups, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.Controls.Add(this.tlpGeneral);
            this.Name = "REST014";
        }
    }
}
