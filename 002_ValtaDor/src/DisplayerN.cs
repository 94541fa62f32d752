/*
 * Shows an icon beside a title and a message inside a rounded pane and makes the whole box act as
 * one clickable target. Setting Icon, DisabledIcon or IsEnabled re-runs setEnableInfos, which
 * picks the image and the cursor from the current state. The constructor hooks one MouseClick
 * handler onto the control and onto every child built by InitializeComponent. A click anywhere in
 * the box is therefore passed to ClickBoxFunction, and any exception it throws is logged instead
 * of rethrown. On resize, the inner pane and table widths are recomputed from the paddings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using STUICore;

namespace ValtaDor
{
    /// <summary>
    /// The new displayer with one line
    /// </summary>
    public class DisplayerN : UserControl
    {
        private IContainer components = null;
        protected PictureBox pctImage;
        private sftLabel lblTitle;
        private roundContainer roundPane;
        private TableLayoutPanel tblMain;
        protected sftLabel lblMessage;
        private FlowLayoutPanel flpInfo;

        /// <summary>
        /// Title of the box
        /// </summary>
        [Description("Title of the box")]
        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// Message of the box
        /// </summary>
        [Description("Message of the box")]
        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// Icon of the box
        /// </summary>
        [Description("Icon of the box")]
        private Image icon;
        public Image Icon
        {
            get { return icon; }
            set { icon = value; setEnableInfos(); }
        }

        /// <summary>
        /// Icon of the box in state disabled
        /// </summary>
        [Description("Icon of the box in state disabled")]
        private Image disabledIcon;
        public Image DisabledIcon
        {
            get { return disabledIcon; }
            set { disabledIcon = value; setEnableInfos(); }
        }

        /// <summary>
        /// State of the component (Enable/Not Enable)
        /// </summary>
        private bool isEnabled;
        [DefaultValue(true)]
        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; setEnableInfos(); }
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

        public DisplayerN()
        {
            InitializeComponent();
            // Set after InitializeComponent so the double-buffered, transparent-capable style
            // applies to the finished control.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Must follow InitializeComponent because setEnableInfos writes to pctImage; no icon
            // is assigned yet, so the picture starts empty.
            IsEnabled = true;
            // Only children present at this point are hooked, so controls added later do not
            // forward clicks.
            SetClickEvent(this);
        }

        /// <summary>
        /// When disabled and DisabledIcon is null, the normal Icon is kept, so the state then shows
        /// only through this control's cursor.
        /// </summary>
        private void setEnableInfos()
        {
            this.Cursor = isEnabled ? Cursors.Hand : Cursors.Default;
            if (IsEnabled)
            {
                pctImage.Image = Icon;
            }
            else
            {

                if (DisabledIcon != null)
                    pctImage.Image = DisabledIcon;
                else
                    pctImage.Image = Icon;
            }
        }
        private void SetClickEvent(Control control)
        {
            control.MouseClick += new MouseEventHandler(control_MouseClick);
            foreach (Control _control in control.Controls)
            {
                SetClickEvent(_control);
            }
        }

        /// <summary>
        /// sender is whichever control was actually clicked, which may be a child rather than this
        /// box.
        /// </summary>
        protected void control_MouseClick(object sender, MouseEventArgs e)
        {
            if (ClickBoxFunction != null)
            {
                try
                {
                    ClickBoxFunction.Invoke(sender, e);
                }
                catch (Exception ex)
                {
                    UILoger.Log("DisplayerN.control_MouseClick error: " + ex.Message);
                }
            }
        }

        private void DisplayerN_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// With zero padding and Width 525, roundPane gets width 525, tblMain 525 - (15 + 4) = 506,
        /// and with pane height 100 tblMain height 100 - 15 = 85.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            this.SuspendLayout();
            base.OnSizeChanged(e);
            roundPane.Width = this.Width - this.Padding.Horizontal;
            tblMain.Width = roundPane.Width - roundPane.Padding.Horizontal;
            tblMain.Height = roundPane.Height - roundPane.Padding.Top;
            this.ResumeLayout();
        }

        /// <summary>
        /// pctImage is designed with a ControlDark background, so each layout re-copies the pane
        /// color to let the icon blend in.
        /// </summary>
        private void pctImage_Layout(object sender, LayoutEventArgs e)
        {
            pctImage.BackColor = roundPane.BackColor;
        }

        /// <summary>
        /// Keeps the picture background in step when the pane color changes after layout.
        /// </summary>
        private void roundPane_BackColorChanged(object sender, EventArgs e)
        {
            pctImage.BackColor = roundPane.BackColor;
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
            this.roundPane = new roundContainer();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.pctImage = new System.Windows.Forms.PictureBox();
            this.flpInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new sftLabel();
            this.lblMessage = new sftLabel();
            this.roundPane.SuspendLayout();
            this.tblMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).BeginInit();
            this.flpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundPane
            // 
            this.roundPane.BackColor = System.Drawing.Color.FromArgb(245, 246, 248);
            this.roundPane.BackgoundFocusColor = System.Drawing.Color.FromArgb(224, 225, 227);
            this.roundPane.BorderColor = System.Drawing.Color.FromArgb(234, 235, 237);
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
            this.roundPane.Padding = new System.Windows.Forms.Padding(15, 15, 4, 5);
            this.roundPane.Size = new System.Drawing.Size(525, 100);
            this.roundPane.TabIndex = 7;
            this.roundPane.BackColorChanged += new System.EventHandler(this.roundPane_BackColorChanged);
            // 
            // tblMain
            // 
            this.tblMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tblMain.BackColor = System.Drawing.Color.Transparent;
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.pctImage, 0, 0);
            this.tblMain.Controls.Add(this.flpInfo, 1, 0);
            this.tblMain.Location = new System.Drawing.Point(15, 15);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(500, 85);
            this.tblMain.TabIndex = 7;
            // 
            // pctImage
            // 
            this.pctImage.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pctImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctImage.Location = new System.Drawing.Point(0, 7);
            this.pctImage.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pctImage.Name = "pctImage";
            this.pctImage.Size = new System.Drawing.Size(57, 57);
            this.pctImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctImage.TabIndex = 2;
            this.pctImage.TabStop = false;
            this.pctImage.Layout += new System.Windows.Forms.LayoutEventHandler(this.pctImage_Layout);
            // 
            // flpInfo
            // 
            this.flpInfo.Controls.Add(this.lblTitle);
            this.flpInfo.Controls.Add(this.lblMessage);
            this.flpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpInfo.Location = new System.Drawing.Point(57, 0);
            this.flpInfo.Margin = new System.Windows.Forms.Padding(0);
            this.flpInfo.Name = "flpInfo";
            this.flpInfo.Size = new System.Drawing.Size(443, 85);
            this.flpInfo.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.flpInfo.SetFlowBreak(this.lblTitle, true);
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 17);
            this.lblTitle.StyleName = "sftCategories";
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.flpInfo.SetFlowBreak(this.lblMessage, true);
            this.lblMessage.Location = new System.Drawing.Point(3, 17);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(65, 17);
            this.lblMessage.StyleName = "Subtitle";
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "message";
            // 
            // DisplayerN
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.roundPane);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DisplayerN";
            this.Size = new System.Drawing.Size(525, 100);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.DisplayerN_Layout);
            this.roundPane.ResumeLayout(false);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).EndInit();
            this.flpInfo.ResumeLayout(false);
            this.flpInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
