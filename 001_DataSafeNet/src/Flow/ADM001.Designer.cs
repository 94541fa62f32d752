namespace DataSafe.Net.Flow
{
    partial class ADM001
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADM001));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneDescription = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDescription = new ValtaDor.sftLabel();
            this.lnkExcludedApp = new ValtaDor.sftLinkLabel();
            this.chkAgreement = new ValtaDor.sftCheckBox();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.tlpGeneralADM001 = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneDescription.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.tlpGeneralADM001.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTitle.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneTitle.Location = new System.Drawing.Point(0, 0);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(0);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(751, 107);
            this.paneTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(86)))), ((int)(((byte)(152)))));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(255, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Recovery Media Creation";
            // 
            // paneDescription
            // 
            this.paneDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.paneDescription.Controls.Add(this.lblDescription);
            this.paneDescription.Location = new System.Drawing.Point(4, 111);
            this.paneDescription.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.paneDescription.Name = "paneDescription";
            this.paneDescription.Size = new System.Drawing.Size(743, 151);
            this.paneDescription.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDescription.Location = new System.Drawing.Point(4, 0);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(728, 40);
            this.lblDescription.TabIndex = 19;
            this.lblDescription.Text = "Your Recovery Media is an important tool used to Restore your computer back to a" +
                " factory state if needed.\\r\\n\\r\\nPlease have blank media ready to create your Reco" +
                "very Media.";
            // 
            // lnkExcludedApp
            // 
            this.lnkExcludedApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkExcludedApp.Location = new System.Drawing.Point(4, 570);
            this.lnkExcludedApp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkExcludedApp.Name = "lnkExcludedApp";
            this.lnkExcludedApp.Size = new System.Drawing.Size(743, 34);
            this.lnkExcludedApp.TabIndex = 21;
            this.lnkExcludedApp.TabStop = true;
            this.lnkExcludedApp.Text = "Excluded applications";
            this.lnkExcludedApp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExcludedApp_LinkClicked);
            // 
            // chkAgreement
            // 
            this.chkAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAgreement.Location = new System.Drawing.Point(4, 608);
            this.chkAgreement.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkAgreement.Name = "chkAgreement";
            this.chkAgreement.Size = new System.Drawing.Size(743, 46);
            this.chkAgreement.TabIndex = 20;
            this.chkAgreement.Text = "I understood";
            this.chkAgreement.UseVisualStyleBackColor = true;
            this.chkAgreement.CheckedChanged += new System.EventHandler(this.chkAgreement_CheckedChanged);
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
            this.paneBtn.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(525, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 32);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(417, 10);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 32);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // tlpGeneralADM001
            // 
            this.tlpGeneralADM001.ColumnCount = 1;
            this.tlpGeneralADM001.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralADM001.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneralADM001.Controls.Add(this.paneDescription, 0, 1);
            this.tlpGeneralADM001.Controls.Add(this.paneBtn, 0, 4);
            this.tlpGeneralADM001.Controls.Add(this.chkAgreement, 0, 3);
            this.tlpGeneralADM001.Controls.Add(this.lnkExcludedApp, 0, 2);
            this.tlpGeneralADM001.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneralADM001.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneralADM001.Name = "tlpGeneralADM001";
            this.tlpGeneralADM001.RowCount = 5;
            this.tlpGeneralADM001.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tlpGeneralADM001.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralADM001.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpGeneralADM001.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpGeneralADM001.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneralADM001.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneralADM001.TabIndex = 22;
            // 
            // ADM001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneralADM001);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ADM001";
            this.Controls.SetChildIndex(this.tlpGeneralADM001, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneDescription.ResumeLayout(false);
            this.paneDescription.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.tlpGeneralADM001.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel paneDescription;
        private ValtaDor.sftLabel lblDescription;
        private ValtaDor.sftButton btnBack;
        private ValtaDor.sftCheckBox chkAgreement;
        private ValtaDor.sftLinkLabel lnkExcludedApp;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralADM001;
    }
}
