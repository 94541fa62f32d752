namespace DataSafe.Net.Flow
{
    partial class ADM003
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADM003));
            this.taskDisp = new ValtaDor.SftTasksDisplayer();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnFinish = new ValtaDor.sftButton();
            this.btnCancel = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.tlpGeneralADM003 = new System.Windows.Forms.TableLayoutPanel();
            this.paneBtn.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tlpGeneralADM003.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskDisp
            // 
            this.taskDisp.CurrentTask = null;
            this.taskDisp.CurrentTaskIndex = 0;
            this.taskDisp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskDisp.Location = new System.Drawing.Point(3, 48);
            this.taskDisp.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.taskDisp.Message = "";
            this.taskDisp.Name = "taskDisp";
            this.taskDisp.Size = new System.Drawing.Size(557, 470);
            this.taskDisp.TabIndex = 0;
            this.taskDisp.Tasks = null;
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 528);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 45);
            this.paneBtn.TabIndex = 1;
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(475, 8);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 26);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 1;
            this.btnFinish.TabStop = false;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Visible = false;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(394, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(557, 39);
            this.flowLayoutPanel1.TabIndex = 37;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(176, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "File && Folder Backup";
            // 
            // tlpGeneralADM003
            // 
            this.tlpGeneralADM003.ColumnCount = 1;
            this.tlpGeneralADM003.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralADM003.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tlpGeneralADM003.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneralADM003.Controls.Add(this.taskDisp, 0, 1);
            this.tlpGeneralADM003.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneralADM003.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneralADM003.Name = "tlpGeneralADM003";
            this.tlpGeneralADM003.RowCount = 3;
            this.tlpGeneralADM003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpGeneralADM003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralADM003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpGeneralADM003.Size = new System.Drawing.Size(563, 573);
            this.tlpGeneralADM003.TabIndex = 38;
            // 
            // ADM003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneralADM003);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ADM003";
            this.Controls.SetChildIndex(this.tlpGeneralADM003, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tlpGeneralADM003.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.SftTasksDisplayer taskDisp;
        private ValtaDor.sftButton btnFinish;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnCancel;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralADM003;
    }
}
