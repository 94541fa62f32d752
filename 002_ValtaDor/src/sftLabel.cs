using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValtaDor
{
	/// <summary>
	/// Summary description for sftLabel.
	/// </summary>	
	public class sftLabel : System.Windows.Forms.Label
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private string styleName = "";

		public sftLabel()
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
            Common.SetVisualStyle(this, "sftLabel", this.StyleName);
            // A null or empty StyleName falls back to the style named after the class. For
            // example, "" looks up "sftLabel".
            string s = string.IsNullOrEmpty(this.StyleName) ? "sftLabel" : this.StyleName;
            // If no style is found, the label keeps its current colours and font.
            Style styleGot = Common.Styles.GetStyle(s);
            if (styleGot != null)
            {
                // Each style property is applied only when set. A null entry leaves the label's
                // current value, so a partial style overrides only what it names.
                if (styleGot.ForeColor != null)
                {
                    this.ForeColor = (Color)styleGot.ForeColor;
                }
                if (styleGot.BackColor != null)
                {
                    this.BackColor = (Color)styleGot.BackColor;
                }
                if (styleGot.Font != null)
                {
                    this.Font = styleGot.Font;
                }
            }

        }

        /// <summary>
        /// The setter only stores the name. Call SetVisualStyle to apply a new one after creation.
        /// </summary>
        [Description("Style name of this instance")]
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
