/*
 * Start page for when another user already runs the program. It hides all navigation, so Close,
 * which exits the application, is the only way out.
 */
using System;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Start page when the program already runs for another user: it says so and closes.
    /// </summary>
    public class MULTIUSER_ERROR : DynamicForm
    {
        public MULTIUSER_ERROR()
        {
            InitializeComponent();
            // With the nav bar and menu hidden, this page cannot hand over to any other page of
            // the flow.
            NavBarVisible = false;
            MenuVisible = false;
        }

        public override void InitForm()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Exits the whole application rather than moving to another page of the flow.
            m_FlowManager.m_HostForm.RealExitApp();
        }

        private ValtaDor.sftLabel lblMessage;
        private ValtaDor.sftButton btnClose;

        private void InitializeComponent()
        {
            this.lblMessage = new ValtaDor.sftLabel();
            this.btnClose = new ValtaDor.sftButton();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(20, 40);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(520, 60);
            this.lblMessage.Text = "DataSafe is already running for another user. Only one user can use it at a time.";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(420, 120);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MULTIUSER_ERROR
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnClose);
            this.Name = "MULTIUSER_ERROR";
            this.ResumeLayout(false);
        }
    }
}
