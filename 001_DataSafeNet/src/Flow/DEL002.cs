using System;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Shown after recovery points were deleted (DEL001, or CONS009's deletion of the Vista recovery
    /// points); Finish goes back home. DEL003 is the same page for a deletion that failed.
    /// </summary>
    public class DEL002 : DynamicForm
    {
        public DEL002()
        {
            InitializeComponent();
        }

        protected virtual string MessageText
        {
            get { return "The recovery points were deleted."; }
        }

        public override void InitForm()
        {
            lblMessage.Text = MessageText;
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            m_FlowManager.ResetFlow();
        }

        private ValtaDor.sftLabel lblMessage;
        private ValtaDor.sftButton btnFinish;

        private void InitializeComponent()
        {
            this.lblMessage = new ValtaDor.sftLabel();
            this.btnFinish = new ValtaDor.sftButton();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(20, 40);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(520, 60);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(440, 120);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(100, 30);
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // DEL002
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnFinish);
            this.Name = GetType().Name;
            this.ResumeLayout(false);
        }
    }

    /// <summary>Shown when recovery points could not be deleted (DEL001, CONS009).</summary>
    public class DEL003 : DEL002
    {
        protected override string MessageText
        {
            get { return "The recovery points could not all be deleted."; }
        }
    }
}
