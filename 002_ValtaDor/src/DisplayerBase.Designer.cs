namespace ValtaDor
{
    partial class DisplayerBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayerBase));
            this.tlbTop = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblHelpTxtCat = new ValtaDor.sftLabel();
            this.pctImage = new System.Windows.Forms.PictureBox();
            this.dummyBtn = new System.Windows.Forms.Button();
            this.pctCollapseExpand = new ValtaDor.ImageButton();
            this.roundRect = new ValtaDor.StandardControls.sftRoundRect();
            this.tlbTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).BeginInit();
            this.SuspendLayout();
            // 
            // tlbTop
            // 
            this.tlbTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlbTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.tlbTop.ColumnCount = 2;
            this.tlbTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlbTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlbTop.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tlbTop.Controls.Add(this.pctImage, 0, 0);
            this.tlbTop.Location = new System.Drawing.Point(15, 15);
            this.tlbTop.Name = "tlbTop";
            this.tlbTop.RowCount = 1;
            this.tlbTop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlbTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tlbTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tlbTop.Size = new System.Drawing.Size(482, 81);
            this.tlbTop.TabIndex = 12;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Controls.Add(this.lblHelpTxtCat);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(72, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(410, 81);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(57, 17);
            this.lblTitle.StyleName = "sftCategories";
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "[lblTitle]";
            // 
            // lblHelpTxtCat
            // 
            this.lblHelpTxtCat.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lblHelpTxtCat, true);
            this.lblHelpTxtCat.Location = new System.Drawing.Point(66, 0);
            this.lblHelpTxtCat.Name = "lblHelpTxtCat";
            this.lblHelpTxtCat.Size = new System.Drawing.Size(50, 13);
            this.lblHelpTxtCat.StyleName = "Subtitle";
            this.lblHelpTxtCat.TabIndex = 2;
            this.lblHelpTxtCat.Text = "sftLabel1";
            this.lblHelpTxtCat.UseMnemonic = false;
            this.lblHelpTxtCat.Visible = false;
            // 
            // pctImage
            // 
            this.pctImage.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pctImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctImage.Location = new System.Drawing.Point(0, 0);
            this.pctImage.Margin = new System.Windows.Forms.Padding(0);
            this.pctImage.Name = "pctImage";
            this.pctImage.Size = new System.Drawing.Size(57, 57);
            this.pctImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctImage.TabIndex = 0;
            this.pctImage.TabStop = false;
            // 
            // dummyBtn
            // 
            this.dummyBtn.Location = new System.Drawing.Point(0, 0);
            this.dummyBtn.Margin = new System.Windows.Forms.Padding(0);
            this.dummyBtn.Name = "dummyBtn";
            this.dummyBtn.Size = new System.Drawing.Size(0, 0);
            this.dummyBtn.TabIndex = 14;
            this.dummyBtn.UseVisualStyleBackColor = true;
            this.dummyBtn.Click += new System.EventHandler(this.dummyBtn_Click);
            this.dummyBtn.Leave += new System.EventHandler(this.dummyBtn_Leave);
            this.dummyBtn.Enter += new System.EventHandler(this.dummyBtn_Enter);
            // 
            // pctCollapseExpand
            // 
            this.pctCollapseExpand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pctCollapseExpand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.pctCollapseExpand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctCollapseExpand.Image = ((System.Drawing.Image)(resources.GetObject("pctCollapseExpand.Image")));
            this.pctCollapseExpand.Location = new System.Drawing.Point(244, 204);
            this.pctCollapseExpand.Name = "pctCollapseExpand";
            this.pctCollapseExpand.Size = new System.Drawing.Size(16, 16);
            this.pctCollapseExpand.TabIndex = 13;
            this.pctCollapseExpand.UseVisualStyleBackColor = false;
            this.pctCollapseExpand.Click += new System.EventHandler(this.pctCollapseExpand_Click);
            // 
            // roundRect
            // 
            this.roundRect.BackColor = System.Drawing.Color.White;
            this.roundRect.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundRect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundRect.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundRect.Location = new System.Drawing.Point(0, 0);
            this.roundRect.Margin = new System.Windows.Forms.Padding(0);
            this.roundRect.Name = "roundRect";
            this.roundRect.Size = new System.Drawing.Size(505, 220);
            this.roundRect.TabIndex = 0;
            this.roundRect.TabStop = false;
            this.roundRect.Text = "sftRoundRect1";
            // 
            // DisplayerBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tlbTop);
            this.Controls.Add(this.dummyBtn);
            this.Controls.Add(this.pctCollapseExpand);
            this.Controls.Add(this.roundRect);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DisplayerBase";
            this.Size = new System.Drawing.Size(505, 220);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.DisplayerBase_Layout);
            this.tlbTop.ResumeLayout(false);
            this.tlbTop.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        protected System.Windows.Forms.TableLayoutPanel tlbTop;
        protected ValtaDor.StandardControls.sftRoundRect roundRect;
        public ValtaDor.sftLabel lblHelpTxtCat;
        protected ValtaDor.ImageButton pctCollapseExpand;
        private System.Windows.Forms.Button dummyBtn;
        protected ValtaDor.sftLabel lblTitle;
        protected System.Windows.Forms.PictureBox pctImage;
    }
}
