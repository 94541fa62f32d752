/*
 * Offers the upgrade web site from the host form's configuration. InitForm disables Upgrade when
 * DataSafeUrl is null or empty, so the click handler runs only with an address, and Cancel leaves
 * the flow. Its texts are fixed English strings set in InitializeComponent.
 */
using System;
using STUICore;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Target of every Upgrade button: the purchase is made on the upgrade web site
    /// (Configuration.DataSafeUrl, from upgradeUrl or the UPGURL start parameter); the page opens it,
    /// or goes back home.
    /// </summary>
    public class UPGR001 : DynamicForm
    {
        public UPGR001()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            this.btnUpgrade.Enabled = !string.IsNullOrEmpty(m_FlowManager.m_HostForm.Configuration.DataSafeUrl);
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            Helper.OpenURL(m_FlowManager.m_HostForm.Configuration.DataSafeUrl);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private ValtaDor.sftLabel lblMessage;
        private ValtaDor.sftButton btnUpgrade;
        private ValtaDor.sftButton btnCancel;

        private void InitializeComponent()
        {
            this.lblMessage = new ValtaDor.sftLabel();
            this.btnUpgrade = new ValtaDor.sftButton();
            this.btnCancel = new ValtaDor.sftButton();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(20, 40);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(520, 60);
            this.lblMessage.Text = "File backup and recovery media come with the upgrade, bought on the upgrade web site.";
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(290, 120);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(120, 30);
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(420, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UPGR001
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.btnCancel);
            this.Name = "UPGR001";
            this.ResumeLayout(false);
        }
    }
}
