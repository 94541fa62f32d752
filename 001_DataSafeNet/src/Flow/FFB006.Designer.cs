namespace DataSafe.Net.Flow
{
    partial class FFB006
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFB006));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnFinish = new ValtaDor.sftButton();
            this.pnlTrayReload = new System.Windows.Forms.Panel();
            this.picWaiting = new System.Windows.Forms.PictureBox();
            this.lblTrayReload = new System.Windows.Forms.Label();
            this.taskDisp = new ValtaDor.SftTasksDisplayer();
            this.panelBody = new System.Windows.Forms.Panel();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.pnlTrayReload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).BeginInit();
            this.panelBody.SuspendLayout();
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
            this.paneTitle.Size = new System.Drawing.Size(743, 51);
            this.paneTitle.TabIndex = 22;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(199, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Creating disc 1 of 1";
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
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
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(525, 10);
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
            // pnlTrayReload
            // 
            this.pnlTrayReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTrayReload.Controls.Add(this.picWaiting);
            this.pnlTrayReload.Controls.Add(this.lblTrayReload);
            this.pnlTrayReload.Location = new System.Drawing.Point(-3, 21);
            this.pnlTrayReload.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTrayReload.Name = "pnlTrayReload";
            this.pnlTrayReload.Size = new System.Drawing.Size(751, 305);
            this.pnlTrayReload.TabIndex = 27;
            // 
            // picWaiting
            // 
            this.picWaiting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picWaiting.Image = ((System.Drawing.Image)(resources.GetObject("picWaiting.Image")));
            this.picWaiting.Location = new System.Drawing.Point(347, 166);
            this.picWaiting.Margin = new System.Windows.Forms.Padding(4);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWaiting.TabIndex = 23;
            this.picWaiting.TabStop = false;
            // 
            // lblTrayReload
            // 
            this.lblTrayReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTrayReload.AutoSize = true;
            this.lblTrayReload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblTrayReload.Location = new System.Drawing.Point(169, 87);
            this.lblTrayReload.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTrayReload.Name = "lblTrayReload";
            this.lblTrayReload.Size = new System.Drawing.Size(408, 20);
            this.lblTrayReload.TabIndex = 0;
            this.lblTrayReload.Text = "Please re insert the ejected media to start verification";
            this.lblTrayReload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // taskDisp
            // 
            this.taskDisp.CurrentTask = null;
            this.taskDisp.CurrentTaskIndex = 0;
            this.taskDisp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskDisp.Location = new System.Drawing.Point(0, 0);
            this.taskDisp.Margin = new System.Windows.Forms.Padding(4);
            this.taskDisp.Message = "";
            this.taskDisp.Name = "taskDisp";
            this.taskDisp.Size = new System.Drawing.Size(745, 583);
            this.taskDisp.TabIndex = 34;
            this.taskDisp.Tasks = null;
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.taskDisp);
            this.panelBody.Controls.Add(this.pnlTrayReload);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(3, 62);
            this.panelBody.Name = "panelBody";
            this.panelBody.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelBody.Size = new System.Drawing.Size(745, 593);
            this.panelBody.TabIndex = 35;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneral.Controls.Add(this.panelBody, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 36;
            // 
            // FFB006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FFB006";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FFB006_Layout);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.pnlTrayReload.ResumeLayout(false);
            this.pnlTrayReload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).EndInit();
            this.panelBody.ResumeLayout(false);
            this.tlpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ValtaDor.sftButtonBar paneBtn;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.Panel pnlTrayReload;
        private System.Windows.Forms.Label lblTrayReload;
        private System.Windows.Forms.PictureBox picWaiting;
        private ValtaDor.SftTasksDisplayer taskDisp;
        private ValtaDor.sftButton btnFinish;
        private ValtaDor.sftButton btnCancel;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
    }
}
