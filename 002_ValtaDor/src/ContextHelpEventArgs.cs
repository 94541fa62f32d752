/*
 * Carries the click point and the control under the cursor that sftHelpButton passes to
 * ContextHelp handlers when a left click ends help mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ValtaDor
{
	/// <summary>
	/// Handler of sftHelpButton.ContextHelp.
	/// </summary>
	public delegate void ContextHelpEventHandler(object sender, ContextHelpEventArgs e);

	/// <summary>
	/// Summary description for ContextHelpEventArgs.
	/// </summary>
	public class ContextHelpEventArgs : EventArgs
	{
		private Point		position;
		private Control		control;

		public Point Position 
		{
			get { return position; }
		}
		public Control Control
		{
			get { return control; }
		}

		/// <summary>
		/// Position is in the form's client coordinates, not in the coordinates of Control.
		/// </summary>
		public ContextHelpEventArgs(Point Position, Control Control)
		{
			position	= Position;
			control		= Control;
		}
	}
}
