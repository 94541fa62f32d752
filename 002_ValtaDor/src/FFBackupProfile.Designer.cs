using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValtaDor
{
    partial class FFBackupProfile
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
            this.tblPaneInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblLastBackup = new sftLabel();
            this.radProfile = new sftRadioButton();
            this.tblPaneInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblPaneInfo
            // 
            this.tblPaneInfo.ColumnCount = 2;
            this.tblPaneInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblPaneInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblPaneInfo.Controls.Add(this.lblLastBackup, 1, 0);
            this.tblPaneInfo.Controls.Add(this.radProfile, 0, 0);
            this.tblPaneInfo.Location = new System.Drawing.Point(0, 0);
            this.tblPaneInfo.Name = "tblPaneInfo";
            this.tblPaneInfo.RowCount = 1;
            this.tblPaneInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneInfo.Size = new System.Drawing.Size(300, 25);
            this.tblPaneInfo.TabIndex = 0;
            // 
            // lblLastBackup
            // 
            this.lblLastBackup.AutoSize = true;
            this.lblLastBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLastBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLastBackup.Location = new System.Drawing.Point(203, 3);
            this.lblLastBackup.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblLastBackup.Name = "lblLastBackup";
            this.lblLastBackup.Size = new System.Drawing.Size(94, 22);
            this.lblLastBackup.TabIndex = 1;
            this.lblLastBackup.Text = "01/03/2008";
            // 
            // radProfile
            // 
            this.radProfile.AutoSize = true;
            this.radProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radProfile.Location = new System.Drawing.Point(3, 3);
            this.radProfile.Name = "radProfile";
            this.radProfile.Size = new System.Drawing.Size(194, 19);
            this.radProfile.TabIndex = 0;
            this.radProfile.TabStop = true;
            this.radProfile.Text = "My Backup 1";
            this.radProfile.UseVisualStyleBackColor = true;
            // 
            // FFBackupProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblPaneInfo);
            this.Name = "FFBackupProfile";
            this.Size = new System.Drawing.Size(300, 27);
            this.tblPaneInfo.ResumeLayout(false);
            this.tblPaneInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tblPaneInfo;
        private sftRadioButton radProfile;
        private sftLabel lblLastBackup;
    }
}
