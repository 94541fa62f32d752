using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValtaDor
{
    public partial class FileCategory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileCategory));
            this.paneMain = new System.Windows.Forms.TableLayoutPanel();
            this.picCategory = new System.Windows.Forms.PictureBox();
            this.paneFilesInfos = new System.Windows.Forms.FlowLayoutPanel();
            this.chkCategory = new sftCheckBox();
            this.lblDescription = new sftLabel();
            this.lblFilesSpace = new sftLabel();
            this.lblFilesNbr = new sftLabel();
            this.paneMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCategory)).BeginInit();
            this.paneFilesInfos.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneMain
            // 
            this.paneMain.BackColor = System.Drawing.Color.Transparent;
            this.paneMain.ColumnCount = 4;
            this.paneMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.paneMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.paneMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.38462F));
            this.paneMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.84615F));
            this.paneMain.Controls.Add(this.chkCategory, 0, 0);
            this.paneMain.Controls.Add(this.picCategory, 1, 0);
            this.paneMain.Controls.Add(this.lblDescription, 2, 0);
            this.paneMain.Controls.Add(this.paneFilesInfos, 3, 0);
            this.paneMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMain.Location = new System.Drawing.Point(0, 0);
            this.paneMain.Margin = new System.Windows.Forms.Padding(0);
            this.paneMain.Name = "paneMain";
            this.paneMain.RowCount = 1;
            this.paneMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.paneMain.Size = new System.Drawing.Size(520, 47);
            this.paneMain.TabIndex = 0;
            // 
            // picCategory
            // 
            this.picCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.picCategory.Image = ((System.Drawing.Image)(resources.GetObject("picCategory.Image")));
            this.picCategory.Location = new System.Drawing.Point(32, 2);
            this.picCategory.Margin = new System.Windows.Forms.Padding(1);
            this.picCategory.Name = "picCategory";
            this.picCategory.Size = new System.Drawing.Size(49, 43);
            this.picCategory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picCategory.TabIndex = 1;
            this.picCategory.TabStop = false;
            // 
            // paneFilesInfos
            // 
            this.paneFilesInfos.Controls.Add(this.lblFilesSpace);
            this.paneFilesInfos.Controls.Add(this.lblFilesNbr);
            this.paneFilesInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneFilesInfos.Location = new System.Drawing.Point(369, 0);
            this.paneFilesInfos.Margin = new System.Windows.Forms.Padding(0);
            this.paneFilesInfos.Name = "paneFilesInfos";
            this.paneFilesInfos.Size = new System.Drawing.Size(151, 47);
            this.paneFilesInfos.TabIndex = 3;
            // 
            // chkCategory
            // 
            this.chkCategory.AutoSize = true;
            this.chkCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCategory.Location = new System.Drawing.Point(6, 5);
            this.chkCategory.Margin = new System.Windows.Forms.Padding(6, 5, 3, 5);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(22, 37);
            this.chkCategory.TabIndex = 0;
            this.chkCategory.UseVisualStyleBackColor = true;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(85, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(79, 47);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Documents";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFilesSpace
            // 
            this.lblFilesSpace.AutoSize = true;
            this.paneFilesInfos.SetFlowBreak(this.lblFilesSpace, true);
            this.lblFilesSpace.Location = new System.Drawing.Point(3, 0);
            this.lblFilesSpace.Name = "lblFilesSpace";
            this.lblFilesSpace.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblFilesSpace.Size = new System.Drawing.Size(72, 18);
            this.lblFilesSpace.TabIndex = 0;
            this.lblFilesSpace.Text = "661.68MB";
            this.lblFilesSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFilesNbr
            // 
            this.lblFilesNbr.AutoSize = true;
            this.paneFilesInfos.SetFlowBreak(this.lblFilesNbr, true);
            this.lblFilesNbr.Location = new System.Drawing.Point(3, 18);
            this.lblFilesNbr.Name = "lblFilesNbr";
            this.lblFilesNbr.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblFilesNbr.Size = new System.Drawing.Size(69, 18);
            this.lblFilesNbr.TabIndex = 1;
            this.lblFilesNbr.Text = "4729 files";
            this.lblFilesNbr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FileCategory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.paneMain);
            this.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Name = "FileCategory";
            this.Size = new System.Drawing.Size(520, 47);
            this.Click += new System.EventHandler(this.FileCategory_Click);
            this.Leave += new System.EventHandler(this.FileCategory_Leave);
            this.Enter += new System.EventHandler(this.FileCategory_Enter);
            this.paneMain.ResumeLayout(false);
            this.paneMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCategory)).EndInit();
            this.paneFilesInfos.ResumeLayout(false);
            this.paneFilesInfos.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel paneMain;
        private sftCheckBox chkCategory;
        private PictureBox picCategory;
        private sftLabel lblDescription;
        private FlowLayoutPanel paneFilesInfos;
        private sftLabel lblFilesSpace;
        private sftLabel lblFilesNbr;


    }
}
