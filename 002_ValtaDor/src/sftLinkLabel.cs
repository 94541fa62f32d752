using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValtaDor
{
	/// <summary>
	/// Summary description for sftLinkLabel.
	/// </summary>
	public class sftLinkLabel : System.Windows.Forms.LinkLabel
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private string styleName = "";

		public sftLinkLabel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Runs only at run time, after the base has created the control.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                SetVisualStyle();
            }
        }

        public void SetVisualStyle()
        {
            Common.SetVisualStyle(this, "sftLinkLabel", this.StyleName);
            
            // A null or empty StyleName falls back to the style "sftLinkLabel".
            string s = string.IsNullOrEmpty(this.StyleName) ? "sftLinkLabel" : this.StyleName;
            Style styleGot = Common.Styles.GetStyle(s);
            if (styleGot != null)
            {

                // Only the style's fore colour is used here. It is copied to all three link
                // states, so the link looks the same when idle, active or disabled. BackColor and
                // Font from this lookup are not applied.
                if (styleGot.ForeColor != null)
                {
                    this.ActiveLinkColor = (Color)styleGot.ForeColor;
                    this.DisabledLinkColor = (Color)styleGot.ForeColor;
                    this.LinkColor = (Color)styleGot.ForeColor;
                }
                
            }
        }

        /// <summary>
        /// The setter only stores the name. Call SetVisualStyle to apply a new one after creation.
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
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
