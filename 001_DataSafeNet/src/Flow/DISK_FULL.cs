/*
 * Start page shown when free disk space is low. Its message and OK button are fixed in
 * InitializeComponent, so InitForm has nothing to load, and OK leaves through the flow's cancel
 * route.
 */
using System;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Start page when the disk has 100 MB or less free: it says so, then goes to the home page.
    /// </summary>
    public class DISK_FULL : DynamicForm
    {
        public DISK_FULL()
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
            this.lblMessage.Text = "The disk is full: 100 MB or less are free. Free some disk space for backups to work.";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(420, 120);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 30);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // DISK_FULL
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Name = "DISK_FULL";
            this.ResumeLayout(false);
        }
    }
}
