#pragma warning disable 1591

namespace DataSafe.Net.Flow
{
    partial class HOME000
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSafe.Net.Flow.HOME000));
            this.chkShowWelcome = new ValtaDor.sftCheckBox();
            this.paneMessage = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblHeader1 = new ValtaDor.sftLabel();
            this.lblHeader2 = new ValtaDor.sftLabel();
            this.lblHeader3 = new ValtaDor.sftLabel();
            this.lblDescription1 = new ValtaDor.sftLabel();
            this.lblDescription2 = new ValtaDor.sftLabel();
            this.lblDescription3 = new ValtaDor.sftLabel();
            this.roundPaneRMC = new ValtaDor.roundContainer();
            this.tblPaneRMC = new System.Windows.Forms.TableLayoutPanel();
            this.imgRmc = new System.Windows.Forms.PictureBox();
            this.lblRMC = new ValtaDor.sftLabel();
            this.paneRMCContent = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRMCDescription = new ValtaDor.sftLabel();
            this.radRMCMedia = new ValtaDor.sftRadioButton();
            this.radRMCUsb = new ValtaDor.sftRadioButton();
            this.btnMakeRmc = new ValtaDor.sftButton();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.paneChk = new System.Windows.Forms.FlowLayoutPanel();
            this.tLPGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnNext = new ValtaDor.sftButton();
            this.btnLater = new ValtaDor.sftButton();
            this.sftButton1 = new ValtaDor.sftButton();
            this.paneMessage.SuspendLayout();
            this.roundPaneRMC.SuspendLayout();
            this.tblPaneRMC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRmc)).BeginInit();
            this.paneRMCContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.paneChk.SuspendLayout();
            this.tLPGeneral.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkShowWelcome
            // 
            this.chkShowWelcome.AutoSize = true;
            this.chkShowWelcome.Location = new System.Drawing.Point(3, 3);
            this.chkShowWelcome.Name = "chkShowWelcome";
            this.chkShowWelcome.Size = new System.Drawing.Size(101, 17);
            this.chkShowWelcome.TabIndex = 1;
            this.chkShowWelcome.Text = "Show Welcome";
            this.chkShowWelcome.UseVisualStyleBackColor = true;
            this.chkShowWelcome.CheckedChanged += new System.EventHandler(this.chkShowWelcome_CheckedChanged);
            // 
            // paneMessage
            // 
            this.paneMessage.AutoScroll = true;
            this.paneMessage.BackColor = System.Drawing.Color.Transparent;
            this.paneMessage.Controls.Add(this.lblTitle);
            this.paneMessage.Controls.Add(this.lblHeader1);
            this.paneMessage.Controls.Add(this.lblHeader2);
            this.paneMessage.Controls.Add(this.lblHeader3);
            this.paneMessage.Controls.Add(this.lblDescription1);
            this.paneMessage.Controls.Add(this.lblDescription2);
            this.paneMessage.Controls.Add(this.lblDescription3);
            this.paneMessage.Controls.Add(this.roundPaneRMC);
            this.paneMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMessage.Location = new System.Drawing.Point(3, 131);
            this.paneMessage.Name = "paneMessage";
            this.paneMessage.Size = new System.Drawing.Size(557, 368);
            this.paneMessage.TabIndex = 0;
            this.paneMessage.Layout += new System.Windows.Forms.LayoutEventHandler(this.paneMessage_Layout);
            this.paneMessage.MouseHover += new System.EventHandler(this.paneMessage_MouseHover);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.paneMessage.SetFlowBreak(this.lblTitle, true);
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(135, 13);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "This program allows you to:";
            // 
            // lblHeader1
            // 
            this.lblHeader1.AutoSize = true;
            this.paneMessage.SetFlowBreak(this.lblHeader1, true);
            this.lblHeader1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHeader1.Location = new System.Drawing.Point(3, 21);
            this.lblHeader1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblHeader1.Name = "lblHeader1";
            this.lblHeader1.Size = new System.Drawing.Size(148, 13);
            this.lblHeader1.TabIndex = 0;
            this.lblHeader1.Text = "• Create your Recovery Discs";
            // 
            // lblHeader2
            // 
            this.lblHeader2.AutoSize = true;
            this.paneMessage.SetFlowBreak(this.lblHeader2, true);
            this.lblHeader2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHeader2.Location = new System.Drawing.Point(3, 38);
            this.lblHeader2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Size = new System.Drawing.Size(128, 13);
            this.lblHeader2.TabIndex = 2;
            this.lblHeader2.Text = "• Create Recovery Points";
            // 
            // lblHeader3
            // 
            this.lblHeader3.AutoSize = true;
            this.lblHeader3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHeader3.Location = new System.Drawing.Point(3, 59);
            this.lblHeader3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHeader3.Name = "lblHeader3";
            this.lblHeader3.Size = new System.Drawing.Size(174, 13);
            this.lblHeader3.TabIndex = 4;
            this.lblHeader3.Text = "• Create your Files & Folders Backup";
            // 
            // lblDescription1
            // 
            this.lblDescription1.AutoSize = true;
            this.lblDescription1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDescription1.Location = new System.Drawing.Point(3, 76);
            this.lblDescription1.Name = "lblDescription1";
            this.lblDescription1.Size = new System.Drawing.Size(400, 13);
            this.lblDescription1.TabIndex = 1;
            this.lblDescription1.Text = "This option allows you to create a set of recovery CD/DVD in case of system crash" +
    ".";
            this.lblDescription1.Visible = false;
            // 
            // lblDescription2
            // 
            this.lblDescription2.AutoSize = true;
            this.lblDescription2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDescription2.Location = new System.Drawing.Point(3, 89);
            this.lblDescription2.Name = "lblDescription2";
            this.lblDescription2.Size = new System.Drawing.Size(526, 26);
            this.lblDescription2.TabIndex = 3;
            this.lblDescription2.Text = "Schedule and create Recovery Points which allow you to go back to a selectedpoint" +
    " in time. You can choose where to save your backup, and restore your computeranyt" +
    "ime you need to.";
            this.lblDescription2.Visible = false;
            // 
            // lblDescription3
            // 
            this.lblDescription3.AutoSize = true;
            this.paneMessage.SetFlowBreak(this.lblDescription3, true);
            this.lblDescription3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDescription3.Location = new System.Drawing.Point(3, 115);
            this.lblDescription3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblDescription3.Name = "lblDescription3";
            this.lblDescription3.Size = new System.Drawing.Size(528, 13);
            this.lblDescription3.TabIndex = 5;
            this.lblDescription3.Text = "Choose what and where to backup. Save your important data even when your computer" +
    "will not start Windows.";
            this.lblDescription3.Visible = false;
            // 
            // roundPaneRMC
            // 
            this.roundPaneRMC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundPaneRMC.BackgoundFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(225)))), ((int)(((byte)(227)))));
            this.roundPaneRMC.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundPaneRMC.ClickBoxFunc = null;
            this.roundPaneRMC.Controls.Add(this.tblPaneRMC);
            this.roundPaneRMC.CornerColor = System.Drawing.Color.White;
            this.paneMessage.SetFlowBreak(this.roundPaneRMC, true);
            this.roundPaneRMC.FocusedFunc = null;
            this.roundPaneRMC.FocusType = ValtaDor.roundContainer.FocusTypeEnum.None;
            this.roundPaneRMC.IsFocused = false;
            this.roundPaneRMC.LineFocusColor = System.Drawing.Color.Empty;
            this.roundPaneRMC.Location = new System.Drawing.Point(3, 131);
            this.roundPaneRMC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.roundPaneRMC.MaximumSize = new System.Drawing.Size(538, 200);
            this.roundPaneRMC.Name = "roundPaneRMC";
            this.roundPaneRMC.Size = new System.Drawing.Size(538, 200);
            this.roundPaneRMC.TabIndex = 7;
            // 
            // tblPaneRMC
            // 
            this.tblPaneRMC.BackColor = System.Drawing.Color.Transparent;
            this.tblPaneRMC.ColumnCount = 2;
            this.tblPaneRMC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblPaneRMC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneRMC.Controls.Add(this.imgRmc, 0, 0);
            this.tblPaneRMC.Controls.Add(this.lblRMC, 1, 0);
            this.tblPaneRMC.Controls.Add(this.paneRMCContent, 0, 1);
            this.tblPaneRMC.Location = new System.Drawing.Point(15, 15);
            this.tblPaneRMC.Margin = new System.Windows.Forms.Padding(15, 15, 3, 3);
            this.tblPaneRMC.MaximumSize = new System.Drawing.Size(512, 180);
            this.tblPaneRMC.Name = "tblPaneRMC";
            this.tblPaneRMC.RowCount = 2;
            this.tblPaneRMC.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPaneRMC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneRMC.Size = new System.Drawing.Size(383, 180);
            this.tblPaneRMC.TabIndex = 2;
            // 
            // imgRmc
            // 
            this.imgRmc.BackColor = System.Drawing.Color.Transparent;
            this.imgRmc.Location = new System.Drawing.Point(0, 0);
            this.imgRmc.Margin = new System.Windows.Forms.Padding(0);
            this.imgRmc.Name = "imgRmc";
            this.imgRmc.Size = new System.Drawing.Size(56, 57);
            this.imgRmc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgRmc.TabIndex = 3;
            this.imgRmc.TabStop = false;
            // 
            // lblRMC
            // 
            this.lblRMC.AutoSize = true;
            this.lblRMC.Location = new System.Drawing.Point(59, 0);
            this.lblRMC.Name = "lblRMC";
            this.lblRMC.Size = new System.Drawing.Size(156, 13);
            this.lblRMC.StyleName = "sftCategories";
            this.lblRMC.TabIndex = 4;
            this.lblRMC.Text = "Create System Recovery Media";
            // 
            // paneRMCContent
            // 
            this.tblPaneRMC.SetColumnSpan(this.paneRMCContent, 2);
            this.paneRMCContent.Controls.Add(this.lblRMCDescription);
            this.paneRMCContent.Controls.Add(this.radRMCMedia);
            this.paneRMCContent.Controls.Add(this.radRMCUsb);
            this.paneRMCContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneRMCContent.Location = new System.Drawing.Point(0, 62);
            this.paneRMCContent.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.paneRMCContent.Name = "paneRMCContent";
            this.paneRMCContent.Size = new System.Drawing.Size(383, 118);
            this.paneRMCContent.TabIndex = 6;
            // 
            // lblRMCDescription
            // 
            this.lblRMCDescription.AutoSize = true;
            this.paneRMCContent.SetFlowBreak(this.lblRMCDescription, true);
            this.lblRMCDescription.Location = new System.Drawing.Point(3, 0);
            this.lblRMCDescription.Name = "lblRMCDescription";
            this.lblRMCDescription.Size = new System.Drawing.Size(352, 26);
            this.lblRMCDescription.StyleName = "Subtitle";
            this.lblRMCDescription.TabIndex = 5;
            this.lblRMCDescription.Text = "Create System Recovery Media to restore your system back to its original factory" +
    " settings in the event of a critical hard drive failure.";
            // 
            // radRMCMedia
            // 
            this.radRMCMedia.AutoSize = true;
            this.radRMCMedia.Checked = true;
            this.paneRMCContent.SetFlowBreak(this.radRMCMedia, true);
            this.radRMCMedia.Location = new System.Drawing.Point(35, 29);
            this.radRMCMedia.Margin = new System.Windows.Forms.Padding(35, 3, 3, 3);
            this.radRMCMedia.Name = "radRMCMedia";
            this.radRMCMedia.Size = new System.Drawing.Size(51, 17);
            this.radRMCMedia.StyleName = "Subtitle";
            this.radRMCMedia.TabIndex = 6;
            this.radRMCMedia.TabStop = true;
            this.radRMCMedia.Tag = "RMC001";
            this.radRMCMedia.Text = "Discs";
            this.radRMCMedia.UseVisualStyleBackColor = true;
            // 
            // radRMCUsb
            // 
            this.radRMCUsb.AutoSize = true;
            this.paneRMCContent.SetFlowBreak(this.radRMCUsb, true);
            this.radRMCUsb.Location = new System.Drawing.Point(35, 51);
            this.radRMCUsb.Margin = new System.Windows.Forms.Padding(35, 2, 3, 3);
            this.radRMCUsb.Name = "radRMCUsb";
            this.radRMCUsb.Size = new System.Drawing.Size(103, 17);
            this.radRMCUsb.StyleName = "Subtitle";
            this.radRMCUsb.TabIndex = 7;
            this.radRMCUsb.TabStop = true;
            this.radRMCUsb.Tag = "RMU001";
            this.radRMCUsb.Text = "USB Flash Drive";
            this.radRMCUsb.UseVisualStyleBackColor = true;
            // 
            // btnMakeRmc
            // 
            this.btnMakeRmc.AutoSize = true;
            this.btnMakeRmc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMakeRmc.HelpID = null;
            this.btnMakeRmc.Location = new System.Drawing.Point(149, 7);
            this.btnMakeRmc.Margin = new System.Windows.Forms.Padding(35, 2, 2, 3);
            this.btnMakeRmc.Name = "btnMakeRmc";
            this.btnMakeRmc.Size = new System.Drawing.Size(240, 26);
            this.btnMakeRmc.StyleName = "sftButtonBar";
            this.btnMakeRmc.TabIndex = 8;
            this.btnMakeRmc.Text = "Next";
            this.btnMakeRmc.UseVisualStyleBackColor = true;
            this.btnMakeRmc.Visible = false;
            this.btnMakeRmc.WordWrap = false;
            this.btnMakeRmc.Click += new System.EventHandler(this.btnMakeRmc_Click);
            // 
            // picLogo
            // 
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLogo.Location = new System.Drawing.Point(3, 3);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(557, 122);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 16;
            this.picLogo.TabStop = false;
            // 
            // paneChk
            // 
            this.paneChk.AutoSize = true;
            this.paneChk.Controls.Add(this.chkShowWelcome);
            this.paneChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneChk.Location = new System.Drawing.Point(3, 505);
            this.paneChk.Name = "paneChk";
            this.paneChk.Size = new System.Drawing.Size(557, 23);
            this.paneChk.TabIndex = 17;
            // 
            // tLPGeneral
            // 
            this.tLPGeneral.AutoScroll = true;
            this.tLPGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tLPGeneral.ColumnCount = 1;
            this.tLPGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPGeneral.Controls.Add(this.paneMessage, 0, 1);
            this.tLPGeneral.Controls.Add(this.paneBtn, 0, 3);
            this.tLPGeneral.Controls.Add(this.picLogo, 0, 0);
            this.tLPGeneral.Controls.Add(this.paneChk, 0, 2);
            this.tLPGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPGeneral.Location = new System.Drawing.Point(0, 0);
            this.tLPGeneral.Name = "tLPGeneral";
            this.tLPGeneral.RowCount = 4;
            this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.56391F));
            this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.43609F));
            this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tLPGeneral.Size = new System.Drawing.Size(563, 573);
            this.tLPGeneral.TabIndex = 18;
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnLater);
            this.paneBtn.Controls.Add(this.btnMakeRmc);
            this.paneBtn.Controls.Add(this.sftButton1);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 532);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 41);
            this.paneBtn.TabIndex = 19;
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(475, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnMakeRmc_Click);
            // 
            // btnLater
            // 
            this.btnLater.AutoSize = true;
            this.btnLater.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLater.HelpID = null;
            this.btnLater.Location = new System.Drawing.Point(394, 8);
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new System.Drawing.Size(75, 26);
            this.btnLater.StyleName = "sftButtonBar";
            this.btnLater.TabIndex = 9;
            this.btnLater.Text = "Later";
            this.btnLater.UseVisualStyleBackColor = true;
            this.btnLater.WordWrap = false;
            this.btnLater.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // sftButton1
            // 
            this.sftButton1.HelpID = null;
            this.sftButton1.Location = new System.Drawing.Point(36, 8);
            this.sftButton1.Name = "sftButton1";
            this.sftButton1.Size = new System.Drawing.Size(75, 23);
            this.sftButton1.StyleName = "sftButtonBar";
            this.sftButton1.TabIndex = 1;
            this.sftButton1.Text = "sftButton1";
            this.sftButton1.UseVisualStyleBackColor = true;
            this.sftButton1.Visible = false;
            this.sftButton1.WordWrap = false;
            this.sftButton1.Click += new System.EventHandler(this.sftButton1_Click);
            // 
            // HOME000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tLPGeneral);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HOME000";
            this.Load += new System.EventHandler(this.MSG001_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.HOME000_Layout);
            this.Controls.SetChildIndex(this.tLPGeneral, 0);
            this.paneMessage.ResumeLayout(false);
            this.paneMessage.PerformLayout();
            this.roundPaneRMC.ResumeLayout(false);
            this.tblPaneRMC.ResumeLayout(false);
            this.tblPaneRMC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRmc)).EndInit();
            this.paneRMCContent.ResumeLayout(false);
            this.paneRMCContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.paneChk.ResumeLayout(false);
            this.paneChk.PerformLayout();
            this.tLPGeneral.ResumeLayout(false);
            this.tLPGeneral.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ValtaDor.sftCheckBox chkShowWelcome;
        private System.Windows.Forms.FlowLayoutPanel paneMessage;
        private ValtaDor.sftLabel lblHeader1;
        private ValtaDor.sftLabel lblDescription1;
        private ValtaDor.sftLabel lblHeader2;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblDescription2;
        private ValtaDor.sftLabel lblHeader3;
        private ValtaDor.sftLabel lblDescription3;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.FlowLayoutPanel paneChk;
        private System.Windows.Forms.TableLayoutPanel tLPGeneral;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton sftButton1;
        private ValtaDor.roundContainer roundPaneRMC;
        private System.Windows.Forms.TableLayoutPanel tblPaneRMC;
        protected System.Windows.Forms.PictureBox imgRmc;
        private ValtaDor.sftLabel lblRMC;
        private System.Windows.Forms.FlowLayoutPanel paneRMCContent;
        private ValtaDor.sftLabel lblRMCDescription;
        private ValtaDor.sftRadioButton radRMCMedia;
        private ValtaDor.sftRadioButton radRMCUsb;
        private ValtaDor.sftButton btnMakeRmc;
        private ValtaDor.sftButton btnLater;

    }
}

#pragma warning restore 1591
