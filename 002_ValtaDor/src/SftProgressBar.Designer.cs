namespace ValtaDor
{
    partial class SftProgressBar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel paneMain;
        private System.Windows.Forms.ProgressBar progressBar;
        private sftLabel lblDescription;
        private sftLabel lblCompletion;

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

        private void InitializeComponent()
        {
            this.paneMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescription = new sftLabel();
            this.lblCompletion = new sftLabel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.paneMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneMain
            // 
            this.paneMain.ColumnCount = 1;
            this.paneMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.paneMain.Controls.Add(this.lblDescription, 0, 0);
            this.paneMain.Controls.Add(this.lblCompletion, 0, 1);
            this.paneMain.Controls.Add(this.progressBar, 0, 2);
            this.paneMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMain.Location = new System.Drawing.Point(0, 0);
            this.paneMain.Name = "paneMain";
            this.paneMain.RowCount = 3;
            this.paneMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.paneMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paneMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.paneMain.Size = new System.Drawing.Size(328, 120);
            this.paneMain.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(322, 88);
            this.lblDescription.TabIndex = 1;
            // 
            // lblCompletion
            // 
            this.lblCompletion.AutoSize = true;
            this.lblCompletion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompletion.Location = new System.Drawing.Point(3, 88);
            this.lblCompletion.Name = "lblCompletion";
            this.lblCompletion.Size = new System.Drawing.Size(322, 13);
            this.lblCompletion.TabIndex = 2;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(3, 104);
            this.progressBar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.progressBar.Name = "progressBar";
            this.progressBar.RightToLeftLayout = true;
            this.progressBar.Size = new System.Drawing.Size(322, 16);
            this.progressBar.TabIndex = 0;
            // 
            // SftProgressBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.paneMain);
            this.Name = "SftProgressBar";
            this.Size = new System.Drawing.Size(328, 120);
            this.paneMain.ResumeLayout(false);
            this.paneMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
