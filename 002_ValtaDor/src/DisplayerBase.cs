/*
 * Base user control for a clickable rounded box with an image, a localized title and help line,
 * and an optional collapse/expand arrow. Subclasses override ProcessClick, the two height
 * properties and the Collapsed/Expanded hooks. On load, a MouseClick handler is attached to every
 * child control except the arrow, and clicks reach ProcessClick or CollapseExpand from there. When
 * the arrow is hidden, a zero-sized button carries keyboard focus instead, and its Enter/Leave
 * toggles IsFocused, which repaints the box light gray through drawRectFocus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ValtaDor.StandardControls;
using SftBRCC;
using DataSafeResources;
using System.Resources;



namespace ValtaDor
{
    public partial class DisplayerBase : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Heights before Common.AdaptDimensionToDPI scaling, used by subclasses that keep the
        /// default SmallSizeHeight and LargeSizeHeight.
        /// </summary>
        private const int SMALL_SIZE96 = 100;
        private const int LARGE_SIZE96 = 185;

        //use to get the control by name
        private const string CollapseExpandPictureName = "pctCollapseExpand";
        protected Object ParentFormControl;
        protected LabelTool labelTool;  //les label localisés
        protected ResourceManager rm;  //resource manager pour charger que les images
        public delegate void ExpandFunction(DisplayerBase displayer);


        /// <summary>
        /// Kept in step by Collapse and Expand; control_MouseClick ignores body clicks while this
        /// is true, so body clicks cannot collapse the box.
        /// </summary>
        public bool IsExpanded;

        private bool isFocused = false;
        /// <summary>
        /// Color.Empty marks that drawRectFocus has not yet recorded the box's unfocused fill
        /// color.
        /// </summary>
        private Color BackGroundColor = Color.Empty;
        private bool showArrow = false;
        private ExpandFunction expandFunc = null;

        /// <summary>
        /// The setter invalidates roundRect so its Paint handler, drawRectFocus, redraws the focus
        /// color at once.
        /// </summary>
        public bool IsFocused
        {
            get
            {
                return isFocused;
            }
            set
            {
                isFocused = value;
                roundRect.Invalidate();
            }
        }

        [DefaultValue(false)]
        [Description("Define if the box is without arrow")]
        public bool ShowArrow
        {
            get
            {
                return showArrow;
            }
            set
            {
                showArrow = value;
                setCtrl4Focus();
            }
        }
        #region Constructors
        public DisplayerBase()
        {
            InitializeComponent();


        }


        /// <summary>
        /// Only this constructor stores the label tool and hooks drawRectFocus, so TitleID and the
        /// focus coloring rely on it.
        /// </summary>
        public DisplayerBase(Object ParentForm, LabelTool LabelTool)
        {
            InitializeComponent();
            ParentFormControl = ParentForm;
            labelTool = LabelTool;
            rm = new ResourceManager(typeof(ValtaDor.Properties.Resources));
            roundRect.Paint += new PaintEventHandler(drawRectFocus);
            setCtrl4Focus();
        }
        #endregion

        #region focus issue


        /// <summary>
        /// Exactly one of the arrow and the zero-sized dummy button is enabled and in the tab
        /// order, so keyboard focus lands on the arrow when it is shown and on the dummy button
        /// otherwise.
        /// </summary>
        public void setCtrl4Focus()
        {
            pctCollapseExpand.Enabled = ShowArrow;
            dummyBtn.Enabled = !ShowArrow;
            pctCollapseExpand.TabStop = ShowArrow;
            dummyBtn.TabStop = !ShowArrow;
        }

        public ExpandFunction ExpandFunc
        {
            get
            {
                return expandFunc;
            }
            set
            {
                expandFunc = value;
            }
        }
        #endregion

        #region Properties
        bool useCommonLabel = true;
        [DefaultValue(true)]
        public bool UseCommonLabel
        {
            get
            {
                return useCommonLabel;
            }
            set
            {
                useCommonLabel = value;
            }
        }
        /// <summary>
        /// Write-only: loads the image through Resources.GetImage and gives the picture the box's
        /// fill color so it blends in.
        /// </summary>
        protected ResourceIDs ImageID
        {
            set
            {
                //Get the image from the DSBC
                pctImage.Image = Resources.GetImage(value);

                //Set the picture background with the same background of the roundRect control
                pctImage.BackColor = roundRect.FillColor;
            }
        }

        /// <summary>
        /// Write-only: the ID is resolved through labelTool, from the common labels when
        /// UseCommonLabel is true and from the loaded label file otherwise.
        /// </summary>
        [DefaultValue("")]
        protected string TitleID
        {
            set
            {
                lblTitle.Text = (useCommonLabel ? labelTool.getCommonLabel(value) : labelTool.getLabel(value));
            }
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// In design mode no click handlers are attached and the box is not collapsed; only the
        /// arrow's image and background are set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //Set the picture background with the same background of the roundRect control
            pctCollapseExpand.BackColor = roundRect.FillColor;
            //Set the images
            pctCollapseExpand.Image = Resources.GetImage(ResourceIDs.ID_EXPANDIMG_PNG);
            //Set the click event on all controls in the usercontrol
            if (!DesignMode)
            {
                SetClickEvent(this);
                if (pctCollapseExpand.Visible)
                {
                    //Set the image in the first order
                    pctCollapseExpand.BringToFront();
                    // A box whose arrow is visible therefore always starts at its collapsed
                    // height.
                    Collapse();
                }
            }
        }


        //examine all controls to set the click event on them
        private void SetClickEvent(Control control)
        {
            // Skipping the arrow by name also skips anything inside it, so a click on the arrow
            // runs pctCollapseExpand_Click without also running control_MouseClick.
            if (control.Name != CollapseExpandPictureName)
            {
                this.Cursor = Cursors.Hand;
                control.MouseClick += new MouseEventHandler(control_MouseClick);
                foreach (Control ctrl in control.Controls)
                {
                    SetClickEvent(ctrl);
                }
                   
            }
        }

        /// <summary>
        /// While collapsed, a subclass ProcessClick that returns true consumes the click; returning
        /// false, the base default, toggles, which from the collapsed state means Expand.
        /// </summary>
        public virtual void control_MouseClick(object sender, MouseEventArgs e)
        {
            if (!IsExpanded)
            {
                if (!ProcessClick())
                    CollapseExpand();
            }
        }

        protected virtual bool ProcessClick()
        {
            return false;
        }

        public virtual void Collapsed()
        {
        }

        public virtual void Expanded()
        {
        }

        protected virtual int SmallSizeHeight
        {
            get
            {
                return SMALL_SIZE96;
            }
        }

        protected virtual int LargeSizeHeight
        {
            get
            {
                return LARGE_SIZE96;
            }
        }


        //The mouse style must be applyed on all controls in the usercontrol
        private void setCursorStyle(Control control, Cursor cusror)
        {
            // Same name test as SetClickEvent, so the arrow keeps its own cursor.
            if (control.Name != CollapseExpandPictureName)
            {
                control.Cursor = cusror;
                foreach (Control ctrl in control.Controls)
                {
                    setCursorStyle(ctrl, cusror);
                }
            }
        }


        //expand and collapse click event from the picture
        private void pctCollapseExpand_Click(object sender, EventArgs e)
        {
            CollapseExpand();
        }

        public void CollapseExpand()
        {
            if (IsExpanded)
                Collapse();
            else
                Expand();
        }

        public void Collapse()
        {
            setCursorStyle(this, Cursors.Hand);
            // The subclass height is scaled by Common.AdaptDimensionToDPI; cursor, IsExpanded and
            // arrow image change together, and the Collapsed hook runs last, after the new state
            // is in place.
            this.Height = Common.AdaptDimensionToDPI(SmallSizeHeight);
            this.IsExpanded = false;
            this.pctCollapseExpand.Image = Resources.GetImage(ResourceIDs.ID_EXPANDIMG_PNG);
            Collapsed();
        }

        public void Expand()
        {
            setCursorStyle(this, Cursors.Default);
            this.Height = Common.AdaptDimensionToDPI(LargeSizeHeight);
            this.IsExpanded = true;
            this.pctCollapseExpand.Image = Resources.GetImage(ResourceIDs.ID_COLLAPSEIMG_PNG);
            Expanded();
        }

        #endregion

        private void dummyBtn_Enter(object sender, EventArgs e)
        {
            IsFocused = true;
        }

        private void dummyBtn_Leave(object sender, EventArgs e)
        {           
            IsFocused = false;
        }

        public void drawRectFocus(object sender, PaintEventArgs e)
        {

            Color lightGray = Color.FromArgb(224, 225, 227);

            // Focus coloring applies only to boxes without an arrow, which are the ones whose
            // dummy button takes focus.
            if (!ShowArrow)
            {

                sftRoundRect rr = (sftRoundRect)sender;
                // The first paint records the unfocused fill color so it can be restored once
                // focus leaves.
                if (BackGroundColor == Color.Empty)
                {
                    BackGroundColor = rr.FillColor;
                }

                if (isFocused)
                {
                    if (rr.FillColor != lightGray)
                    {
                        rr.FillColor = lightGray;

                    }
                }
                else
                {
                    if (rr.FillColor != BackGroundColor)
                    {
                        rr.FillColor = BackGroundColor;
                    }
                }

                // The header table and its direct children, the image and the text panel, take the
                // same color so the box looks uniform.
                tlbTop.BackColor = rr.FillColor;
                foreach (Control ctrl in tlbTop.Controls)
                {
                    ctrl.BackColor = rr.FillColor;
                }
            }
        }

        private void dummyBtn_Click(object sender, EventArgs e)
        {
            // Pressing the focused hidden button runs ProcessClick directly; its result is
            // ignored, so this path never expands or collapses the box.
            ProcessClick();
        }

        private void DisplayerBase_Layout(object sender, LayoutEventArgs e)
        {
            // Re-applied on every layout so the header and image keep the box's current fill
            // color.
            tlbTop.BackColor = roundRect.FillColor;
            pctImage.BackColor = roundRect.FillColor;
        }


     
    }
}
