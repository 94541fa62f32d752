/*
 * A ComboBox that, when created outside the designer, applies its named style through
 * Common.SetVisualStyle and then attaches a tooltip whose text HelpManager looks up by HelpID.
 * Both happen only in OnCreateControl, so HelpID must be set before creation; a later StyleName
 * needs another SetVisualStyle call.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace ValtaDor
{
	public class sftComboBox : ComboBox
	{
		private IContainer components;
		public sftComboBox()
		{
			InitializeComponent();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			if (!this.DesignMode)
			{
				// Style is applied before help, so the tooltip is attached to the already styled
				// control.
				SetVisualStyle();
				InitHelp();
			}
		}

		public void SetVisualStyle()
		{
			Common.SetVisualStyle(this, "sftComboBox", this.StyleName);
		}

        [Description("Style name of this instance")]
        [DefaultValue("")]
        public string StyleName
        {
            get { return this.styleName; }
            set { this.styleName = value; }
        }

        public string HelpID
        {
            get { return this.helpID; }
            set { this.helpID = value; }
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
					ToolTip tip = new ToolTip();
					tip.SetToolTip(this, helpText);
				}
			}
		}

        private string helpID;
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
