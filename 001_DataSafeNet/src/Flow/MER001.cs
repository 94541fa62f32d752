/*
 * First page of the merge flow. InitForm fills the buttons from common labels and the title and
 * description from Merge.lgg. Next opens MER002, where the merge is done, and Cancel leaves the
 * flow.
 */
using System;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Reached from the settings page's consolidate link: says what a merge does, then Next merges the
    /// recovery points (MER002) and Cancel goes back home.
    /// </summary>
    public class MER001 : DynamicForm
    {
        public MER001()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            // Merge.lgg is loaded before the getLabel calls below, which read its IDS_MER_ keys.
            // The common labels above do not need it.
            m_LabelTool.loadFile("Merge.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_MER_001");
            lblDesc.Text = m_LabelTool.getLabel("IDS_MER_010");
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GotoNext("MER002");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblDesc;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnCancel;

        private void InitializeComponent()
        {
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblDesc = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.btnCancel = new ValtaDor.sftButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(540, 30);
            this.lblTitle.StyleName = "HeaderLabel";
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(20, 60);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(520, 60);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(330, 140);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 30);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(440, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MER001
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Name = "MER001";
            this.ResumeLayout(false);
        }
    }
}
