namespace DataSafe.Net.Flow.Misc
{
    partial class EULA
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkAutomaticUpdate;
        private System.Windows.Forms.CheckBox chkSendData;
        private System.Windows.Forms.FlowLayoutPanel FLPBrand;
        private System.Windows.Forms.PictureBox pictLogo;
        private ValtaDor.sftLabel sftLblEulaTitle;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private ValtaDor.sftButton btnFinish;
        private ValtaDor.sftRichTextBox rtbEulaE2Text;
        private ValtaDor.sftRichTextBox rtbEulaE1Text;
        private ValtaDor.sftRichTextBox rtbEulaIntro;
        private System.Windows.Forms.Panel pnlEulaE2;
        private System.Windows.Forms.Panel pnlEulaE1;
        private ValtaDor.sftLabel lblEulaE2Prompt;
        private ValtaDor.sftLabel lblEulaE1Prompt;
        private ValtaDor.sftLabel lblEulaTitle;
        private System.Windows.Forms.PictureBox picLogo2;
        private System.Windows.Forms.TableLayoutPanel tlpMain;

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


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkAutomaticUpdate = new System.Windows.Forms.CheckBox();
            this.chkSendData = new System.Windows.Forms.CheckBox();
            this.FLPBrand = new System.Windows.Forms.FlowLayoutPanel();
            this.pictLogo = new System.Windows.Forms.PictureBox();
            this.picLogo2 = new System.Windows.Forms.PictureBox();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.pnlEulaE2 = new System.Windows.Forms.Panel();
            this.pnlEulaE1 = new System.Windows.Forms.Panel();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblEulaTitle = new ValtaDor.sftLabel();
            this.lblEulaE2Prompt = new ValtaDor.sftLabel();
            this.rtbEulaIntro = new ValtaDor.sftRichTextBox();
            this.rtbEulaE2Text = new ValtaDor.sftRichTextBox();
            this.btnFinish = new ValtaDor.sftButton();
            this.rtbEulaE1Text = new ValtaDor.sftRichTextBox();
            this.lblEulaE1Prompt = new ValtaDor.sftLabel();
            this.FLPBrand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo2)).BeginInit();
            this.tlpGeneral.SuspendLayout();
            this.pnlEulaE2.SuspendLayout();
            this.pnlEulaE1.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkAutomaticUpdate
            // 
            this.chkAutomaticUpdate.AutoSize = true;
            this.chkAutomaticUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutomaticUpdate.Location = new System.Drawing.Point(3, 272);
            this.chkAutomaticUpdate.Name = "chkAutomaticUpdate";
            this.chkAutomaticUpdate.Size = new System.Drawing.Size(351, 19);
            this.chkAutomaticUpdate.TabIndex = 4;
            this.chkAutomaticUpdate.Text = "[Yes, I ALLOW my system to receive these updates and alerts.]";
            this.chkAutomaticUpdate.UseVisualStyleBackColor = true;
            // 
            // chkSendData
            // 
            this.chkSendData.AutoSize = true;
            this.chkSendData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSendData.Location = new System.Drawing.Point(3, 424);
            this.chkSendData.Name = "chkSendData";
            this.chkSendData.Size = new System.Drawing.Size(515, 19);
            this.chkSendData.TabIndex = 6;
            this.chkSendData.Text = "[Yes, I ALLOW Torritix to collect service tag and other system and usage data as descr" +
                "ibd above.]";
            this.chkSendData.UseVisualStyleBackColor = true;
            // 
            // FLPBrand
            // 
            this.FLPBrand.BackColor = System.Drawing.Color.Transparent;
            this.FLPBrand.Controls.Add(this.pictLogo);
            this.FLPBrand.Controls.Add(this.lblEulaTitle);
            this.FLPBrand.Controls.Add(this.picLogo2);
            this.FLPBrand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FLPBrand.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.FLPBrand.Location = new System.Drawing.Point(0, 0);
            this.FLPBrand.Margin = new System.Windows.Forms.Padding(0);
            this.FLPBrand.Name = "FLPBrand";
            this.FLPBrand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FLPBrand.Size = new System.Drawing.Size(734, 66);
            this.FLPBrand.TabIndex = 9;
            // 
            // pictLogo
            // 
            this.pictLogo.Location = new System.Drawing.Point(664, 6);
            this.pictLogo.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.pictLogo.MaximumSize = new System.Drawing.Size(60, 60);
            this.pictLogo.MinimumSize = new System.Drawing.Size(60, 60);
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.Size(60, 60);
            this.pictLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictLogo.TabIndex = 0;
            this.pictLogo.TabStop = false;
            // 
            // picLogo2
            // 
            this.picLogo2.Location = new System.Drawing.Point(467, 0);
            this.picLogo2.Margin = new System.Windows.Forms.Padding(0);
            this.picLogo2.Name = "picLogo2";
            this.picLogo2.Size = new System.Drawing.Size(100, 50);
            this.picLogo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo2.TabIndex = 16;
            this.picLogo2.TabStop = false;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.lblEulaE2Prompt, 0, 4);
            this.tlpGeneral.Controls.Add(this.rtbEulaIntro, 0, 0);
            this.tlpGeneral.Controls.Add(this.pnlEulaE2, 0, 5);
            this.tlpGeneral.Controls.Add(this.chkSendData, 0, 6);
            this.tlpGeneral.Controls.Add(this.chkAutomaticUpdate, 0, 3);
            this.tlpGeneral.Controls.Add(this.btnFinish, 0, 7);
            this.tlpGeneral.Controls.Add(this.pnlEulaE1, 0, 2);
            this.tlpGeneral.Controls.Add(this.lblEulaE1Prompt, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(3, 69);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 8;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.74693F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.62654F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.62654F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneral.Size = new System.Drawing.Size(728, 495);
            this.tlpGeneral.TabIndex = 10;
            // 
            // pnlEulaE2
            // 
            this.pnlEulaE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEulaE2.Controls.Add(this.rtbEulaE2Text);
            this.pnlEulaE2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEulaE2.Location = new System.Drawing.Point(3, 337);
            this.pnlEulaE2.Name = "pnlEulaE2";
            this.pnlEulaE2.Size = new System.Drawing.Size(722, 81);
            this.pnlEulaE2.TabIndex = 2;
            // 
            // pnlEulaE1
            // 
            this.pnlEulaE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEulaE1.Controls.Add(this.rtbEulaE1Text);
            this.pnlEulaE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEulaE1.Location = new System.Drawing.Point(3, 185);
            this.pnlEulaE1.Name = "pnlEulaE1";
            this.pnlEulaE1.Size = new System.Drawing.Size(722, 81);
            this.pnlEulaE1.TabIndex = 13;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.FLPBrand, 0, 0);
            this.tlpMain.Controls.Add(this.tlpGeneral, 0, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(734, 567);
            this.tlpMain.TabIndex = 12;
            // 
            // lblEulaTitle
            // 
            this.lblEulaTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEulaTitle.AutoSize = true;
            this.lblEulaTitle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEulaTitle.Location = new System.Drawing.Point(570, 26);
            this.lblEulaTitle.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.lblEulaTitle.Name = "lblEulaTitle";
            this.lblEulaTitle.Size = new System.Drawing.Size(84, 20);
            this.lblEulaTitle.StyleName = "EulaTitle";
            this.lblEulaTitle.TabIndex = 15;
            this.lblEulaTitle.Text = "[Software]";
            // 
            // lblEulaE2Prompt
            // 
            this.lblEulaE2Prompt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEulaE2Prompt.AutoSize = true;
            this.lblEulaE2Prompt.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEulaE2Prompt.Location = new System.Drawing.Point(3, 309);
            this.lblEulaE2Prompt.Name = "lblEulaE2Prompt";
            this.lblEulaE2Prompt.Size = new System.Drawing.Size(92, 20);
            this.lblEulaE2Prompt.StyleName = "EulaTitle";
            this.lblEulaE2Prompt.TabIndex = 15;
            this.lblEulaE2Prompt.Text = "[Send Data]";
            // 
            // rtbEulaIntro
            // 
            this.rtbEulaIntro.BackColor = System.Drawing.Color.White;
            this.rtbEulaIntro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbEulaIntro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbEulaIntro.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbEulaIntro.Location = new System.Drawing.Point(3, 3);
            this.rtbEulaIntro.Name = "rtbEulaIntro";
            this.rtbEulaIntro.ReadOnly = true;
            this.rtbEulaIntro.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbEulaIntro.Size = new System.Drawing.Size(722, 147);
            this.rtbEulaIntro.StyleName = "EulaSftRichTextBox";
            this.rtbEulaIntro.TabIndex = 12;
            this.rtbEulaIntro.Text = "[EulaE1Intro]";
            this.rtbEulaIntro.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtbEulaIntro_LinkClicked);
            // 
            // rtbEulaE2Text
            // 
            this.rtbEulaE2Text.BackColor = System.Drawing.Color.White;
            this.rtbEulaE2Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbEulaE2Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbEulaE2Text.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbEulaE2Text.Location = new System.Drawing.Point(0, 0);
            this.rtbEulaE2Text.Name = "rtbEulaE2Text";
            this.rtbEulaE2Text.ReadOnly = true;
            this.rtbEulaE2Text.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbEulaE2Text.Size = new System.Drawing.Size(720, 79);
            this.rtbEulaE2Text.StyleName = "EulaSftRichTextBox";
            this.rtbEulaE2Text.TabIndex = 2;
            this.rtbEulaE2Text.Text = "[EulaE2Text]";
            this.rtbEulaE2Text.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtbEulaE2Text_LinkClicked);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(267, 458);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.btnFinish.MinimumSize = new System.Drawing.Size(193, 34);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(193, 34);
            this.btnFinish.StyleName = "sftEulaButton";
            this.btnFinish.TabIndex = 10;
            this.btnFinish.Text = "[Finish]";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // rtbEulaE1Text
            // 
            this.rtbEulaE1Text.BackColor = System.Drawing.Color.White;
            this.rtbEulaE1Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbEulaE1Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbEulaE1Text.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbEulaE1Text.Location = new System.Drawing.Point(0, 0);
            this.rtbEulaE1Text.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.rtbEulaE1Text.Name = "rtbEulaE1Text";
            this.rtbEulaE1Text.ReadOnly = true;
            this.rtbEulaE1Text.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbEulaE1Text.Size = new System.Drawing.Size(720, 79);
            this.rtbEulaE1Text.StyleName = "EulaSftRichTextBox";
            this.rtbEulaE1Text.TabIndex = 11;
            this.rtbEulaE1Text.Text = "[EulaE1Text]";
            this.rtbEulaE1Text.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtbEulaE1Text_LinkClicked);
            // 
            // lblEulaE1Prompt
            // 
            this.lblEulaE1Prompt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEulaE1Prompt.AutoSize = true;
            this.lblEulaE1Prompt.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEulaE1Prompt.Location = new System.Drawing.Point(3, 157);
            this.lblEulaE1Prompt.Name = "lblEulaE1Prompt";
            this.lblEulaE1Prompt.Size = new System.Drawing.Size(79, 20);
            this.lblEulaE1Prompt.StyleName = "EulaTitle";
            this.lblEulaE1Prompt.TabIndex = 14;
            this.lblEulaE1Prompt.Text = "[Updates]";
            // 
            // EULA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(734, 567);
            this.ControlBox = false;
            this.Controls.Add(this.tlpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(780, 616);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(563, 573);
            this.Name = "EULA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[EULA - Software]";
            this.TopMost = true;
            this.FLPBrand.ResumeLayout(false);
            this.FLPBrand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo2)).EndInit();
            this.tlpGeneral.ResumeLayout(false);
            this.tlpGeneral.PerformLayout();
            this.pnlEulaE2.ResumeLayout(false);
            this.pnlEulaE1.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
