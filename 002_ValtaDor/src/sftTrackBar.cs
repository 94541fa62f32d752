using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValtaDor
{
	/// <summary>
	/// Summary description for sftTrackBar.
	/// </summary>
	public class sftTrackBar : System.Windows.Forms.TrackBar
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private string styleName = "";
		private string helpID ;

		public sftTrackBar()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                // Help text is looked up only here, so HelpID must be set before the control is
                // created.
                InitHelp();
				SetVisualStyle();
            }
        }

        public void SetVisualStyle()
        {
            Common.SetVisualStyle(this, "sftTrackBar", this.StyleName);
			// A null or empty StyleName falls back to the style "sftTrackBar". Null style
			// properties leave the current values in place.
			string s = string.IsNullOrEmpty(this.StyleName) ? "sftTrackBar" : this.StyleName;
			Style styleGot = Common.Styles.GetStyle(s);
			if (styleGot != null)
			{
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

        [System.ComponentModel.Description("Style name of this instance")]
        [System.ComponentModel.DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }

		/// <summary>
		/// A later change does not update the tooltip, which is read only when the control is
		/// created.
		/// </summary>
		public string HelpID
		{
			get { return helpID; }
			set { helpID = value; }
		}

		private void InitHelp()
		{
			// No tooltip is created when HelpID is null or empty, or when the lookup returns no
			// text.
			if (!string.IsNullOrEmpty(helpID))
			{
				string helpText = HelpManager.GetHelpText(helpID);
				if (!string.IsNullOrEmpty(helpText))
				{
					//Create the object
					ToolTip tip = new ToolTip();


					//Assign tip to the track bar
					tip.SetToolTip(this, helpText);
				}
			}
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
