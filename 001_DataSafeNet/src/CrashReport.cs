/*
 * Shows a fixed-size warning dialog with an icon, a fixed message, a second label and one button
 * that closes it. With the label-tool constructor, the form's styling and the button and label
 * text come from a named style and label files. With the parameterless constructor, only the icon
 * is set.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using DataSafeResources;
using SftBRCC;
using ValtaDor;

#endregion

namespace DataSafe.Net
{
	/// <summary>
	/// Summary description for CrashReport.
	/// </summary>
	public class CrashReport : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set only by the second constructor, so it stays null when the parameterless one is used.
        /// </summary>
        public SftBRCC.LabelTool m_LabelTool;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel pnlQuotasMessage;
        private System.Windows.Forms.PictureBox picIcon;
        private ValtaDor.sftLabel lblQuotasMessage;
        private ValtaDor.sftButton btnOk;
        private System.Windows.Forms.FlowLayoutPanel paneMainOptions;
        private ValtaDor.sftLabel lblDefaultOption;
        private System.Windows.Forms.TableLayoutPanel paneBtn;
        
        #region Constructor

        /// <summary>
        /// Only the icon is set here. The button and second label keep the designer text, because
        /// initForm is not called.
        /// </summary>
        public CrashReport()
        {            
            InitializeComponent();
            picIcon.Image = Resources.GetImage(ResourceIDs.GenericWarning);
		}
        /// <summary>
        /// labelTool is stored before initForm runs, because initForm reads it at once. It must be
        /// non-null.
        /// </summary>
        public CrashReport(SftBRCC.LabelTool labelTool)
        {
            InitializeComponent();
            m_LabelTool = labelTool;            
            initForm();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The style is applied first, then Backup.lgg is loaded before the getLabel lookup that
        /// fills the second label.
        /// </summary>
        private void initForm()
        {
            picIcon.Image = Resources.GetImage(ResourceIDs.GenericWarning);
            ValtaDor.Style Styles = ValtaDor.Common.Styles.GetStyle("DynamicForm");

            // Each style part is copied only when present, so a missing style or a missing part
            // keeps the designer's white background and default font.
            if (Styles != null)
            {
                if (Styles.BackColor != null)
                {
                    this.BackColor = Styles.BackColor.Value;
                }
                if (Styles.Font != null)
                {
                    this.Font = Styles.Font;
                }
            }
        
            m_LabelTool.loadFile("Backup.lgg");
            btnOk.Text = m_LabelTool.getCommonLabel("IDS_DS_040");
            lblDefaultOption.Text = m_LabelTool.getLabel("IDS_BKP_311");
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Designer components are released only when disposing is true, then the base form cleans
        /// up the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlQuotasMessage = new System.Windows.Forms.TableLayoutPanel();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblQuotasMessage = new ValtaDor.sftLabel();
            this.paneMainOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDefaultOption = new ValtaDor.sftLabel();
            this.paneBtn = new System.Windows.Forms.TableLayoutPanel();
            this.btnOk = new ValtaDor.sftButton();
            this.pnlQuotasMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.paneMainOptions.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlQuotasMessage
            // 
            this.pnlQuotasMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlQuotasMessage.ColumnCount = 2;
            this.pnlQuotasMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.43357F));
            this.pnlQuotasMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.56644F));
            this.pnlQuotasMessage.Controls.Add(this.picIcon, 0, 0);
            this.pnlQuotasMessage.Controls.Add(this.lblQuotasMessage, 1, 0);
            this.pnlQuotasMessage.Location = new System.Drawing.Point(10, 10);
            this.pnlQuotasMessage.Name = "pnlQuotasMessage";
            this.pnlQuotasMessage.RowCount = 1;
            this.pnlQuotasMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlQuotasMessage.Size = new System.Drawing.Size(601, 100);
            this.pnlQuotasMessage.TabIndex = 0;
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(3, 3);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(87, 84);
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // lblQuotasMessage
            // 
            this.lblQuotasMessage.AutoSize = true;
            this.lblQuotasMessage.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblQuotasMessage.Location = new System.Drawing.Point(101, 20);
            this.lblQuotasMessage.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.lblQuotasMessage.Name = "lblQuotasMessage";
            this.lblQuotasMessage.Size = new System.Drawing.Size(471, 34);
            this.lblQuotasMessage.TabIndex = 0;
            this.lblQuotasMessage.Text = "DataSafe has encountered a problem and needs to close. We are sorry for the incon" +
                "venience";
            // 
            // paneMainOptions
            // 
            this.paneMainOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMainOptions.Controls.Add(this.lblDefaultOption);
            this.paneMainOptions.Location = new System.Drawing.Point(12, 118);
            this.paneMainOptions.Name = "paneMainOptions";
            this.paneMainOptions.Size = new System.Drawing.Size(599, 154);
            this.paneMainOptions.TabIndex = 3;
            // 
            // lblDefaultOption
            // 
            this.lblDefaultOption.AutoSize = true;
            this.lblDefaultOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDefaultOption.Location = new System.Drawing.Point(3, 0);
            this.lblDefaultOption.Name = "lblDefaultOption";
            this.lblDefaultOption.Size = new System.Drawing.Size(0, 13);
            this.lblDefaultOption.TabIndex = 0;
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.ColumnCount = 2;
            this.paneBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneBtn.Controls.Add(this.btnOk, 0, 0);
            this.paneBtn.Location = new System.Drawing.Point(10, 278);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.RowCount = 1;
            this.paneBtn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneBtn.Size = new System.Drawing.Size(603, 34);
            this.paneBtn.TabIndex = 6;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoSize = true;
            this.btnOk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnOk.HelpID = null;
            this.btnOk.Location = new System.Drawing.Point(223, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.WordWrap = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // CrashReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 316);
            this.Controls.Add(this.paneBtn);
            this.Controls.Add(this.paneMainOptions);
            this.Controls.Add(this.pnlQuotasMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CrashReport";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlQuotasMessage.ResumeLayout(false);
            this.pnlQuotasMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.paneMainOptions.ResumeLayout(false);
            this.paneMainOptions.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.ResumeLayout(false);
		}
		#endregion
        #endregion
    }
}
