/*
 * Draws a table layout panel as a rounded box and tracks keyboard focus through a hidden zero-size
 * button. The button's Enter and Leave handlers set IsFocused, whose setter invalidates the panel,
 * so every focus change triggers OnPaint. OnPaint fills the whole client area with the corner
 * color, draws the rounded body in the color chosen by getBackgroundColor, and outlines it. It
 * then lets drawFocus add a dotted inner outline when that focus type is chosen. A click on the
 * hidden button is passed to the ClickBoxFunc delegate, and any exception it throws is logged
 * rather than propagated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using STUICore;

namespace ValtaDor
{
	/// <summary>
	/// Table layout panel with rounded corners and focus drawing.
	/// </summary>
	public class roundContainerTable : TableLayoutPanel
	{
		private System.ComponentModel.IContainer components;		
		/// <summary>
		/// Zero-sized button that gives the panel a place in the tab order; its focus and click
		/// events drive IsFocused and ClickBoxFunc.
		/// </summary>
		private System.Windows.Forms.Button dummyBtn;
		
		#region Public Properties
		private bool isFocused;	
		public bool IsFocused 
		{
			get { return isFocused; }
			// Invalidate makes the new focus state show at once; the color and FocusType setters
			// below do not trigger a repaint themselves.
			set { isFocused = value; this.Invalidate();}
		}
		[
		Description("Container's border color"),
		DefaultValue("Color.Black")
		]
		private Color borderColor;
		public Color BorderColor 
		{
			get { return borderColor; }
			set { borderColor = value; }
		}

		[
		Description("Container's backgound color on focus"),
		DefaultValue("Color.Blue")
		]
		private Color backgoundFocusColor;
		public Color BackgoundFocusColor 
		{
			get { return backgoundFocusColor; }
			set { backgoundFocusColor = value; }
		}

		[
		Description("Container's line color on focus"),
		DefaultValue("Color.Blue")
		]
		private Color lineFocusColor;
		public Color LineFocusColor 
		{
			get { return lineFocusColor; }
			set { lineFocusColor = value; }
		}

		[
		Description("Container's border color"),
		DefaultValue("Color.Blue")
		]
		private Color cornerColor;
		public Color CornerColor 
		{
			get { return cornerColor; }
			set { cornerColor = value; }
		}
		[
		Description("Type of focus to draw"),
		DefaultValue("FocusTypeEnum.None")
		]
		private FocusTypeEnum focusType;

		public FocusTypeEnum FocusType 
		{
			get { return focusType; }
			set { focusType = value; }
		}

		public delegate void ClickBoxFunction(Object sender, EventArgs e);
		private ClickBoxFunction clickBoxFunc;
		/// <summary>
		/// Called from dummyBtn_Click; while it is null, clicks on the panel do nothing.
		/// </summary>
		public ClickBoxFunction ClickBoxFunc 
		{
			get { return clickBoxFunc; }
			set { clickBoxFunc = value; }
		}

		public enum FocusTypeEnum
		{
			Background,
			DotedLine,
			None
		}
		#endregion

		#region Initialize

		public roundContainerTable()
		{			
			InitializeComponent();
			// The button is created in InitializeComponent but only becomes a child of the panel
			// here.
			Controls.Add(this.dummyBtn);						
		}

		#endregion

		#region Callbacks

		protected override void OnPaint(PaintEventArgs e)
		{                        
			// An empty corner color is replaced by the parent's back color on the first paint and
			// then kept, so later changes to the parent's color are not picked up.
			if (CornerColor == Color.Empty)
			{
				CornerColor = Parent.BackColor;
			}
			Rectangle	cornerRect = new Rectangle(0, 0, this.Width, this.Height);
			e.Graphics.FillRectangle(new SolidBrush(CornerColor), cornerRect);

			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			// Width-1 and Height-1 keep the right and bottom border edges inside the client area;
			// 8 is the corner radius.
			RoundedRectangle r = new RoundedRectangle(0, 0, this.Width - 1, this.Height - 1, RoundedCorner.All, 8);

			e.Graphics.FillPath(new SolidBrush(getBackgroundColor()), r.ToGraphicsPath());
			e.Graphics.DrawPath(new Pen(BorderColor), r.ToGraphicsPath());

			if (IsFocused) 
			{	
				drawFocus(e);
			}
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			// Call the OnPaint method of the base class.
			base.OnPaint (e);
		}
		#endregion

		#region Private Methods
		private Color getBackgroundColor() 
		{
			// The Background focus type is applied here, by swapping the fill color, rather than
			// in drawFocus.
			if ((FocusType == FocusTypeEnum.Background) && ((IsFocused)))
			{
				return BackgoundFocusColor;
			}
			else
			{
				return this.BackColor;
			}
		}
		private void drawFocus(PaintEventArgs e) 
		{						

			switch (FocusType) 
			{
				// Nothing to draw here, because this focus type was already shown through the fill
				// color.
				case FocusTypeEnum.Background:
					break;
				case FocusTypeEnum.DotedLine:
					drawDotedLineFocus(e);
					break;
				case FocusTypeEnum.None:
					break;
				default:
					break;
			}
			return;
			
		}	

		private void drawDotedLineFocus(PaintEventArgs e) 
		{
			// Inset by 3 pixels on each side, with one extra pixel matching the outer border's -1,
			// so the dotted line sits inside the border.
			RoundedRectangle r = new RoundedRectangle(3, 3, this.Width-7, this.Height-7, RoundedCorner.All, 8);
			Pen p = new Pen(new SolidBrush(lineFocusColor));
			p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			e.Graphics.DrawPath(p, r.ToGraphicsPath());		

		}
		#endregion

		#region Callbacks
		
		private void dummyBtn_Enter(object sender, System.EventArgs e)
		{
			IsFocused = true;
		}

		private void dummyBtn_Leave(object sender, System.EventArgs e)
		{
			IsFocused = false;
		}

		private void dummyBtn_Click(object sender, System.EventArgs e)
		{
			if (ClickBoxFunc != null)
			{
				try
				{
					ClickBoxFunc(sender, e);
				}
				catch (Exception ex)
				{
                    // Exceptions from the assigned handler are logged so they do not escape the
                    // click event.
                    UILoger.Log( "dummyBtn_Click: " + ex.Message);
				}
			}			
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dummyBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// dummyBtn
			// 
			this.dummyBtn.Location = new System.Drawing.Point(0, 0);
			this.dummyBtn.Margin = new System.Windows.Forms.Padding(0);
			this.dummyBtn.Name = "dummyBtn";
			this.dummyBtn.Size = new System.Drawing.Size(0, 0);
			this.dummyBtn.TabIndex = 1;
			this.dummyBtn.UseVisualStyleBackColor = true;
			this.dummyBtn.Click += new System.EventHandler(this.dummyBtn_Click);
			this.dummyBtn.Leave += new System.EventHandler(this.dummyBtn_Leave);
			this.dummyBtn.Enter += new System.EventHandler(this.dummyBtn_Enter);
			// 
			// roundContainerTable
			// 
			this.ColumnCount = 2;
			this.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
			this.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.RowCount = 2;
			this.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.ResumeLayout(false);

		}
		#endregion

	
	}
}
