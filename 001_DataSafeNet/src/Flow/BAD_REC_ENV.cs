/*
 * Fixed-text dead-end page: its message and OK caption are set in InitializeComponent rather than
 * from label files, and OK leaves through GotoCancel.
 */
using System;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Shown by REPAIR_WIM when the factory image could not be repaired: it says so, then goes to the home page.
    /// </summary>
    public class BAD_REC_ENV : DynamicForm
    {
        public BAD_REC_ENV()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private ValtaDor.sftLabel lblMessage;
        private ValtaDor.sftButton btnOk;

        private void InitializeComponent()
        {
            this.lblMessage = new ValtaDor.sftLabel();
            this.btnOk = new ValtaDor.sftButton();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(20, 40);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(520, 60);
            this.lblMessage.Text = "The recovery environment is damaged and could not be repaired. Recovery media and system restore are not available.";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(420, 120);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 30);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // BAD_REC_ENV
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Name = "BAD_REC_ENV";
            this.ResumeLayout(false);
        }
    }
}
