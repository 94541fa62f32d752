/*
 * Shows a wizard page that asks whether to merge and routes the flow from the answer. The
 * constructor builds the controls, and InitForm then fills their texts through the label tool:
 * common button labels first, then page labels after Merge.lgg is loaded. On Next, a checked box
 * writes a user setting, and the selected radio button picks between step MER002 and cancelling.
 */
using System;
using System.Windows.Forms;
using STUICore;
using DataSafeResources;

namespace DataSafe.Net.Flow
{
    public class MER000 : DynamicForm
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tblMain;
        private PictureBox picTitle;
        private ValtaDor.sftLabel lblDesc1;
        private FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButtonBar bottomBar;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;
        private ValtaDor.sftCheckBox chkShowMergeAlert;
        private ValtaDor.sftRadioButton rdoMergeTrue;
        private ValtaDor.sftRadioButton rdoMergeFalse;
        private ValtaDor.sftLabel lblDesc2;
        private FlowLayoutPanel paneMessage;

        public MER000()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            changeLabel();
        }

        /// <summary>
        /// 언어설정입니다.
        /// </summary>
        private void changeLabel()
        {
            picTitle.Image = Resources.GetImage(ResourceIDs.EVLADOR_Logo_TopLeft);

            // 버튼의 레이블을 변경합니다.
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");


            // 페이지에 보여주는 부분을 변경합니다.
            m_LabelTool.loadFile("Merge.lgg");

            // Page texts are read only after Merge.lgg is loaded, while the button texts above
            // come from the common labels.
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_MER_001");
            this.lblDesc1.Text = m_LabelTool.getLabel("IDS_MER_010");
            this.lblDesc2.Text = m_LabelTool.getLabel("IDS_MER_011");

            this.chkShowMergeAlert.Text = m_LabelTool.getLabel("IDS_MER_012");

            this.rdoMergeTrue.Text = m_LabelTool.getLabel("IDS_MER_015");
            this.rdoMergeFalse.Text = m_LabelTool.getLabel("IDS_MER_016");


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 취소를 누르면 종료합니다.
            this.GotoCancel();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // '이 창을 다시보지 않습니다.'에 체크표시가 되어있다면 설정에 저장합니다.
            if (this.chkShowMergeAlert.Checked)
            {
                // This runs only when the box is checked, so it always stores false; leaving the
                // box unchecked never sets the value back to true.
                m_FlowManager.m_HostForm.UserConfiguration.ShowWelcome = !this.chkShowMergeAlert.Checked;
                UserConfiguration.SaveUserConfiguration(m_FlowManager.m_HostForm.UserConfiguration);
            }

            // 병합 선택화면인 경우 현재 선택된 항목에 따라 경로를 분리함
            if (this.rdoMergeTrue.Checked)
            {
                // rdoMergeTrue starts checked, so pressing Next without changing anything leads
                // here.
                this.GotoNext("MER002");
            }
            else
            {
                // Choosing not to merge leaves through the same path as the Cancel button.
                this.GotoCancel();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer texts such as IDS_MER_002 are placeholders that changeLabel replaces. Back
        /// starts disabled and has no click handler, so only Next and Cancel move the flow.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MER000));
            this.tblMain = new TableLayoutPanel();
            this.paneMessage = new FlowLayoutPanel();
            this.lblDesc2 = new ValtaDor.sftLabel();
            this.rdoMergeTrue = new ValtaDor.sftRadioButton();
            this.rdoMergeFalse = new ValtaDor.sftRadioButton();
            this.picTitle = new PictureBox();
            this.lblDesc1 = new ValtaDor.sftLabel();
            this.chkShowMergeAlert = new ValtaDor.sftCheckBox();
            this.paneTitle = new FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.bottomBar = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.tblMain.SuspendLayout();
            this.paneMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.paneTitle.SuspendLayout();
            this.bottomBar.SuspendLayout();
            this.SuspendLayout();
            //
            // tblMain
            //
            this.tblMain.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 86F));
            this.tblMain.Controls.Add(this.paneMessage, 0, 1);
            this.tblMain.Controls.Add(this.picTitle, 0, 0);
            this.tblMain.Controls.Add(this.lblDesc1, 1, 0);
            this.tblMain.Location = new System.Drawing.Point(9, 60);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 17.75F));
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 82.25F));
            this.tblMain.Size = new System.Drawing.Size(543, 430);
            this.tblMain.TabIndex = 0;
            this.tblMain.SetColumnSpan(this.paneMessage, 2);
            //
            // paneMessage
            //
            this.paneMessage.Controls.Add(this.lblDesc2);
            this.paneMessage.Controls.Add(this.rdoMergeTrue);
            this.paneMessage.Controls.Add(this.rdoMergeFalse);
            this.paneMessage.Dock = DockStyle.Fill;
            this.paneMessage.FlowDirection = FlowDirection.TopDown;
            this.paneMessage.Location = new System.Drawing.Point(0, 76);
            this.paneMessage.Margin = new Padding(0);
            this.paneMessage.Name = "paneMessage";
            this.paneMessage.Size = new System.Drawing.Size(543, 354);
            this.paneMessage.TabIndex = 43;
            //
            // lblDesc2
            //
            this.lblDesc2.AutoSize = true;
            this.lblDesc2.Location = new System.Drawing.Point(5, 0);
            this.lblDesc2.Margin = new Padding(5, 0, 3, 0);
            this.lblDesc2.Name = "lblDesc2";
            this.lblDesc2.Size = new System.Drawing.Size(79, 13);
            this.lblDesc2.TabIndex = 2;
            this.lblDesc2.Text = "IDS_MER_003";
            //
            // rdoMergeTrue
            //
            this.rdoMergeTrue.AutoSize = true;
            this.rdoMergeTrue.Checked = true;
            this.rdoMergeTrue.Location = new System.Drawing.Point(3, 33);
            this.rdoMergeTrue.Margin = new Padding(3, 20, 3, 3);
            this.rdoMergeTrue.Name = "rdoMergeTrue";
            this.rdoMergeTrue.Padding = new Padding(5, 0, 0, 0);
            this.rdoMergeTrue.Size = new System.Drawing.Size(81, 17);
            this.rdoMergeTrue.TabIndex = 41;
            this.rdoMergeTrue.TabStop = true;
            this.rdoMergeTrue.Text = "Yes Merge";
            this.rdoMergeTrue.UseVisualStyleBackColor = true;
            //
            // rdoMergeFalse
            //
            this.rdoMergeFalse.AutoSize = true;
            this.rdoMergeFalse.Location = new System.Drawing.Point(3, 56);
            this.rdoMergeFalse.Name = "rdoMergeFalse";
            this.rdoMergeFalse.Padding = new Padding(5, 0, 0, 0);
            this.rdoMergeFalse.Size = new System.Drawing.Size(77, 17);
            this.rdoMergeFalse.TabIndex = 42;
            this.rdoMergeFalse.Text = "No Merge";
            this.rdoMergeFalse.UseVisualStyleBackColor = true;
            //
            // picTitle
            //
            this.picTitle.Location = new System.Drawing.Point(5, 3);
            this.picTitle.Margin = new Padding(5, 3, 3, 3);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(68, 50);
            this.picTitle.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picTitle.TabIndex = 0;
            this.picTitle.TabStop = false;
            //
            // lblDesc1
            //
            this.lblDesc1.AutoSize = true;
            this.lblDesc1.Location = new System.Drawing.Point(81, 10);
            this.lblDesc1.Margin = new Padding(5, 10, 3, 0);
            this.lblDesc1.Name = "lblDesc1";
            this.lblDesc1.Size = new System.Drawing.Size(79, 13);
            this.lblDesc1.TabIndex = 1;
            this.lblDesc1.Text = "IDS_MER_002";
            //
            // chkShowMergeAlert
            //
            this.chkShowMergeAlert.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkShowMergeAlert.AutoSize = true;
            this.chkShowMergeAlert.Location = new System.Drawing.Point(15, 510);
            this.chkShowMergeAlert.Name = "chkShowMergeAlert";
            this.chkShowMergeAlert.Size = new System.Drawing.Size(92, 17);
            this.chkShowMergeAlert.TabIndex = 0;
            this.chkShowMergeAlert.Text = "sftCheckBox1";
            this.chkShowMergeAlert.UseVisualStyleBackColor = true;
            //
            // paneTitle
            //
            this.paneTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(10, 10);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(543, 45);
            this.paneTitle.TabIndex = 38;
            //
            // lblTitle
            //
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(129, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "IDS_MER_001";
            //
            // bottomBar
            //
            this.bottomBar.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.bottomBar.BackColor = System.Drawing.Color.Gainsboro;
            this.bottomBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomBar.BackgroundImage")));
            this.bottomBar.Controls.Add(this.btnCancel);
            this.bottomBar.Controls.Add(this.btnNext);
            this.bottomBar.Controls.Add(this.btnBack);
            this.bottomBar.FlowDirection = FlowDirection.RightToLeft;
            this.bottomBar.Location = new System.Drawing.Point(2, 533);
            this.bottomBar.Margin = new Padding(0);
            this.bottomBar.Name = "bottomBar";
            this.bottomBar.Padding = new Padding(5);
            this.bottomBar.Size = new System.Drawing.Size(561, 40);
            this.bottomBar.TabIndex = 1;
            //
            // btnCancel
            //
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(473, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // btnNext
            //
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(392, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            //
            // btnBack
            //
            this.btnBack.AutoSize = true;
            this.btnBack.Enabled = false;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(311, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            //
            // MER000
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.paneTitle);
            this.Controls.Add(this.bottomBar);
            this.Controls.Add(this.chkShowMergeAlert);
            this.Name = "MER000";
            this.Controls.SetChildIndex(this.chkShowMergeAlert, 0);
            this.Controls.SetChildIndex(this.bottomBar, 0);
            this.Controls.SetChildIndex(this.paneTitle, 0);
            this.Controls.SetChildIndex(this.tblMain, 0);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.paneMessage.ResumeLayout(false);
            this.paneMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.bottomBar.ResumeLayout(false);
            this.bottomBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
