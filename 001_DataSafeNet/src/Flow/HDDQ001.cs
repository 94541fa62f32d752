/*
 * Information page for the backup disk quota, with its text and buttons fixed in
 * InitializeComponent. Settings opens SETT001, where the quota is changed.
 */
using System;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Start page of the HDDQ entry (the backups' space on the disk, their quota): the quota is changed in the
    /// settings (SETT001); Cancel goes to the home page.
    /// </summary>
    public class HDDQ001 : DynamicForm
    {
        public HDDQ001()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Nothing is stored before leaving, so SETT001 opens with its own current values.
            GotoNext("SETT001");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private ValtaDor.sftLabel lblMessage;
        private ValtaDor.sftButton btnSettings;
        private ValtaDor.sftButton btnCancel;

        private void InitializeComponent()
        {
            this.lblMessage = new ValtaDor.sftLabel();
            this.btnSettings = new ValtaDor.sftButton();
            this.btnCancel = new ValtaDor.sftButton();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(20, 40);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(520, 60);
            this.lblMessage.Text = "The backups use the disk space allowed to them. The allowed space is set in the settings.";
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(290, 120);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(120, 30);
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(420, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // HDDQ001
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnCancel);
            this.Name = "HDDQ001";
            this.ResumeLayout(false);
        }
    }
}
