using System;
using System.Drawing;
using System.Windows.Forms;
using SftBRCC;
using STUICore;
using ValtaDor.classes;

namespace ValtaDor
{
    /// <summary>
    /// Dashboard tile of the system backup (full system backup, FSB): last and next backup, the
    /// repository location and its free space, and buttons to run or edit the backup, which call
    /// the page back.
    /// </summary>
    public class FSBDisplayer : DisplayerBaseTable
    {
        public delegate void ExpandFunction();
        public delegate void EditProfileFunction(BackupLocal backupLocal);
        public delegate void BackupNowFunction(BackupLocal backupLocal);

        private BackupLocal backupLocal;
        private string volumeLetter = string.Empty;

        public bool RepoOnUP;
        public bool AllInfoNeeded;
        public DrvInfo DriveInfo;
        public ExpandFunction Expandfunc;
        public EditProfileFunction EditProfileFunc;
        public BackupNowFunction BackupNowFunc;

        public FSBDisplayer(LabelTool labelTool)
            : base(null, labelTool)
        {
            this.labelTool.loadFile("Backup.lgg");
            this.ShowArrow = true;
            lblLastBackup.Text = labelTool.getLabel("IDS_BKP_340");
            lblNextBackup.Text = labelTool.getLabel("IDS_BKP_341");
            lblCurrentBackupLocation.Text = labelTool.getLabel("IDS_BKP_290");
            lblCurrentBackupSchedule.Visible = false;
            lblCurrentBackupScheduleVal.Visible = false;
            btnBackupNow.Text = labelTool.getLabel("IDS_BKP_116");
            btnEdit.Text = labelTool.getCommonLabel("IDS_DS_035");
            btnBackupNow.Click += new EventHandler(btnBackupNow_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            RenderLocation();
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public Image Icon
        {
            get { return pctImage.Image; }
            set
            {
                pctImage.Image = value;
                pctImage.BackColor = roundRect.FillColor;
            }
        }

        /// <summary>
        /// The backup shown; its last and next dates are displayed (DateTime.MinValue: none).
        /// </summary>
        public BackupLocal BackupLocal
        {
            get { return backupLocal; }
            set
            {
                backupLocal = value;
                lblLastBackupVal.Text = value.LastBackupDate == DateTime.MinValue ? labelTool.getLabel("IDS_BKP_342") : RenderDate(value.LastBackupDate);
                lblNextBackupVal.Text = value.Type == -1 || value.NextBackupDate == DateTime.MinValue ? labelTool.getLabel("IDS_BKP_343") : RenderDate(value.NextBackupDate);
            }
        }

        public string VolumeLetter
        {
            get { return volumeLetter; }
            set { volumeLetter = value ?? volumeLetter; }
        }

        /// <summary>
        /// Shows the repository location: its letter with free space when the repository is on a
        /// portable drive, else the "not on local" text. The buttons need AllInfoNeeded.
        /// </summary>
        public void RenderLocation()
        {
            lblCurrentBackupLocationVal.Text = RepoOnUP ? VolumeLetter : labelTool.getLabel("IDS_BKP_315");
            progressVolumeSize.Visible = RepoOnUP;
            lblAvailableSpace.Visible = RepoOnUP;
            btnBackupNow.Enabled = AllInfoNeeded;
            btnEdit.Enabled = AllInfoNeeded;
        }

        /// <summary>
        /// Free and total space in MB, shown in GB with one decimal, and the used share on the bar.
        /// </summary>
        public void SetSpaceInfo(int freeSpace, int totalSpace)
        {
            if (freeSpace > 0)
            {
                lblAvailableSpace.Text = string.Format(labelTool.getLabel("IDS_BKP_314"), Math.Round(freeSpace / 1024d, 1), Math.Round(totalSpace / 1024d, 1));
            }
            else
            {
                lblAvailableSpace.Text = labelTool.getLabel("IDS_BKP_333");
            }
            progressVolumeSize.Value = (freeSpace == 0 || totalSpace == 0) ? 0 : 100 - Convert.ToInt32((double)freeSpace / totalSpace * 100);
        }

        protected override int LargeSizeHeight
        {
            get { return 236; }
        }

        protected override int SmallSizeHeight
        {
            get { return 115; }
        }

        public override void Collapsed()
        {
            tlpDetails.Visible = false;
            btnBackupNow.Visible = false;
            btnEdit.Visible = false;
            tlbTop.BringToFront();
            pctCollapseExpand.BringToFront();
        }

        /// <summary>
        /// Shows the details and buttons, then lets the page refresh them (Expandfunc).
        /// </summary>
        public override void Expanded()
        {
            tlpDetails.Visible = true;
            btnBackupNow.Visible = true;
            btnEdit.Visible = true;
            tlpDetails.BringToFront();
            tblButtons.BringToFront();
            pctCollapseExpand.BringToFront();
            if (Expandfunc != null)
            {
                try { Expandfunc(); }
                catch (Exception ex) { UILoger.Log("FSBDisplayer Expandfunc error: " + ex.Message); }
            }
        }

        private string RenderDate(DateTime date)
        {
            return string.Format(labelTool.getLabel("IDS_BKP_339"), date.ToShortDateString(), date.ToShortTimeString());
        }

        private void btnBackupNow_Click(object sender, EventArgs e)
        {
            if (BackupNowFunc != null)
            {
                BackupNowFunc(backupLocal);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (EditProfileFunc != null)
            {
                EditProfileFunc(backupLocal);
            }
        }
    }
}
