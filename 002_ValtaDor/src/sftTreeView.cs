/*
 * TreeView subclass that, once created at run time, takes its colors from a named style and gets a
 * tooltip from help text. OnCreateControl runs SetVisualStyle and then InitHelp, and skips both in
 * the designer. PassiveMode stops four mouse handlers from calling their base versions and also
 * makes the control non-selectable. Setting PassiveMode back to false restores both. StyleName and
 * HelpID are read only during creation, so they must be set before the control is created.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace ValtaDor
{
    public class sftTreeView : TreeView
    {
        public sftTreeView() : base()
        {
            InitializeComponent();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                SetVisualStyle();
                InitHelp();
            }
        }
        public void SetVisualStyle()
        {
            // A null or empty StyleName falls back to the "sftTreeView" style.
            string styleNameToUse = string.IsNullOrEmpty(this.StyleName) ? "sftTreeView" : this.StyleName;
            Style style = Common.Styles.GetStyle(styleNameToUse);
            if (style == null)
            {
                return;
            }
            // ForeColor is checked only inside this branch. A style that sets ForeColor but no
            // BackColor therefore leaves both colors unchanged.
            if (style.BackColor != null)
            {
                this.BackColor = style.BackColor.Value;
                if (style.ForeColor != null)
                {
                    this.ForeColor = style.ForeColor.Value;
                }
            }
        }
        string styleName = "";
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
        bool passiveMode = false;
        [Description("If true, the mouse has no action on the control"), DefaultValue(false)]
        public bool PassiveMode
        {
            get
            {
                return passiveMode;
            }
            set
            {
                passiveMode = value;
                // Selectable is turned off while passive and back on when PassiveMode is cleared.
                SetStyle(ControlStyles.Selectable, !this.passiveMode);
            }
        }
        /// <summary>
        /// While passive, each gated handler skips its base call, so subscribers get no matching
        /// event and the TreeView runs no default handling for it. Only hover, enter, down and up
        /// are gated. Other mouse and keyboard handlers run as usual.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            if (!this.passiveMode)
            {
                base.OnMouseHover(e);
            }
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            if (!passiveMode)
            {
                base.OnMouseEnter(e);
            }
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (!passiveMode)
            {
                base.OnMouseDown(mevent);
            }
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (!passiveMode)
            {
                base.OnMouseUp(mevent);
            }
        }
        /// <summary>
        /// InitHelp reads this only from OnCreateControl. A value set after creation adds no
        /// tooltip.
        /// </summary>
        private string helpID;
        
        /// <summary>
        /// The ID that the help system uses to know what string to show in the tooltip 
        /// </summary>
        public string HelpID
        {
            get { return helpID; }
            set { helpID = value; }
        }
        private void InitHelp()
        {
            // No tooltip is attached when HelpID is null or empty. None is attached either when
            // HelpManager.GetHelpText returns null or empty text for it.
            if (!string.IsNullOrEmpty(helpID))
            {
                string tipString = HelpManager.GetHelpText(helpID);
                if (!string.IsNullOrEmpty(tipString))
                {
                    ToolTip tip = new ToolTip();
                    tip.SetToolTip(this, tipString);
                }
            }
        }
        /// <summary>
        /// InitializeComponent fills this container, and Dispose(true) disposes it before the base
        /// control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
