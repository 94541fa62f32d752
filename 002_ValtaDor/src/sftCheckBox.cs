/*
 * A CheckBox that applies a named style once its handle exists: outside the designer,
 * OnCreateControl calls SetVisualStyle, which passes the control, the type key "sftCheckBox" and
 * StyleName to Common.SetVisualStyle. StyleName set after creation has no effect until
 * SetVisualStyle is called again.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;

namespace ValtaDor
{
    public class sftCheckBox : CheckBox
    {
        private IContainer components;

        public sftCheckBox()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Styling is skipped at design time, so the designer shows the plain control.
            if (!this.DesignMode)
            {
                SetVisualStyle();
            }
        }

        public void SetVisualStyle()
        {
            Common.SetVisualStyle(this, "sftCheckBox", this.StyleName);
        }

        [DefaultValue("")]
        [Description("Style name of this instance")]
        public string StyleName
        {
            get { return this.styleName; }
            set { this.styleName = value; }
        }
        
        /// <summary>
        /// Starts empty to match its DefaultValue, so the designer only serializes names that were
        /// changed.
        /// </summary>
        private string styleName = "";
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
            components = new Container();
        }
    }
}
