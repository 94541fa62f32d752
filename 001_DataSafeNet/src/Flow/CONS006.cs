/*
 * Shows a three-row step screen with a title, a description and a Finish button. Its texts come
 * from label lookups when the form loads, InitForm clears the host form's running flag, and Finish
 * resets the flow manager's flow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;

namespace DataSafe.Net.Flow
{
	[ToolboxItem(false)]
	public class CONS006 : DynamicForm
	{
		private IContainer components;
		private sftButtonBar flowLayoutPanel4;
		private sftButton btnFinish;
		private FlowLayoutPanel flowLayoutPanel1;
		private sftLabel lblTitle;
		private FlowLayoutPanel flowLayoutPanel2;
		private sftLabel lblDescription;
		private TableLayoutPanel tlpGeneral;

		public CONS006()
		{
			InitializeComponent();
		}

		public override void InitForm()
		{
			m_FlowManager.m_HostForm.IsProcessRunning = false;
		}

		private void btnFinish_Click(object sender, EventArgs e)
		{
			m_FlowManager.ResetFlow();
		}

		private void changeLabel()
		{
			m_LabelTool.loadFile("Consolidation.lgg");
			lblTitle.Text = m_LabelTool.getLabel("IDS_CONS_019");
			lblDescription.Text = m_LabelTool.getLabel("IDS_CONS_014");
			btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
		}

		/// <summary>
		/// Wired to this form's Load event in InitializeComponent, so the designer texts are
		/// replaced before the form is first shown.
		/// </summary>
		private void RMC009_Load(object sender, EventArgs e)
		{
			changeLabel();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only on an explicit Dispose call, not during
			// finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CONS006));
			this.flowLayoutPanel4 = new sftButtonBar();
			this.btnFinish = new sftButton();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.lblTitle = new sftLabel();
			this.flowLayoutPanel2 = new FlowLayoutPanel();
			this.lblDescription = new sftLabel();
			this.tlpGeneral = new TableLayoutPanel();
			this.flowLayoutPanel4.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.tlpGeneral.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.BackColor = Color.Gainsboro;
			this.flowLayoutPanel4.BackgroundImage = (Image)resources.GetObject("flowLayoutPanel4.BackgroundImage");
			this.flowLayoutPanel4.Controls.Add(this.btnFinish);
			this.flowLayoutPanel4.Dock = DockStyle.Fill;
			this.flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
			this.flowLayoutPanel4.Location = new Point(0, 658);
			this.flowLayoutPanel4.Margin = new Padding(0);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Padding = new Padding(7, 6, 7, 6);
			this.flowLayoutPanel4.Size = new Size(751, 47);
			this.flowLayoutPanel4.TabIndex = 0;
			// 
			// btnFinish
			// 
			this.btnFinish.AutoSize = true;
			this.btnFinish.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btnFinish.HelpID = null;
			this.btnFinish.Location = new Point(633, 10);
			this.btnFinish.Margin = new Padding(4, 4, 4, 4);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new Size(100, 32);
			this.btnFinish.StyleName = "syrevanButtonBar";
			this.btnFinish.TabIndex = 0;
			this.btnFinish.Text = "Finish";
			this.btnFinish.UseVisualStyleBackColor = true;
			this.btnFinish.WordWrap = false;
			this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.flowLayoutPanel1.Controls.Add(this.lblTitle);
			this.flowLayoutPanel1.Location = new Point(4, 4);
			this.flowLayoutPanel1.Margin = new Padding(4, 4, 4, 4);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(743, 32);
			this.flowLayoutPanel1.TabIndex = 25;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblTitle.ForeColor = Color.FromArgb(105, 143, 180);
			this.lblTitle.Location = new Point(4, 0);
			this.lblTitle.Margin = new Padding(4, 0, 4, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(171, 25);
			this.lblTitle.StyleName = "HeaderLabel";
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Congratulations!";
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.flowLayoutPanel2.Controls.Add(this.lblDescription);
			this.flowLayoutPanel2.Location = new Point(4, 154);
			this.flowLayoutPanel2.Margin = new Padding(4, 4, 4, 4);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new Size(743, 390);
			this.flowLayoutPanel2.TabIndex = 24;
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Font = new Font("Segoe UI", 10f);
			this.lblDescription.Location = new Point(4, 0);
			this.lblDescription.Margin = new Padding(4, 0, 4, 0);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new Size(431, 23);
			this.lblDescription.TabIndex = 21;
			this.lblDescription.Text = "Your recovery point has been successfully consolidated.";
			// 
			// tlpGeneral
			// 
			this.tlpGeneral.ColumnCount = 1;
			this.tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tlpGeneral.Controls.Add(this.flowLayoutPanel1, 0, 0);
			this.tlpGeneral.Controls.Add(this.flowLayoutPanel4, 0, 2);
			this.tlpGeneral.Controls.Add(this.flowLayoutPanel2, 0, 1);
			this.tlpGeneral.Dock = DockStyle.Fill;
			this.tlpGeneral.Location = new Point(0, 0);
			this.tlpGeneral.Name = "tlpGeneral";
			this.tlpGeneral.RowCount = 3;
			this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 47f));
			this.tlpGeneral.Size = new Size(751, 705);
			this.tlpGeneral.TabIndex = 26;
			// 
			// CONS006
			// 
			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = false;
			this.Controls.Add(this.tlpGeneral);
			this.Margin = new Padding(5, 5, 5, 5);
			this.Name = "CONS006";
			this.Load += new EventHandler(this.RMC009_Load);
			this.Controls.SetChildIndex(this.tlpGeneral, 0);
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel4.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.tlpGeneral.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
