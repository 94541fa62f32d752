/*
 * Final page of an application-drive job: it shows a title and a message, and on Finish it
 * re-enables the menu and navigation bar and resets the flow manager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Shown after an application drive was made (ADM003, ADU003): the end of the job; Finish gives
    /// back the menu and the navigation bar and returns to the home page.
    /// </summary>
    [ToolboxItem(false)]
    public class ADRSpaceReclaim : DynamicForm
    {
        public ADRSpaceReclaim()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            m_LabelTool.loadFile("adrlgg.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_ADRLGG_029");
            // The title key is read while adrlgg.lgg is loaded, and the message key only after
            // rmc.lgg replaces it. Moving a getLabel call across a loadFile changes which file it
            // reads from.
            m_LabelTool.loadFile("rmc.lgg");
            lblMessage.Text = m_LabelTool.getLabel("IDS_RMC_095");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.ResetFlow();
        }

        private sftLabel lblTitle;
        private sftLabel lblMessage;
        private sftButtonBar paneBtn;
        private sftButton btnFinish;

        private void InitializeComponent()
        {
            this.lblTitle = new sftLabel();
            this.lblMessage = new sftLabel();
            this.paneBtn = new sftButtonBar();
            this.btnFinish = new sftButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StyleName = "HeaderLabel";
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Name = "lblMessage";
            // 
            // paneBtn
            // 
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.Dock = DockStyle.Bottom;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;
            this.paneBtn.Height = 36;
            this.paneBtn.Name = "paneBtn";
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
            // 
            // ADRSpaceReclaim
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.paneBtn);
            this.Name = "ADRSpaceReclaim";
            this.ResumeLayout(false);
        }
    }
}
