namespace DataSafe.Net.Flow
{
    partial class BURN001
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BURN001));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.tlpMedia = new System.Windows.Forms.TableLayoutPanel();
            this.lblDVDMoinsDL_VALUE = new ValtaDor.sftLabel();
            this.lblDVD_VALUE = new ValtaDor.sftLabel();
            this.lblCD = new ValtaDor.sftLabel();
            this.lblDVD = new ValtaDor.sftLabel();
            this.lblDVDMoinsDL = new ValtaDor.sftLabel();
            this.lblCD_VALUE = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.richTextBox1 = new ValtaDor.sftRichTextBox();
            this.picWaiting = new System.Windows.Forms.PictureBox();
            this.flowWaiting = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWait = new ValtaDor.sftLabel();
            this.flowMediaInserted = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMediaSelected = new ValtaDor.sftLabel();
            this.bgwWait = new System.ComponentModel.BackgroundWorker();
            this.flowLayoutPanel4 = new ValtaDor.sftButtonBar();
            this.pnlInvalidMedia = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.tlpMedia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).BeginInit();
            this.flowWaiting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowMediaInserted.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.pnlInvalidMedia.SuspendLayout();
            this.SuspendLayout();

            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(313, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 25);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);

            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(16, 15);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(528, 28);
            this.flowLayoutPanel1.TabIndex = 0;

            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(246, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Insert a blank recordable disk";

            this.tlpMedia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMedia.ColumnCount = 2;
            this.tlpMedia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMedia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMedia.Controls.Add(this.lblDVDMoinsDL_VALUE, 1, 2);
            this.tlpMedia.Controls.Add(this.lblDVD_VALUE, 1, 1);
            this.tlpMedia.Controls.Add(this.lblCD, 0, 0);
            this.tlpMedia.Controls.Add(this.lblDVD, 0, 1);
            this.tlpMedia.Controls.Add(this.lblDVDMoinsDL, 0, 2);
            this.tlpMedia.Controls.Add(this.lblCD_VALUE, 1, 0);
            this.tlpMedia.Location = new System.Drawing.Point(23, 316);
            this.tlpMedia.Name = "tlpMedia";
            this.tlpMedia.RowCount = 3;
            this.tlpMedia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlpMedia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlpMedia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tlpMedia.Size = new System.Drawing.Size(528, 117);
            this.tlpMedia.TabIndex = 3;
            this.tlpMedia.Visible = false;

            this.lblDVDMoinsDL_VALUE.AutoSize = true;
            this.lblDVDMoinsDL_VALUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDVDMoinsDL_VALUE.Location = new System.Drawing.Point(267, 76);
            this.lblDVDMoinsDL_VALUE.Name = "lblDVDMoinsDL_VALUE";
            this.lblDVDMoinsDL_VALUE.Size = new System.Drawing.Size(15, 16);
            this.lblDVDMoinsDL_VALUE.TabIndex = 5;
            this.lblDVDMoinsDL_VALUE.Text = "0";
            this.lblDVDMoinsDL_VALUE.Visible = false;

            this.lblDVD_VALUE.AutoSize = true;
            this.lblDVD_VALUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDVD_VALUE.Location = new System.Drawing.Point(267, 38);
            this.lblDVD_VALUE.Name = "lblDVD_VALUE";
            this.lblDVD_VALUE.Size = new System.Drawing.Size(15, 16);
            this.lblDVD_VALUE.TabIndex = 4;
            this.lblDVD_VALUE.Text = "0";

            this.lblCD.AutoSize = true;
            this.lblCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCD.Location = new System.Drawing.Point(3, 0);
            this.lblCD.Name = "lblCD";
            this.lblCD.Size = new System.Drawing.Size(30, 16);
            this.lblCD.TabIndex = 0;
            this.lblCD.Text = "CD:";
            this.lblCD.Visible = false;

            this.lblDVD.AutoSize = true;
            this.lblDVD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDVD.Location = new System.Drawing.Point(3, 38);
            this.lblDVD.Name = "lblDVD";
            this.lblDVD.Size = new System.Drawing.Size(40, 16);
            this.lblDVD.TabIndex = 1;
            this.lblDVD.Text = "DVD:";

            this.lblDVDMoinsDL.AutoSize = true;
            this.lblDVDMoinsDL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDVDMoinsDL.Location = new System.Drawing.Point(3, 76);
            this.lblDVDMoinsDL.Name = "lblDVDMoinsDL";
            this.lblDVDMoinsDL.Size = new System.Drawing.Size(61, 16);
            this.lblDVDMoinsDL.TabIndex = 2;
            this.lblDVDMoinsDL.Text = "DVD-DL:";
            this.lblDVDMoinsDL.Visible = false;

            this.lblCD_VALUE.AutoSize = true;
            this.lblCD_VALUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCD_VALUE.Location = new System.Drawing.Point(267, 0);
            this.lblCD_VALUE.Name = "lblCD_VALUE";
            this.lblCD_VALUE.Size = new System.Drawing.Size(15, 16);
            this.lblCD_VALUE.TabIndex = 3;
            this.lblCD_VALUE.Text = "0";
            this.lblCD_VALUE.Visible = false;

            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(394, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);

            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(23, 348);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(521, 94);
            this.richTextBox1.TabIndex = 20;
            this.richTextBox1.Text = "";
            this.richTextBox1.Visible = false;

            this.picWaiting.Image = ((System.Drawing.Image)(resources.GetObject("picWaiting.Image")));
            this.picWaiting.Location = new System.Drawing.Point(235, 36);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWaiting.TabIndex = 21;
            this.picWaiting.TabStop = false;

            this.flowWaiting.Controls.Add(this.panel1);
            this.flowWaiting.Location = new System.Drawing.Point(23, 210);
            this.flowWaiting.Name = "flowWaiting";
            this.flowWaiting.Size = new System.Drawing.Size(521, 100);
            this.flowWaiting.TabIndex = 2;
            this.flowWaiting.Visible = false;

            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lblWait);
            this.panel1.Controls.Add(this.picWaiting);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(518, 97);
            this.panel1.TabIndex = 1;

            this.lblWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWait.Location = new System.Drawing.Point(3, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(512, 26);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Waiting for Media ...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.flowMediaInserted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowMediaInserted.Controls.Add(this.lblMediaSelected);
            this.flowMediaInserted.Location = new System.Drawing.Point(23, 74);
            this.flowMediaInserted.Name = "flowMediaInserted";
            this.flowMediaInserted.Size = new System.Drawing.Size(521, 130);
            this.flowMediaInserted.TabIndex = 1;
            this.flowMediaInserted.Visible = false;

            this.lblMediaSelected.AutoSize = true;
            this.lblMediaSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMediaSelected.Location = new System.Drawing.Point(3, 0);
            this.lblMediaSelected.Name = "lblMediaSelected";
            this.lblMediaSelected.Size = new System.Drawing.Size(45, 16);
            this.lblMediaSelected.TabIndex = 0;
            this.lblMediaSelected.Text = "label1";

            this.bgwWait.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwWait_DoWork);
            this.bgwWait.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwWait_RunWorkerCompleted);

            this.flowLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.Gainsboro;
            this.flowLayoutPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flowLayoutPanel4.BackgroundImage")));
            this.flowLayoutPanel4.Controls.Add(this.btnCancel);
            this.flowLayoutPanel4.Controls.Add(this.btnNext);
            this.flowLayoutPanel4.Controls.Add(this.btnBack);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 533);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(563, 40);
            this.flowLayoutPanel4.TabIndex = 4;

            this.pnlInvalidMedia.Controls.Add(this.label1);
            this.pnlInvalidMedia.Location = new System.Drawing.Point(151, 74);
            this.pnlInvalidMedia.Name = "pnlInvalidMedia";
            this.pnlInvalidMedia.Size = new System.Drawing.Size(265, 95);
            this.pnlInvalidMedia.TabIndex = 26;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Media invalid\\r\\nPlease Insert DVD or DVD DL";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlInvalidMedia);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.flowWaiting);
            this.Controls.Add(this.flowMediaInserted);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.tlpMedia);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BURN001";
            this.Load += new System.EventHandler(this.RMC003_Load);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.tlpMedia, 0);
            this.Controls.SetChildIndex(this.richTextBox1, 0);
            this.Controls.SetChildIndex(this.flowMediaInserted, 0);
            this.Controls.SetChildIndex(this.flowWaiting, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel4, 0);
            this.Controls.SetChildIndex(this.pnlInvalidMedia, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tlpMedia.ResumeLayout(false);
            this.tlpMedia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).EndInit();
            this.flowWaiting.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowMediaInserted.ResumeLayout(false);
            this.flowMediaInserted.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.pnlInvalidMedia.ResumeLayout(false);
            this.pnlInvalidMedia.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.TableLayoutPanel tlpMedia;
        private ValtaDor.sftLabel lblCD;
        private ValtaDor.sftLabel lblDVD;
        private ValtaDor.sftLabel lblDVDMoinsDL;
        private ValtaDor.sftLabel lblCD_VALUE;
        private ValtaDor.sftLabel lblDVDMoinsDL_VALUE;
        private ValtaDor.sftLabel lblDVD_VALUE;
        private ValtaDor.sftRichTextBox richTextBox1;
        private System.Windows.Forms.PictureBox picWaiting;
        private ValtaDor.sftButton btnNext;
        private System.Windows.Forms.FlowLayoutPanel flowWaiting;
        private ValtaDor.sftLabel lblWait;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowMediaInserted;
        private ValtaDor.sftLabel lblMediaSelected;
        private System.ComponentModel.BackgroundWorker bgwWait;
        private ValtaDor.sftButtonBar flowLayoutPanel4;
        private System.Windows.Forms.Panel pnlInvalidMedia;
        private System.Windows.Forms.Label label1;

    }
}
