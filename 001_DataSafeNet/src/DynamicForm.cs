/*
 * Serves as the base user control for the pages of a flow. The host supplies the flow manager,
 * handler, content handler and label tool through setters. Derived pages call the Goto methods,
 * which move through the flow manager's history, and the services that switch the shared menu and
 * navigation bar on or off. On first creation outside the designer it applies its style's back
 * color and adds a thin panel that sets the scroll height. It also changes scaling: its own size
 * is scaled only once after each size change, while descendants' maximum sizes are cleared during
 * scaling and restored, scaled, with their minimum sizes and absolute table styles at the next
 * layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using DataSafeHelp;
using static ValtaDor.Common;
using ValtaDor;
using BRCC = SftBRCC;

namespace DataSafe.Net
{
    /// <summary>
    /// Generic form.
    /// </summary>
    public class DynamicForm : UserControl
    {

        private IContainer components;
        private sftLabel lblFormName;

        #region Variables
        /// <summary>
        /// Every navigation and service method here goes through this; SetFlowManager must be
        /// called before any of them.
        /// </summary>
        public FlowManager m_FlowManager;
        public BRCC.BRCCHandlerBase m_BRCCHandler;
        
        public ContentHandler m_ContentHandler;
        public BRCC.LabelTool m_LabelTool;
        private bool _creationDone = false;
        #endregion

        #region Protected Function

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
            this.lblFormName = new ValtaDor.sftLabel();
            this.SuspendLayout();
            // 
            // lblFormName
            // 
            this.lblFormName.AutoSize = true;
            this.lblFormName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormName.Location = new System.Drawing.Point(-1, 0);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(41, 13);
            this.lblFormName.TabIndex = 0;
            this.lblFormName.Text = "label1";
            this.lblFormName.Visible = false;
            // 
            // DynamicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.lblFormName);
            this.Name = "DynamicForm";
            this.Size = new System.Drawing.Size(563, 573);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region NavBar
        private bool _NavBarVisible = true;

        public DataSafeHelp.HelpManager HelpManager
        {
            get { return helpManager; }
            set { helpManager = value; }
        }
        public bool NavBarVisible
        {
            get
            {
                return _NavBarVisible;
            }
            set
            {
                _NavBarVisible = value;
            }
        }
        #endregion
        #region Menu
        private bool _MenuVisible = true;

        public bool MenuVisible
        {
            get
            {
                return _MenuVisible;
            }
            set
            {
                _MenuVisible = value;
            }

        }
        #endregion

        private DataSafeHelp.HelpManager helpManager;

        private string _NavBarDisplayedText;
        public string NavBarDisplayedText
        {
            get { return _NavBarDisplayedText; }
            set { _NavBarDisplayedText = value; }
        }
        #endregion

        #region Style

        private string styleName = "";
        private bool isAlwSkin;

        public DynamicForm()
        {
            DoubleBuffered = true;
            InitializeComponent();
            isAlwSkin = DataSafeResources.Resources.Brand == "CYBEREL";
        }
        /// <summary>
        /// Cleared by SetBoundsCore on any size change; the first ScaleControl after that scales
        /// the size and sets it, and later calls pass None so the bounds are not scaled again.
        /// </summary>
        private bool sizeScaled;
        /// <summary>
        /// The page's size is scaled once after it is set, as .NET does. Mono scaled DynamicForm's size
        /// again with the page's own AutoScaleDimensions, which left the page smaller than its scaled
        /// controls, so controls anchored to its bottom grew at each layout.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, sizeScaled ? BoundsSpecified.None : specified);
            sizeScaled = true;
            // Descendants are recorded and cleared only when the size is being scaled and no
            // earlier record is still waiting for a layout; the factor is kept for OnLayout.
            if ((specified & BoundsSpecified.Size) != 0 && maximumSizes == null)
            {
                childrenFactor = factor;
                maximumSizes = new Dictionary<Control, Size>();
                ClearMaximumSizes(this);
            }
        }
        private SizeF childrenFactor;
        /// <summary>
        /// Each descendant's maximum size before clearing; null when nothing waits to be scaled.
        /// </summary>
        private Dictionary<Control, Size> maximumSizes;
        /// <summary>
        /// The controls' maximum sizes are left out while Mono scales them, as .NET does; their minimum and
        /// maximum sizes and the tables' Absolute rows and columns, which Mono leaves as designed, are scaled
        /// at the next layout, as .NET scales them with their control.
        /// </summary>
        private void ClearMaximumSizes(Control parent)
        {
            // The recursion covers every descendant, not just direct children, so nested tables
            // are scaled in OnLayout too.
            foreach (Control control in parent.Controls)
            {
                maximumSizes[control] = control.MaximumSize;
                // Size.Empty means no limit, so scaling is not held back by the designed maximum.
                control.MaximumSize = Size.Empty;
                ClearMaximumSizes(control);
            }
        }
        private Size ScaleSize(Size size)
        {
            // Math.Round rounds halves to even: at a factor of 1.25, a width of 10 gives 12.5 and
            // becomes 12, and 11 gives 13.75 and becomes 14. An empty size stays empty, so "no
            // limit" is kept.
            return new Size((int)Math.Round(size.Width * childrenFactor.Width), (int)Math.Round(size.Height * childrenFactor.Height));
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            if (maximumSizes != null)
            {
                foreach (KeyValuePair<Control, Size> control in maximumSizes)
                {
                    // The minimum is scaled from its current value, while the maximum is rebuilt
                    // from the value stored before it was cleared.
                    control.Key.MinimumSize = ScaleSize(control.Key.MinimumSize);
                    control.Key.MaximumSize = ScaleSize(control.Value);
                    TableLayoutPanel table = control.Key as TableLayoutPanel;
                    if (table != null)
                    {
                        // Only Absolute styles are multiplied; Percent and AutoSize ones are left
                        // alone. For example, an 80-pixel column at 1.25 becomes 100.
                        foreach (ColumnStyle column in table.ColumnStyles)
                            if (column.SizeType == SizeType.Absolute)
                                column.Width *= childrenFactor.Width;
                        foreach (RowStyle row in table.RowStyles)
                            if (row.SizeType == SizeType.Absolute)
                                row.Height *= childrenFactor.Height;
                    }
                }
                // Clearing the record makes this run once per recording; later layouts go straight
                // to the base.
                maximumSizes = null;
            }
            base.OnLayout(e);
        }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Any size change makes the next ScaleControl scale the size again.
            if ((specified & BoundsSpecified.Size) != 0)
                sizeScaled = false;
            base.SetBoundsCore(x, y, width, height, specified);
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The flag keeps the style and the scroll panel from being applied more than once,
            // which would add a second panel; nothing is done in the designer.
            if (!this.DesignMode && !_creationDone)
            {
                _creationDone = true;
                SetVisualStyle();
                CreatePanelForScroll();
            }
        }

        public void SetVisualStyle()
        {
            // Without a StyleName the "DynamicForm" style is used; only its back color is applied,
            // and only when the style exists and defines one.
            string style = String.IsNullOrEmpty(StyleName) ? "DynamicForm" : StyleName;
            Style discoveryFormStyle = Styles.GetStyle(style);
            if (null != discoveryFormStyle)
            {
                if (null != discoveryFormStyle.BackColor)
                    this.BackColor = discoveryFormStyle.BackColor.Value;
            }
        }

        [Description("Style name of this instance"), DefaultValue("")]
        public string StyleName
        {
            get
            {
                return styleName;
            }
            set
            {
                styleName = value;
            }
        }
        #endregion

        #region Help
        public void processHelp()
        {
            if (m_BRCCHandler != null)
            {
                int lcidUserLanguage = m_BRCCHandler.getUserLanguage();
                string specificLanguage = m_BRCCHandler.getLCIDLanguage(lcidUserLanguage);

                // Builds the help manager for the user's language; ContextHelp depends on it, and
                // nothing is built when no handler was set.
                helpManager = new DataSafeHelp.HelpManager("DataSafeHelp.xml", this, specificLanguage);
            }
        }
        #endregion

        /// <summary>
        /// Load the next form.
        /// </summary>
        /// <param name="DynamicFormName"></param>
        protected virtual void GotoNext(string DynamicFormName)
        {
            Goto(DynamicFormName);
        }

        /// <summary>
        /// Return to the previous form.
        /// </summary>
        protected virtual void GotoBack()
        {
            UILoger.Log("Number of pages: " + m_FlowManager.m_HistoryHandler.Count());
              
            // With no history there is nothing to go back to, so the flow is reset instead.
            if (m_FlowManager.m_HistoryHandler.Count() == 0)
            {
                GotoCancel();
            }
            else
            {
                // The last entry is the current page; after removing it, the new last entry is the
                // page to show, and an empty one resets the flow.
                m_FlowManager.m_HistoryHandler.RemoveLast();

                if (String.IsNullOrEmpty(m_FlowManager.m_HistoryHandler.GetLast()))
                {
                    GotoCancel();
                }
                else
                {
                    m_FlowManager.GetDynamicForm(m_FlowManager.m_HistoryHandler.GetLast());
                }
            }


        }
        protected virtual void GotoBack(int nbFrameToGoBack)
        {
           // Removes one entry fewer than asked, because GotoBack removes the last one. For 3, two
           // entries go here and GotoBack drops a third; for 1 or less, the loop does nothing.
           for(int i=0;i<(nbFrameToGoBack-1); i++)
           {
               m_FlowManager.m_HistoryHandler.RemoveLast();        
           }
           
            GotoBack();
        }

        protected virtual void GotoCancel()
        {
            // The menu and navigation bar are re-enabled before the flow is reset, so a page that
            // disabled them does not leave them off.
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.ResetFlow();
        }
        /// <summary>
        /// Our Goto function.
        /// </summary>
        protected void Goto(string DynamicFormName)
        {
            m_FlowManager.GotoNext(DynamicFormName);
        }

        /// <summary>
        /// Sets the FlowManager
        /// </summary>
        public void SetFlowManager(FlowManager flowManager)
        {
            m_FlowManager = flowManager;
        }

        /// <summary>
        /// Sets the BRCCHandler
        /// </summary>
        public void SetBRCCHandler(BRCC.BRCCHandlerBase bRCCHandler)
        {
            m_BRCCHandler = bRCCHandler;
        }

        /// <summary>
        /// Sets the ContentHandler
        /// </summary>
        public void SetContentHandler(ContentHandler contentHandler)
        {
            m_ContentHandler = contentHandler;
        }

        /// <summary>
        /// Sets the LabelTool
        /// </summary>
        public void SetLabelTool(BRCC.LabelTool labelTool)
        {
            m_LabelTool = labelTool;
        }

         /// <summary>
        /// Override this to do intialisation in your form that uses a ContentHandler.
        /// </summary>
        public virtual void InitForm()
        {
            // The base throws, so any derived page whose InitForm gets called must override it.
            throw new NotImplementedException("InitForm() not implemented in this form");
        }

        #region Services

        /// <summary>
        /// Enables/Disables the menu
        /// </summary>
        public void EnableDisabledMenu(bool state)
        {
            m_FlowManager.menu.IsEnabled = state;
            if (state)
            {
                // When enabling, focus goes to the menu's backup button.
                m_FlowManager.menu.btnBackup.Focus();
            }
        }

        /// <summary>
        /// Enables/Disables the NavBar
        /// </summary>
        public void EnableDisabledNavBar(bool state)
        {
            m_FlowManager.NavBar.EnableDisable(state);
        }

        /// <summary>
        /// Update the lbl bar with new information.
        /// </summary>
        public void RenderNavBar(NavBarContainer content)
        {
            m_FlowManager.NavBar.SetNavLink(content);
        }

        /// <summary>
        /// Debug
        /// Show & Hide the FormName top label.
        /// </summary>
        public void ShowHideFormName()
        {
            // The label shows the page name and the host form's size, e.g. "Page (800*600)", and
            // each call toggles it and brings it above the other controls.
            lblFormName.Text = this.Name + " (" + m_FlowManager.m_HostForm.Width + "*" + m_FlowManager.m_HostForm.Height + ")";
            lblFormName.Visible = !lblFormName.Visible;
            lblFormName.BringToFront();
        }


        #endregion

        #region Tootip and Context help services

        /// <summary>
        /// Displays the tool tip and the context help
        /// </summary>
        /// <param name="e"></param>
        public void ContextHelp(ValtaDor.ContextHelpEventArgs e)
        {
            // helpManager must already have been set by processHelp or the HelpManager property.
            helpManager.ContextHelp(e.Control);
        }

        private void CreatePanelForScroll()
        {
            if (ShowScrollPanel)
            {
                Panel pnl = new Panel();
                pnl.Name = "pnlForScroll";
                pnl.Location = new Point(0, 0);
                // With AutoScroll on, this 1-pixel-wide panel makes the scrollable height at least
                // the designed 573 pixels, adapted to the DPI.
                pnl.Size = new Size(1, Common.AdaptDimensionToDPI(573));
                this.Controls.Add(pnl);
            }
        }

        public virtual bool ShowScrollPanel
        {
            get
            {
                // Derived pages return false to skip the scroll panel.
                return true;
            }
        }

        #endregion
        /// <summary>
        /// Is called when the form is displayed.
        /// </summary>
        public virtual void displayed()
        {
            //Empty: to be overriden by child form if necessary.
        }

        #region Custom Paint
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        #endregion

        #region Workaround for flickering issue
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With composited drawing, Windows paints the window and its children off screen
                // as one image, which reduces flicker when controls redraw.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion


    }
}
