/*
 * Shows one drive as a rounded, clickable box with a fixed image and a name line built from the
 * drive name and letter; the size label exists but starts hidden. Callers construct it with a
 * LabelTool and call Initialize, and later writes to DriveName or DriveLetter rebuild the name
 * line. Selection and focus changes restyle the pane and labels, and clicks on the box are passed
 * to ClickBoxFunction. Each layout pass resizes the inner panels from the control's width.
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

    public class SftOddDrive : sftDrive
    {
        [Description("Icon of the box")]
        private Image _icon;

        [Description("Icon of the box in state disabled")]
        private Image _disabledIcon;
        private bool _isEnabled;
        /// <summary>
        /// Invoked by ControlMouseClick with this box as sender; clicks are ignored while it is
        /// null.
        /// </summary>
        private roundContainer.ClickBoxFunction _clickBoxFunction;
        private int _driveIndex;

        private string _driveName;
        private string _driveLetter;

        private bool _selected;

        /// <summary>
        /// Only used to reload the language file; no label text is read from it here.
        /// </summary>
        private LabelTool _mLabelTool;

        private IContainer components;
        protected PictureBox pctImage;
        private sftLabel lblVolumeName;
        private sftLabel lblVolumeSize;
        private FlowLayoutPanel paneText;
        private roundContainer roundPane;
        private TableLayoutPanel tblMain;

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
        /// Setting this replaces the fixed image chosen in the constructor with this value.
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

        public roundContainer.ClickBoxFunction ClickBoxFunction
        {
            get { return this._clickBoxFunction; }
            set { this._clickBoxFunction = value; }
        }

        /// <summary>
        /// Stored only; no display refresh follows.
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

        public override bool Selected
        {
            get { return this._selected; }
            set
            {
                this._selected = value;
                this.UpdateBackColor();
            }
        }

        /// <summary>
        /// IsEnabled = true first puts the still-null Icon into the picture box and sets the cursor
        /// to Default. The fixed image is then assigned afterwards, so it stays until Icon,
        /// DisabledIcon or IsEnabled is set again. Unlike the other drive box, the pane keeps its
        /// focus background colour.
        /// </summary>
        public SftOddDrive(LabelTool labelTool)
        {
            InitializeComponent();
            this._mLabelTool = labelTool;
            this.IsEnabled = true;

            this.SetClickEvent(this);

            this.roundPane.FocusedFunc = ControlFocused;

            this.pctImage.Image = DataSafeResources.Resources.GetImage(ResourceIDs.SFT_CDDVD);
            this.pctImage.BackColor = this.roundPane.BackColor;
        }

        /// <summary>
        /// Writes the fields directly so the name line is rebuilt once.
        /// </summary>
        public void Initialize(string name, string letter)
        {
            this._driveName = name;
            this._driveLetter = letter;

            this.UpdateInfos();
        }

        /// <summary>
        /// Only the first character of the letter is used, so name "Disc" with letter "E:" gives
        /// "Disc (E:\)". A null or empty letter leaves just the name. The size label is never
        /// filled.
        /// </summary>
        private void UpdateInfos()
        {
            _mLabelTool.loadFile("backup.lgg");
            this.lblVolumeName.Text = this.DriveName;
            if (!string.IsNullOrEmpty(this.DriveLetter))
            {
                this.lblVolumeName.Text += " (" + this.DriveLetter.Substring(0, 1) + ":\\)";
            }
        }

        private void ControlFocused(object sender, EventArgs e)
        {
            this.UpdateBackColor();
        }

        /// <summary>
        /// Focus overrides selection. The label style names are the pane style plus "Label", and
        /// the picture background is recopied to match the pane.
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
        /// When disabled with no DisabledIcon, the normal Icon is shown. The cursor is set to
        /// Default in both cases.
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
        /// Recursively attaches the click handler to the control tree as it exists at the time of
        /// the call.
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
        /// Exceptions from the delegate are logged and swallowed; the sender is always this box.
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
        /// With Width 509, the pane becomes 508 and the table 508 − 5 − 5 = 498. The text panel
        /// becomes 498 − 48 (the fixed icon column) − 6 − 0 = 444.
        /// </summary>
        private void DisplayerN_Layout(object sender, LayoutEventArgs e)
        {
            this.roundPane.Width = this.Width - 1;
            this.tblMain.Width = this.roundPane.Width - this.roundPane.Padding.Left - 5;

            this.paneText.Width = this.tblMain.Width - (int)this.tblMain.ColumnStyles[0].Width - this.paneText.Margin.Left - this.paneText.Margin.Right;
        }

        private void pctImage_Layout(object sender, LayoutEventArgs e)
        {
            this.pctImage.BackColor = this.roundPane.BackColor;
        }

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
        /// Same nesting as the hard drive box but with no usage bar: a 5-pixel pane padding, a
        /// 48-pixel icon column, and a size label created with Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.roundPane = new roundContainer();
            this.tblMain = new TableLayoutPanel();
            this.pctImage = new PictureBox();
            this.paneText = new FlowLayoutPanel();
            this.lblVolumeName = new sftLabel();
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
            this.roundPane.Padding = new Padding(5);
            this.roundPane.Size = new Size(509, 63);
            this.roundPane.TabIndex = 7;
            this.roundPane.BackColorChanged += new EventHandler(this.roundPane_BackColorChanged);
            // 
            // tblMain
            // 
            this.tblMain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tblMain.BackColor = Color.Transparent;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle());
            this.tblMain.Controls.Add(this.pctImage, 0, 0);
            this.tblMain.Controls.Add(this.paneText, 1, 0);
            this.tblMain.Location = new Point(5, 5);
            this.tblMain.Margin = new Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new RowStyle());
            this.tblMain.Size = new Size(500, 54);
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
            this.pctImage.Size = new Size(48, 54);
            this.pctImage.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pctImage.TabIndex = 2;
            this.pctImage.TabStop = false;
            this.pctImage.Layout += new LayoutEventHandler(this.pctImage_Layout);
            // 
            // paneText
            // 
            this.paneText.BackColor = Color.Transparent;
            this.paneText.Controls.Add(this.lblVolumeName);
            this.paneText.Controls.Add(this.lblVolumeSize);
            this.paneText.Dock = DockStyle.Fill;
            this.paneText.Location = new Point(54, 0);
            this.paneText.Margin = new Padding(6, 0, 0, 0);
            this.paneText.Name = "paneText";
            this.paneText.Size = new Size(446, 54);
            this.paneText.TabIndex = 5;
            // 
            // lblVolumeName
            // 
            this.lblVolumeName.AutoSize = true;
            this.paneText.SetFlowBreak(this.lblVolumeName, true);
            this.lblVolumeName.Location = new Point(3, 0);
            this.lblVolumeName.Name = "lblVolumeName";
            this.lblVolumeName.Padding = new Padding(0, 3, 0, 0);
            this.lblVolumeName.Size = new Size(73, 16);
            this.lblVolumeName.TabIndex = 3;
            this.lblVolumeName.Text = "Volume Name";
            // 
            // lblVolumeSize
            // 
            this.lblVolumeSize.AutoSize = true;
            this.lblVolumeSize.BackColor = Color.Transparent;
            this.paneText.SetFlowBreak(this.lblVolumeSize, true);
            this.lblVolumeSize.Location = new Point(3, 23);
            this.lblVolumeSize.Margin = new Padding(3, 5, 3, 0);
            this.lblVolumeSize.Name = "lblVolumeSize";
            this.lblVolumeSize.Size = new Size(65, 13);
            this.lblVolumeSize.TabIndex = 4;
            this.lblVolumeSize.Text = "Volume Size";
            this.lblVolumeSize.Visible = false;
            // 
            // SftOddDrive
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.roundPane);
            this.Cursor = Cursors.Hand;
            this.Margin = new Padding(0, 3, 0, 3);
            this.Name = "SftOddDrive";
            this.Size = new Size(509, 63);
            this.Layout += new LayoutEventHandler(this.DisplayerN_Layout);
            this.roundPane.ResumeLayout(false);
            this.tblMain.ResumeLayout(false);
            ((ISupportInitialize)(this.pctImage)).EndInit();
            this.paneText.ResumeLayout(false);
            this.paneText.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
