namespace DataSafe.Net.Flow {
			partial class FFB007 
			{
				///<summary>
				/// Required designer variable.
				///</summary>
				private System.ComponentModel.IContainer components = null;

				///<summary>
				/// Clean up any resources being used.
				///</summary>
				protected override void Dispose( bool disposing )
				{
					if( disposing && ( components != null ) )
					{
						components.Dispose();
					}
					base.Dispose( disposing );
				}

				#region Designer generated code

				/// <summary> 
				/// Required method for Designer support - do not modify 
				/// the contents of this method with the code editor.
				/// </summary>
				private void InitializeComponent()
				{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFB007));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblMessage = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnFinish = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.paneContentMain = new System.Windows.Forms.FlowLayoutPanel();
            this.lblContents = new ValtaDor.sftLabel();
            this.paneResumeContents = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.paneContentMain.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(4, 4);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 54);
            this.paneTitle.TabIndex = 16;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(171, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Congratulations!";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(4, 0);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(300, 17);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Your manual File && Folder Backup is complete!";
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
            this.paneBtn.TabIndex = 0;
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(633, 10);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(100, 32);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblMessage);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 66);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(743, 49);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // paneContentMain
            // 
            this.paneContentMain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.paneContentMain.Controls.Add(this.lblContents);
            this.paneContentMain.Controls.Add(this.paneResumeContents);
            this.paneContentMain.Location = new System.Drawing.Point(4, 267);
            this.paneContentMain.Margin = new System.Windows.Forms.Padding(4);
            this.paneContentMain.Name = "paneContentMain";
            this.paneContentMain.Size = new System.Drawing.Size(724, 242);
            this.paneContentMain.TabIndex = 24;
            // 
            // lblContents
            // 
            this.lblContents.AutoSize = true;
            this.lblContents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblContents.Location = new System.Drawing.Point(4, 0);
            this.lblContents.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContents.Name = "lblContents";
            this.lblContents.Size = new System.Drawing.Size(91, 20);
            this.lblContents.TabIndex = 0;
            this.lblContents.Text = "Contents : ";
            // 
            // paneResumeContents
            // 
            this.paneResumeContents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneResumeContents.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneResumeContents.Location = new System.Drawing.Point(103, 0);
            this.paneResumeContents.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.paneResumeContents.Name = "paneResumeContents";
            this.paneResumeContents.Size = new System.Drawing.Size(509, 238);
            this.paneResumeContents.TabIndex = 1;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 3);
            this.tlpGeneral.Controls.Add(this.paneContentMain, 0, 2);
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 4;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 25;
            // 
            // FFB007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FFB007";
            this.Load += new System.EventHandler(this.FFB007_Load);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.paneContentMain.ResumeLayout(false);
            this.paneContentMain.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

				}

				#endregion

		#region - Variables -
		private ValtaDor.sftButton btnFinish;
		private System.Windows.Forms.FlowLayoutPanel paneTitle;
		private ValtaDor.sftLabel lblTitle;
		private ValtaDor.sftButtonBar paneBtn;
		private ValtaDor.sftLabel lblMessage;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel paneContentMain;
		private ValtaDor.sftLabel lblContents;
		private System.Windows.Forms.FlowLayoutPanel paneResumeContents;
		private System.Windows.Forms.TableLayoutPanel tlpGeneral;
		#endregion
	}
}
