using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DataSafe.Net.Flow
{
    partial class ADRListActivity
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftButtonBar paneBtn;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnBack;
        private ValtaDor.sftDataGridView reposLst;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.FlowLayoutPanel flowInfo;
        private ValtaDor.sftLabel lblInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnVersion;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralADRListActivity;

        public ADRListActivity()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            ChangeLabel();

            m_LabelTool.loadFile("backup.lgg");

            System.Globalization.CultureInfo currCulture = this.m_FlowManager.m_HostForm.OriginalCulture;

            STUICore.AdrArchivingInfos adrArchiveArchivingInfos = STUICore.AdrArchiveCountManagement.GetAdrArchivingInfos();
            foreach (STUICore.DescItem item in adrArchiveArchivingInfos.DescItems)
            {
                if (item.Type == "DRV") item.TypeForDisplay = _dicType.ContainsKey(item.Type) ? _dicType[item.Type] : _dicType["DEFAULT"];
                else if (_dicType.ContainsKey(item.Type)) item.TypeForDisplay = _dicType[item.Type];
            }

            reposLst.AutoGenerateColumns = false;
            bs.DataSource = adrArchiveArchivingInfos.DescItems;
            reposLst.DataSource = bs;

        }

        ///
        /// Update labels from language files
        ///
        public void ChangeLabel()
        {
            this.btnBack.Text = this.m_LabelTool.getCommonLabel("IDS_DS_025");

            this.m_LabelTool.loadFile("activityLog.lgg");
            this.clnDesc.HeaderText = this.m_LabelTool.getLabel("IDS_ACTL_002");

            this.m_LabelTool.loadFile("backup.lgg");
            string backupType = this.m_LabelTool.getLabel("IDS_BKP_270");
            backupType = backupType.Replace(":", "");
            this.clnType.HeaderText = backupType.Trim();

            this.m_LabelTool.loadFile("adrlgg.lgg");
            this.clnVersion.HeaderText = this.m_LabelTool.getLabel("IDS_ADRLGG_020");

            this.lblTitle.Text = m_LabelTool.getCommonLabel("IDS_DS_103");
            this.lblInfo.Text = "";

            _dicType = new Dictionary<string, string>();
            _dicType.Add("UTIL", this.m_LabelTool.getLabel("IDS_APPLICATION_RECOVERY"));
            _dicType.Add("DRV", this.m_LabelTool.getLabel("IDS_DEVICE_DRIVER_RECOVERY"));
            _dicType.Add("APP", this.m_LabelTool.getLabel("IDS_SOFTWARE_RECOVERY"));

            _dicDriver = new Dictionary<string, string>();
            _dicDriver.Add("COMMUNICATION", this.m_LabelTool.getLabel("IDS_DRV_COM_AND_SYS"));
            _dicDriver.Add("DISPLAY", this.m_LabelTool.getLabel("IDS_DRV_DISPLAY"));
            _dicDriver.Add("INPUT", this.m_LabelTool.getLabel("IDS_DRV_INPUT_DEVICES"));
            _dicDriver.Add("OTHER", this.m_LabelTool.getLabel("IDS_DRV_OTHER"));
            _dicDriver.Add("PRINTERSCANNER", this.m_LabelTool.getLabel("IDS_DRV_PRINTERS_SCANNERS"));
            _dicDriver.Add("PRINTSCAN", this.m_LabelTool.getLabel("IDS_DRV_PRINTERS_SCANNERS"));
            _dicDriver.Add("SOUND", this.m_LabelTool.getLabel("IDS_DRV_SOUND"));
            _dicDriver.Add("DEFAULT", m_LabelTool.getLabel("IDS_DEVICE_DRIVER_RECOVERY"));
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.GotoBack();
        }

        private System.Collections.Generic.Dictionary<string, string> _dicType;

        private System.Collections.Generic.Dictionary<string, string> _dicDriver;

        private void reposLst_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            STUICore.DescItem descItem = this.bs.Current as STUICore.DescItem;
            if (descItem != null)

            {
                ADRItemActivity adr = new ADRItemActivity(m_LabelTool, descItem);
                adr.ShowDialog();
                if (adr.Chosen != null)
                {
                    m_ContentHandler.Push("Log2Display", adr.Chosen);
                    GotoNext("ACTI003");
                }
            }
        }

        private void ADRListActivity_Load(object sender, EventArgs e)
        {

        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADRListActivity));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnBack = new ValtaDor.sftButton();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.reposLst = new ValtaDor.sftDataGridView();
            this.clnDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.flowInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInfo = new ValtaDor.sftLabel();
            this.tlpGeneralADRListActivity = new System.Windows.Forms.TableLayoutPanel();
            this.paneBtn.SuspendLayout();
            this.paneTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reposLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.flowInfo.SuspendLayout();
            this.tlpGeneralADRListActivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 533);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 40);
            this.paneBtn.TabIndex = 4;
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(475, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 25);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneTitle.Location = new System.Drawing.Point(0, 0);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(0);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(563, 45);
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
            this.lblTitle.Size = new System.Drawing.Size(209, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Recovery Media Creation";
            // 
            // reposLst
            // 
            this.reposLst.AllowUserToAddRows = false;
            this.reposLst.AllowUserToDeleteRows = false;
            this.reposLst.AllowUserToResizeRows = false;
            this.reposLst.BackgroundColor = System.Drawing.SystemColors.Control;
            this.reposLst.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.reposLst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reposLst.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnDesc,
            this.clnType,
            this.clnVersion});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.reposLst.DefaultCellStyle = dataGridViewCellStyle1;
            this.reposLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reposLst.Location = new System.Drawing.Point(10, 103);
            this.reposLst.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.reposLst.MultiSelect = false;
            this.reposLst.Name = "reposLst";
            this.reposLst.ReadOnly = true;
            this.reposLst.RowHeadersVisible = false;
            this.reposLst.RowTemplate.Height = 24;
            this.reposLst.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.reposLst.Size = new System.Drawing.Size(543, 422);
            this.reposLst.TabIndex = 5;
            this.reposLst.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.reposLst_CellMouseDoubleClick);
            // 
            // clnDesc
            // 
            this.clnDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clnDesc.DataPropertyName = "Desc";
            this.clnDesc.HeaderText = "Description";
            this.clnDesc.Name = "clnDesc";
            this.clnDesc.ReadOnly = true;
            // 
            // clnType
            // 
            this.clnType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clnType.DataPropertyName = "TypeForDisplay";
            this.clnType.FillWeight = 75F;
            this.clnType.HeaderText = "Type";
            this.clnType.Name = "clnType";
            this.clnType.ReadOnly = true;
            // 
            // clnVersion
            // 
            this.clnVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clnVersion.DataPropertyName = "Version";
            this.clnVersion.FillWeight = 50F;
            this.clnVersion.HeaderText = "Version";
            this.clnVersion.Name = "clnVersion";
            this.clnVersion.ReadOnly = true;
            this.clnVersion.Width = 67;
            // 
            // flowInfo
            // 
            this.flowInfo.AutoSize = true;
            this.flowInfo.Controls.Add(this.lblInfo);
            this.flowInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowInfo.Location = new System.Drawing.Point(10, 52);
            this.flowInfo.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
            this.flowInfo.Name = "flowInfo";
            this.flowInfo.Size = new System.Drawing.Size(550, 45);
            this.flowInfo.TabIndex = 25;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(3, 0);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(534, 26);
            this.lblInfo.StyleName = "sftLabel";
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Need to reduce the list and add a message on the bottom stating that Datasafe local has pre-selected the latest System Backup done";
            // 
            // tlpGeneralADRListActivity
            // 
            this.tlpGeneralADRListActivity.ColumnCount = 1;
            this.tlpGeneralADRListActivity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralADRListActivity.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneralADRListActivity.Controls.Add(this.paneBtn, 0, 3);
            this.tlpGeneralADRListActivity.Controls.Add(this.reposLst, 0, 2);
            this.tlpGeneralADRListActivity.Controls.Add(this.flowInfo, 0, 1);
            this.tlpGeneralADRListActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneralADRListActivity.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneralADRListActivity.Name = "tlpGeneralADRListActivity";
            this.tlpGeneralADRListActivity.RowCount = 4;
            this.tlpGeneralADRListActivity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneralADRListActivity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpGeneralADRListActivity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralADRListActivity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpGeneralADRListActivity.Size = new System.Drawing.Size(563, 573);
            this.tlpGeneralADRListActivity.TabIndex = 26;
            // 
            // ADRListActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneralADRListActivity);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ADRListActivity";
            this.Load += new System.EventHandler(this.ADRListActivity_Load);
            this.Controls.SetChildIndex(this.tlpGeneralADRListActivity, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reposLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.flowInfo.ResumeLayout(false);
            this.flowInfo.PerformLayout();
            this.tlpGeneralADRListActivity.ResumeLayout(false);
            this.tlpGeneralADRListActivity.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
