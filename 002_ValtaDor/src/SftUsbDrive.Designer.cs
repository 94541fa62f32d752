namespace ValtaDor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SftBRCC;
    using STUICore;

    public class SftUsbDrive : sftDrive
    {
        [Description("Icon of the box")]
        private Image _icon = null;
        [Description("Icon of the box in state disabled")]
        private Image _disabledIcon = null;
        private bool _isEnabled = false;
        private roundContainer.ClickBoxFunction _clickBoxFunction = null;
        private int _driveIndex = 0;
        private string _driveName = null;
        private string _driveLetter = null;
        private long _driveSize = 0;
        private bool _selected = false;
        private LabelTool _mLabelTool;

        [Description("Title of the box")]
        public string Title
        {
            get { return lblVolumeName.Text; }
            set { lblVolumeName.Text = value; }
        }

        [Description("Message of the box")]
        public string Message
        {
            get { return lblVolumeSize.Text; }
            set { lblVolumeSize.Text = value; }
        }

        public Image Icon
        {
            get { return _icon; }
            set { 
                _icon = value;
                SetEnableInfos();
            }
        }

        public Image DisabledIcon
        {
            get { return _disabledIcon; }
            set { 
                _disabledIcon = value;
                SetEnableInfos();
            }
        }

        [DefaultValue(true)]
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                SetEnableInfos();
            }
        }
        public roundContainer.ClickBoxFunction ClickBoxFunction
        {
            get { return _clickBoxFunction; }
            set { _clickBoxFunction = value; }
        }
        public override int DriveIndex
        {
            get { return _driveIndex; }
            set { _driveIndex = value; }
        }
        public override string DriveName
        {
            get { return _driveName; }
            set {
                _driveName = value;
                UpdateInfos();
            }
        }
        public override string DriveLetter
        {
            get { return _driveLetter; }
            set {
                _driveLetter = value;
                UpdateInfos();
            }
        }
        public long DriveSize
        {
            get { return _driveSize; }
            set {
                _driveSize = value;
                UpdateInfos();
            }
        }

        public override bool Selected
        {
            get { return _selected; }
            set { 
                _selected = value;
                UpdateBackColor();
            }
        }

        
        protected PictureBox pctImage;
        private sftLabel lblVolumeName;
        private sftLabel lblVolumeSize;
        private FlowLayoutPanel paneText;
        private roundContainer roundPane;
        private TableLayoutPanel tblMain;

        public SftUsbDrive(LabelTool labelTool)
        {
            InitializeComponent();

            _mLabelTool = labelTool;
            
            this.IsEnabled = true;
            SetClickEvent(this);
            this.roundPane.FocusedFunc = new roundContainer.FocusedFunction(this.ControlFocused);

            this.pctImage.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.DriveExternal);
        }

        public void Initialize(string name, string letter, long size)
        {
            _driveName = name;
            _driveLetter = letter;
            _driveSize = size;
            
            this.UpdateInfos();
        }

        private void UpdateInfos()
        {
            _mLabelTool.loadFile("backup.lgg");

            this.lblVolumeName.Text = this.DriveName;
            if (!string.IsNullOrEmpty(DriveLetter))
            {
                this.lblVolumeName.Text = this.lblVolumeName.Text + " (" + this.DriveLetter + ":)";
            }

            double sizeGb = this.DriveSize / 1024.0f / 1024.0f / 1024.0f;

            string labelKey = "IDS_BKP_218";
            if (sizeGb < 0.01)
            {
                sizeGb = this.DriveSize / 1024.0f / 1024.0f;
                labelKey = "IDS_BKP_229";
            }
            
            this.lblVolumeSize.Text = string.Format(_mLabelTool.getLabel(labelKey), System.Math.Round(sizeGb, 2));
        }

        private void ControlFocused(object sender, EventArgs e)
        {
            this.UpdateBackColor();
        }

        private void UpdateBackColor()
        {
            this.roundPane.StyleName = (this.Selected) ? "RoundItemSelected" : "RoundItem";
            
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

        private void SetEnableInfos()
        {
            this.Cursor = Cursors.Default;
            if (IsEnabled)
            {
                pctImage.Image = Icon;
            }
            else
            {
                if (DisabledIcon != null)
                {
                    pctImage.Image = DisabledIcon;
                }
                else
                {
                    pctImage.Image = Icon;
                }
            }
        }

        private void SetClickEvent(Control control)
        {
            control.MouseClick += new MouseEventHandler(this.ControlMouseClick);
            foreach (Control subControl in control.Controls)
            {
                SetClickEvent(subControl);
            }
        }

        protected void ControlMouseClick(object sender, MouseEventArgs e)
        {
            if (this.ClickBoxFunction != null)
            {
                try
                {
                    ClickBoxFunction(this, e);
                }
                catch (Exception ex)
                {
                    UILoger.Log("ControlMouseClick error: " + ex.Message);
                }
            }
        }

        private void DisplayerN_Layout(object sender, LayoutEventArgs e)
        {
            lblVolumeName.ForeColor = this.roundPane.ForeColor;
            lblVolumeSize.ForeColor = this.roundPane.ForeColor;
        }

        private void pctImage_Layout(object sender, LayoutEventArgs e)
        {
            this.pctImage.BackColor = this.roundPane.BackColor;
        }

        private void roundPane_BackColorChanged(object sender, EventArgs e)
        {
            this.pctImage.BackColor = this.roundPane.BackColor;
        }

        #region Code généré par le Concepteur de composants
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Composant Concepteur

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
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
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).BeginInit();
            this.paneText.SuspendLayout();

            this.SuspendLayout();
    
            this.roundPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundPane.BackgoundFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(225)))), ((int)(((byte)(227)))));
            this.roundPane.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundPane.ClickBoxFunc = null;
            this.roundPane.Controls.Add(this.tblMain);
            this.roundPane.CornerColor = System.Drawing.Color.White;
            this.roundPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundPane.FocusedFunc = null;
            this.roundPane.FocusType = roundContainer.FocusTypeEnum.Background;
            this.roundPane.IsFocused = false;
            this.roundPane.LineFocusColor = System.Drawing.Color.Empty;
            this.roundPane.Location = new System.Drawing.Point(0, 0);
            this.roundPane.Margin = new System.Windows.Forms.Padding(0);
            this.roundPane.Name = "roundPane";
            this.roundPane.Padding = new System.Windows.Forms.Padding(5);
            this.roundPane.Size = new System.Drawing.Size(509, 63);
            this.roundPane.TabIndex = 7;
            this.roundPane.BackColorChanged += new System.EventHandler(this.roundPane_BackColorChanged);

            this.tblMain.AutoSize = true;
            this.tblMain.BackColor = System.Drawing.Color.Transparent;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblMain.Controls.Add(this.pctImage, 0, 0);
            this.tblMain.Controls.Add(this.paneText, 1, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(5, 5);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.Size = new System.Drawing.Size(500, 54);
            this.tblMain.TabIndex = 7;

            this.pctImage.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pctImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctImage.Location = new System.Drawing.Point(0, 0);
            this.pctImage.Margin = new System.Windows.Forms.Padding(0);
            this.pctImage.Name = "pctImage";
            this.pctImage.Size = new System.Drawing.Size(48, 54);
            this.pctImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctImage.TabIndex = 2;
            this.pctImage.TabStop = false;
            this.pctImage.Layout += new System.Windows.Forms.LayoutEventHandler(this.pctImage_Layout);

            this.paneText.BackColor = System.Drawing.Color.Transparent;
            this.paneText.Controls.Add(this.lblVolumeName);
            this.paneText.Controls.Add(this.lblVolumeSize);
            this.paneText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneText.Location = new System.Drawing.Point(54, 0);
            this.paneText.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.paneText.Name = "paneText";
            this.paneText.Size = new System.Drawing.Size(446, 54);
            this.paneText.TabIndex = 5;

            this.lblVolumeName.AutoSize = true;
            this.paneText.SetFlowBreak(this.lblVolumeName, true);
            this.lblVolumeName.Location = new System.Drawing.Point(3, 0);
            this.lblVolumeName.Name = "lblVolumeName";
            this.lblVolumeName.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblVolumeName.Size = new System.Drawing.Size(96, 20);
            this.lblVolumeName.StyleName = "DriveInfo";
            this.lblVolumeName.TabIndex = 3;
            this.lblVolumeName.Text = "Volume Name";

            this.lblVolumeSize.AutoSize = true;
            this.lblVolumeSize.BackColor = System.Drawing.Color.Transparent;
            this.paneText.SetFlowBreak(this.lblVolumeSize, true);
            this.lblVolumeSize.Location = new System.Drawing.Point(3, 27);
            this.lblVolumeSize.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblVolumeSize.Name = "lblVolumeSize";
            this.lblVolumeSize.Size = new System.Drawing.Size(86, 17);
            this.lblVolumeSize.StyleName = "DriveInfo";
            this.lblVolumeSize.TabIndex = 4;
            this.lblVolumeSize.Text = "Volume Size";

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.roundPane);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(0, 2, 0, 3);
            this.Name = "SftUsbDrive";
            this.Size = new System.Drawing.Size(509, 63);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.DisplayerN_Layout);

            this.roundPane.ResumeLayout(false);
            this.roundPane.PerformLayout();
            this.tblMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).EndInit();
            this.paneText.ResumeLayout(false);
            this.paneText.PerformLayout();

            this.ResumeLayout(false);
        }

        
        #endregion
        #endregion

    }
}
