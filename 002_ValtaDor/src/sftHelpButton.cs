using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Security.Permissions;
using System.Windows.Forms;
using STUICore;

namespace ValtaDor
{
	/// <summary>
	/// Summary description for sftHelpButton.
	/// </summary>
	public class sftHelpButton : PictureBox, IMessageFilter
	{

		public event ContextHelpEventHandler ContextHelp;

		// Win32 constants
		private const int	WM_MOUSEFIRST	= 0x0200;
		private const int	WM_MOUSELAST	= 0x020D;
		private const int	WM_MOUSEMOVE	= 0x0200;
		private const int	WM_LBUTTONDOWN	= 0x0201;
		private const int	WM_RBUTTONDOWN	= 0x0204;
		private const int	WM_LBUTTONUP	= 0x0202;
		private const int	WM_KEYUP		= 0x0101;
		private const int	VK_ESCAPE		= 0x1B;

		private bool		TrackMode = false;
		private Form		TrackWindow = null;
		private Label		TrackLabel = null;
		private Rectangle	TrackRect;

		private Form		parentForm = null;
        private static int iDebug = 0;
        private bool actionOnClick = true;
		private IContainer components = null;

		public sftHelpButton()
		{
			InitializeComponent();
		}

		protected void OnContextHelp(ContextHelpEventArgs e)
		{
            if (ContextHelp != null)
			{
                try
                {
                    ContextHelp(this, e);
                }
                catch (Exception ex)
                {
                    // A failing handler is logged and not passed on into the message loop.
                    UILoger.Log("OnContextHelp error: " + ex.Message);
                }
			}
		}

        [DefaultValue(true)]
		public bool ActionOnClick
		{
			get { return actionOnClick; }
			set { actionOnClick = value; }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// When false, mouse down does nothing, and ActivateHelpMode must be called directly.
			if(actionOnClick)
			{
				// Activate help mode and show Shift Ctrl message
				Form f = this.TopLevelControl as Form;
				ActivateHelpMode(f);
			}
		}

	
		/// <summary>
		/// Initiates Context help mode for this form
		/// </summary>
		public void ActivateHelpMode(Form ParentForm)
		{
			parentForm	= ParentForm;
			// Track mode needs exactly Shift and Ctrl held when help mode starts. With Alt also
			// held, only plain help mode runs.
			TrackMode	= Control.ModifierKeys == (Keys.Shift | Keys.Control);
			SetContextHelpFilter();
		}

		/// <summary>
		/// Implement IMessageFilter. Process mouse clicks while in help mode.
		/// This function can turn off help mode if a help mouseclick has been captured.
		/// </summary>
		public bool PreFilterMessage(ref Message m)
		{
			bool filter = false;
			if (m.Msg >= WM_MOUSEFIRST && m.Msg <= WM_MOUSELAST)
			{
				// Every mouse message is swallowed while help mode is on, so the form's controls
				// never react to the clicks used to pick a target.
				filter = true;
				if (m.Msg == WM_LBUTTONDOWN)
				{
					// The filter is removed before the event is raised, so one left click ends
					// help mode and the handler runs with normal input restored.
					RemoveContextHelpFilter();
					Form f = this.FindForm();
					if (f != null)
					{
						Point screenPoint = Cursor.Position; 
						Point p			  = f.PointToClient(screenPoint);
						OnContextHelp(new ContextHelpEventArgs(p, GetControlAtCursor(f)));
					}
				}
				if (TrackMode && m.Msg == WM_MOUSEMOVE)
				{
					Form f = this.FindForm();
					if (f != null)
					{
						Point screenPoint = Cursor.Position; 
						Point p			  = f.PointToClient(screenPoint);
						Control c		  = GetControlAtCursor(f);
						if (TrackLabel != null)
						{
							TrackLabel.Text		=  BuildFullControlName(c);
							// The label sizes itself to the new text, and the window is resized to
							// fit it.
							TrackWindow.Size	=  TrackLabel.Size;
						}
						// DrawReversibleFrame inverts the screen, so drawing the previous
						// rectangle again erases the old outline before the new one is drawn.
						if (!TrackRect.IsEmpty)
						{
							ControlPaint.DrawReversibleFrame(TrackRect, Color.Yellow, FrameStyle.Thick);
						}
						Control ctlParent = c.Parent;
						Point screen;
						if (ctlParent == null)
						{
							// Location is in the parent's client coordinates, so it is converted
							// to screen coordinates through the parent.
							screen = c.PointToScreen(c.Location);
						}
						else
						{
							screen = ctlParent.PointToScreen(c.Location);
						}
						// Rectangle.IsEmpty == Location.Empty && Size.Empty
						TrackRect = new Rectangle(screen, c.Size);
						ControlPaint.DrawReversibleFrame(TrackRect, Color.Yellow, FrameStyle.Thick);
					}
				}
				if (TrackMode && m.Msg == WM_RBUTTONDOWN)
				{
					// Capture the control details 
					// given name, full name and parent
					if (TrackLabel != null)
					{
						// A right click copies the shown name and leaves help mode active.
						Clipboard.SetText(TrackLabel.Text);
					}
				}
			}
			else if (m.Msg == WM_KEYUP)
			{
				// Escape leaves help mode without raising ContextHelp.
				if (m.WParam.ToInt32() == VK_ESCAPE)
				{
					filter = true;
					RemoveContextHelpFilter();
					this.Capture = false;
				}
			}
			return filter;
		}

