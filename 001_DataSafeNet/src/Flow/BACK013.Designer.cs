namespace DataSafe.Net.Flow
{
    partial class BACK013
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BACK013));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblMaxSize = new ValtaDor.sftLabel();
            this.lblSizeMin = new ValtaDor.sftLabel();
            this.trkbSize = new System.Windows.Forms.TrackBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnBack = new ValtaDor.sftButton();
            this.chkExludeType = new ValtaDor.sftCheckBox();
            this.lblExludeTypeDesc = new ValtaDor.sftLabel();
            this.lblExcludeSizeDesc = new ValtaDor.sftLabel();
            this.chkExcludeSize = new ValtaDor.sftCheckBox();
            this.tblPaneSize = new System.Windows.Forms.TableLayoutPanel();
            this.lblSize = new ValtaDor.sftLabel();
            this.paneExclusions = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpExlude = new System.Windows.Forms.TableLayoutPanel();
            this.roundContainerExclusions = new ValtaDor.roundContainer();
            this.tblPaneExclusions = new System.Windows.Forms.TableLayoutPanel();
            this.lblChkPhotos = new ValtaDor.sftLabel();
            this.lblChkAudio = new ValtaDor.sftLabel();
            this.chkAudios = new ValtaDor.sftCheckBox();
            this.chkPhotos = new ValtaDor.sftCheckBox();
            this.chkVideos = new ValtaDor.sftCheckBox();
            this.lblChkVideos = new ValtaDor.sftLabel();
            this.paneBtnType = new System.Windows.Forms.FlowLayoutPanel();
            this.btnUnselectAll = new ValtaDor.sftButton();
            this.btnSelectAll = new ValtaDor.sftButton();
            this.paneSize = new System.Windows.Forms.FlowLayoutPanel();
            this.roundContainerSize = new ValtaDor.roundContainer();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.roundContainer1 = new ValtaDor.roundContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sftLabel1 = new ValtaDor.sftLabel();
            this.sftLabel2 = new ValtaDor.sftLabel();
            this.sftCheckBox1 = new ValtaDor.sftCheckBox();
            this.sftCheckBox2 = new ValtaDor.sftCheckBox();
            this.sftCheckBox3 = new ValtaDor.sftCheckBox();
            this.sftLabel3 = new ValtaDor.sftLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sftButton1 = new ValtaDor.sftButton();
            this.sftButton2 = new ValtaDor.sftButton();
            this.paneTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbSize)).BeginInit();
            this.paneBtn.SuspendLayout();
            this.tblPaneSize.SuspendLayout();
            this.paneExclusions.SuspendLayout();
            this.tlpExlude.SuspendLayout();
            this.roundContainerExclusions.SuspendLayout();
            this.tblPaneExclusions.SuspendLayout();
            this.paneBtnType.SuspendLayout();
            this.paneSize.SuspendLayout();
            this.roundContainerSize.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.roundContainer1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTitle.Location = new System.Drawing.Point(3, 3);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(557, 42);
            this.paneTitle.TabIndex = 16;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(2, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(198, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Files to exclude options";
            // 
            // lblMaxSize
            // 
            this.lblMaxSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaxSize.AutoSize = true;
            this.lblMaxSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMaxSize.Location = new System.Drawing.Point(360, 2);
            this.lblMaxSize.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblMaxSize.Name = "lblMaxSize";
            this.lblMaxSize.Size = new System.Drawing.Size(95, 16);
            this.lblMaxSize.StyleName = "sftLabelColor";
            this.lblMaxSize.TabIndex = 3;
            this.lblMaxSize.Text = "4,7 Gb";
            this.lblMaxSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSizeMin
            // 
            this.lblSizeMin.AutoSize = true;
            this.lblSizeMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSizeMin.Location = new System.Drawing.Point(101, 2);
            this.lblSizeMin.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblSizeMin.Name = "lblSizeMin";
            this.lblSizeMin.Size = new System.Drawing.Size(51, 16);
            this.lblSizeMin.StyleName = "sftLabelColor";
            this.lblSizeMin.TabIndex = 0;
            this.lblSizeMin.Text = "200 Mb";
            // 
            // trkbSize
            // 
            this.tblPaneSize.SetColumnSpan(this.trkbSize, 2);
            this.trkbSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trkbSize.LargeChange = 100;
            this.trkbSize.Location = new System.Drawing.Point(101, 21);
            this.trkbSize.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.trkbSize.Maximum = 4700;
            this.trkbSize.Minimum = 200;
            this.trkbSize.Name = "trkbSize";
            this.trkbSize.Size = new System.Drawing.Size(354, 29);
            this.trkbSize.TabIndex = 2;
            this.trkbSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkbSize.Value = 250;
            this.trkbSize.Scroll += new System.EventHandler(this.UpdateLabel);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(476, 7);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(397, 7);
            this.btnNext.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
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
            this.paneBtn.Location = new System.Drawing.Point(0, 535);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 38);
            this.paneBtn.TabIndex = 5;
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(318, 7);
            this.btnBack.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // chkExludeType
            // 
            this.chkExludeType.AutoSize = true;
            this.paneExclusions.SetFlowBreak(this.chkExludeType, true);
            this.chkExludeType.Location = new System.Drawing.Point(1, 0);
            this.chkExludeType.Margin = new System.Windows.Forms.Padding(1, 0, 3, 2);
            this.chkExludeType.Name = "chkExludeType";
            this.chkExludeType.Size = new System.Drawing.Size(125, 17);
            this.chkExludeType.StyleName = "sftCheckBoxBlue";
            this.chkExludeType.TabIndex = 0;
            this.chkExludeType.Text = "Exclude files by type:";
            this.chkExludeType.UseVisualStyleBackColor = true;
            this.chkExludeType.CheckedChanged += new System.EventHandler(this.LblExludeTypeCheckedChanged);
            // 
            // lblExludeTypeDesc
            // 
            this.lblExludeTypeDesc.AutoSize = true;
            this.paneExclusions.SetFlowBreak(this.lblExludeTypeDesc, true);
            this.lblExludeTypeDesc.Location = new System.Drawing.Point(3, 19);
            this.lblExludeTypeDesc.Name = "lblExludeTypeDesc";
            this.lblExludeTypeDesc.Size = new System.Drawing.Size(398, 13);
            this.lblExludeTypeDesc.StyleName = "sftLabel";
            this.lblExludeTypeDesc.TabIndex = 1;
            this.lblExludeTypeDesc.Text = "This option allows you to define the files type you want to exclude from the back" +
                "up.";
            // 
            // lblExcludeSizeDesc
            // 
            this.lblExcludeSizeDesc.AutoSize = true;
            this.paneSize.SetFlowBreak(this.lblExcludeSizeDesc, true);
            this.lblExcludeSizeDesc.Location = new System.Drawing.Point(3, 19);
            this.lblExcludeSizeDesc.Name = "lblExcludeSizeDesc";
            this.lblExcludeSizeDesc.Size = new System.Drawing.Size(357, 13);
            this.lblExcludeSizeDesc.StyleName = "sftLabel";
            this.lblExcludeSizeDesc.TabIndex = 0;
            this.lblExcludeSizeDesc.Text = "This option allows you to define the maximum size of files to be backed up.";
            // 
            // chkExcludeSize
            // 
            this.chkExcludeSize.AutoSize = true;
            this.paneSize.SetFlowBreak(this.chkExcludeSize, true);
            this.chkExcludeSize.Location = new System.Drawing.Point(1, 0);
            this.chkExcludeSize.Margin = new System.Windows.Forms.Padding(1, 0, 3, 2);
            this.chkExcludeSize.Name = "chkExcludeSize";
            this.chkExcludeSize.Size = new System.Drawing.Size(123, 17);
            this.chkExcludeSize.StyleName = "sftCheckBoxBlue";
            this.chkExcludeSize.TabIndex = 0;
            this.chkExcludeSize.Text = "Exclude files by size:";
            this.chkExcludeSize.UseVisualStyleBackColor = true;
            this.chkExcludeSize.CheckedChanged += new System.EventHandler(this.ChkExcludeSizeCheckedChanged);
            // 
            // tblPaneSize
            // 
            this.tblPaneSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblPaneSize.AutoSize = true;
            this.tblPaneSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.tblPaneSize.ColumnCount = 3;
            this.tblPaneSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tblPaneSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tblPaneSize.Controls.Add(this.lblSizeMin, 1, 0);
            this.tblPaneSize.Controls.Add(this.lblMaxSize, 2, 0);
            this.tblPaneSize.Controls.Add(this.lblSize, 0, 1);
            this.tblPaneSize.Controls.Add(this.trkbSize, 1, 1);
            this.tblPaneSize.Location = new System.Drawing.Point(7, 7);
            this.tblPaneSize.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tblPaneSize.MaximumSize = new System.Drawing.Size(0, 49);
            this.tblPaneSize.Name = "tblPaneSize";
            this.tblPaneSize.RowCount = 2;
            this.tblPaneSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPaneSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblPaneSize.Size = new System.Drawing.Size(457, 49);
            this.tblPaneSize.TabIndex = 4;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSize.Location = new System.Drawing.Point(2, 22);
            this.lblSize.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(95, 27);
            this.lblSize.StyleName = "sftLabelColor";
            this.lblSize.TabIndex = 21;
            this.lblSize.Text = "200 Mb";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paneExclusions
            // 
            this.paneExclusions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.paneExclusions.AutoSize = true;
            this.paneExclusions.Controls.Add(this.chkExludeType);
            this.paneExclusions.Controls.Add(this.lblExludeTypeDesc);
            this.paneExclusions.Controls.Add(this.tlpExlude);
            this.paneExclusions.Location = new System.Drawing.Point(3, 102);
            this.paneExclusions.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.paneExclusions.Name = "paneExclusions";
            this.paneExclusions.Size = new System.Drawing.Size(557, 192);
            this.paneExclusions.TabIndex = 19;
            // 
            // tlpExlude
            // 
            this.tlpExlude.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpExlude.AutoSize = true;
            this.tlpExlude.BackColor = System.Drawing.Color.Transparent;
            this.tlpExlude.ColumnCount = 2;
            this.tlpExlude.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpExlude.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpExlude.Controls.Add(this.roundContainerExclusions, 0, 0);
            this.tlpExlude.Controls.Add(this.paneBtnType, 1, 1);
            this.tlpExlude.Location = new System.Drawing.Point(15, 35);
            this.tlpExlude.Margin = new System.Windows.Forms.Padding(15, 3, 3, 2);
            this.tlpExlude.MinimumSize = new System.Drawing.Size(477, 0);
            this.tlpExlude.Name = "tlpExlude";
            this.tlpExlude.RowCount = 2;
            this.tlpExlude.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpExlude.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpExlude.Size = new System.Drawing.Size(477, 155);
            this.tlpExlude.TabIndex = 20;
            // 
            // roundContainerExclusions
            // 
            this.roundContainerExclusions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.roundContainerExclusions.AutoSize = true;
            this.roundContainerExclusions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundContainerExclusions.BackgoundFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(225)))), ((int)(((byte)(227)))));
            this.roundContainerExclusions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundContainerExclusions.ClickBoxFunc = null;
            this.tlpExlude.SetColumnSpan(this.roundContainerExclusions, 2);
            this.roundContainerExclusions.Controls.Add(this.tblPaneExclusions);
            this.roundContainerExclusions.CornerColor = System.Drawing.Color.White;
            this.roundContainerExclusions.FocusedFunc = null;
            this.roundContainerExclusions.FocusType = ValtaDor.roundContainer.FocusTypeEnum.None;
            this.roundContainerExclusions.IsFocused = false;
            this.roundContainerExclusions.LineFocusColor = System.Drawing.Color.Empty;
            this.roundContainerExclusions.Location = new System.Drawing.Point(0, 0);
            this.roundContainerExclusions.Margin = new System.Windows.Forms.Padding(0, 0, 3, 1);
            this.roundContainerExclusions.MaximumSize = new System.Drawing.Size(474, 0);
            this.roundContainerExclusions.Name = "roundContainerExclusions";
            this.roundContainerExclusions.Padding = new System.Windows.Forms.Padding(3);
            this.roundContainerExclusions.Size = new System.Drawing.Size(474, 122);
            this.roundContainerExclusions.TabIndex = 18;
            // 
            // tblPaneExclusions
            // 
            this.tblPaneExclusions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblPaneExclusions.AutoSize = true;
            this.tblPaneExclusions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.tblPaneExclusions.ColumnCount = 2;
            this.tblPaneExclusions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tblPaneExclusions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneExclusions.Controls.Add(this.lblChkPhotos, 1, 0);
            this.tblPaneExclusions.Controls.Add(this.lblChkAudio, 1, 1);
            this.tblPaneExclusions.Controls.Add(this.chkAudios, 0, 1);
            this.tblPaneExclusions.Controls.Add(this.chkPhotos, 0, 0);
            this.tblPaneExclusions.Controls.Add(this.chkVideos, 0, 2);
            this.tblPaneExclusions.Controls.Add(this.lblChkVideos, 1, 2);
            this.tblPaneExclusions.Location = new System.Drawing.Point(6, 6);
            this.tblPaneExclusions.MaximumSize = new System.Drawing.Size(0, 106);
            this.tblPaneExclusions.MinimumSize = new System.Drawing.Size(0, 110);
            this.tblPaneExclusions.Name = "tblPaneExclusions";
            this.tblPaneExclusions.RowCount = 3;
            this.tblPaneExclusions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblPaneExclusions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tblPaneExclusions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblPaneExclusions.Size = new System.Drawing.Size(462, 110);
            this.tblPaneExclusions.TabIndex = 1;
            // 
            // lblChkPhotos
            // 
            this.lblChkPhotos.AutoSize = true;
            this.lblChkPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChkPhotos.Location = new System.Drawing.Point(75, 0);
            this.lblChkPhotos.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblChkPhotos.Name = "lblChkPhotos";
            this.lblChkPhotos.Size = new System.Drawing.Size(384, 36);
            this.lblChkPhotos.StyleName = "sftLabel";
            this.lblChkPhotos.TabIndex = 1;
            this.lblChkPhotos.Text = "Photos";
            this.lblChkPhotos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChkAudio
            // 
            this.lblChkAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChkAudio.Location = new System.Drawing.Point(75, 36);
            this.lblChkAudio.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblChkAudio.Name = "lblChkAudio";
            this.lblChkAudio.Size = new System.Drawing.Size(384, 36);
            this.lblChkAudio.StyleName = "sftLabel";
            this.lblChkAudio.TabIndex = 2;
            this.lblChkAudio.Text = "Audio";
            this.lblChkAudio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAudios
            // 
            this.chkAudios.AutoSize = true;
            this.chkAudios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAudios.Location = new System.Drawing.Point(2, 38);
            this.chkAudios.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkAudios.Name = "chkAudios";
            this.chkAudios.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.chkAudios.Size = new System.Drawing.Size(71, 32);
            this.chkAudios.StyleName = "sftCheckBox";
            this.chkAudios.TabIndex = 1;
            this.chkAudios.Text = "Audio";
            this.chkAudios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkAudios.UseVisualStyleBackColor = true;
            // 
            // chkPhotos
            // 
            this.chkPhotos.AutoSize = true;
            this.chkPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPhotos.Location = new System.Drawing.Point(2, 2);
            this.chkPhotos.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkPhotos.Name = "chkPhotos";
            this.chkPhotos.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.chkPhotos.Size = new System.Drawing.Size(71, 32);
            this.chkPhotos.StyleName = "sftCheckBox";
            this.chkPhotos.TabIndex = 0;
            this.chkPhotos.Text = "Photos";
            this.chkPhotos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkPhotos.UseVisualStyleBackColor = true;
            // 
            // chkVideos
            // 
            this.chkVideos.AutoSize = true;
            this.chkVideos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkVideos.Location = new System.Drawing.Point(2, 74);
            this.chkVideos.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkVideos.Name = "chkVideos";
            this.chkVideos.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.chkVideos.Size = new System.Drawing.Size(71, 34);
            this.chkVideos.StyleName = "sftCheckBox";
            this.chkVideos.TabIndex = 19;
            this.chkVideos.Text = "Videos";
            this.chkVideos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkVideos.UseVisualStyleBackColor = true;
            // 
            // lblChkVideos
            // 
            this.lblChkVideos.AutoSize = true;
            this.lblChkVideos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChkVideos.Location = new System.Drawing.Point(75, 72);
            this.lblChkVideos.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblChkVideos.Name = "lblChkVideos";
            this.lblChkVideos.Size = new System.Drawing.Size(384, 38);
            this.lblChkVideos.StyleName = "sftLabel";
            this.lblChkVideos.TabIndex = 20;
            this.lblChkVideos.Text = "Videos";
            this.lblChkVideos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paneBtnType
            // 
            this.paneBtnType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtnType.AutoSize = true;
            this.paneBtnType.BackColor = System.Drawing.Color.Transparent;
            this.paneBtnType.Controls.Add(this.btnUnselectAll);
            this.paneBtnType.Controls.Add(this.btnSelectAll);
            this.paneBtnType.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtnType.Location = new System.Drawing.Point(297, 123);
            this.paneBtnType.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this.paneBtnType.Name = "paneBtnType";
            this.paneBtnType.Size = new System.Drawing.Size(177, 30);
            this.paneBtnType.TabIndex = 17;
            this.paneBtnType.WrapContents = false;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnselectAll.AutoSize = true;
            this.btnUnselectAll.HelpID = null;
            this.btnUnselectAll.Location = new System.Drawing.Point(82, 3);
            this.btnUnselectAll.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(92, 27);
            this.btnUnselectAll.StyleName = "sftButtonBar";
            this.btnUnselectAll.TabIndex = 4;
            this.btnUnselectAll.Text = "Unselect All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.WordWrap = false;
            this.btnUnselectAll.Click += new System.EventHandler(this.BtnUnselectAllClick);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.AutoSize = true;
            this.btnSelectAll.HelpID = null;
            this.btnSelectAll.Location = new System.Drawing.Point(3, 3);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(76, 27);
            this.btnSelectAll.StyleName = "sftButtonBar";
            this.btnSelectAll.TabIndex = 3;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.WordWrap = false;
            this.btnSelectAll.Click += new System.EventHandler(this.BtnSelectAllClick);
            // 
            // paneSize
            // 
            this.paneSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneSize.AutoSize = true;
            this.paneSize.Controls.Add(this.chkExcludeSize);
            this.paneSize.Controls.Add(this.lblExcludeSizeDesc);
            this.paneSize.Controls.Add(this.roundContainerSize);
            this.paneSize.Location = new System.Drawing.Point(3, 352);
            this.paneSize.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.paneSize.MinimumSize = new System.Drawing.Size(0, 126);
            this.paneSize.Name = "paneSize";
            this.paneSize.Size = new System.Drawing.Size(557, 126);
            this.paneSize.TabIndex = 20;
            // 
            // roundContainerSize
            // 
            this.roundContainerSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.roundContainerSize.AutoSize = true;
            this.roundContainerSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundContainerSize.BackgoundFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(225)))), ((int)(((byte)(227)))));
            this.roundContainerSize.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundContainerSize.ClickBoxFunc = null;
            this.roundContainerSize.Controls.Add(this.tblPaneSize);
            this.roundContainerSize.CornerColor = System.Drawing.Color.White;
            this.roundContainerSize.FocusedFunc = null;
            this.roundContainerSize.FocusType = ValtaDor.roundContainer.FocusTypeEnum.None;
            this.roundContainerSize.IsFocused = false;
            this.roundContainerSize.LineFocusColor = System.Drawing.Color.Empty;
            this.roundContainerSize.Location = new System.Drawing.Point(15, 35);
            this.roundContainerSize.Margin = new System.Windows.Forms.Padding(15, 3, 3, 2);
            this.roundContainerSize.MaximumSize = new System.Drawing.Size(474, 65);
            this.roundContainerSize.MinimumSize = new System.Drawing.Size(0, 65);
            this.roundContainerSize.Name = "roundContainerSize";
            this.roundContainerSize.Padding = new System.Windows.Forms.Padding(5, 5, 5, 3);
            this.roundContainerSize.Size = new System.Drawing.Size(471, 65);
            this.roundContainerSize.TabIndex = 19;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 3);
            this.tlpGeneral.Controls.Add(this.paneSize, 0, 2);
            this.tlpGeneral.Controls.Add(this.paneExclusions, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Margin = new System.Windows.Forms.Padding(2);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 4;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.33974F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.66026F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpGeneral.Size = new System.Drawing.Size(563, 573);
            this.tlpGeneral.TabIndex = 21;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.roundContainer1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20, 5, 4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // roundContainer1
            // 
            this.roundContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.roundContainer1.AutoSize = true;
            this.roundContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.roundContainer1.BackgoundFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(225)))), ((int)(((byte)(227)))));
            this.roundContainer1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.roundContainer1.ClickBoxFunc = null;
            this.tableLayoutPanel1.SetColumnSpan(this.roundContainer1, 2);
            this.roundContainer1.Controls.Add(this.tableLayoutPanel2);
            this.roundContainer1.CornerColor = System.Drawing.Color.White;
            this.roundContainer1.FocusedFunc = null;
            this.roundContainer1.FocusType = ValtaDor.roundContainer.FocusTypeEnum.None;
            this.roundContainer1.IsFocused = false;
            this.roundContainer1.LineFocusColor = System.Drawing.Color.Empty;
            this.roundContainer1.Location = new System.Drawing.Point(0, 1);
            this.roundContainer1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 1);
            this.roundContainer1.MaximumSize = new System.Drawing.Size(632, 0);
            this.roundContainer1.Name = "roundContainer1";
            this.roundContainer1.Padding = new System.Windows.Forms.Padding(4);
            this.roundContainer1.Size = new System.Drawing.Size(196, 18);
            this.roundContainer1.TabIndex = 18;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.sftLabel1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sftLabel2, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.sftCheckBox1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.sftCheckBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sftCheckBox3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.sftLabel3, 1, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.MaximumSize = new System.Drawing.Size(0, 114);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(180, 114);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // sftLabel1
            // 
            this.sftLabel1.AutoSize = true;
            this.sftLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sftLabel1.Location = new System.Drawing.Point(100, 0);
            this.sftLabel1.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.sftLabel1.Name = "sftLabel1";
            this.sftLabel1.Size = new System.Drawing.Size(76, 37);
            this.sftLabel1.StyleName = "sftLabelColor";
            this.sftLabel1.TabIndex = 1;
            this.sftLabel1.Text = "Photos";
            this.sftLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sftLabel2
            // 
            this.sftLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sftLabel2.Location = new System.Drawing.Point(100, 37);
            this.sftLabel2.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.sftLabel2.Name = "sftLabel2";
            this.sftLabel2.Size = new System.Drawing.Size(76, 38);
            this.sftLabel2.StyleName = "sftLabelColor";
            this.sftLabel2.TabIndex = 2;
            this.sftLabel2.Text = "Audio";
            this.sftLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sftCheckBox1
            // 
            this.sftCheckBox1.AutoSize = true;
            this.sftCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sftCheckBox1.Location = new System.Drawing.Point(3, 39);
            this.sftCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sftCheckBox1.Name = "sftCheckBox1";
            this.sftCheckBox1.Padding = new System.Windows.Forms.Padding(7, 6, 0, 6);
            this.sftCheckBox1.Size = new System.Drawing.Size(94, 34);
            this.sftCheckBox1.StyleName = "sftCheckBox";
            this.sftCheckBox1.TabIndex = 1;
            this.sftCheckBox1.Text = "Audio";
            this.sftCheckBox1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sftCheckBox1.UseVisualStyleBackColor = true;
            // 
            // sftCheckBox2
            // 
            this.sftCheckBox2.AutoSize = true;
            this.sftCheckBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sftCheckBox2.Location = new System.Drawing.Point(3, 2);
            this.sftCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sftCheckBox2.Name = "sftCheckBox2";
            this.sftCheckBox2.Padding = new System.Windows.Forms.Padding(7, 6, 0, 6);
            this.sftCheckBox2.Size = new System.Drawing.Size(94, 33);
            this.sftCheckBox2.StyleName = "sftCheckBox";
            this.sftCheckBox2.TabIndex = 0;
            this.sftCheckBox2.Text = "Photos";
            this.sftCheckBox2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sftCheckBox2.UseVisualStyleBackColor = true;
            // 
            // sftCheckBox3
            // 
            this.sftCheckBox3.AutoSize = true;
            this.sftCheckBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sftCheckBox3.Location = new System.Drawing.Point(3, 77);
            this.sftCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sftCheckBox3.Name = "sftCheckBox3";
            this.sftCheckBox3.Padding = new System.Windows.Forms.Padding(7, 6, 0, 6);
            this.sftCheckBox3.Size = new System.Drawing.Size(94, 35);
            this.sftCheckBox3.StyleName = "sftCheckBox";
            this.sftCheckBox3.TabIndex = 19;
            this.sftCheckBox3.Text = "Videos";
            this.sftCheckBox3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sftCheckBox3.UseVisualStyleBackColor = true;
            // 
            // sftLabel3
            // 
            this.sftLabel3.AutoSize = true;
            this.sftLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sftLabel3.Location = new System.Drawing.Point(100, 75);
            this.sftLabel3.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.sftLabel3.Name = "sftLabel3";
            this.sftLabel3.Size = new System.Drawing.Size(76, 39);
            this.sftLabel3.StyleName = "sftLabelColor";
            this.sftLabel3.TabIndex = 20;
            this.sftLabel3.Text = "Videos";
            this.sftLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.sftButton1);
            this.flowLayoutPanel1.Controls.Add(this.sftButton2);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(396, 132);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 0, 4, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(236, 37);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // sftButton1
            // 
            this.sftButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sftButton1.AutoSize = true;
            this.sftButton1.HelpID = null;
            this.sftButton1.Location = new System.Drawing.Point(109, 4);
            this.sftButton1.Margin = new System.Windows.Forms.Padding(0, 4, 4, 0);
            this.sftButton1.Name = "sftButton1";
            this.sftButton1.Size = new System.Drawing.Size(123, 33);
            this.sftButton1.StyleName = "sftButtonBar";
            this.sftButton1.TabIndex = 4;
            this.sftButton1.Text = "Unselect All";
            this.sftButton1.UseVisualStyleBackColor = true;
            this.sftButton1.WordWrap = false;
            // 
            // sftButton2
            // 
            this.sftButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sftButton2.AutoSize = true;
            this.sftButton2.HelpID = null;
            this.sftButton2.Location = new System.Drawing.Point(4, 4);
            this.sftButton2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sftButton2.Name = "sftButton2";
            this.sftButton2.Size = new System.Drawing.Size(101, 33);
            this.sftButton2.StyleName = "sftButtonBar";
            this.sftButton2.TabIndex = 3;
            this.sftButton2.Text = "Select All";
            this.sftButton2.UseVisualStyleBackColor = true;
            this.sftButton2.WordWrap = false;
            // 
            // BACK013
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "BACK013";
            this.Load += new System.EventHandler(this.Back008Load);
            this.Enter += new System.EventHandler(this.Back013Enter);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.Back013Layout);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbSize)).EndInit();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.tblPaneSize.ResumeLayout(false);
            this.tblPaneSize.PerformLayout();
            this.paneExclusions.ResumeLayout(false);
            this.paneExclusions.PerformLayout();
            this.tlpExlude.ResumeLayout(false);
            this.tlpExlude.PerformLayout();
            this.roundContainerExclusions.ResumeLayout(false);
            this.roundContainerExclusions.PerformLayout();
            this.tblPaneExclusions.ResumeLayout(false);
            this.tblPaneExclusions.PerformLayout();
            this.paneBtnType.ResumeLayout(false);
            this.paneBtnType.PerformLayout();
            this.paneSize.ResumeLayout(false);
            this.paneSize.PerformLayout();
            this.roundContainerSize.ResumeLayout(false);
            this.roundContainerSize.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.tlpGeneral.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.roundContainer1.ResumeLayout(false);
            this.roundContainer1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblMaxSize;
        private ValtaDor.sftLabel lblSizeMin;
        private System.Windows.Forms.TrackBar trkbSize;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnBack;
        private ValtaDor.sftLabel lblExludeTypeDesc;
        private ValtaDor.sftCheckBox chkExludeType;
        private ValtaDor.sftLabel lblExcludeSizeDesc;
        private ValtaDor.sftCheckBox chkExcludeSize;
        private System.Windows.Forms.TableLayoutPanel tblPaneSize;
        private System.Windows.Forms.FlowLayoutPanel paneExclusions;
        private System.Windows.Forms.FlowLayoutPanel paneSize;
        private ValtaDor.roundContainer roundContainerSize;
        private ValtaDor.sftLabel lblSize;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private System.Windows.Forms.TableLayoutPanel tlpExlude;
        private ValtaDor.roundContainer roundContainerExclusions;
        private System.Windows.Forms.TableLayoutPanel tblPaneExclusions;
        private ValtaDor.sftLabel lblChkPhotos;
        private ValtaDor.sftLabel lblChkAudio;
        private ValtaDor.sftCheckBox chkAudios;
        private ValtaDor.sftCheckBox chkPhotos;
        private ValtaDor.sftCheckBox chkVideos;
        private ValtaDor.sftLabel lblChkVideos;
        private System.Windows.Forms.FlowLayoutPanel paneBtnType;
        private ValtaDor.sftButton btnUnselectAll;
        private ValtaDor.sftButton btnSelectAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ValtaDor.roundContainer roundContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ValtaDor.sftLabel sftLabel1;
        private ValtaDor.sftLabel sftLabel2;
        private ValtaDor.sftCheckBox sftCheckBox1;
        private ValtaDor.sftCheckBox sftCheckBox2;
        private ValtaDor.sftCheckBox sftCheckBox3;
        private ValtaDor.sftLabel sftLabel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftButton sftButton1;
        private ValtaDor.sftButton sftButton2;
    }
}
