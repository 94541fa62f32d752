/*
 * Shows one drive as a rounded, clickable box with an icon, a name line, a usage bar and a
 * localized free/total size line. Callers construct it with a LabelTool, then call one of the
 * Initialize overloads. These copy the drive values, pick the icon from the drive type and fill
 * the labels and bar through UpdateInfos. Later writes to DriveName, DriveLetter, DriveSize or
 * DriveFreeSize rebuild that text, and Selected or focus changes restyle the pane and labels
 * through UpdateBackColor. A mouse click on the box or its inner controls is passed to the
 * ClickBoxFunction delegate.
 */
namespace ValtaDor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using STUICore;
    using SftBRCC;
    using DataSafeResources;

    public class SftHardDrive : sftDrive
    {
        [Description("Icon of the box")]
        private Image _icon;

        [Description("Icon of the box in state disabled")]
        private Image _disabledIcon;
        /// <summary>
        /// Set to true by the constructor through the IsEnabled setter.
        /// </summary>
        private bool _isEnabled;
        private DrvInfo _driveInfo;
        /// <summary>
        /// Invoked by ControlMouseClick with this box as sender; nothing happens on click while it
        /// is null.
        /// </summary>
        private roundContainer.ClickBoxFunction _clickBoxFunction;
        private int _driveIndex;

        private string _driveName;
        private string _driveLetter;
        /// <summary>
        /// Both sizes are divided by 1024 with integer division before display, so 1500 shows as 1.
        /// </summary>
        private long _driveSize;
        private long _driveFreeSize;

        private bool _selected;

        /// <summary>
        /// Supplies the localized format strings and the right-to-left flag; its language file is
        /// reloaded on every UpdateInfos call, so it must be non-null before any drive value is
        /// set.
        /// </summary>
        private LabelTool _mLabelTool;

        private DriveTypeEnum _type;

        private IContainer components;
        protected PictureBox pctImage;
        private sftLabel lblVolumeName;
        private sftLabel lblVolumeSize;
        private FlowLayoutPanel paneText;
        private roundContainer roundPane;
        private TableLayoutPanel tblMain;
        private DriveProgressBar pgbDrive;

        [Description("Title of the box")]
        public string Title
        {
            get { return this.lblVolumeName.Text; }
            set { this.lblVolumeName.Text = value; }
        }

        [Description("Message of the box")]
        public string Message
        {
            get { return this.lblVolumeSize.Text; }
            set { this.lblVolumeSize.Text = value; }
        }

        /// <summary>
        /// ChangeIcon writes pctImage.Image directly without touching this field, so whichever of
        /// the two runs last decides the picture shown.
        /// </summary>
        public Image Icon
        {
            get { return this._icon; }
            set
            {
                this._icon = value;
                this.SetEnableInfos();
            }
        }

        public Image DisabledIcon
        {
            get { return this._disabledIcon; }
            set
            {
                this._disabledIcon = value;
                this.SetEnableInfos();
            }
        }

        [DefaultValue(true)]
        public bool IsEnabled
        {
            get { return this._isEnabled; }
            set
            {
                this._isEnabled = value;

                this.SetEnableInfos();
            }
        }

        /// <summary>
        /// Only the DrvInfo overload of Initialize sets this; the other overload leaves it at its
        /// previous value, which is null if it was never set.
        /// </summary>
        public DrvInfo DriveInfo
        {
            get { return this._driveInfo; }
        }

        public roundContainer.ClickBoxFunction ClickBoxFunction
        {
            get { return this._clickBoxFunction; }
            set { this._clickBoxFunction = value; }
        }

        /// <summary>
        /// Stored only; unlike the other drive values it does not refresh the display.
        /// </summary>
        public override int DriveIndex
        {
            get { return this._driveIndex; }
            set { this._driveIndex = value;  }
        }

        public override string DriveName
        {
            get { return this._driveName; }
            set { this._driveName = value; this.UpdateInfos(); }
        }

        public override string DriveLetter
        {
            get { return this._driveLetter; }
            set { this._driveLetter = value; this.UpdateInfos(); }
        }

        public long DriveSize
        {
            get { return this._driveSize; }
            set { this._driveSize = value; this.UpdateInfos(); }
        }

        public long DriveFreeSize
        {
            get { return this._driveFreeSize; }
            set { this._driveFreeSize = value; this.UpdateInfos(); }
        }

        public override bool Selected
        {
            get { return this._selected; }
            set
            {
                this._selected = value;
                this.UpdateBackColor();
            }
        }

        public DriveTypeEnum Type
        {
            get { return this._type; }
            // Setting the type also swaps the picture through ChangeIcon.
            set { this._type = value; this.ChangeIcon(); }
        }

        /// <summary>
        /// InitializeComponent must run first because the IsEnabled setter and SetClickEvent use
        /// the child controls it creates. Clearing BackgoundFocusColor overrides the focus colour
        /// assigned to the pane there.
        /// </summary>
        public SftHardDrive(LabelTool labelTool)
        {
            InitializeComponent();
            this._mLabelTool = labelTool;
            // This also sets Cursor to Default, replacing the Hand cursor set earlier, and puts
            // the still-null Icon into the picture box.
            this.IsEnabled = true;

            this.SetClickEvent(this);

            this.roundPane.FocusedFunc = this.ControlFocused;
            this.roundPane.BackgoundFocusColor = Color.Empty;
        }

        /// <summary>
        /// Fields are written directly rather than through the setters, so the labels and bar are
        /// rebuilt once at the end instead of once per value.
        /// </summary>
        public void Initialize(DrvInfo drvInfo)
        {
            this._driveInfo = drvInfo;
            this._driveName = drvInfo.DriveName;
            this._driveLetter = drvInfo.DriveLetter;
            this._driveSize = drvInfo.TotalSpace;
            this._driveFreeSize = drvInfo.FreeSpace;
            this.Type = drvInfo.Type;
            this.ChangeIcon();
            this.UpdateInfos();
        }

        public void Initialize(string name, string letter, long size, long freeSize, DriveTypeEnum type)
        {
            this._driveName = name;
            this._driveLetter = letter;
            this._driveSize = size;
            this._driveFreeSize = freeSize;
            this.Type = type;
            this.ChangeIcon();
            this.UpdateInfos();

        }

        /// <summary>
        /// DRIVE_REMOVABLE gets the SFT_USB image and every other type gets SFT_HDD. The picture
        /// background is copied from the pane so the image blends with the current style.
        /// </summary>
        private void ChangeIcon()
        {
            ResourceIDs resID;
            if (this.Type == DriveTypeEnum.DRIVE_REMOVABLE)
            {
                resID = ResourceIDs.SFT_USB;
            }
            else
            {
                resID = ResourceIDs.SFT_HDD;
            }

            this.pctImage.Image = DataSafeResources.Resources.GetImage(resID);
            this.pctImage.BackColor = this.roundPane.BackColor;
        }

        /// <summary>
        /// Builds the name line, the size line and the bar from the stored fields. With letter "E"
        /// and name "Data", the name line reads "E) Data)" when the language is right-to-left and
        /// "Data (E)" otherwise. A null or empty letter leaves just the name.
        /// </summary>
        private void UpdateInfos()
        {
            _mLabelTool.loadFile("backup.lgg");
            this.lblVolumeName.Text = this.DriveName;
            if (!string.IsNullOrEmpty(this.DriveLetter))
            {
                if(_mLabelTool.IsRtl())
                {
                    this.lblVolumeName.Text = this.DriveLetter + ") " + this.DriveName + ")";
                    UILoger.Log("Volume name in Arabic:" + this.lblVolumeName.Text);
                }
                else
                {
                  this.lblVolumeName.Text += " (" + this.DriveLetter + ")";
                  UILoger.Log("Volume name in english:" + this.lblVolumeName.Text);
                }
                
            }

            // Both sizes use the same format string, so free and total are shown in the same
            // units.
            string freeSpace = string.Format(_mLabelTool.getLabel("IDS_BKP_218"), _driveFreeSize / 1024L);
            string totalSpace = string.Format(_mLabelTool.getLabel("IDS_BKP_218"), _driveSize / 1024L);
           
            // The string array becomes the format argument list, so freeSpace is argument 0 and
            // totalSpace is argument 1.
            this.lblVolumeSize.Text = string.Format(_mLabelTool.getLabel("IDS_BKP_126"), new string[]{freeSpace, totalSpace});

            int pgbValue = 0;

            // The bar shows used space as a percentage. With free 25 and total 100, pgbFloat is 25
            // and the bar value is 75. A size of zero or less keeps the value at 0 and avoids
            // dividing by zero.
            if (this._driveSize > 0)
            {
                float pgbFloat = ((float)this._driveFreeSize/(float)this._driveSize)*100;
                pgbValue = 100 - (int)Math.Round(pgbFloat, 0);
            }
            this.pgbDrive.Value = pgbValue;
        }

        /// <summary>
        /// Hooked up as the pane's FocusedFunc, so a focus change restyles the box.
        /// </summary>
        private void ControlFocused(object sender, EventArgs e)
        {
            this.UpdateBackColor();
        }

        /// <summary>
        /// Focus takes priority over selection, so a focused box always uses "RoundItemFocused".
        /// Each label's style name is the pane style plus "Label", for example
        /// "RoundItemSelectedLabel". The picture background is copied afterwards so it matches the
        /// restyled pane.
        /// </summary>
        private void UpdateBackColor()
        {
            this.roundPane.StyleName = this.Selected ? "RoundItemSelected" : "RoundItem";

            if (this.roundPane.IsFocused)
            {
                this.roundPane.StyleName = "RoundItemFocused";
            }

            this.roundPane.SetVisualStyle();
            this.lblVolumeName.StyleName = this.roundPane.StyleName + "Label";
            this.lblVolumeSize.StyleName = this.roundPane.StyleName + "Label";
            this.lblVolumeName.SetVisualStyle();
            this.lblVolumeSize.SetVisualStyle();

            this.pctImage.BackColor = this.roundPane.BackColor;
            this.roundPane.Invalidate();
        }

        /// <summary>
        /// Sets the cursor to Default whether or not the box is enabled. When disabled with no
        /// DisabledIcon, the normal Icon is shown instead.
        /// </summary>
        private void SetEnableInfos()
        {
            this.Cursor = Cursors.Default;
            if (this.IsEnabled)
            {
                this.pctImage.Image = this.Icon;
            }
            else
            {
                if (this.DisabledIcon != null)
                {
                    this.pctImage.Image = this.DisabledIcon;
                }
                else
                {
                    this.pctImage.Image = this.Icon;
                }
            }
        }

        /// <summary>
        /// Walks the control tree recursively and attaches the click handler at every level. Only
        /// controls present at the time of the call are covered.
        /// </summary>
        private void SetClickEvent(Control control)
        {
            control.MouseClick += new MouseEventHandler(this.ControlMouseClick);

            foreach (Control c in control.Controls)
            {
                this.SetClickEvent(c);
            }
        }

        /// <summary>
        /// The delegate always receives this box as sender, whichever child was clicked. An
        /// exception from the delegate is logged and swallowed, so it does not reach the message
        /// loop.
        /// </summary>
        protected void ControlMouseClick(object sender, MouseEventArgs e)
        {
            if (this.ClickBoxFunction != null)
            {
                try
                {
                    this.ClickBoxFunction(this, e);
                }
                catch (Exception ex1)
                {
                    UILoger.Log("ControlMouseClick error: " + ex1.Message);
                }
            }
        }

        /// <summary>
        /// On every layout pass, the label text colours are copied from the pane's ForeColor.
        /// </summary>
        private void DisplayerN_Layout(object sender, LayoutEventArgs e)
        {
            this.lblVolumeName.ForeColor = this.roundPane.ForeColor;
            this.lblVolumeSize.ForeColor = this.roundPane.ForeColor;
        }

        private void pctImage_Layout(object sender, LayoutEventArgs e)
        {
            this.pctImage.BackColor = this.roundPane.BackColor;
        }

        /// <summary>
        /// Keeps the picture background matched whenever the pane's colour changes, for example
        /// through SetVisualStyle.
        /// </summary>
        private void roundPane_BackColorChanged(object sender, EventArgs e)
        {
            this.pctImage.BackColor = this.roundPane.BackColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nests a table inside the pane, which fills the control. The table has a fixed 48-pixel
        /// icon column and a text column in which the name, the usage bar and the size each sit on
        /// their own line through flow breaks.
        /// </summary>
        private void InitializeComponent()
        {
            this.roundPane = new roundContainer();
            this.tblMain = new TableLayoutPanel();
            this.pctImage = new PictureBox();
            this.paneText = new FlowLayoutPanel();
            this.lblVolumeName = new sftLabel();
            this.pgbDrive = new DriveProgressBar();
            this.lblVolumeSize = new sftLabel();
            this.roundPane.SuspendLayout();
            this.tblMain.SuspendLayout();
            ((ISupportInitialize)(this.pctImage)).BeginInit();
            this.paneText.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundPane
            // 
            this.roundPane.BackColor = Color.FromArgb(245, 246, 248);
            this.roundPane.BackgoundFocusColor = Color.FromArgb(224, 225, 227);
            this.roundPane.BorderColor = Color.FromArgb(234, 235, 237);
            this.roundPane.ClickBoxFunc = null;
            this.roundPane.Controls.Add(this.tblMain);
            this.roundPane.CornerColor = Color.White;
            this.roundPane.Dock = DockStyle.Fill;
            this.roundPane.FocusedFunc = null;
            this.roundPane.FocusType = roundContainer.FocusTypeEnum.Background;
            this.roundPane.IsFocused = false;
            this.roundPane.LineFocusColor = Color.Empty;
            this.roundPane.Location = new Point(0, 0);
            this.roundPane.Margin = new Padding(0);
            this.roundPane.Name = "roundPane";
            this.roundPane.Padding = new Padding(3, 3, 3, 2);
            this.roundPane.Size = new Size(509, 65);
            this.roundPane.TabIndex = 7;
            this.roundPane.BackColorChanged += new EventHandler(this.roundPane_BackColorChanged);
            // 
            // tblMain
            // 
            this.tblMain.AutoSize = true;
            this.tblMain.BackColor = Color.Transparent;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle());
            this.tblMain.Controls.Add(this.pctImage, 0, 0);
            this.tblMain.Controls.Add(this.paneText, 1, 0);
            this.tblMain.Location = new Point(3, 3);
            this.tblMain.Margin = new Padding(0);
            this.tblMain.MinimumSize = new Size(0, 60);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new RowStyle());
            this.tblMain.Size = new Size(500, 60);
            this.tblMain.TabIndex = 7;
            // 
            // pctImage
            // 
            this.pctImage.BackColor = SystemColors.ControlDark;
            this.pctImage.Cursor = Cursors.Default;
            this.pctImage.Dock = DockStyle.Fill;
            this.pctImage.Location = new Point(0, 0);
            this.pctImage.Margin = new Padding(0);
            this.pctImage.Name = "pctImage";
            this.pctImage.Size = new Size(48, 60);
            this.pctImage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pctImage.TabIndex = 2;
            this.pctImage.TabStop = false;
            this.pctImage.Layout += new LayoutEventHandler(this.pctImage_Layout);
            // 
            // paneText
            // 
            this.paneText.BackColor = Color.Transparent;
            this.paneText.Controls.Add(this.lblVolumeName);
            this.paneText.Controls.Add(this.pgbDrive);
            this.paneText.Controls.Add(this.lblVolumeSize);
            this.paneText.Dock = DockStyle.Fill;
            this.paneText.Location = new Point(54, 0);
            this.paneText.Margin = new Padding(6, 0, 0, 0);
            this.paneText.Name = "paneText";
            this.paneText.Size = new Size(446, 60);
            this.paneText.TabIndex = 5;
            // 
            // lblVolumeName
            // 
            this.lblVolumeName.AutoSize = true;
            this.paneText.SetFlowBreak(this.lblVolumeName, true);
            this.lblVolumeName.Location = new Point(3, 0);
            this.lblVolumeName.Name = "lblVolumeName";
            this.lblVolumeName.Size = new Size(96, 17);
            this.lblVolumeName.StyleName = "DriveInfo";
            this.lblVolumeName.TabIndex = 3;
            this.lblVolumeName.Text = "Volume Name";
            // 
            // pgbDrive
            // 
            this.paneText.SetFlowBreak(this.pgbDrive, true);
            this.pgbDrive.Location = new Point(3, 19);
            this.pgbDrive.Margin = new Padding(3, 2, 3, 0);
            this.pgbDrive.Name = "pgbDrive";
            this.pgbDrive.Size = new Size(188, 15);
            this.pgbDrive.TabIndex = 5;
            this.pgbDrive.Value = 0;
            // 
            // lblVolumeSize
            // 
            this.lblVolumeSize.AutoSize = true;
            this.lblVolumeSize.BackColor = Color.Transparent;
            this.paneText.SetFlowBreak(this.lblVolumeSize, true);
            this.lblVolumeSize.Location = new Point(3, 34);
            this.lblVolumeSize.MinimumSize = new Size(0, 16);
            this.lblVolumeSize.Name = "lblVolumeSize";
            this.lblVolumeSize.Size = new Size(86, 17);
            this.lblVolumeSize.StyleName = "DriveInfo";
            this.lblVolumeSize.TabIndex = 4;
            this.lblVolumeSize.Text = "Volume Size";
            // 
            // SftHardDrive
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.roundPane);
            this.Cursor = Cursors.Hand;
            this.Margin = new Padding(0, 3, 0, 3);
            this.Name = "SftHardDrive";
            this.Size = new Size(509, 65);
            this.Layout += new LayoutEventHandler(this.DisplayerN_Layout);
            this.roundPane.ResumeLayout(false);
            this.roundPane.PerformLayout();
            this.tblMain.ResumeLayout(false);
            ((ISupportInitialize)(this.pctImage)).EndInit();
            this.paneText.ResumeLayout(false);
            this.paneText.PerformLayout();
            this.ResumeLayout(false);
        }

      }
}