		/// <summary>
		/// Adds this control as a message filter and sets a context help cursor for the form.
		/// </summary>
		private void SetContextHelpFilter()
		{
			if (parentForm != null)
			{
				parentForm.Cursor = Cursors.Help;
			}
			Application.AddMessageFilter(this);
			if (TrackMode)
			{
				TrackWindow = new Form();
				TrackWindow.FormBorderStyle = FormBorderStyle.FixedSingle;
				TrackWindow.ControlBox		= false;
				TrackWindow.StartPosition	= FormStartPosition.Manual;
				TrackWindow.Location		= new Point(10, 10);
				TrackWindow.Size			= new Size(500, 20);
				TrackWindow.TopMost			= true;
				TrackWindow.BackColor		= Color.Yellow;

				TrackLabel = new Label();
				TrackLabel.AutoSize			= true;
				TrackLabel.BackColor		= Color.Transparent;
				TrackLabel.Font				= new Font(TrackLabel.Font.FontFamily, 8);
				TrackWindow.Controls.Add(TrackLabel);

				TrackWindow.Show();
			}
		}

		/// <summary>
		/// Turns this window out of context help mode
		/// </summary>
		private void RemoveContextHelpFilter()
		{
			Application.RemoveMessageFilter(this);
			if (parentForm != null)
			{
				parentForm.Cursor = Cursors.Default;
			}
			if (TrackMode)
			{
				TrackWindow.Close();
				TrackWindow = null;
				TrackLabel  = null;
				// Redraw the last outline to erase it. Resetting to Empty stops the next session
				// from inverting a stale rectangle.
				if (!TrackRect.IsEmpty)
				{
					ControlPaint.DrawReversibleFrame(TrackRect, Color.Yellow, FrameStyle.Thick);
				}
				TrackRect = Rectangle.Empty;
			}
		}

		/// <summary>
		/// Finds the control where the mouse is currently pointing to
		/// </summary>
		/// <param name="form">The form which is the top level parent of the current control.</param>
		/// <returns>The control containing the cursor</returns>
		private Control GetControlAtCursor(Form form)
		{
			// Find out which control is invoked.
			Control ctlParent = form;
			Control ctlChild  = ctlParent;
			do
			{
				// This is needed for controls that contain other controls such
				// as panels, frames, radiobuttons...
				Point pt = ctlParent.PointToClient(Cursor.Position); 
				Control found = ctlParent.GetChildAtPoint(pt, GetChildAtPointSkip.Invisible);        
				if (found == null)
				{
					break;
				}
				ctlChild = found;
				if (found.Visible)
				{
					ctlParent = ctlChild;
				}
			}
			while (true);

			// If the cursor is over no child, this is the form itself.
			return ctlParent;
		}

		/// <summary>
		/// Builds the full name of the control by parsing the control heirarchy
		/// </summary>
		/// <param name="ctl">The control of interest</param>
		/// <returns>The fully qualified name</returns>
		private string BuildFullControlName(Control ctl)
		{
			StringBuilder fullControlName = new StringBuilder(ctl.Name);
			char separator = '/';
			// The walk stops below the first Form, so the form's name is left out. A button "ok"
			// in panel "pnl" gives "pnl/ok".
			for (Control parent = ctl.Parent; parent != null && (parent is Form == false); parent = parent.Parent)
			{
				fullControlName.Insert(0, separator);
				fullControlName.Insert(0, parent.Name);
			}
			return fullControlName.ToString();
		}

		// default Component Designer code
		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			//
			// sftHelpButton
			//
			this.components = new System.ComponentModel.Container();
		}
		#endregion

	}
}
