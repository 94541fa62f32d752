/*
 * Shows a delete activity's log entry as two caption/value rows in a two-column table. The
 * constructor builds the controls, then fills the captions from the LabelTool by key. Assigning
 * LogInf clears and refills the value labels, so the display follows the last entry assigned. At
 * 120 DPI, a layout handler narrows the caption column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using SftBRCC;

namespace DataSafe.Net.Flow
{
    public class DeleteActivityInfo : UserControl
    {
        private LogInfo logInf;
        /// <summary>
        /// Supplies the caption text, so it must be non-null by the time changeLabels runs in the
        /// constructor.
        /// </summary>
        LabelTool m_labelTool;

        public LogInfo LogInf
        {
            get
            {
                return logInf;
            }
            set
            {
                logInf = value;
                // Refreshes immediately, so assigning null leaves both value labels empty.
                updateFields();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftLabel lblNbRepoTreatedVal;
        private ValtaDor.sftLabel lblNbRepoTreated;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ValtaDor.sftLabel lblAdditionalInfoVal;
        private ValtaDor.sftLabel lblAdditionalInfo;

        public DeleteActivityInfo(LabelTool labelTool)
        {
            InitializeComponent();
            // Has to be set before changeLabels, which reads it.
            m_labelTool = labelTool;
            changeLabels();
        }

        private void updateFields()
        {
            resetFields();
            if (LogInf == null)
                return;

            // Unlike the merge view, a count of zero is shown here as "0".
            lblNbRepoTreatedVal.Text = "" + LogInf.NbRepoTreated;

            if (!String.IsNullOrEmpty(LogInf.Message))
                lblAdditionalInfoVal.Text = LogInf.Message;

            // Appends the result on a new line: Message "A" with ResultMessage "B" gives "A\r\nB",
            // and with no Message it gives "\r\nB", because the label was reset to empty.
            if (!String.IsNullOrEmpty(LogInf.ResultMessage))
                lblAdditionalInfoVal.Text = string.Format("{0}\r\n{1}", lblAdditionalInfoVal.Text, LogInf.ResultMessage);
        }

        private void resetFields()
        {
            lblNbRepoTreatedVal.Text = "";
            lblAdditionalInfoVal.Text = "";
        }

        private void changeLabels()
        {
            lblNbRepoTreated.Text = m_labelTool.getLabel("IDS_ACTL_016");

            lblAdditionalInfo.Text = m_labelTool.getLabel("IDS_ACTL_019");
        }

        private void DeleteActivityInfo_Layout(object sender, LayoutEventArgs e)
        {
            // Shrinks the caption column from its designed 220 pixels to 175, and does so on every
            // Layout event.
            if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
                tblMain.ColumnStyles[0].Width = 175;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// &lt;summary&gt; 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// &lt;/summary&gt;
        private void InitializeComponent()
        {
            this.lblNbRepoTreatedVal = new ValtaDor.sftLabel();
            this.lblNbRepoTreated = new ValtaDor.sftLabel();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblAdditionalInfo = new ValtaDor.sftLabel();
            this.lblAdditionalInfoVal = new ValtaDor.sftLabel();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNbRepoTreatedVal
            // 
            this.lblNbRepoTreatedVal.AutoSize = true;
            this.lblNbRepoTreatedVal.Location = new System.Drawing.Point(223, 0);
            this.lblNbRepoTreatedVal.Name = "lblNbRepoTreatedVal";
            this.lblNbRepoTreatedVal.Size = new System.Drawing.Size(110, 13);
            this.lblNbRepoTreatedVal.TabIndex = 22;
            this.lblNbRepoTreatedVal.Text = "Nb repo treated value";
            // 
            // lblNbRepoTreated
            // 
            this.lblNbRepoTreated.Location = new System.Drawing.Point(3, 0);
            this.lblNbRepoTreated.Name = "lblNbRepoTreated";
            this.lblNbRepoTreated.Size = new System.Drawing.Size(214, 60);
            this.lblNbRepoTreated.TabIndex = 21;
            this.lblNbRepoTreated.Text = "Nb repo treated:";
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblNbRepoTreatedVal, 1, 0);
            this.tblMain.Controls.Add(this.lblNbRepoTreated, 0, 0);
            this.tblMain.Controls.Add(this.lblAdditionalInfo, 0, 1);
            this.tblMain.Controls.Add(this.lblAdditionalInfoVal, 1, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(384, 311);
            this.tblMain.TabIndex = 25;
            // 
            // lblAdditionalInfo
            // 
            this.lblAdditionalInfo.Location = new System.Drawing.Point(3, 60);
            this.lblAdditionalInfo.Name = "lblAdditionalInfo";
            this.lblAdditionalInfo.Size = new System.Drawing.Size(214, 187);
            this.lblAdditionalInfo.TabIndex = 28;
            this.lblAdditionalInfo.Text = "Additional info:";
            // 
            // lblAdditionalInfoVal
            // 
            this.lblAdditionalInfoVal.AutoSize = true;
            this.lblAdditionalInfoVal.Location = new System.Drawing.Point(223, 60);
            this.lblAdditionalInfoVal.Name = "lblAdditionalInfoVal";
            this.lblAdditionalInfoVal.Size = new System.Drawing.Size(102, 13);
            this.lblAdditionalInfoVal.TabIndex = 27;
            this.lblAdditionalInfoVal.Text = "Additional info value";
            // 
            // DeleteActivityInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "DeleteActivityInfo";
            this.Size = new System.Drawing.Size(384, 311);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.DeleteActivityInfo_Layout);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
