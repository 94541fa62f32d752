namespace ValtaDor
{
    partial class TreeWatcher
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.progressSearch = new System.Windows.Forms.ProgressBar();
            this.lstFiles = new sftDataGridView();
            this.clnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new sftButton();
            this.txtSearchFile = new sftTextBox();
            this.btnSearch = new sftButton();
            this.btnTakeMeToFile = new sftButton();
            this.tlpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpSearch
            // 
            this.tlpSearch.ColumnCount = 2;
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSearch.Controls.Add(this.progressSearch, 0, 2);
            this.tlpSearch.Controls.Add(this.lstFiles, 0, 1);
            this.tlpSearch.Controls.Add(this.btnClose, 1, 3);
            this.tlpSearch.Controls.Add(this.txtSearchFile, 0, 0);
            this.tlpSearch.Controls.Add(this.btnSearch, 1, 0);
            this.tlpSearch.Controls.Add(this.btnTakeMeToFile, 0, 3);
            this.tlpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSearch.Location = new System.Drawing.Point(0, 0);
            this.tlpSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSearch.Name = "tlpSearch";
            this.tlpSearch.RowCount = 4;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSearch.Size = new System.Drawing.Size(513, 447);
            this.tlpSearch.TabIndex = 0;
            // 
            // progressSearch
            // 
            this.tlpSearch.SetColumnSpan(this.progressSearch, 2);
            this.progressSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressSearch.Location = new System.Drawing.Point(0, 395);
            this.progressSearch.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.progressSearch.MinimumSize = new System.Drawing.Size(0, 20);
            this.progressSearch.Name = "progressSearch";
            this.progressSearch.Size = new System.Drawing.Size(513, 21);
            this.progressSearch.TabIndex = 1;
            // 
            // lstFiles
            // 
            this.lstFiles.AllowUserToAddRows = false;
            this.lstFiles.AllowUserToDeleteRows = false;
            this.lstFiles.AllowUserToResizeColumns = false;
            this.lstFiles.AllowUserToResizeRows = false;
            this.lstFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.lstFiles.BackgroundColor = System.Drawing.SystemColors.Window;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstFiles.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.lstFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnName});
            this.tlpSearch.SetColumnSpan(this.lstFiles, 2);
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lstFiles.DefaultCellStyle = defaultCellStyle;
            this.lstFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFiles.Location = new System.Drawing.Point(0, 30);
            this.lstFiles.Margin = new System.Windows.Forms.Padding(0);
            this.lstFiles.MultiSelect = false;
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.ReadOnly = true;
            this.lstFiles.RowHeadersVisible = false;
            rowsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstFiles.RowsDefaultCellStyle = rowsCellStyle;
            this.lstFiles.RowTemplate.Height = 24;
            this.lstFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstFiles.Size = new System.Drawing.Size(513, 362);
            this.lstFiles.TabIndex = 0;
            // 
            // clnName
            // 
            this.clnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clnName.DataPropertyName = "FileName";
            this.clnName.HeaderText = "Name";
            this.clnName.MinimumWidth = 510;
            this.clnName.Name = "clnName";
            this.clnName.ReadOnly = true;
            this.clnName.Width = 510;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AutoSize = true;
            this.btnClose.HelpID = null;
            this.btnClose.Location = new System.Drawing.Point(440, 419);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnClose.MinimumSize = new System.Drawing.Size(0, 25);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(73, 25);
            this.btnClose.StyleName = "sftButtonBar";
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Abort";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSearchFile
            // 
            this.txtSearchFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchFile.Location = new System.Drawing.Point(0, 4);
            this.txtSearchFile.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.txtSearchFile.Name = "txtSearchFile";
            this.txtSearchFile.Size = new System.Drawing.Size(434, 20);
            this.txtSearchFile.TabIndex = 0;
            this.txtSearchFile.TextChanged += new System.EventHandler(this.txtSearchFile_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.AutoSize = true;
            this.btnSearch.HelpID = null;
            this.btnSearch.Location = new System.Drawing.Point(440, 3);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(73, 24);
            this.btnSearch.StyleName = "sftButtonBar";
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnTakeMeToFile
            // 
            this.btnTakeMeToFile.AutoSize = true;
            this.btnTakeMeToFile.HelpID = null;
            this.btnTakeMeToFile.Location = new System.Drawing.Point(0, 419);
            this.btnTakeMeToFile.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnTakeMeToFile.MinimumSize = new System.Drawing.Size(0, 25);
            this.btnTakeMeToFile.Name = "btnTakeMeToFile";
            this.btnTakeMeToFile.Size = new System.Drawing.Size(106, 25);
            this.btnTakeMeToFile.StyleName = "sftButtonBar";
            this.btnTakeMeToFile.TabIndex = 2;
            this.btnTakeMeToFile.Text = "Take me to this file";
            this.btnTakeMeToFile.UseVisualStyleBackColor = true;
            this.btnTakeMeToFile.Click += new System.EventHandler(this.btnTakeMeToFile_Click);
            // 
            // TreeWatcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tlpSearch);
            this.Name = "TreeWatcher";
            this.Size = new System.Drawing.Size(513, 447);
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFiles)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpSearch;
        private sftButton btnClose;
        private sftButton btnTakeMeToFile;
        private sftTextBox txtSearchFile;
        private sftButton btnSearch;
        private sftDataGridView lstFiles;
        private System.Windows.Forms.ProgressBar progressSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnName;
    }
}
