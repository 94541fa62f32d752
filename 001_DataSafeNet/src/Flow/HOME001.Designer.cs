namespace DataSafe.Net.Flow
{
	public partial class HOME001
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HOME001));
			this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
			this.lblTitle = new ValtaDor.sftLabel();
			this.flowBackups = new System.Windows.Forms.FlowLayoutPanel();
			this.upgradeBox = new ValtaDor.UpgradeBox();
			this.tLPGeneral = new System.Windows.Forms.TableLayoutPanel();
			this.paneBtn = new ValtaDor.sftButtonBar();
			this.btnUpgradeHOME001Old = new ValtaDor.sftButton();
			this.paneTitle.SuspendLayout();
			this.tLPGeneral.SuspendLayout();
			this.paneBtn.SuspendLayout();
			this.SuspendLayout();
			// 
			// paneTitle
			// 
			this.paneTitle.BackColor = System.Drawing.Color.Transparent;
			this.paneTitle.Controls.Add(this.lblTitle);
			this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paneTitle.Location = new System.Drawing.Point(4, 3);
			this.paneTitle.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
			this.paneTitle.Name = "paneTitle";
			this.paneTitle.Size = new System.Drawing.Size(556, 24);
			this.paneTitle.TabIndex = 0;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
			this.lblTitle.Location = new System.Drawing.Point(3, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(220, 20);
			this.lblTitle.StyleName = "HeaderLabel";
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Select your Backup Profile";
			// 
			// flowBackups
			// 
			this.flowBackups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.flowBackups.AutoSize = true;
			this.flowBackups.BackColor = System.Drawing.Color.Transparent;
			this.flowBackups.Location = new System.Drawing.Point(8, 36);
			this.flowBackups.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.flowBackups.Name = "flowBackups";
			this.flowBackups.Size = new System.Drawing.Size(555, 446);
			this.flowBackups.TabIndex = 1;
			// 
			// upgradeBox
			// 
			this.upgradeBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.upgradeBox.BackColor = System.Drawing.Color.Transparent;
			this.upgradeBox.BackgroundImage = (System.Drawing.Image)(resources.GetObject("upgradeBox.BackgroundImage"));
			this.upgradeBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.upgradeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.upgradeBox.BtnLearnMoreName = "btnLearnMoreHOME001";
			this.upgradeBox.BtnLearnMoreText = "Learn More";
			this.upgradeBox.BtnUpgradeNowName = "btnUpgradeHOME001";
			this.upgradeBox.BtnUpgradeNowText = "Upgrade Now";
			this.upgradeBox.ClickBoxFunction = null;
			this.upgradeBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.upgradeBox.DisabledIcon = null;
			this.upgradeBox.Icon = null;
			this.upgradeBox.Location = new System.Drawing.Point(8, 483);
			this.upgradeBox.Margin = new System.Windows.Forms.Padding(8, 1, 10, 2);
			this.upgradeBox.Message = "Upgrade Recommanded";
			this.upgradeBox.MinimumSize = new System.Drawing.Size(2, 86);
			this.upgradeBox.Name = "upgradeBox";
			this.upgradeBox.Size = new System.Drawing.Size(540, 86);
			this.upgradeBox.TabIndex = 3;
			this.upgradeBox.sftBtnUpgradeClick += new System.EventHandler(this.upgradeBox_sftBtnUpgradeClick);
			this.upgradeBox.sftBtnLearnMoreClick += new System.EventHandler(this.upgradeBox_sftBtnLearnMoreClick);
			// 
			// tLPGeneral
			// 
			this.tLPGeneral.BackColor = System.Drawing.Color.Transparent;
			this.tLPGeneral.ColumnCount = 1;
			this.tLPGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLPGeneral.Controls.Add(this.paneBtn, 0, 4);
			this.tLPGeneral.Controls.Add(this.paneTitle, 0, 0);
			this.tLPGeneral.Controls.Add(this.upgradeBox, 0, 3);
			this.tLPGeneral.Controls.Add(this.flowBackups, 0, 2);
			this.tLPGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLPGeneral.Location = new System.Drawing.Point(0, 0);
			this.tLPGeneral.Name = "tLPGeneral";
			this.tLPGeneral.RowCount = 5;
			this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
			this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
			this.tLPGeneral.Size = new System.Drawing.Size(563, 573);
			this.tLPGeneral.TabIndex = 4;
			// 
			// paneBtn
			// 
			this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
			this.paneBtn.BackgroundImage = (System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage"));
			this.paneBtn.Controls.Add(this.btnUpgradeHOME001Old);
			this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.paneBtn.Location = new System.Drawing.Point(0, 571);
			this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
			this.paneBtn.Name = "paneBtn";
			this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
			this.paneBtn.Size = new System.Drawing.Size(563, 2);
			this.paneBtn.TabIndex = 4;
			this.paneBtn.Visible = false;
			// 
			// btnUpgradeHOME001Old
			// 
			this.btnUpgradeHOME001Old.AutoSize = true;
			this.btnUpgradeHOME001Old.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnUpgradeHOME001Old.HelpID = null;
			this.btnUpgradeHOME001Old.Location = new System.Drawing.Point(475, 8);
			this.btnUpgradeHOME001Old.Name = "btnUpgradeHOME001Old";
			this.btnUpgradeHOME001Old.Size = new System.Drawing.Size(75, 26);
			this.btnUpgradeHOME001Old.StyleName = "sftButtonBar";
			this.btnUpgradeHOME001Old.TabIndex = 0;
			this.btnUpgradeHOME001Old.Text = "Upgrade";
			this.btnUpgradeHOME001Old.UseVisualStyleBackColor = true;
			this.btnUpgradeHOME001Old.Visible = false;
			this.btnUpgradeHOME001Old.WordWrap = false;
			this.btnUpgradeHOME001Old.Click += new System.EventHandler(this.btnUpgrade_Click);
			// 
			// HOME001
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScroll = false;
			this.Controls.Add(this.tLPGeneral);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "HOME001";
			this.Load += new System.EventHandler(this.HOME001_Load);
			this.Enter += new System.EventHandler(this.HOME001_Enter);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.HOME001_Layout);
			this.Controls.SetChildIndex(this.tLPGeneral, 0);
			this.paneTitle.ResumeLayout(false);
			this.paneTitle.PerformLayout();
			this.tLPGeneral.ResumeLayout(false);
			this.tLPGeneral.PerformLayout();
			this.paneBtn.ResumeLayout(false);
			this.paneBtn.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.FlowLayoutPanel paneTitle;

		private ValtaDor.sftLabel lblTitle;

		private System.Windows.Forms.FlowLayoutPanel flowBackups;

		private ValtaDor.UpgradeBox upgradeBox;

		private System.Windows.Forms.TableLayoutPanel tLPGeneral;

		private ValtaDor.sftButtonBar paneBtn;

		private ValtaDor.sftButton btnUpgradeHOME001Old;
		}
	}
