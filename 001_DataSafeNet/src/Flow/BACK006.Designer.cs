namespace DataSafe.Net.Flow
{
    partial class BACK006
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BACK006));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.progressMove = new System.Windows.Forms.ProgressBar();
            this.animationBase1 = new ValtaDor.Animation.AnimationBase();
            this.lblMove = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.paneBtn.SuspendLayout();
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
            this.paneTitle.Size = new System.Drawing.Size(743, 55);
            this.paneTitle.TabIndex = 17;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(313, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Moving files to the new location";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.522683F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 94.47732F));
            this.tableLayoutPanel1.Controls.Add(this.progressMove, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.animationBase1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMove, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 135);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(743, 137);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // progressMove
            // 
            this.progressMove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressMove.Location = new System.Drawing.Point(45, 72);
            this.progressMove.Margin = new System.Windows.Forms.Padding(4);
            this.progressMove.Name = "progressMove";
            this.progressMove.Size = new System.Drawing.Size(694, 20);
            this.progressMove.TabIndex = 0;
            // 
            // animationBase1
            // 
            this.animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.animationBase1.BackColor = System.Drawing.Color.Transparent;
            this.animationBase1.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("animationBase1.ListImages")));
            this.animationBase1.Location = new System.Drawing.Point(5, 5);
            this.animationBase1.Margin = new System.Windows.Forms.Padding(5);
            this.animationBase1.Name = "animationBase1";
            this.animationBase1.Size = new System.Drawing.Size(22, 22);
            this.animationBase1.TabIndex = 2;
            this.animationBase1.TimerInterval = 50;
            // 
            // lblMove
            // 
            this.lblMove.AutoSize = true;
            this.lblMove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMove.Location = new System.Drawing.Point(45, 7);
            this.lblMove.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.lblMove.Name = "lblMove";
            this.lblMove.Size = new System.Drawing.Size(254, 20);
            this.lblMove.TabIndex = 1;
            this.lblMove.Text = "this move may takes some times";
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 657);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 48);
            this.paneBtn.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.WordWrap = false;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneral.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 19;
            // 
            // BACK006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "BACK006";
            this.Load += new System.EventHandler(this.Back006Load);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ProgressBar progressMove;
        private ValtaDor.sftLabel lblMove;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.Animation.AnimationBase animationBase1;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
    }
}
