/*
 * Static notice page with a fixed English message and an OK button that moves on to SETT001.
 * InitForm loads no labels, so the texts set in InitializeComponent stay as they are.
 */
using System;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Where SETT003's Cancel goes: the advanced settings were left as they were; OK goes back to the settings (SETT001).
    /// </summary>
    public class SETT002 : DynamicForm
    {
        public SETT002()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            GotoNext("SETT001");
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
            this.lblMessage.Text = "The advanced settings were not changed.";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(420, 120);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 30);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // SETT002
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Name = "SETT002";
            this.ResumeLayout(false);
        }
    }
}
