/*
 * This radio button applies a named style once its control is created. It hands the work to
 * Common.SetVisualStyle, passing the fixed key "sftRadioButton" and its own StyleName. Styling is
 * skipped in the designer.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace ValtaDor
{
    public class sftRadioButton : RadioButton
    {
         private System.ComponentModel.IContainer components = null;

        public sftRadioButton()
            : base()
        {
            InitializeComponent();
        }

         protected override void OnCreateControl()
        {
            // Call the OnCreateControl method of the base class.
               base.OnCreateControl();
            // DesignMode is true while hosted in the designer, so styling is applied only at run
            // time.
            if (!this.DesignMode)
            SetVisualStyle();
        }
           /// <summary>
           /// This is public because changing StyleName does not reapply the style, so callers must
           /// invoke it again afterwards.
           /// </summary>
           public void SetVisualStyle()
        {
            Common.SetVisualStyle(this, "sftRadioButton", this.StyleName);

        }
        [Description("Style name of this instance"),DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }
        /// <summary>
        /// The empty default matches the DefaultValue attribute, so the designer does not serialize
        /// an unchanged value.
        /// </summary>
        string styleName = "";

        /// <summary>
        /// This releases the container created in InitializeComponent, but only on explicit
        /// disposal and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
