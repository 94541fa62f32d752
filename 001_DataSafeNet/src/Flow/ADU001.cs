/*
 * Introductory page of the USB application-drive wizard. InitForm fills the title, the buttons, a
 * one-element navigation bar and a two-line description. Next moves the flow to ADU002, Back goes
 * back, and Cancel leaves the flow.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Introduction of the application drive on a USB key (from RMC000, RMC013, RMC014); Next goes to
    /// the choice of the key (ADU002).
    /// </summary>
    [ToolboxItem(false)]
    public class ADU001 : DynamicForm
    {
        public ADU001()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            m_LabelTool.loadFile("RMC.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_092");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            NavBarContainer navBarContainer = new NavBarContainer(m_FlowManager);
            // The nav-bar caption is read while RMC.lgg is still loaded, so it has to stay before
            // the switch to adrlgg.lgg below.
            navBarContainer.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_117"), "ADU001", false));
            RenderNavBar(navBarContainer);
            m_LabelTool.loadFile("adrlgg.lgg");
            // The two description labels are joined by a CRLF, so they show as two lines.
            lblDescription.Text = m_LabelTool.getLabel("IDS_ADRLGG_009") + "\r\n" + m_LabelTool.getLabel("IDS_ADRLGG_010");
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GotoNext("ADU002");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }

        private sftLabel lblTitle;
        private sftLabel lblDescription;
        private sftButtonBar paneBtn;
        private sftButton btnCancel;
        private sftButton btnNext;
        private sftButton btnBack;

        /// <summary>
        /// Cancel, Next and Back are added in that order to a right-to-left bar, so Cancel sits at
        /// the right edge and Back at the left.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new sftLabel();
            this.lblDescription = new sftLabel();
            this.paneBtn = new sftButtonBar();
            this.btnCancel = new sftButton();
            this.btnNext = new sftButton();
            this.btnBack = new sftButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StyleName = "HeaderLabel";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Name = "lblDescription";
            // 
            // paneBtn
            // 
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = DockStyle.Bottom;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;
            this.paneBtn.Height = 36;
            this.paneBtn.Name = "paneBtn";
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Name = "btnNext";
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Name = "btnBack";
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // ADU001
            // 
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.paneBtn);
            this.Name = "ADU001";
            this.ResumeLayout(false);
        }
    }
}
