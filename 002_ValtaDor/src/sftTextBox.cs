using System.Windows.Forms;
using System.ComponentModel;

namespace ValtaDor
{
	/// <summary>
	/// Summary description for sftTextBox.
	/// </summary>
	public class sftTextBox : System.Windows.Forms.TextBox
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private string styleName = "";

		public sftTextBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Styling runs only at run time, once the control is first created; the designer shows
            // the control's own colours.
            if (!DesignMode)
            {
                SetVisualStyle();
            }
        }

        public void SetVisualStyle()
        {
            Common.SetVisualStyle(this, "sftTextBox", this.StyleName);
        }

        /// <summary>
        /// Changing StyleName later has no effect until SetVisualStyle is called again, because the
        /// setter does not restyle.
        /// </summary>
        [System.ComponentModel.Description("Style name of this instance")]
        [System.ComponentModel.DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }

       

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
