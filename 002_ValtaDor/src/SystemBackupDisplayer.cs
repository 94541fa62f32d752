/*
 * Shows one backup profile as an expandable tile on DisplayerBaseTable. The collapsed view shows
 * the title and help text. The expanded view shows the last and next backup, the schedule and the
 * location, or an upgrade message when IsUpgraded is false. RenderProfile reads the Backup in
 * m_Backup plus the tile's own state (IsUpgraded, AllInfoNeeded, RepoOnUP, volume name and letter)
 * and writes every label, visibility and button state, so it must be rerun after that state
 * changes; setting IsUpgraded reruns it itself. The Edit and Backup Now buttons hand the Backup to
 * the parent form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataSafeResources;
using System.Globalization;
using System.Collections;
using STUICore;
using System.IO;
using ValtaDor.classes;

namespace ValtaDor
{
    public class SystemBackupDisplayer : DisplayerBaseTable
    {
        public delegate void ExpandFunction();
        public delegate void ClickFunction();
        /// <summary>
        /// Format string with two slots, free space then total space, filled by setSpaceInfo.
        /// </summary>
        private string strAvailableSpace;
        public string StrAvailableSpace
        {
            get { return strAvailableSpace; }
            set { strAvailableSpace = value; }
        }
        private string strRepoNotOnLocal;
        /// <summary>
        /// Read by RenderProfile: when false, the space label and the progress bar are hidden and
        /// the location shows the strRepoNotOnLocal text.
        /// </summary>
        public bool RepoOnUP;
        private string volumeLetter = string.Empty;
        private ValtaDor.classes.Backup m_backup;
        public ValtaDor.classes.Backup m_Backup
        {
            get { return m_backup; }
            set { m_backup = value; }
        }
        public bool ExtendedView
        {
            get { return IsExpanded; }
        }
        private bool isUpgraded;
        public bool IsUpgraded
        {
            get { return isUpgraded; }
            set
            {
                isUpgraded = value;
                // Rerenders at once, so m_Backup must already be set when this is assigned.
                RenderProfile();
            }
        }
        private int volumeSize;
        public int VolumeSize
        {
            get { return volumeSize; }
            set
            {
                // Clamped to the progress bar range of 0 to 100, so 150 becomes 100 and -5 becomes
                // 0.
                int size = value;
                if (size > 100)
                    size = 100;
                if (size < 0)
                    size = 0;
                volumeSize = size;
                progressVolumeSize.Value = size;
            }
        }
        private int quotaPercentageAvailable;
        public int QuotaPercentageAvailable
        {
            get { return quotaPercentageAvailable; }
            set { quotaPercentageAvailable = value; }
        }
        private int quotasUsed;
        public int QuotasUsed
        {
            get { return quotasUsed; }
            set { quotasUsed = value; }
        }
        private string volumeName;
        public string VolumeName
        {
            get { return volumeName; }
            set { volumeName = value; }
        }
        public string VolumeLetter
        {
            get { return volumeLetter; }
            set
            {
                // A null is ignored and the previous letter is kept; the field starts as an empty
                // string.
                if (value != null)
                {
                    volumeLetter = value;
                }
            }
        }

        /// <summary>
        /// RenderProfile enables Edit and Backup Now only when this and IsUpgraded are both true.
        /// </summary>
        private bool allInfoNeeded;
        public bool AllInfoNeeded
        {
            get { return allInfoNeeded; }
            set { allInfoNeeded = value; }
        }
        /// <summary>
        /// Called with no arguments after ExpandFunc each time the tile expands.
        /// </summary>
        private ExpandFunction expandExternalFunc;
        public ExpandFunction ExpandExternalFunc
        {
            get { return expandExternalFunc; }
            set { expandExternalFunc = value; }
        }
        /// <summary>
        /// Used only while IsUpgraded is false; an upgraded tile handles clicks by expanding.
        /// </summary>
        private ClickFunction clickFunc;
        public ClickFunction ClickFunc
        {
            get { return clickFunc; }
            set { clickFunc = value; }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel paneUpgrade;
        private sftLabel lblUpgradeMessage;

        public SystemBackupDisplayer(ValtaDor.classes.Backup backup, object parentForm, SftBRCC.BRCCHandlerBase m_BrccHandler, SftBRCC.LabelTool m_labelTool)
            : base(parentForm, m_labelTool)
        {
            // Controls must exist before RenderProfile touches them, and Backup.Lgg is loaded
            // before any getLabel call so the lookups resolve from that file.
            InitializeComponent();
            this.labelTool.loadFile("Backup.Lgg");
            this.ShowArrow = true;
            // The backup is set before RenderProfile, which reads its dates, type, day and hour.
            this.m_Backup = backup;
            this.progressVolumeSize.Visible = false;
            this.lblAvailableSpace.Visible = false;
            lblAvailableSpace.Text = "";
            this.RenderProfile();
            lblHelpTxtCat.Visible = true;
            btnBackupNow.Text = labelTool.getLabel("IDS_BKP_116");
            strAvailableSpace = labelTool.getLabel("IDS_BKP_314");
            strRepoNotOnLocal = labelTool.getLabel("IDS_BKP_315");
            lblLastBackup.Text = labelTool.getLabel("IDS_BKP_340");
            lblNextBackup.Text = labelTool.getLabel("IDS_BKP_341");
            lblCurrentBackupSchedule.Text = labelTool.getLabel("IDS_BKP_344");
            lblCurrentBackupLocation.Text = labelTool.getLabel("IDS_BKP_290");
            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
                this.Width = 648;

            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnBackupNow.Click += new EventHandler(btnBackupNow_Click);
        }
        /// <summary>
        /// Fixed heights for the base class: 236 when large and 115 when small.
        /// </summary>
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
            // Hides everything but the header row and the expand arrow, then puts those two on top
            // so they draw above the hidden panels.
            this.tlpDetails.Visible = false;
            this.btnBackupNow.Visible = false;
            this.btnEdit.Visible = false;
            this.paneUpgrade.Visible = false;
            tlpDetails.SendToBack();
            tblButtons.SendToBack();
            tlbTop.BringToFront();
            pctCollapseExpand.BringToFront();
        }
        public override void Expanded()
        {
            this.tlpDetails.Visible = true;
            this.tlpDetails.BringToFront();
            btnBackupNow.Visible = true;
            btnEdit.Visible = true;
            // A profile that is not upgraded shows the upgrade pane in place of the details, which
            // overrides the true value set just above.
            this.paneUpgrade.Visible = !this.IsUpgraded;
            this.tlpDetails.Visible = this.IsUpgraded;
            tlbTop.BringToFront();
            tblButtons.BringToFront();
            tlpDetails.BringToFront();
            pctCollapseExpand.BringToFront();
            tlbTop.BringToFront();
            // Each callback runs in its own try block, so a failing ExpandFunc is logged and does
            // not stop ExpandExternalFunc.
            if (ExpandFunc != null)
            {
                try { ExpandFunc(this); }
                catch (Exception ex) { UILoger.Log("ExpandFunc error: " + ex.Message); }
            }
            if (ExpandExternalFunc != null)
            {
                try { ExpandExternalFunc(); }
                catch (Exception ex) { UILoger.Log("ExpandExternalFunc error: " + ex.Message); }
            }
        }
        public override void control_MouseClick(object sender, MouseEventArgs e)
        {
            // A profile that is not upgraded hands the click to ClickFunc. An upgraded one reacts
            // only while collapsed, and it toggles when ProcessClick returns false.
            if (!IsUpgraded)
            {
                if (this.ClickFunc != null)
                {
                    try { ClickFunc(); }
                    catch (Exception ex) { UILoger.Log("SystemBackupDisplayer.control_MouseClick error: " + ex.Message); }
                }
            }
            else
            {
                if (!IsExpanded && !this.ProcessClick())
                    this.CollapseExpand();
            }
        }
        public void RenderProfile()
        {
            // The title and help text IDs both depend on IsUpgraded, so toggling it switches both.
            TitleID = IsUpgraded ? "IDS_DS_049" : "IDS_DS_093";
            lblHelpTxtCat.Text = labelTool.getLabel(IsUpgraded ? "IDS_BKP_277" : "IDS_BKP_348");
            lblUpgradeMessage.Text = labelTool.getLabel("IDS_BKP_235");

            lblCurrentBackupScheduleVal.Text = RenderSchedule();
            btnEdit.Text = labelTool.getCommonLabel("IDS_DS_035");

            // DateTime.MinValue marks that no backup has run yet and shows IDS_BKP_342. Otherwise
            // IDS_BKP_339 is filled with the short date and the time from RenderHour.
            lblLastBackupVal.Text = m_backup.LastBackupDate == DateTime.MinValue ? labelTool.getLabel("IDS_BKP_342") : string.Format(labelTool.getLabel("IDS_BKP_339"), m_backup.LastBackupDate.ToShortDateString(), RenderHour(m_backup.LastBackupDate.Hour, m_backup.LastBackupDate.Minute));
            // The volume name is preferred; the letter is shown only when the name is null or
            // empty.
            lblCurrentBackupLocationVal.Text = string.IsNullOrEmpty(this.VolumeName) ? this.VolumeLetter : this.VolumeName;
            lblCurrentBackupScheduleVal.Text = RenderSchedule();
            // A Type of -1 or a MinValue date gives IDS_BKP_343 in place of a date.
            lblNextBackupVal.Text = m_backup.Type == -1 || m_backup.NextBackupDate == DateTime.MinValue ? labelTool.getLabel("IDS_BKP_343") : string.Format(labelTool.getLabel("IDS_BKP_339"), m_backup.NextBackupDate.ToShortDateString(), RenderHour(m_backup.NextBackupDate.Hour, m_backup.NextBackupDate.Minute));

            tlpDetails.Visible = IsUpgraded & IsExpanded;
            this.tblInfo.Visible = this.IsUpgraded;
            this.paneUpgrade.Visible = !this.IsUpgraded && this.ExtendedView;
            lblUpgradeMessage.Dock = DockStyle.Fill;
            btnEdit.Enabled = IsUpgraded && AllInfoNeeded;
            btnBackupNow.Enabled = IsUpgraded && AllInfoNeeded;
            progressVolumeSize.Visible = RepoOnUP;
            lblAvailableSpace.Visible = RepoOnUP;
            // The location text is replaced when the repository is not on UP or when
            // Helper.LastRepoLocationDrive holds a drive.
            if (!RepoOnUP || !string.IsNullOrEmpty(Helper.LastRepoLocationDrive))
                lblCurrentBackupLocationVal.Text = this.strRepoNotOnLocal;

            // Each call wraps the current font in a new bold one.
            lblLastBackup.Font = new Font(lblLastBackup.Font, FontStyle.Bold);
            lblNextBackup.Font = new Font(lblNextBackup.Font, FontStyle.Bold);
            lblCurrentBackupSchedule.Font = new Font(lblCurrentBackupSchedule.Font, FontStyle.Bold);
            lblCurrentBackupLocation.Font = new Font(lblCurrentBackupLocation.Font, FontStyle.Bold);
            tlpDetails.Visible = IsUpgraded & IsExpanded;
            this.paneUpgrade.Visible = !this.IsUpgraded && this.ExtendedView;
            lblUpgradeMessage.Dock = DockStyle.Fill;
            btnEdit.Enabled = IsUpgraded && AllInfoNeeded;
            btnBackupNow.Enabled = IsUpgraded && AllInfoNeeded;
            lblAvailableSpace.Visible = RepoOnUP;
            progressVolumeSize.Visible = RepoOnUP;
            if (!RepoOnUP)
                lblCurrentBackupLocationVal.Text = this.strRepoNotOnLocal;
            // Picks the enabled or disabled properties icon to match IsUpgraded.
            this.ChangePicture();
        }

        Int64 sizeInBytes = 0;
        /// <summary>
        /// Adds file lengths into the sizeInBytes field, which the recursive calls for subfolders
        /// share, and returns that field. With deep false, only the files of the top folder count.
        /// </summary>
        public double FolderSize(string directory, bool deep)
        {
            DirectoryInfo folder = new DirectoryInfo(directory);

            //Adds the size of files in the current directory to get a total size.
            foreach (FileInfo file in folder.GetFiles())
            {
                sizeInBytes += file.Length;
            }

            //Loop through each subdirectory if deep = true and add the size to size.
            if (deep)
            {
                foreach (DirectoryInfo subDir in folder.GetDirectories())
                {
                    FolderSize(subDir.FullName, deep);
                }
            }
            return sizeInBytes;
        }

        /// <summary>
        /// The parent form must implement iProfileDisplayer, or the cast throws.
        /// </summary>
        void btnBackupNow_Click(object sender, EventArgs e)
        {
            ((iProfileDisplayer)this.ParentFormControl).BackupNow(m_Backup);
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            ((iProfileDisplayer)this.ParentFormControl).Edit(m_Backup);
        }

        /// <summary>
        /// Builds the schedule text from m_backup.Type. Type 1 is every day at an hour, 2 is one
        /// weekday at an hour, 3 is a count of days from RenderDay, and -1 has its own label. Any
        /// other type gives an empty string.
        /// </summary>
        private string RenderSchedule()
        {
            string schedule = string.Empty;

            // Reloads Backup.lgg so the labels below resolve from it, whatever file was loaded
            // last.
            labelTool.loadFile("Backup.lgg");

            string addName = "";

            // Keys "1" to "7" map to the weekday labels IDS_BKP_084 to IDS_BKP_090; for Type 2 the
            // Day must be one of these keys.
            Hashtable days = new Hashtable();
            days.Add("1", labelTool.getLabel("IDS_BKP_084"));
            days.Add("2", labelTool.getLabel("IDS_BKP_085"));
            days.Add("3", labelTool.getLabel("IDS_BKP_086"));
            days.Add("4", labelTool.getLabel("IDS_BKP_087"));
            days.Add("5", labelTool.getLabel("IDS_BKP_088"));
            days.Add("6", labelTool.getLabel("IDS_BKP_089"));
            days.Add("7", labelTool.getLabel("IDS_BKP_090"));

            string everyDay = labelTool.getLabel("IDS_BKP_283");
            string timePeriod = labelTool.getLabel("IDS_BKP_284");
            string timePeriodMultiple = labelTool.getLabel("IDS_BKP_285");

            switch (m_backup.Type)
            {
                case 1:
                    schedule = string.Format(everyDay, this.RenderHour());
                    break;
                case 2:
                    string day = days[this.m_backup.Day].ToString();
                    schedule = string.Format(timePeriod, day, this.RenderHour());
                    break;
                case 3:
                    schedule = string.Format(timePeriodMultiple, this.RenderDay());
                    break;
                case -1:
                    schedule = labelTool.getLabel("IDS_BKP_291");
                    break;
                default: break;

            }
            return addName + schedule;
        }

        private string RenderHour()
        {
            // Hour is read as four digits, hours then minutes, so "0930" becomes 9 and 30.
            return this.RenderHour(int.Parse(m_backup.Hour.Substring(0, 2)), int.Parse(m_backup.Hour.Substring(2)));
        }

        /// <summary>
        /// Formats a time for the current UI culture. If the long time pattern does not start with
        /// "H", a 12 hour clock is used with a period label. For example, 14:05 gives "2" with
        /// IDS_BKP_287, then "2:05", and 0:30 gives "12:30" with IDS_BKP_286. A 24 hour culture
        /// keeps "14:05" with an empty period.
        /// </summary>
        private string RenderHour(int hour, int minute)
        {
            DateTime customDate = DateTime.Now;
            // Building the DateTime throws when the hour is outside 0 to 23 or the minute is
            // outside 0 to 59.
            DateTime dt = new DateTime(customDate.Year, customDate.Month, customDate.Day, hour, minute, 0);
            string period = string.Empty;
            string hourString = dt.Hour.ToString();
            DateTimeFormatInfo fmt = CultureInfo.CurrentUICulture.DateTimeFormat;

            if (!fmt.LongTimePattern.StartsWith("H"))
            {
                hourString = (dt.Hour <= 12 ? dt.Hour.ToString() : (dt.Hour - 12).ToString());

                if (dt.Hour > 11)
                    period = labelTool.getLabel("IDS_BKP_287");
                else
                    period = labelTool.getLabel("IDS_BKP_286");
                if (dt.Hour == 0) { hourString = "12"; }
            }

            // Minutes under 10 are padded, so 5 becomes "05".
            hourString += ":" + (dt.Minute > 9 ? "" + dt.Minute : "0" + dt.Minute);

            string resultHour = string.Format(labelTool.getLabel("IDS_BKP_360"), hourString, period);
            return resultHour;
        }

        /// <summary>
        /// Joins the Day string with a suffix label. "1", "2" and "3" get IDS_BKP_183, IDS_BKP_184
        /// and IDS_BKP_185, and any other value gets IDS_BKP_186.
        /// </summary>
        private string RenderDay()
        {
            string day2 = labelTool.getLabel("IDS_BKP_183");
            string day3 = labelTool.getLabel("IDS_BKP_184");
            string day4 = labelTool.getLabel("IDS_BKP_185");
            string dayn = labelTool.getLabel("IDS_BKP_186");
            switch (m_backup.Day)
            {
                case "1":
                    return "1" + day2;
                case "2":
                    return "2" + day3;
                case "3":
                    return "3" + day4;
                default:
                    return m_backup.Day + dayn;
            }
        }

        private void ChangePicture()
        {
            this.ImageID = IsUpgraded ? ResourceIDs.Profile_Properties_IconButton : ResourceIDs.Profile_Properties_IconButton_Disabled;
        }

        /// <summary>
        /// Shows the free and total space, both passed through getRoundedSpace, or IDS_BKP_333 when
        /// the rounded free space is not above zero. It then sets the progress bar to the used
        /// percentage.
        /// </summary>
        public void setSpaceInfo(int freeSpace, int totalSpace)
        {
            double rawSpaceValue = getRoundedSpace(freeSpace);
            double totalMBytesValue = getRoundedSpace(totalSpace);
            if (rawSpaceValue > 0)
            {
                this.lblAvailableSpace.Text = string.Format(strAvailableSpace, rawSpaceValue, totalMBytesValue);
            }
            else
            {
                labelTool.loadFile("Backup.lgg");
                this.lblAvailableSpace.Text = labelTool.getLabel("IDS_BKP_333");
            }
            UILoger.Log("PROGRESS BAR VALUE " + getPercentOccupedSize(freeSpace, totalSpace));
            int percent = getPercentOccupedSize(freeSpace, totalSpace);
            this.progressVolumeSize.Value = percent;
        }
        private double getRoundedSpace(int space)
        {
            // Divides by 1024 and rounds to one decimal, so 1536 gives 1.5 and 50 gives 0.
            double bytesValue = space / 1024d;
            return Math.Round(bytesValue, 1);
        }
        private int getPercentOccupedSize(int freeSpace, int totalSpace)
        {
            // Zero free or zero total gives 0. Otherwise the free share is rounded to a whole
            // percent and subtracted from 100, so 250 free of 1000 gives 25 and returns 75.
            if (freeSpace == 0 || totalSpace == 0)
                return 0;
            int freePercent = Convert.ToInt32(((double)freeSpace / (double)totalSpace) * 100);
            return 100 - freePercent;
        }
      
        /// <summary>
        /// Runs on every layout so the inner panels take the fill color of roundRect and blend into
        /// the tile.
        /// </summary>
        private void SystemBackupDisplayer_Layout(object sender, LayoutEventArgs e)
        {
            paneUpgrade.BackColor = roundRect.FillColor;
            tlpDetails.BackColor = roundRect.FillColor;
            flowLayoutPanel2.BackColor = roundRect.FillColor;
            flowLayoutPanel3.BackColor = roundRect.FillColor;
            tblButtons.BackColor = roundRect.FillColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemBackupDisplayer));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.paneUpgrade = new System.Windows.Forms.Panel();
            this.lblUpgradeMessage = new sftLabel();
            this.paneUpgrade.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundRect
            // 
            this.roundRect.Size = new System.Drawing.Size(505, 210);
            // 
            // pctCollapseExpand
            // 
            this.pctCollapseExpand.BackColor = System.Drawing.Color.White;
            this.pctCollapseExpand.Image = ((System.Drawing.Image)(resources.GetObject("pctCollapseExpand.Image")));
            this.pctCollapseExpand.Location = new System.Drawing.Point(245, 186);
            this.pctCollapseExpand.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pctCollapseExpand.Size = new System.Drawing.Size(15, 15);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(251, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(242, 31);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // paneUpgrade
            // 
            this.paneUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paneUpgrade.AutoScroll = true;
            this.paneUpgrade.AutoScrollMinSize = new System.Drawing.Size(477, 70);
            this.paneUpgrade.BackColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.paneUpgrade.Controls.Add(this.lblUpgradeMessage);
            this.paneUpgrade.Location = new System.Drawing.Point(14, 100);
            this.paneUpgrade.Name = "paneUpgrade";
            this.paneUpgrade.Size = new System.Drawing.Size(486, 105);
            this.paneUpgrade.TabIndex = 14;
            // 
            // lblUpgradeMessage
            // 
            this.lblUpgradeMessage.AutoSize = true;
            this.lblUpgradeMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUpgradeMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lblUpgradeMessage.Location = new System.Drawing.Point(0, 0);
            this.lblUpgradeMessage.MaximumSize = new System.Drawing.Size(477, 0);
            this.lblUpgradeMessage.Name = "lblUpgradeMessage";
            this.lblUpgradeMessage.Size = new System.Drawing.Size(129, 18);
            this.lblUpgradeMessage.StyleName = "Subtitle";
            this.lblUpgradeMessage.TabIndex = 4;
            this.lblUpgradeMessage.Text = "Upgrade message";
            // 
            // SystemBackupDisplayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.paneUpgrade);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.Name = "SystemBackupDisplayer";
            this.Size = new System.Drawing.Size(505, 210);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.SystemBackupDisplayer_Layout);
            this.Controls.SetChildIndex(this.roundRect, 0);
            this.Controls.SetChildIndex(this.pctCollapseExpand, 0);
            this.Controls.SetChildIndex(this.paneUpgrade, 0);
            this.paneUpgrade.ResumeLayout(false);
            this.paneUpgrade.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
