/*
 * Asks the user how to handle a file being restored when a file with the same name already exists
 * at the destination. It shows the source name and two modification times, then offers overwrite,
 * cancel or rename, plus an "apply to all" box. A caller builds the form with a LabelTool, fills
 * it through SetFileInformation and shows it. On DialogResult.OK it reads Choice and ApplyAll. The
 * Load handler replaces the designer texts with labels from the loaded label file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SftBRCC;
using ValtaDor;
using static STUICore.RestoreInfos;

namespace DataSafe.Net.Flow
{
    public class REST012 : Form
    {
        private LabelTool m_LabelTool;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private sftLabel lblTitle;
        private sftButton btnCancel;
        private sftButton btnOk;
        private sftButton tmpBtn;
        private System.Windows.Forms.TableLayoutPanel tblPaneRadios;
        private sftRadioButton radOverwrite;
        private sftRadioButton radCancel;
        private sftLabel lblChoose;
        private sftCheckBox chkApplyAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private sftLabel lblSourceDate;
        private sftLabel lblSource;
        private sftLabel lblDestination;
        private sftLabel lblDestinationDate;
        private PictureBox picSource;
        private PictureBox picDestination;
        /// <summary>
        /// Written only by btnOk_Click. If no radio button is checked it keeps its earlier value,
        /// which is the enum default unless a caller set Choice.
        /// </summary>
        private AskDuplicationOption choice;
        private  bool applyAll;
        private sftRadioButton radRename;
        #region Pro
        public LabelTool M_LabelTool
        {
            get { return m_LabelTool; }
            set { m_LabelTool = value; }
        }

        public AskDuplicationOption Choice
        {
            get { return choice; }
            set { choice = value; }
        }

        public bool ApplyAll
        {
            get { return applyAll; }
            set { applyAll = value; }
        }
        #endregion
        #region Fun
        /// <summary>
        /// This constructor leaves m_LabelTool null, so M_LabelTool must be assigned before the
        /// form loads, because changeLabel reads it.
        /// </summary>
        public REST012()
        {
            InitializeComponent();
        }
        public REST012(LabelTool m_LabelTool)
        {
            this.m_LabelTool = m_LabelTool;
            InitializeComponent();
        }
        /// <summary>
        /// Asks for confirmation first. Answering No leaves the dialog open with nothing changed;
        /// Yes ends it with DialogResult.Cancel, and Choice is not set.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(m_LabelTool.getLabel("IDS_FR_057")
                , m_LabelTool.getLabel("IDS_FR_056")
                    , MessageBoxButtons.YesNo
                        , MessageBoxIcon.Question
                            ) == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        /// <summary>
        /// Each time is shown as its short date, a space, then its short time in the current
        /// culture. Only the source name is set here; lblDestination keeps its existing text.
        /// </summary>
        public void SetFileInformation(string Source, DateTime dtInRepo, DateTime dtOriginal)
        {
            this.lblSource.Text = Source;
            this.lblSourceDate.Text = dtInRepo.ToShortDateString() + " " + dtInRepo.ToShortTimeString();
            this.lblDestinationDate.Text = dtOriginal.ToShortDateString() + " " + dtOriginal.ToShortTimeString();
        }
        #endregion

        private void REST008_Load(object sender, EventArgs e)
        {
            this.changeLabel();
        }
        /// <summary>
        /// Loads "FileRestore.lgg" before the getLabel lookups that follow. The two button texts
        /// come from getCommonLabel instead.
        /// </summary>
        private void changeLabel()
        {
            m_LabelTool.loadFile("FileRestore.lgg");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_FR_074");
            this.radOverwrite.Text = m_LabelTool.getLabel("IDS_FR_068");
            this.radCancel.Text = m_LabelTool.getLabel("IDS_FR_069");
            this.radRename.Text = m_LabelTool.getLabel("IDS_FR_070");
            this.lblChoose.Text = m_LabelTool.getLabel("IDS_FR_067");
            this.Text = m_LabelTool.getLabel("IDS_FR_073");
            this.btnOk.Text = m_LabelTool.getCommonLabel("IDS_DS_040");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
        }
        /// <summary>
        /// Turns the checked radio button and the checkbox into Choice and ApplyAll, then closes
        /// with DialogResult.OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // With the box ticked, only Overwrite maps to a separate all-files value,
            // ApplyOverwriteAll. Cancel and Rename give the same values as in the unticked branch,
            // so ApplyAll is the only record of the tick for them.
            if (chkApplyAll.Checked)
            {
                if (radOverwrite.Checked)
                {
                    this.Choice = AskDuplicationOption.ApplyOverwriteAll;
                }
                if (radCancel.Checked)
                {
                    this.Choice = AskDuplicationOption.Cancel;
                }
                if (radRename.Checked)
                {
                    this.Choice = AskDuplicationOption.Rename;
                }
            }
            else
            {
                if (radOverwrite.Checked)
                {
                    this.Choice = AskDuplicationOption.Overwrite;
                }
                if (radCancel.Checked)
                {
                    this.Choice = AskDuplicationOption.Cancel;
                }
                if (radRename.Checked)
                {
                    this.Choice = AskDuplicationOption.Rename;
                }
            }
            // ApplyAll is copied from the checkbox whatever option was chosen.
            this.ApplyAll = chkApplyAll.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void lblDestination_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container when called from Dispose() rather than a
            // finalizer; the base class then releases the form's own handle and controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.tmpBtn = new ValtaDor.sftButton();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnOk = new ValtaDor.sftButton();
            this.tblPaneRadios = new System.Windows.Forms.TableLayoutPanel();
            this.radRename = new ValtaDor.sftRadioButton();
            this.radOverwrite = new ValtaDor.sftRadioButton();
            this.radCancel = new ValtaDor.sftRadioButton();
            this.lblChoose = new ValtaDor.sftLabel();
            this.chkApplyAll = new ValtaDor.sftCheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSourceDate = new ValtaDor.sftLabel();
            this.lblSource = new ValtaDor.sftLabel();
            this.lblDestination = new ValtaDor.sftLabel();
            this.lblDestinationDate = new ValtaDor.sftLabel();
            this.picSource = new System.Windows.Forms.PictureBox();
            this.picDestination = new System.Windows.Forms.PictureBox();
            this.paneTitle.SuspendLayout();
            this.tblPaneRadios.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDestination)).BeginInit();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(10, 10);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(404, 82);
            this.paneTitle.TabIndex = 2;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(397, 40);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "This location contains a file with the same name.\r\nWhich version do you want to k" +
                "eep?";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmpBtn
            // 
            this.tmpBtn.HelpID = null;
            this.tmpBtn.Location = new System.Drawing.Point(0, 0);
            this.tmpBtn.Name = "tmpBtn";
            this.tmpBtn.Size = new System.Drawing.Size(75, 23);
            this.tmpBtn.TabIndex = 0;
            this.tmpBtn.Text = "Delete";
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(328, 426);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AutoSize = true;
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.HelpID = null;
            this.btnOk.Location = new System.Drawing.Point(247, 426);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tblPaneRadios
            // 
            this.tblPaneRadios.ColumnCount = 1;
            this.tblPaneRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPaneRadios.Controls.Add(this.radRename, 0, 2);
            this.tblPaneRadios.Controls.Add(this.radOverwrite, 0, 0);
            this.tblPaneRadios.Controls.Add(this.radCancel, 0, 1);
            this.tblPaneRadios.Location = new System.Drawing.Point(30, 238);
            this.tblPaneRadios.Name = "tblPaneRadios";
            this.tblPaneRadios.RowCount = 4;
            this.tblPaneRadios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblPaneRadios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblPaneRadios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblPaneRadios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblPaneRadios.Size = new System.Drawing.Size(369, 126);
            this.tblPaneRadios.TabIndex = 0;
            // 
            // radRename
            // 
            this.radRename.AutoSize = true;
            this.radRename.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radRename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radRename.Location = new System.Drawing.Point(3, 63);
            this.radRename.Name = "radRename";
            this.radRename.Size = new System.Drawing.Size(363, 24);
            this.radRename.TabIndex = 2;
            this.radRename.Text = "Rename file.";
            this.radRename.UseVisualStyleBackColor = true;
            // 
            // radOverwrite
            // 
            this.radOverwrite.AutoSize = true;
            this.radOverwrite.Checked = true;
            this.radOverwrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radOverwrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radOverwrite.Location = new System.Drawing.Point(3, 3);
            this.radOverwrite.Name = "radOverwrite";
            this.radOverwrite.Size = new System.Drawing.Size(363, 24);
            this.radOverwrite.TabIndex = 0;
            this.radOverwrite.TabStop = true;
            this.radOverwrite.Text = "Overwrite existing file.";
            this.radOverwrite.UseVisualStyleBackColor = true;
            // 
            // radCancel
            // 
            this.radCancel.AutoSize = true;
            this.radCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radCancel.Location = new System.Drawing.Point(3, 33);
            this.radCancel.Name = "radCancel";
            this.radCancel.Size = new System.Drawing.Size(363, 24);
            this.radCancel.TabIndex = 1;
            this.radCancel.Text = "Cancel restoring this file.";
            this.radCancel.UseVisualStyleBackColor = true;
            // 
            // lblChoose
            // 
            this.lblChoose.AutoSize = true;
            this.lblChoose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChoose.Location = new System.Drawing.Point(19, 218);
            this.lblChoose.Name = "lblChoose";
            this.lblChoose.Size = new System.Drawing.Size(133, 16);
            this.lblChoose.TabIndex = 15;
            this.lblChoose.Text = "Choose an option:";
            // 
            // chkApplyAll
            // 
            this.chkApplyAll.AutoSize = true;
            this.chkApplyAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkApplyAll.Location = new System.Drawing.Point(21, 379);
            this.chkApplyAll.Name = "chkApplyAll";
            this.chkApplyAll.Size = new System.Drawing.Size(120, 20);
            this.chkApplyAll.TabIndex = 1;
            this.chkApplyAll.Text = "Apply to all files";
            this.chkApplyAll.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 456F));
            this.tableLayoutPanel1.Controls.Add(this.lblSourceDate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSource, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDestination, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDestinationDate, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.picSource, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.picDestination, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(31, 100);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(368, 93);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // lblSourceDate
            // 
            this.lblSourceDate.AutoSize = true;
            this.lblSourceDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSourceDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSourceDate.Location = new System.Drawing.Point(53, 23);
            this.lblSourceDate.Name = "lblSourceDate";
            this.lblSourceDate.Size = new System.Drawing.Size(450, 23);
            this.lblSourceDate.TabIndex = 3;
            this.lblSourceDate.Text = "Date modified: 15/12/2007";
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSource.Location = new System.Drawing.Point(53, 0);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(450, 23);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "Source";
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDestination.Location = new System.Drawing.Point(53, 46);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(450, 23);
            this.lblDestination.TabIndex = 1;
            this.lblDestination.Text = "Destination";
            this.lblDestination.Click += new System.EventHandler(this.lblDestination_Click);
            // 
            // lblDestinationDate
            // 
            this.lblDestinationDate.AutoSize = true;
            this.lblDestinationDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDestinationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDestinationDate.Location = new System.Drawing.Point(53, 69);
            this.lblDestinationDate.Name = "lblDestinationDate";
            this.lblDestinationDate.Size = new System.Drawing.Size(450, 24);
            this.lblDestinationDate.TabIndex = 4;
            this.lblDestinationDate.Text = "Date modified: 04/01/2008";
            // 
            // picSource
            // 
            this.picSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSource.Location = new System.Drawing.Point(3, 3);
            this.picSource.Name = "picSource";
            this.tableLayoutPanel1.SetRowSpan(this.picSource, 2);
            this.picSource.Size = new System.Drawing.Size(44, 40);
            this.picSource.TabIndex = 5;
            this.picSource.TabStop = false;
            // 
            // picDestination
            // 
            this.picDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDestination.Location = new System.Drawing.Point(3, 49);
            this.picDestination.Name = "picDestination";
            this.tableLayoutPanel1.SetRowSpan(this.picDestination, 2);
            this.picDestination.Size = new System.Drawing.Size(44, 41);
            this.picDestination.TabIndex = 6;
            this.picDestination.TabStop = false;
            // 
            // REST012
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(419, 459);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkApplyAll);
            this.Controls.Add(this.lblChoose);
            this.Controls.Add(this.tblPaneRadios);
            this.Controls.Add(this.paneTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "REST012";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Duplicate file found...";
            this.Load += new System.EventHandler(this.REST008_Load);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.tblPaneRadios.ResumeLayout(false);
            this.tblPaneRadios.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDestination)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
