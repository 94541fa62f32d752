namespace DataSafe.Net.Flow
{
    partial class HOME002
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HOME002));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsDataSafeOptions = new System.Windows.Forms.BindingSource(this.components);
            this.upgradeBox = new ValtaDor.UpgradeBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkShowWelcome = new ValtaDor.sftCheckBox();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnNext = new ValtaDor.sftButton();
            this.btnUpgradeHOME002Old = new ValtaDor.sftButton();
            this.paneChk = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneMessage = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblTitle2 = new ValtaDor.sftLabel();
            this.dataSafeOptionsView = new ValtaDor.sftDataGridView();
            this.OptionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BasicOption = new System.Windows.Forms.DataGridViewImageColumn();
            this.PremiumOption = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataSafeOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.paneBtn.SuspendLayout();
            this.paneChk.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.paneMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSafeOptionsView)).BeginInit();
            this.SuspendLayout();
            // 
            // upgradeBox
            // 
            this.upgradeBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.upgradeBox.BackColor = System.Drawing.Color.Transparent;
            this.upgradeBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("upgradeBox.BackgroundImage")));
            this.upgradeBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.upgradeBox.BtnLearnMoreName = "btnLearnMoreHOME002";
            this.upgradeBox.BtnLearnMoreText = "Use Basic";
            this.upgradeBox.BtnUpgradeNowName = "btnUpgradeHOME002";
            this.upgradeBox.BtnUpgradeNowText = "Upgrade Now";
            this.upgradeBox.ClickBoxFunction = null;
            this.upgradeBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upgradeBox.DisabledIcon = null;
            this.upgradeBox.Icon = null;
            this.upgradeBox.Location = new System.Drawing.Point(7, 459);
            this.upgradeBox.Margin = new System.Windows.Forms.Padding(4, 0, 10, 2);
            this.upgradeBox.Message = "Upgrade Recommanded";
            this.upgradeBox.MinimumSize = new System.Drawing.Size(2, 77);
            this.upgradeBox.Name = "upgradeBox";
            this.upgradeBox.Size = new System.Drawing.Size(543, 77);
            this.upgradeBox.TabIndex = 44;
            this.upgradeBox.sftBtnUpgradeClick += new System.EventHandler(this.btnUpgrade_Click);
            this.upgradeBox.sftBtnLearnMoreClick += new System.EventHandler(this.btnNext_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(563, 94);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 16;
            this.picLogo.TabStop = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Name";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Torritix DataSafe";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // chkShowWelcome
            // 
            this.chkShowWelcome.AutoSize = true;
            this.chkShowWelcome.Location = new System.Drawing.Point(0, 0);
            this.chkShowWelcome.Margin = new System.Windows.Forms.Padding(0);
            this.chkShowWelcome.Name = "chkShowWelcome";
            this.chkShowWelcome.Size = new System.Drawing.Size(101, 17);
            this.chkShowWelcome.TabIndex = 1;
            this.chkShowWelcome.Text = "Show Welcome";
            this.chkShowWelcome.UseVisualStyleBackColor = true;
            this.chkShowWelcome.CheckedChanged += new System.EventHandler(this.chkShowWelcome_CheckedChanged);
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnUpgradeHOME002Old);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 556);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 13);
            this.paneBtn.TabIndex = 2;
            this.paneBtn.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(475, 5);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnUpgradeHOME002Old
            // 
            this.btnUpgradeHOME002Old.AutoSize = true;
            this.btnUpgradeHOME002Old.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnUpgradeHOME002Old.HelpID = null;
            this.btnUpgradeHOME002Old.Location = new System.Drawing.Point(394, 5);
            this.btnUpgradeHOME002Old.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnUpgradeHOME002Old.Name = "btnUpgradeHOME002Old";
            this.btnUpgradeHOME002Old.Size = new System.Drawing.Size(75, 26);
            this.btnUpgradeHOME002Old.StyleName = "sftButtonUpgrade";
            this.btnUpgradeHOME002Old.TabIndex = 1;
            this.btnUpgradeHOME002Old.Text = "upgrade";
            this.btnUpgradeHOME002Old.UseVisualStyleBackColor = true;
            this.btnUpgradeHOME002Old.WordWrap = false;
            this.btnUpgradeHOME002Old.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // paneChk
            // 
            this.paneChk.Controls.Add(this.chkShowWelcome);
            this.paneChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneChk.Location = new System.Drawing.Point(3, 542);
            this.paneChk.Name = "paneChk";
            this.paneChk.Size = new System.Drawing.Size(557, 24);
            this.paneChk.TabIndex = 43;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneChk, 0, 3);
            this.tlpGeneral.Controls.Add(this.upgradeBox, 0, 2);
            this.tlpGeneral.Controls.Add(this.picLogo, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneMessage, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 4;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGeneral.Size = new System.Drawing.Size(563, 569);
            this.tlpGeneral.TabIndex = 45;
            // 
            // paneMessage
            // 
            this.paneMessage.AutoSize = true;
            this.paneMessage.BackColor = System.Drawing.Color.Transparent;
            this.paneMessage.Controls.Add(this.lblTitle);
            this.paneMessage.Controls.Add(this.lblTitle2);
            this.paneMessage.Controls.Add(this.dataSafeOptionsView);
            this.paneMessage.Location = new System.Drawing.Point(3, 97);
            this.paneMessage.Name = "paneMessage";
            this.paneMessage.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.paneMessage.Size = new System.Drawing.Size(553, 235);
            this.paneMessage.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.paneMessage.SetFlowBreak(this.lblTitle, true);
            this.lblTitle.Location = new System.Drawing.Point(0, 3);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(135, 13);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "This program allows you to:";
            // 
            // lblTitle2
            // 
            this.lblTitle2.AutoSize = true;
            this.paneMessage.SetFlowBreak(this.lblTitle2, true);
            this.lblTitle2.Location = new System.Drawing.Point(0, 25);
            this.lblTitle2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(135, 13);
            this.lblTitle2.TabIndex = 7;
            this.lblTitle2.Text = "This program allows you to:";
            // 
            // dataSafeOptionsView
            // 
            this.dataSafeOptionsView.AllowUserToAddRows = false;
            this.dataSafeOptionsView.AllowUserToDeleteRows = false;
            this.dataSafeOptionsView.AllowUserToResizeColumns = false;
            this.dataSafeOptionsView.AllowUserToResizeRows = false;
            this.dataSafeOptionsView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataSafeOptionsView.AutoGenerateColumns = false;
            this.dataSafeOptionsView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataSafeOptionsView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataSafeOptionsView.BackgroundColor = System.Drawing.Color.White;
            this.dataSafeOptionsView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(188)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataSafeOptionsView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataSafeOptionsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataSafeOptionsView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OptionName,
            this.BasicOption,
            this.PremiumOption});
            this.dataSafeOptionsView.DataSource = this.bsDataSafeOptions;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataSafeOptionsView.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataSafeOptionsView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.paneMessage.SetFlowBreak(this.dataSafeOptionsView, true);
            this.dataSafeOptionsView.Location = new System.Drawing.Point(0, 51);
            this.dataSafeOptionsView.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.dataSafeOptionsView.MultiSelect = false;
            this.dataSafeOptionsView.Name = "dataSafeOptionsView";
            this.dataSafeOptionsView.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataSafeOptionsView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataSafeOptionsView.RowHeadersVisible = false;
            this.dataSafeOptionsView.RowTemplate.Height = 24;
            this.dataSafeOptionsView.ShowCellErrors = false;
            this.dataSafeOptionsView.ShowCellToolTips = false;
            this.dataSafeOptionsView.ShowEditingIcon = false;
            this.dataSafeOptionsView.ShowRowErrors = false;
            this.dataSafeOptionsView.Size = new System.Drawing.Size(550, 181);
            this.dataSafeOptionsView.StyleName = "UpgradeGrid";
            this.dataSafeOptionsView.TabIndex = 20;
            this.dataSafeOptionsView.SelectionChanged += new System.EventHandler(this.dataSafeOptionsView_SelectionChanged);
            // 
            // OptionName
            // 
            this.OptionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.OptionName.DataPropertyName = "Name";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.OptionName.DefaultCellStyle = dataGridViewCellStyle5;
            this.OptionName.HeaderText = "Torritix DataSafe";
            this.OptionName.Name = "OptionName";
            this.OptionName.ReadOnly = true;
            // 
            // BasicOption
            // 
            this.BasicOption.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.BasicOption.DataPropertyName = "ImageBasic";
            this.BasicOption.HeaderText = "Basic";
            this.BasicOption.MinimumWidth = 80;
            this.BasicOption.Name = "BasicOption";
            this.BasicOption.ReadOnly = true;
            this.BasicOption.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.BasicOption.Width = 80;
            // 
            // PremiumOption
            // 
            this.PremiumOption.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.PremiumOption.DataPropertyName = "ImagePro";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(232)))), ((int)(((byte)(67)))));
            dataGridViewCellStyle6.NullValue = null;
            this.PremiumOption.DefaultCellStyle = dataGridViewCellStyle6;
            this.PremiumOption.HeaderText = "Premium";
            this.PremiumOption.MinimumWidth = 80;
            this.PremiumOption.Name = "PremiumOption";
            this.PremiumOption.ReadOnly = true;
            this.PremiumOption.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PremiumOption.Width = 80;
            // 
            // HOME002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpGeneral);
            this.Controls.Add(this.paneBtn);
            this.Name = "HOME002";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.Load += new System.EventHandler(this.MSG001_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.HOME002_Layout);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDataSafeOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneChk.ResumeLayout(false);
            this.paneChk.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.tlpGeneral.PerformLayout();
            this.paneMessage.ResumeLayout(false);
            this.paneMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSafeOptionsView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftCheckBox chkShowWelcome;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.BindingSource bsDataSafeOptions;
        private ValtaDor.sftButton btnUpgradeHOME002Old;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.FlowLayoutPanel paneChk;
        private ValtaDor.UpgradeBox upgradeBox;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private System.Windows.Forms.FlowLayoutPanel paneMessage;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblTitle2;
        private ValtaDor.sftDataGridView dataSafeOptionsView;
        private System.Windows.Forms.DataGridViewTextBoxColumn OptionName;
        private System.Windows.Forms.DataGridViewImageColumn BasicOption;
        private System.Windows.Forms.DataGridViewImageColumn PremiumOption;
    }
}
