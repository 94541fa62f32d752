/*
 * Closing page with a single Finish button. InitForm clears the host's process-running flag, the
 * Load handler fills the description from the MessageId label in RMC.lgg, and Finish resets the
 * flow manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;
using STUICore;

namespace DataSafe.Net.Flow
{
    public class RMC012 : DynamicForm
    {
        private IContainer components = null;
        private sftButtonBar flowLayoutPanel4;
        private sftButton btnFinish;
        private sftLabel lblDescription;
        private FlowLayoutPanel flowLayoutPanel2;

        public RMC012()
        {
            InitializeComponent();
        }
        
        public override void InitForm()
        {
            this.m_FlowManager.m_HostForm.IsProcessRunning = false;
        }

        /// <summary>The RMC.lgg label shown; the pages ending other wizards show their own.</summary>
        protected virtual string MessageId
        {
            get { return "IDS_RMC_039"; }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // ResetFlow is the only action on this page; there is no back or cancel button.
            m_FlowManager.ResetFlow();
        }

        private void changeLabel()
        {
            // RMC.lgg must be loaded first because MessageId names a label in that file; a
            // subclass that overrides MessageId changes only the description text.
            this.m_LabelTool.loadFile("RMC.lgg");
            this.lblDescription.Text = this.m_LabelTool.getLabel(MessageId);
            this.btnFinish.Text = this.m_LabelTool.getCommonLabel("IDS_DS_036");
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the labels are set before the
        /// page first displays.
        /// </summary>
        private void RMC009_Load(object sender, EventArgs e)
        {
            this.changeLabel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RMC012));
            this.flowLayoutPanel4 = new sftButtonBar();
            this.btnFinish = new sftButton();
            this.lblDescription = new sftLabel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel4.BackColor = Color.Gainsboro;
            this.flowLayoutPanel4.BackgroundImage = (Image)resources.GetObject("flowLayoutPanel4.BackgroundImage");
            this.flowLayoutPanel4.Controls.Add(this.btnFinish);
            this.flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new Point(0, 533);
            this.flowLayoutPanel4.Margin = new Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new Padding(5);
            this.flowLayoutPanel4.Size = new Size(563, 40);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new Point(475, 8);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new Size(75, 26);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.lblDescription.Location = new Point(3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(70, 17);
            this.lblDescription.StyleName = "BoldLabel";
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Disk Full";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel2.Controls.Add(this.lblDescription);
            this.flowLayoutPanel2.Location = new Point(125, 121);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(359, 175);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // RMC012
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Margin = new Padding(4);
            this.Name = "RMC012";
            this.Load += new EventHandler(this.RMC009_Load);
            this.Controls.SetChildIndex(this.flowLayoutPanel4, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
