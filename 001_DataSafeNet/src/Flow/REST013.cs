/*
 * Modal dialog that asks for a new name for a file being restored. Captions come from the label
 * tool when the form loads. Typing a non-blank name enables OK, which stores the typed text in
 * NewFileName and closes with DialogResult.OK. Cancel asks for confirmation first and closes with
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Title		: Restore,if a file with the same name already exists in the specified folder
    /// Description		: Suggest to rename the duplicated file
    /// Creation Date		: 27 Feb 2007
    /// </summary>
    public class REST013 : Form
    {
        /// <summary>
        /// Supplies every caption and the cancel prompt, so it must be set through the constructor
        /// or M_LabelTool before the form is shown.
        /// </summary>
        private SftBRCC.LabelTool m_LabelTool = null;
        /// <summary>
        /// Set only by the OK handler, so after a cancelled dialog it keeps whatever value the
        /// caller assigned, or null.
        /// </summary>
        private string newFileName;

        private IContainer components = null;
        private FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnOk;
        private ValtaDor.sftButton tmpBtn;
        private FlowLayoutPanel paneTextbox;
        private ValtaDor.sftLabel lblRename;
        private ValtaDor.sftTextBox txtName;

        public SftBRCC.LabelTool M_LabelTool
        {
            get { return m_LabelTool; }
            set { m_LabelTool = value; }
        }

        public string NewFileName
        {
            get { return newFileName; }
            set { newFileName = value; }
        }

        public REST013()
        {
            InitializeComponent();
        }

        public REST013(SftBRCC.LabelTool m_LabelTool)
        {
            this.m_LabelTool = m_LabelTool;
            InitializeComponent();
        }

        /// <summary>
        /// A No answer leaves the dialog open with its text intact.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if ( MessageBox.Show ( 
                m_LabelTool.getLabel( "IDS_FR_057" ),
                m_LabelTool.getLabel( "IDS_FR_056" ), MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }		

        private void REST008_Load(object sender, System.EventArgs e)
        {
            changeLabel();
        }


		#region Procedures
		/// <summary>
		/// The file-specific label file is loaded before any IDS_FR keys are read. The button
		/// captions come from the common labels instead.
		/// </summary>
		private void changeLabel()
		{
            m_LabelTool.loadFile( "FileRestore.lgg" );
			lblTitle.Text = m_LabelTool.getLabel( "IDS_FR_075" );
            lblRename.Text = m_LabelTool.getLabel( "IDS_FR_076" );
            this.Text = m_LabelTool.getLabel( "IDS_FR_077" );

            btnOk.Text = m_LabelTool.getCommonLabel("IDS_DS_040");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
		}

		#endregion


		#region Event Procedures --> Checking Fields
		/// <summary>
		/// For example, "   " trims to length 0 and keeps OK disabled, while "a " enables it.
		/// </summary>
		private void checkMandoryFields()
		{
			// Only enable OK once a file name is provided
            btnOk.Enabled = 
                txtName.Text.Trim().Length > 0;
		}

		#endregion		

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The untrimmed text is returned, so surrounding spaces reach the caller. The length
			// is capped at 32 by txtName.MaxLength.
			this.NewFileName = txtName.Text;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void txtName_TextChanged(object sender, EventArgs e)
		{
			checkMandoryFields();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// OK starts disabled until the first non-blank input. The literal captions here are
        /// replaced on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.paneTitle = new FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.tmpBtn = new ValtaDor.sftButton();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnOk = new ValtaDor.sftButton();
            this.paneTextbox = new FlowLayoutPanel();
            this.lblRename = new ValtaDor.sftLabel();
            this.txtName = new ValtaDor.sftTextBox();
            this.paneTitle.SuspendLayout();
            this.paneTextbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new Point(10, 10);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new Size(375, 45);
            this.paneTitle.TabIndex = 2;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(185, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "This file already exists";
            this.lblTitle.TextAlign = ContentAlignment.TopCenter;
            // 
            // tmpBtn
            // 
            this.tmpBtn.HelpID = null;
            this.tmpBtn.Location = new Point(0, 0);
            this.tmpBtn.Name = "tmpBtn";
            this.tmpBtn.Size = new Size(75, 23);
            this.tmpBtn.TabIndex = 0;
            this.tmpBtn.Text = "Delete";
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new Point(295, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AutoSize = true;
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.Enabled = false;
            this.btnOk.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.HelpID = null;
            this.btnOk.Location = new Point(214, 132);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // paneTextbox
            // 
            this.paneTextbox.Controls.Add(this.lblRename);
            this.paneTextbox.Controls.Add(this.txtName);
            this.paneTextbox.Location = new Point(10, 60);
            this.paneTextbox.Name = "paneTextbox";
            this.paneTextbox.Size = new Size(373, 35);
            this.paneTextbox.TabIndex = 0;
            // 
            // lblRename
            // 
            this.lblRename.AutoSize = true;
            this.lblRename.Dock = DockStyle.Fill;
            this.lblRename.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.lblRename.Location = new Point(3, 0);
            this.lblRename.Name = "lblRename";
            this.lblRename.Padding = new Padding(0, 2, 0, 0);
            this.lblRename.Size = new Size(104, 18);
            this.lblRename.TabIndex = 9;
            this.lblRename.Text = "Rename the file:";
            // 
            // txtName
            // 
            this.txtName.BackColor = Color.White;
            this.txtName.Dock = DockStyle.Fill;
            this.txtName.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtName.Location = new Point(113, 3);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(243, 20);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            // 
            // REST013
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(392, 167);
            this.Controls.Add(this.paneTextbox);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.paneTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "REST013";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Duplicate file found...";
            this.Load += new EventHandler(this.REST008_Load);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneTextbox.ResumeLayout(false);
            this.paneTextbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
