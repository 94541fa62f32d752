/*
 * A rounded-panel user control that toggles between a short collapsed height and a taller expanded
 * one. Expand and Collapse set the height, flip IsExpanded, swap the arrow image and then call the
 * virtual Expanded and Collapsed hooks. OnLoad recursively wires a mouse-click handler into every
 * child except the arrow button, so a click anywhere on a collapsed displayer first offers itself
 * to ProcessClick and otherwise expands it. When ShowArrow is false, a zero-size button takes
 * keyboard focus instead, and the Paint handler on roundRect swaps the fill to a focus colour and
 * back.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DataSafeResources;
using SftBRCC;
using ValtaDor.StandardControls;

#endregion

namespace ValtaDor
{
    /// <summary>
    /// Base class for SimpleDisplayer and ExpandedDisplayer
    /// </summary>
    public class DisplayerBaseTable : UserControl
    {
        #region Fields

        /// <summary>
        /// Heights in 96-DPI units, returned by SmallSizeHeight and LargeSizeHeight and passed
        /// through Common.AdaptDimensionToDPI before being applied to Height.
        /// </summary>
        private const int SMALL_SIZE96 = 150;
        private const int LARGE_SIZE96 = 236;

        /// <summary>
        /// InitializeComponent names the arrow button with this constant, and SetClickEvent and
        /// setCursorStyle match against it to skip that button and anything inside it.
        /// </summary>
        private const string CollapseExpandPictureName = "pctCollapseExpand";

        /// <summary>
        /// Only the two-argument constructor sets these; after the parameterless one, labelTool
        /// stays null and TitleID cannot resolve text.
        /// </summary>
        protected object ParentFormControl;
        protected LabelTool labelTool;
        protected ResourceManager rm;

        /// <summary>
        /// Used for Focus feature.
        /// </summary>
        private bool isFocused;

        /// <summary>
        /// Represent the displayer state.
        /// true: Displayer is Expanded.
        /// false: Displayer is Collapsed.
        /// </summary>
        public bool IsExpanded;

        private IContainer components;
        protected PictureBox pctImage;
        protected TableLayoutPanel tlbTop;
        protected sftRoundRect roundRect;
        protected ImageButton pctCollapseExpand;
        private Button dummyBtn;
        protected sftLabel lblTitle;
        public sftLabel lblHelpTxtCat;
        protected sftLabel lblNextBackupVal;
        protected sftLabel lblNextBackup;
        protected sftLabel lblLastBackup;
        protected sftLabel lblLastBackupVal;
        protected DriveProgressBar progressVolumeSize;
        protected TableLayoutPanel tlpDetails;
        protected sftLabel lblCurrentBackupSchedule;
        protected sftLabel lblCurrentBackupScheduleVal;
        protected sftLabel lblCurrentBackupLocation;
        protected sftLabel lblCurrentBackupLocationVal;
        protected TableLayoutPanel tblButtons;
        protected FlowLayoutPanel flowLayoutPanel3;
        protected sftButton btnBackupNow;
        protected sftButton btnEdit;
        protected TableLayoutPanel tblInfo;
        private FlowLayoutPanel paneLastBackup;
        private FlowLayoutPanel paneNextBackup;
        protected sftLabel lblAvailableSpace;
        protected FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel5;

        #endregion

        /// <summary>
        /// Holds the background Color of the Round Rectangle
        /// </summary>
        private Color BackGroundColor;

        /// <summary>
        /// Handle the box focus.
        /// </summary>
        public bool IsFocused
        {
            get { return isFocused; }
            set
            {
                isFocused = value;
                // Repaints roundRect so drawRectFocus can apply or remove the focus fill.
                roundRect.Invalidate();
            }
        }

        #region Properties

        /// <summary>
        /// Show/hide the expand control (if false LayoutManager will have control and)
        /// when False allow displayer to have hand cursor on click without collapse button
        /// </summary>
        [Description("Define if the box is without arrow")]
        [DefaultValue(true)]
        public bool ShowArrow
        {
            get { return showArrow; }
            set
            {
                showArrow = value;
                setCtrl4Focus();
            }
        }
        private bool showArrow = true;
        /// <summary>
        /// Exactly one of the arrow and dummyBtn is enabled and a tab stop; with the arrow hidden,
        /// dummyBtn's Enter and Leave drive IsFocused.
        /// </summary>
        public void setCtrl4Focus()
        {
            pctCollapseExpand.Enabled = ShowArrow;
            dummyBtn.Enabled = !ShowArrow;
            pctCollapseExpand.TabStop = ShowArrow;
            dummyBtn.TabStop = !ShowArrow;
        }

        public delegate void ExpandFunction(DisplayerBaseTable displayer);

        private ExpandFunction expandFunc;

        public ExpandFunction ExpandFunc
        {
            get { return expandFunc; }
            set { expandFunc = value; }
        }

        [DefaultValue(true)]
        public bool UseCommonLabel 
        {
            get { return useCommonLabel; }
            set { useCommonLabel = value; }
        }
        /// <summary>
        /// Read by the TitleID setter, so it must be set before TitleID is assigned.
        /// </summary>
        private bool useCommonLabel = true;

        protected ResourceIDs ImageID
        {
            set
            {
                // Setter only; copying the round rectangle's fill keeps the image background
                // matching the panel.
                pctImage.Image = Resources.GetImage(value);
                pctImage.BackColor = roundRect.FillColor;
            }
        }

        [DefaultValue("")]
        protected string TitleID
        {
            set 
            {
                lblTitle.Text = useCommonLabel ? labelTool.getCommonLabel(value) : labelTool.getLabel(value);
            }
        }

        #endregion

        #region Methods

        #region Constructors

        public DisplayerBaseTable()
        {
            InitializeComponent();
        }

        public DisplayerBaseTable(object ParentForm, LabelTool LabelTool)
        {
            InitializeComponent();

            ParentFormControl = ParentForm;
            labelTool = LabelTool;
            
            rm = new ResourceManager(typeof(Properties.Resources));
            // Only this constructor hooks the focus painting and syncs the focus controls, so a
            // displayer built with the parameterless constructor gets neither.
            roundRect.Paint += drawRectFocus;
            setCtrl4Focus();
        }

        #endregion		

        #region Methods event handlers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            pctCollapseExpand.BackColor = roundRect.FillColor;
            pctCollapseExpand.Image = Resources.GetImage(ResourceIDs.CollapseBoxButton);

            if (!DesignMode)
            {
                // Skipped in the designer so that design-time instances get no click handlers and
                // are not collapsed.
                SetClickEvent(this);

                if (pctCollapseExpand.Visible)
                {
                    pctCollapseExpand.BringToFront();
                    // Every displayer with a visible arrow starts collapsed; BringToFront keeps
                    // the arrow above the docked roundRect.
                    Collapse();
                }
                
            }
        }

        /// <summary>
        /// Recurses depth-first through the control tree. The arrow's own Click toggles the state,
        /// so hooking it here as well would run both handlers on one click. Each call sets the
        /// displayer's own Cursor, not the child's.
        /// </summary>
        private void SetClickEvent(Control control)
        {
            if (control.Name != CollapseExpandPictureName)
            {
                Cursor = Cursors.Hand;

                control.MouseClick += control_MouseClick;

                foreach (Control childControl in control.Controls)
                {
                    SetClickEvent(childControl);
                }
            }
        }

        /// <summary>
        /// Clicks on the body only expand. They do nothing while expanded. While collapsed,
        /// ProcessClick runs first, and if it returns true it consumes the click. Collapsing
        /// happens only through the arrow.
        /// </summary>
        public virtual void control_MouseClick(object sender, MouseEventArgs e)
        {
            if (!IsExpanded && !ProcessClick())
            {
                CollapseExpand();
            }
        }

        /// <summary>
        /// Needs to be overridden in inheriting classes to handle click event
        /// </summary>
        /// <returns></returns>
        protected virtual bool ProcessClick()
        {
            return false;
        }
        /// <summary>
        /// Hook called last in Collapse, after the height and IsExpanded are already updated;
        /// Expanded plays the same role for Expand.
        /// </summary>
        public virtual void Collapsed()
        {
        }

        public virtual void Expanded()
        {
        }

        /// <summary>
        /// Subclasses override these to change the heights; by default collapsed is 150 and
        /// expanded is 236, before DPI adaptation.
        /// </summary>
        protected virtual int SmallSizeHeight
        {
            get { return SMALL_SIZE96; }
        }

        protected virtual int LargeSizeHeight
        {
            get { return LARGE_SIZE96; }
        }
        /// <summary>
        /// Applies the same arrow-skipping rule as SetClickEvent. Collapse sets a hand cursor
        /// because a click expands, and Expand restores the default cursor.
        /// </summary>
        private void setCursorStyle(Control control, Cursor cusror)
        {
            if (control.Name != CollapseExpandPictureName)
            {
                control.Cursor = cusror;
                foreach (Control childControl in control.Controls)
                    setCursorStyle(childControl, cusror);
            }
        }

        public void pctCollapseExpand_Click(object sender, EventArgs e)
        {
            CollapseExpand();
        }

        public void CollapseExpand()
        {
            if (IsExpanded)
            {
                Collapse();
            }
            else
            {
                Expand();
            }
        }

        public void Collapse()
        {
            setCursorStyle(this, Cursors.Hand);
            Height = Common.AdaptDimensionToDPI(SmallSizeHeight);
            IsExpanded = false;
            // Collapsed state shows the CollapseBoxButton image and expanded shows
            // ExpandBoxButton, the same pairing OnLoad uses initially.
            pctCollapseExpand.Image = (Image)Resources.GetImage(ResourceIDs.CollapseBoxButton);
            Collapsed();
        }

        public void Expand()
        {
            setCursorStyle(this, Cursors.Default);
            Height = Common.AdaptDimensionToDPI(LargeSizeHeight);
            IsExpanded = true;
            pctCollapseExpand.Image = (Image)Resources.GetImage(ResourceIDs.ExpandBoxButton);
            Expanded();
        }       
        private void dummyBtn_Enter(object sender, EventArgs e)
        {
            IsFocused = true;
        }

        private void dummyBtn_Leave(object sender, EventArgs e)
        {
            IsFocused = false;
        }
      
        /// <summary>
        /// Acts only when the arrow is hidden. On the first such paint, BackGroundColor is still
        /// Empty and captures the normal fill once. While focused, the fill becomes the light grey
        /// focus colour; otherwise it goes back to the captured colour. FillColor is only written
        /// when it differs from the target. The resulting fill is then copied onto tlbTop and its
        /// non-button children so the header blends in.
        /// </summary>
        public void drawRectFocus(object sender, PaintEventArgs e)
        {
            Color sftFocusColor = Color.FromArgb(224, 225, 227);
            if (!ShowArrow)
            {
                sftRoundRect rect = (sftRoundRect)sender;
                if (BackGroundColor.Equals(Color.Empty))
                {
                    this.BackGroundColor = rect.FillColor;
                }
                if (isFocused)
                {
                    if (!rect.FillColor.Equals(sftFocusColor))
                        rect.FillColor = sftFocusColor;
                }
                else if (!rect.FillColor.Equals(BackGroundColor))
                {
                     rect.FillColor= BackGroundColor;
                }
                tlbTop.BackColor = rect.FillColor;
                foreach (Control ctrl in tlbTop.Controls)
                {
                    if (!(ctrl is sftButton))
                    {
                        ctrl.BackColor = rect.FillColor;
                    }
                }
            }
        }
        /// <summary>
        /// Keyboard activation of the hidden button calls ProcessClick; its result is ignored and
        /// no expand follows.
        /// </summary>
        private void dummyBtn_Click(object sender, EventArgs e)
        {
            ProcessClick();
        }
        #endregion

        /// <summary>
        /// Runs on every layout pass. It copies the current roundRect fill onto the header and all
        /// five flow panels; flowLayoutPanel2 to flowLayoutPanel5 are recoloured only here.
        /// </summary>
        private void DisplayerBaseTable_Layout(object sender, LayoutEventArgs e)
        {
            tlbTop.BackColor = roundRect.FillColor;
            flowLayoutPanel1.BackColor = roundRect.FillColor;
            flowLayoutPanel2.BackColor = roundRect.FillColor;
            flowLayoutPanel3.BackColor = roundRect.FillColor;
            flowLayoutPanel4.BackColor = roundRect.FillColor;
            flowLayoutPanel5.BackColor = roundRect.FillColor;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the header table (icon plus title, help text and last/next backup panes), the
        /// details table (location, drive bar, free space and schedule), the button row with Edit
        /// and Backup Now both hidden and disabled, the arrow, the zero-size dummyBtn, and
        /// roundRect docked to fill at 505 by 220.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DisplayerBaseTable));
            this.tlbTop = new TableLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.tblInfo = new TableLayoutPanel();
            this.paneLastBackup = new FlowLayoutPanel();
            this.paneNextBackup = new FlowLayoutPanel();
            this.dummyBtn = new Button();
            this.tlpDetails = new TableLayoutPanel();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.tblButtons = new TableLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.pctImage = new PictureBox();
            this.pctCollapseExpand = new ImageButton();
            this.lblCurrentBackupLocation = new sftLabel();
            this.lblCurrentBackupLocationVal = new sftLabel();
            this.progressVolumeSize = new DriveProgressBar();
            this.lblAvailableSpace = new sftLabel();
            this.lblCurrentBackupSchedule = new sftLabel();
            this.lblCurrentBackupScheduleVal = new sftLabel();
            this.btnEdit = new sftButton();
            this.btnBackupNow = new sftButton();
            this.lblTitle = new sftLabel();
            this.lblHelpTxtCat = new sftLabel();
            this.lblLastBackup = new sftLabel();
            this.lblLastBackupVal = new sftLabel();
            this.lblNextBackup = new sftLabel();
            this.lblNextBackupVal = new sftLabel();
            this.roundRect = new sftRoundRect();
            this.tlbTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tblInfo.SuspendLayout();
            this.paneLastBackup.SuspendLayout();
            this.paneNextBackup.SuspendLayout();
            this.tlpDetails.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.pctImage)).BeginInit();
            this.SuspendLayout();
            // 
            // tlbTop
            // 
            this.tlbTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tlbTop.BackColor = Color.FromArgb(245, 246, 248);
            this.tlbTop.ColumnCount = 2;
            this.tlbTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 57F));
            this.tlbTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlbTop.Controls.Add(this.pctImage, 0, 0);
            this.tlbTop.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tlbTop.Location = new Point(14, 14);
            this.tlbTop.Name = "tlbTop";
            this.tlbTop.RowCount = 1;
            this.tlbTop.RowStyles.Add(new RowStyle());
            this.tlbTop.Size = new Size(482, 81);
            this.tlbTop.TabIndex = 12;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Controls.Add(this.lblHelpTxtCat);
            this.flowLayoutPanel1.Controls.Add(this.tblInfo);
            this.flowLayoutPanel1.Location = new Point(63, 0);
            this.flowLayoutPanel1.Margin = new Padding(6, 0, 0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(407, 79);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // tblInfo
            // 
            this.tblInfo.ColumnCount = 2;
            this.tblInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblInfo.Controls.Add(this.paneLastBackup, 0, 0);
            this.tblInfo.Controls.Add(this.paneNextBackup, 1, 0);
            this.flowLayoutPanel1.SetFlowBreak(this.tblInfo, true);
            this.tblInfo.Location = new Point(0, 17);
            this.tblInfo.Margin = new Padding(0);
            this.tblInfo.Name = "tblInfo";
            this.tblInfo.RowCount = 1;
            this.tblInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            this.tblInfo.Size = new Size(407, 62);
            this.tblInfo.TabIndex = 2;
            // 
            // paneLastBackup
            // 
            this.paneLastBackup.Controls.Add(this.lblLastBackup);
            this.paneLastBackup.Controls.Add(this.lblLastBackupVal);
            this.paneLastBackup.FlowDirection = FlowDirection.TopDown;
            this.paneLastBackup.Location = new Point(0, 0);
            this.paneLastBackup.Margin = new Padding(0);
            this.paneLastBackup.Name = "paneLastBackup";
            this.paneLastBackup.Size = new Size(200, 62);
            this.paneLastBackup.TabIndex = 0;
            // 
            // paneNextBackup
            // 
            this.paneNextBackup.Controls.Add(this.lblNextBackup);
            this.paneNextBackup.Controls.Add(this.lblNextBackupVal);
            this.paneNextBackup.FlowDirection = FlowDirection.TopDown;
            this.paneNextBackup.Location = new Point(203, 0);
            this.paneNextBackup.Margin = new Padding(0);
            this.paneNextBackup.Name = "paneNextBackup";
            this.paneNextBackup.Size = new Size(200, 62);
            this.paneNextBackup.TabIndex = 1;
            // 
            // dummyBtn
            // 
            this.dummyBtn.Location = new Point(0, 0);
            this.dummyBtn.Margin = new Padding(0);
            this.dummyBtn.Name = "dummyBtn";
            this.dummyBtn.Size = new Size(0, 0);
            this.dummyBtn.TabIndex = 14;
            this.dummyBtn.UseVisualStyleBackColor = true;
            this.dummyBtn.Click += new EventHandler(this.dummyBtn_Click);
            this.dummyBtn.Leave += new EventHandler(this.dummyBtn_Leave);
            this.dummyBtn.Enter += new EventHandler(this.dummyBtn_Enter);
            // 
            // tlpDetails
            // 
            this.tlpDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpDetails.BackColor = Color.FromArgb(245, 246, 248);
            this.tlpDetails.ColumnCount = 2;
            this.tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.7561F));
            this.tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.2439F));
            this.tlpDetails.Controls.Add(this.flowLayoutPanel4, 0, 0);
            this.tlpDetails.Controls.Add(this.flowLayoutPanel5, 1, 0);
            this.tlpDetails.Location = new Point(86, 98);
            this.tlpDetails.Name = "tlpDetails";
            this.tlpDetails.RowCount = 1;
            this.tlpDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpDetails.Size = new Size(410, 85);
            this.tlpDetails.TabIndex = 15;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = Color.FromArgb(245, 246, 248);
            this.flowLayoutPanel4.Controls.Add(this.lblCurrentBackupLocation);
            this.flowLayoutPanel4.Controls.Add(this.lblCurrentBackupLocationVal);
            this.flowLayoutPanel4.Controls.Add(this.progressVolumeSize);
            this.flowLayoutPanel4.Controls.Add(this.lblAvailableSpace);
            this.flowLayoutPanel4.Location = new Point(0, 0);
            this.flowLayoutPanel4.Margin = new Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(204, 83);
            this.flowLayoutPanel4.TabIndex = 10;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.BackColor = Color.FromArgb(245, 246, 248);
            this.flowLayoutPanel5.Controls.Add(this.lblCurrentBackupSchedule);
            this.flowLayoutPanel5.Controls.Add(this.lblCurrentBackupScheduleVal);
            this.flowLayoutPanel5.Location = new Point(204, 0);
            this.flowLayoutPanel5.Margin = new Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new Size(206, 83);
            this.flowLayoutPanel5.TabIndex = 11;
            // 
            // tblButtons
            // 
            this.tblButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tblButtons.BackColor = Color.FromArgb(245, 246, 248);
            this.tblButtons.ColumnCount = 2;
            this.tblButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tblButtons.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tblButtons.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tblButtons.Location = new Point(4, 171);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.tblButtons.Size = new Size(496, 37);
            this.tblButtons.TabIndex = 16;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnEdit);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(248, 37);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnBackupNow);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(248, 0);
            this.flowLayoutPanel3.Margin = new Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(248, 37);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // pctImage
            // 
            this.pctImage.BackColor = SystemColors.ControlDark;
            this.pctImage.Location = new Point(0, 0);
            this.pctImage.Margin = new Padding(0);
            this.pctImage.Name = "pctImage";
            this.pctImage.Size = new Size(57, 57);
            this.pctImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pctImage.TabIndex = 0;
            this.pctImage.TabStop = false;
            // 
            // pctCollapseExpand
            // 
            this.pctCollapseExpand.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pctCollapseExpand.BackColor = Color.FromArgb(245, 246, 248);
            this.pctCollapseExpand.Cursor = Cursors.Hand;
            this.pctCollapseExpand.Image = ((Image)(resources.GetObject("pctCollapseExpand.Image")));
            this.pctCollapseExpand.Location = new Point(244, 202);
            this.pctCollapseExpand.Name = CollapseExpandPictureName;
            this.pctCollapseExpand.Size = new Size(16, 16);
            this.pctCollapseExpand.TabIndex = 13;
            this.pctCollapseExpand.UseVisualStyleBackColor = false;
            this.pctCollapseExpand.Click += new EventHandler(this.pctCollapseExpand_Click);
            // 
            // lblCurrentBackupLocation
            // 
            this.lblCurrentBackupLocation.Anchor = AnchorStyles.Left;
            this.lblCurrentBackupLocation.AutoSize = true;
            this.flowLayoutPanel4.SetFlowBreak(this.lblCurrentBackupLocation, true);
            this.lblCurrentBackupLocation.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentBackupLocation.ForeColor = Color.Black;
            this.lblCurrentBackupLocation.Location = new Point(3, 0);
            this.lblCurrentBackupLocation.Name = "lblCurrentBackupLocation";
            this.lblCurrentBackupLocation.Size = new Size(159, 15);
            this.lblCurrentBackupLocation.StyleName = "SubtitleBold";
            this.lblCurrentBackupLocation.TabIndex = 4;
            this.lblCurrentBackupLocation.Text = "Current Backup Location : ...";
            // 
            // lblCurrentBackupLocationVal
            // 
            this.lblCurrentBackupLocationVal.Anchor = AnchorStyles.Left;
            this.lblCurrentBackupLocationVal.AutoSize = true;
            this.flowLayoutPanel4.SetFlowBreak(this.lblCurrentBackupLocationVal, true);
            this.lblCurrentBackupLocationVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentBackupLocationVal.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblCurrentBackupLocationVal.Location = new Point(3, 15);
            this.lblCurrentBackupLocationVal.Name = "lblCurrentBackupLocationVal";
            this.lblCurrentBackupLocationVal.Size = new Size(18, 15);
            this.lblCurrentBackupLocationVal.StyleName = "Subtitle";
            this.lblCurrentBackupLocationVal.TabIndex = 5;
            this.lblCurrentBackupLocationVal.Text = "C:";
            // 
            // progressVolumeSize
            // 
            this.flowLayoutPanel4.SetFlowBreak(this.progressVolumeSize, true);
            this.progressVolumeSize.Location = new Point(3, 33);
            this.progressVolumeSize.Name = "progressVolumeSize";
            this.progressVolumeSize.Size = new Size(188, 15);
            this.progressVolumeSize.TabIndex = 6;
            this.progressVolumeSize.Value = 0;
            // 
            // lblAvailableSpace
            // 
            this.lblAvailableSpace.Anchor = AnchorStyles.Left;
            this.lblAvailableSpace.AutoSize = true;
            this.flowLayoutPanel4.SetFlowBreak(this.lblAvailableSpace, true);
            this.lblAvailableSpace.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableSpace.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblAvailableSpace.Location = new Point(0, 51);
            this.lblAvailableSpace.Margin = new Padding(0);
            this.lblAvailableSpace.Name = "lblAvailableSpace";
            this.lblAvailableSpace.Size = new Size(89, 15);
            this.lblAvailableSpace.StyleName = "Subtitle";
            this.lblAvailableSpace.TabIndex = 9;
            this.lblAvailableSpace.Text = "1gb free of 2gb";
            // 
            // lblCurrentBackupSchedule
            // 
            this.lblCurrentBackupSchedule.Anchor = AnchorStyles.Left;
            this.lblCurrentBackupSchedule.AutoSize = true;
            this.flowLayoutPanel5.SetFlowBreak(this.lblCurrentBackupSchedule, true);
            this.lblCurrentBackupSchedule.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentBackupSchedule.ForeColor = Color.Black;
            this.lblCurrentBackupSchedule.Location = new Point(3, 0);
            this.lblCurrentBackupSchedule.Name = "lblCurrentBackupSchedule";
            this.lblCurrentBackupSchedule.Size = new Size(152, 30);
            this.lblCurrentBackupSchedule.StyleName = "SubtitleBold";
            this.lblCurrentBackupSchedule.TabIndex = 8;
            this.lblCurrentBackupSchedule.Text = "Current Backup Schedule: blablablab";
            // 
            // lblCurrentBackupScheduleVal
            // 
            this.lblCurrentBackupScheduleVal.Anchor = AnchorStyles.Left;
            this.lblCurrentBackupScheduleVal.AutoSize = true;
            this.flowLayoutPanel5.SetFlowBreak(this.lblCurrentBackupScheduleVal, true);
            this.lblCurrentBackupScheduleVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentBackupScheduleVal.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblCurrentBackupScheduleVal.Location = new Point(3, 30);
            this.lblCurrentBackupScheduleVal.Margin = new Padding(3, 0, 0, 0);
            this.lblCurrentBackupScheduleVal.Name = "lblCurrentBackupScheduleVal";
            this.lblCurrentBackupScheduleVal.Size = new Size(73, 30);
            this.lblCurrentBackupScheduleVal.StyleName = "Subtitle";
            this.lblCurrentBackupScheduleVal.TabIndex = 8;
            this.lblCurrentBackupScheduleVal.Text = "every month\r\ntest";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnEdit.AutoSize = true;
            this.btnEdit.BackColor = SystemColors.Control;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.HelpID = null;
            this.btnEdit.Location = new Point(3, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(53, 28);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Tag = "IDS_";
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Visible = false;
            // 
            // btnBackupNow
            // 
            this.btnBackupNow.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnBackupNow.AutoSize = true;
            this.btnBackupNow.BackColor = SystemColors.Control;
            this.btnBackupNow.Enabled = false;
            this.btnBackupNow.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnBackupNow.HelpID = null;
            this.btnBackupNow.Location = new Point(155, 3);
            this.btnBackupNow.Name = "btnBackupNow";
            this.btnBackupNow.Size = new Size(90, 28);
            this.btnBackupNow.TabIndex = 1;
            this.btnBackupNow.Tag = "IDS_";
            this.btnBackupNow.Text = "button1";
            this.btnBackupNow.UseVisualStyleBackColor = false;
            this.btnBackupNow.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblTitle.Location = new Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(57, 17);
            this.lblTitle.StyleName = "sftCategories";
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "[lblTitle]";
            // 
            // lblHelpTxtCat
            // 
            this.lblHelpTxtCat.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lblHelpTxtCat, true);
            this.lblHelpTxtCat.Location = new Point(66, 0);
            this.lblHelpTxtCat.Name = "lblHelpTxtCat";
            this.lblHelpTxtCat.Size = new Size(50, 13);
            this.lblHelpTxtCat.StyleName = "Subtitle";
            this.lblHelpTxtCat.TabIndex = 3;
            this.lblHelpTxtCat.Text = "sftLabel1";
            this.lblHelpTxtCat.Visible = false;
            // 
            // lblLastBackup
            // 
            this.lblLastBackup.Anchor = AnchorStyles.Left;
            this.lblLastBackup.AutoSize = true;
            this.lblLastBackup.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBackup.ForeColor = Color.Black;
            this.lblLastBackup.Location = new Point(3, 0);
            this.lblLastBackup.Name = "lblLastBackup";
            this.lblLastBackup.Size = new Size(80, 15);
            this.lblLastBackup.StyleName = "SubtitleBold";
            this.lblLastBackup.TabIndex = 15;
            this.lblLastBackup.Text = "Last Backup :";
            // 
            // lblLastBackupVal
            // 
            this.lblLastBackupVal.Anchor = AnchorStyles.Left;
            this.lblLastBackupVal.AutoSize = true;
            this.lblLastBackupVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBackupVal.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblLastBackupVal.Location = new Point(3, 15);
            this.lblLastBackupVal.Name = "lblLastBackupVal";
            this.lblLastBackupVal.Size = new Size(91, 15);
            this.lblLastBackupVal.StyleName = "Subtitle";
            this.lblLastBackupVal.TabIndex = 17;
            this.lblLastBackupVal.Text = "15 janvier 2009";
            // 
            // lblNextBackup
            // 
            this.lblNextBackup.Anchor = AnchorStyles.Left;
            this.lblNextBackup.AutoSize = true;
            this.lblNextBackup.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNextBackup.ForeColor = Color.Black;
            this.lblNextBackup.Location = new Point(3, 0);
            this.lblNextBackup.Name = "lblNextBackup";
            this.lblNextBackup.Size = new Size(97, 15);
            this.lblNextBackup.StyleName = "SubtitleBold";
            this.lblNextBackup.TabIndex = 16;
            this.lblNextBackup.Text = "Next Scheduled:";
            // 
            // lblNextBackupVal
            // 
            this.lblNextBackupVal.Anchor = AnchorStyles.Left;
            this.lblNextBackupVal.AutoSize = true;
            this.lblNextBackupVal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNextBackupVal.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblNextBackupVal.Location = new Point(3, 15);
            this.lblNextBackupVal.Name = "lblNextBackupVal";
            this.lblNextBackupVal.Size = new Size(91, 15);
            this.lblNextBackupVal.StyleName = "Subtitle";
            this.lblNextBackupVal.TabIndex = 18;
            this.lblNextBackupVal.Text = "28 janvier 2009";
            // 
            // roundRect
            // 
            this.roundRect.BackColor = Color.White;
            this.roundRect.BorderColor = Color.FromArgb(234, 235, 237);
            this.roundRect.Dock = DockStyle.Fill;
            this.roundRect.FillColor = Color.FromArgb(245, 246, 248);
            this.roundRect.Location = new Point(0, 0);
            this.roundRect.Margin = new Padding(0);
            this.roundRect.Name = "roundRect";
            this.roundRect.Size = new Size(505, 220);
            this.roundRect.TabIndex = 0;
            this.roundRect.TabStop = false;
            this.roundRect.Text = "sftRoundRect1";
            // 
            // DisplayerBaseTable
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pctCollapseExpand);
            this.Controls.Add(this.tlpDetails);
            this.Controls.Add(this.tblButtons);
            this.Controls.Add(this.dummyBtn);
            this.Controls.Add(this.tlbTop);
            this.Controls.Add(this.roundRect);
            this.Name = "DisplayerBaseTable";
            this.Size = new Size(505, 220);
            this.Layout += new LayoutEventHandler(this.DisplayerBaseTable_Layout);
            this.tlbTop.ResumeLayout(false);
            this.tlbTop.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tblInfo.ResumeLayout(false);
            this.paneLastBackup.ResumeLayout(false);
            this.paneLastBackup.PerformLayout();
            this.paneNextBackup.ResumeLayout(false);
            this.paneNextBackup.PerformLayout();
            this.tlpDetails.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.tblButtons.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this.pctImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
