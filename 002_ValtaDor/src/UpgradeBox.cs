/*
 * A bordered box with a message, a stretched image column and two buttons, "Learn More" and
 * "Upgrade Now". Each button's click is re-raised as sftBtnLearnMoreClick or sftBtnUpgradeClick,
 * and only while that button is visible. Clicks on the box and its non-button children go to
 * ClickBoxFunction, with errors logged. The background image is kept in the static BckImg, shared
 * by every instance. The first RightToLeft assignment made while BckImg is null captures it,
 * mirroring the images for right-to-left. In high contrast, OnPaint draws BckImg itself in place
 * of BackgroundImage, and restores it otherwise. With both buttons hidden, the layout collapses
 * the button row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DataSafeResources;
using STUICore;

namespace ValtaDor
{
    public class UpgradeBox : UserControl
    {
        private IContainer components = null;
        private sftLabel lblMessage;
        private sftTableLayoutPanel tblMain;
        private sftButton sftBtnUpgrade;
        private sftButton sftBtnLearnMore;
        private sftTableLayoutPanel tlpBtnUpgrade;
        private PictureBox UpgradeFooterIcon;

        [Description("Message of the box")]
        public string Message
        {
            get { return lblMessage.Text; }
            set { this.lblMessage.Text = value; }
        }
        [Category("Button Upgrade Now"), Description("Change Name of SftButton Upgrade Now")]
        public string BtnUpgradeNowName
        {
            get { return this.sftBtnUpgrade.Name; }
            set { sftBtnUpgrade.Name = value; }
        }
        [Category("Button Upgrade Now"), Description("Change Visibility of SftButton Upgrade Now"), DefaultValue(true)]
        public bool VisibleBtnUpgrade
        {
            get { return this.sftBtnUpgrade.Visible; }
            set { sftBtnUpgrade.Visible = value; }
        }
        [Category("Button Upgrade Now"), Description("Change Name of SftButton Upgrade Now")]
        public string BtnUpgradeNowText
        {
            get { return sftBtnUpgrade.Text; }
            set { sftBtnUpgrade.Text = value; }
        }
        [Category("Button Learn More"), Description("SftButton Learn More")]
        public string BtnLearnMoreName
        {
            get { return sftBtnLearnMore.Name; }
            set { sftBtnLearnMore.Name = value; }
        }
        [Category("Button Learn More"), Description("Change Name of SftButton Learn More")]
        public string BtnLearnMoreText
        {
            get { return sftBtnLearnMore.Text; }
            set { sftBtnLearnMore.Text = value; }
        }
        [Category("Button Learn More"), Description("Change Visibility of SftButton Learn More"), DefaultValue(true)]
        public bool VisibleBtnLearnMore
        {
            get { return this.sftBtnLearnMore.Visible; }
            set { sftBtnLearnMore.Visible = value; }
            
        }

        [Category("Events Upgrade Box"), Browsable(true), Description("Configure sft Upgrade Box Button")]
        public event System.EventHandler sftBtnUpgradeClick;
        [Browsable(true), Category("Events Upgrade Box"),Description("Configure sft Learn More Box Button")]
        public event System.EventHandler sftBtnLearnMoreClick;

        /// <summary>
        /// Icon of the box
        /// </summary>
        [Description("Icon of the box")]
        private Image icon;
        public Image Icon
        {
            get { return icon; }
            // Reassigning triggers SetEnableInfos, which reloads resource images; the stored icon
            // value itself is not drawn by this control.
            set { icon = value; SetEnableInfos(); }
        }

        /// <summary>
        /// Icon of the box in state disabled
        /// </summary>
        [Description("Icon of the box in state disabled")]
        private Image disabledIcon;
        public Image DisabledIcon
        {
            get { return disabledIcon; }
            set { disabledIcon = value; SetEnableInfos(); }
        }

        /// <summary>
        /// State of the component (Enable/Not Enable)
        /// </summary>
        private bool isEnabled;
        /// <summary>
        /// Like Icon and DisabledIcon, setting this reloads the footer and background images,
        /// whatever the value.
        /// </summary>
        [DefaultValue(true)]
        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; SetEnableInfos(); }
        }

        /// <summary>
        /// Function call on MouseClick
        /// </summary>
        private roundContainer.ClickBoxFunction clickBoxFunction = null;
        public roundContainer.ClickBoxFunction ClickBoxFunction
        {
            get { return clickBoxFunction; }
            set { clickBoxFunction = value; }
        }

        /// <summary>
        /// Shared across all UpgradeBox instances: once any instance captures a background here,
        /// every instance uses that same image.
        /// </summary>
        private static Image BckImg;
        /// <summary>
        /// The mirroring and capture run only while BckImg is still null, so right-to-left set on a
        /// later instance or a second time leaves the images unflipped.
        /// </summary>
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
                if (BckImg == null)
                {
                    if (value == System.Windows.Forms.RightToLeft.Yes)
                    {
                        if (UpgradeFooterIcon.Image != null)
                            UpgradeFooterIcon.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                        if (this.BackgroundImage != null)
                            this.BackgroundImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    }
                    // Captured after any flip, so SetEnableInfos and OnPaint later reuse the
                    // mirrored image.
                    BckImg = this.BackgroundImage; 
                }
            }
        }        

        public UpgradeBox()
        {
            // UserPaint is set so OnPaint below draws the control; it comes before
            // InitializeComponent, unlike in DisplayerN.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            SetClickEvent(this);
            // Runs SetEnableInfos, which fills the footer picture and, while BckImg is null, the
            // background from resources.
            IsEnabled = true;
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (SystemInformation.HighContrast)
            {
                // Paints the clip area with BackColor, which the designer sets to Transparent.
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.ClipRectangle);


                if (BckImg != null)
                {
                    // Clears BackgroundImage so it is not painted as usual, then draws BckImg at
                    // the left edge by hand.
                    this.BackgroundImage = null;
                    int x = 0;
                    if (UpgradeFooterIcon.Image != null)
                    {
                        // Uses BckImg's width but the footer image's height, so the background
                        // stretches or shrinks vertically to match it.
                        e.Graphics.DrawImage(BckImg, new Rectangle(x, 0, BckImg.Width, UpgradeFooterIcon.Image.Height));
                    }
                    else
                        e.Graphics.DrawImage(BckImg, new Rectangle(x, 0, BckImg.Width, BckImg.Height));
                }
            }
            else
            {
                // Once high contrast is off, puts back the image cleared above, or leaves any
                // existing background as it is.
                if (this.BackgroundImage == null)
                    this.BackgroundImage = BckImg;
            }
        }
        /// <summary>
        /// Only in the designer: applies a sample 14pt bold font and sample text, and collapses row
        /// 1 to zero height when both buttons are hidden.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, height, specified);
            if (this.DesignMode)
            {
                Font font = new Font("Segoe UI", 14f, FontStyle.Bold);
                lblMessage.Font = font;
                if (!sftBtnUpgrade.Visible &&!sftBtnLearnMore.Visible)
                {
                    lblMessage.Text = "Pour profiter d'une protection des données simplifiée, mettez à niveau dès maintenant , mettez à niveau   !";
                    tblMain.RowStyles[1].SizeType = SizeType.Absolute;
                    tblMain.RowStyles[1].Height = 0;
                }
                else
                    lblMessage.Text = "Upgrade Recommanded";
            }
        }
        /// <summary>
        /// Loads both images from resources on each call; BckImg, once captured, takes priority
        /// over a fresh background load.
        /// </summary>
        private void SetEnableInfos()
        {
            UpgradeFooterIcon.Image = Resources.GetImage(ResourceIDs.Img_TransparenceColonne);
            if (BckImg == null)
                this.BackgroundImage = Resources.GetImage(ResourceIDs.Img_BackgroundFul);
            else
                this.BackgroundImage = BckImg; 
        }
        private void SetClickEvent(Control control)
        {
            // The buttons raise their own events, so a click on one does not also reach ClickBoxFunction.
            if (control is Button)
                return;
            control.MouseClick += new MouseEventHandler(control_MouseClick);
            foreach (Control _control in control.Controls)
            {
                SetClickEvent(_control);
            }
        }

        protected void control_MouseClick(object sender, MouseEventArgs e)
        {
            if (ClickBoxFunction != null)
            {
                try
                {
                    ClickBoxFunction.Invoke(sender, e);
                }
                catch(Exception ex)
                {
                    UILoger.Log("UpgradeBox.control_MouseClick error " + ex.Message);
                }
            }
        }

        /// <summary>
        /// With Width 538 and Margin.Left 0, tblMain width becomes 533.
        /// </summary>
        private void DisplayerN_Layout(object sender, LayoutEventArgs e)
        {
            tblMain.Width = this.Width - this.Margin.Left - 5;
            // The collapse to zero height is not undone here if a button is made visible again.
            if (this.Visible && !sftBtnUpgrade.Visible && !sftBtnLearnMore.Visible)
            {
                tblMain.RowStyles[1].SizeType = SizeType.Absolute;
                tblMain.RowStyles[1].Height = 0;
            }
        }

        private void sftBtnLearnMore_Click(object sender, EventArgs e)
        {
            // The Visible check skips raising the event while the button is hidden.
            if (sftBtnLearnMoreClick != null && sftBtnLearnMore.Visible)
            {
                sftBtnLearnMoreClick(sender, e);
            }
        }

        private void sftBtnUpgrade_Click(object sender, EventArgs e)
        {
            if (sftBtnUpgradeClick != null && sftBtnUpgrade.Visible)
            {
                sftBtnUpgradeClick(sender, e);
            }
        }

        /// <summary>
        /// MouseHover fires only after the pointer rests on the button, so the hand cursor appears
        /// after a short pause.
        /// </summary>
        private void sftBtnLearnMore_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Puts back the default cursor on the whole box, though the designer set Arrow.
        /// </summary>
        private void sftBtnLearnMore_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void sftBtnUpgrade_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void sftBtnUpgrade_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column 0 holds the footer image spanning both rows; column 1 holds the message in row 0
        /// and the button table in row 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblMain = new sftTableLayoutPanel(this.components);
            this.lblMessage = new sftLabel();
            this.tlpBtnUpgrade = new sftTableLayoutPanel(this.components);
            this.sftBtnLearnMore = new sftButton();
            this.sftBtnUpgrade = new sftButton();
            this.UpgradeFooterIcon = new System.Windows.Forms.PictureBox();
            this.tblMain.SuspendLayout();
            this.tlpBtnUpgrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeFooterIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.BackColor = System.Drawing.Color.Transparent;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.44444F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.55556F));
            this.tblMain.Controls.Add(this.lblMessage, 1, 0);
            this.tblMain.Controls.Add(this.tlpBtnUpgrade, 1, 1);
            this.tblMain.Controls.Add(this.UpgradeFooterIcon, 0, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.01006F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.98994F));
            this.tblMain.Size = new System.Drawing.Size(538, 85);
            this.tblMain.TabIndex = 7;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Location = new System.Drawing.Point(158, 0);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(380, 41);
            this.lblMessage.StyleName = "UpgradeLabel";
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "message";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpBtnUpgrade
            // 
            this.tlpBtnUpgrade.AutoSize = true;
            this.tlpBtnUpgrade.ColumnCount = 2;
            this.tlpBtnUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBtnUpgrade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBtnUpgrade.Controls.Add(this.sftBtnLearnMore, 0, 0);
            this.tlpBtnUpgrade.Controls.Add(this.sftBtnUpgrade, 1, 0);
            this.tlpBtnUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBtnUpgrade.Location = new System.Drawing.Point(158, 41);
            this.tlpBtnUpgrade.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBtnUpgrade.Name = "tlpBtnUpgrade";
            this.tlpBtnUpgrade.RowCount = 1;
            this.tlpBtnUpgrade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBtnUpgrade.Size = new System.Drawing.Size(380, 44);
            this.tlpBtnUpgrade.TabIndex = 6;
            // 
            // sftBtnLearnMore
            // 
            this.sftBtnLearnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sftBtnLearnMore.HelpID = null;
            this.sftBtnLearnMore.Location = new System.Drawing.Point(32, 1);
            this.sftBtnLearnMore.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.sftBtnLearnMore.Name = "sftBtnLearnMore";
            this.sftBtnLearnMore.Size = new System.Drawing.Size(158, 34);
            this.sftBtnLearnMore.StyleName = "sftButtonUpgrade2";
            this.sftBtnLearnMore.TabIndex = 0;
            this.sftBtnLearnMore.Text = "Learn More";
            this.sftBtnLearnMore.UseVisualStyleBackColor = true;
            this.sftBtnLearnMore.WordWrap = false;
            this.sftBtnLearnMore.Click += new System.EventHandler(this.sftBtnLearnMore_Click);
            this.sftBtnLearnMore.MouseLeave += new System.EventHandler(this.sftBtnLearnMore_MouseLeave);
            this.sftBtnLearnMore.MouseHover += new System.EventHandler(this.sftBtnLearnMore_MouseHover);
            // 
            // sftBtnUpgrade
            // 
            this.sftBtnUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sftBtnUpgrade.HelpID = null;
            this.sftBtnUpgrade.Location = new System.Drawing.Point(191, 1);
            this.sftBtnUpgrade.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.sftBtnUpgrade.Name = "sftBtnUpgrade";
            this.sftBtnUpgrade.Size = new System.Drawing.Size(158, 34);
            this.sftBtnUpgrade.StyleName = "sftButtonUpgrade";
            this.sftBtnUpgrade.TabIndex = 1;
            this.sftBtnUpgrade.Text = "Upgrade Now";
            this.sftBtnUpgrade.UseVisualStyleBackColor = true;
            this.sftBtnUpgrade.WordWrap = false;
            this.sftBtnUpgrade.Click += new System.EventHandler(this.sftBtnUpgrade_Click);
            this.sftBtnUpgrade.MouseLeave += new System.EventHandler(this.sftBtnUpgrade_MouseLeave);
            this.sftBtnUpgrade.MouseHover += new System.EventHandler(this.sftBtnUpgrade_MouseHover);
            // 
            // UpgradeFooterIcon
            // 
            this.UpgradeFooterIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UpgradeFooterIcon.Location = new System.Drawing.Point(0, 0);
            this.UpgradeFooterIcon.Margin = new System.Windows.Forms.Padding(0);
            this.UpgradeFooterIcon.Name = "UpgradeFooterIcon";
            this.tblMain.SetRowSpan(this.UpgradeFooterIcon, 2);
            this.UpgradeFooterIcon.Size = new System.Drawing.Size(158, 85);
            this.UpgradeFooterIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UpgradeFooterIcon.TabIndex = 7;
            this.UpgradeFooterIcon.TabStop = false;
            // 
            // UpgradeBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tblMain);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UpgradeBox";
            this.Size = new System.Drawing.Size(538, 85);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.DisplayerN_Layout);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.tlpBtnUpgrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeFooterIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
