/*
 * Label subclass that applies a named visual style once the control is created at run time.
 * Outside the designer, OnCreateControl calls SetVisualStyle. SetVisualStyle first hands the
 * control, the "sftPanel" type key and StyleName to Common.SetVisualStyle. It then looks the style
 * up itself and copies over the colors and font that the style defines.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
namespace ValtaDor
{
    public class sftPanel : Label
    {
        public sftPanel(): base ()
        {
            InitializeComponent();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The designer skips styling, so styles apply only at run time.
            if (!DesignMode)
            {
                SetVisualStyle();
            }
        }
        public void SetVisualStyle()
        {
            Common.SetVisualStyle(this, "sftPanel", StyleName);
            // A null or empty StyleName falls back to the "sftPanel" style. For example, "" looks
            // up "sftPanel" and "Header" looks up "Header".
            string styleToUse = string.IsNullOrEmpty(StyleName) ? "sftPanel" : StyleName;
            Style style = Common.Styles.GetStyle(styleToUse);
            // If no style is found, the panel keeps its current colors and font. Otherwise each
            // property changes only when the style sets it.
            if (style != null)
            {
                if (style.ForeColor != null)
                {
                    this.ForeColor = style.ForeColor.Value;
                }
                if (style.BackColor != null)
                {
                    this.BackColor = style.BackColor.Value;
                }
                if (style.Font != null)
                {
                    this.Font = style.Font;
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
