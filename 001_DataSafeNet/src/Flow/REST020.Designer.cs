using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;
using ValtaDor.Animation;

namespace DataSafe.Net.Flow
{
    public partial class REST020
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REST020));
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblMessageDesc = new ValtaDor.sftLabel();
            this.flowDrives = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRefresh = new ValtaDor.sftButton();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.pnlTargetMissing = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTargetMissing = new ValtaDor.sftLabel();
            this.paneBtnMissing = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCreateNewChain = new ValtaDor.sftButton();
            this.btnRetry = new ValtaDor.sftButton();
            this.animationBase1 = new ValtaDor.Animation.AnimationBase();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.paneMessage = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRepoSize = new ValtaDor.sftLabel();
            this.bgwMove = new System.ComponentModel.BackgroundWorker();
            this.paneRefresh = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.panelBody = new System.Windows.Forms.Panel();
            this.paneBtn.SuspendLayout();
            this.pnlTargetMissing.SuspendLayout();
            this.paneBtnMissing.SuspendLayout();
            this.paneTitle.SuspendLayout();
            this.paneMessage.SuspendLayout();
            this.paneRefresh.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(405, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Where would you like to save the system backup?";
            // 
            // lblMessageDesc
            // 
            this.lblMessageDesc.AutoSize = true;
            this.lblMessageDesc.BackColor = System.Drawing.Color.Transparent;
            this.paneMessage.SetFlowBreak(this.lblMessageDesc, true);
            this.lblMessageDesc.Location = new System.Drawing.Point(3, 3);
            this.lblMessageDesc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblMessageDesc.Name = "lblMessageDesc";
            this.lblMessageDesc.Size = new System.Drawing.Size(128, 13);
            this.lblMessageDesc.StyleName = "sftLabel";
            this.lblMessageDesc.TabIndex = 1;
            this.lblMessageDesc.Text = "Text to explain the impact";
            // 
            // flowDrives
            // 
            this.flowDrives.AutoScroll = true;
            this.flowDrives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowDrives.Location = new System.Drawing.Point(0, 0);
            this.flowDrives.Margin = new System.Windows.Forms.Padding(14, 3, 3, 2);
            this.flowDrives.Name = "flowDrives";
            this.flowDrives.Size = new System.Drawing.Size(557, 256);
            this.flowDrives.TabIndex = 0;
            this.flowDrives.MouseEnter += new System.EventHandler(this.flowDrives_MouseEnter);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.AutoSize = true;
            this.btnRefresh.Enabled = false;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRefresh.HelpID = "REST020-RB";
            this.btnRefresh.Location = new System.Drawing.Point(474, 1);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 26);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.WordWrap = false;
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefreshClick);
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 536);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 37);
            this.paneBtn.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = "CNL";
            this.btnCancel.Location = new System.Drawing.Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = "REST020-NXT";
            this.btnNext.Location = new System.Drawing.Point(394, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = "REST020-PRV";
            this.btnBack.Location = new System.Drawing.Point(313, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // pnlTargetMissing
            // 
            this.pnlTargetMissing.AutoSize = true;
            this.pnlTargetMissing.Controls.Add(this.lblTargetMissing);
            this.pnlTargetMissing.Controls.Add(this.paneBtnMissing);
            this.pnlTargetMissing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTargetMissing.Location = new System.Drawing.Point(0, 0);
            this.pnlTargetMissing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.pnlTargetMissing.Name = "pnlTargetMissing";
            this.pnlTargetMissing.Size = new System.Drawing.Size(557, 256);
            this.pnlTargetMissing.TabIndex = 21;
            this.pnlTargetMissing.SizeChanged += new System.EventHandler(this.pnlTargetMissing_SizeChanged);
            // 
            // lblTargetMissing
            // 
            this.lblTargetMissing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTargetMissing.AutoSize = true;
            this.lblTargetMissing.BackColor = System.Drawing.Color.Transparent;
            this.pnlTargetMissing.SetFlowBreak(this.lblTargetMissing, true);
            this.lblTargetMissing.Location = new System.Drawing.Point(3, 3);
            this.lblTargetMissing.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblTargetMissing.Name = "lblTargetMissing";
            this.lblTargetMissing.Size = new System.Drawing.Size(50, 13);
            this.lblTargetMissing.StyleName = "RedLabel";
            this.lblTargetMissing.TabIndex = 0;
            this.lblTargetMissing.Text = "sftLabel1";
            // 
            // paneBtnMissing
            // 
            this.paneBtnMissing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtnMissing.Controls.Add(this.btnCreateNewChain);
            this.paneBtnMissing.Controls.Add(this.btnRetry);
            this.pnlTargetMissing.SetFlowBreak(this.paneBtnMissing, true);
            this.paneBtnMissing.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtnMissing.Location = new System.Drawing.Point(3, 19);
            this.paneBtnMissing.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.paneBtnMissing.Name = "paneBtnMissing";
            this.paneBtnMissing.Size = new System.Drawing.Size(544, 66);
            this.paneBtnMissing.TabIndex = 0;
            // 
            // btnCreateNewChain
            // 
            this.btnCreateNewChain.HelpID = null;
            this.btnCreateNewChain.Location = new System.Drawing.Point(333, 3);
            this.btnCreateNewChain.Name = "btnCreateNewChain";
            this.btnCreateNewChain.Size = new System.Drawing.Size(208, 29);
            this.btnCreateNewChain.TabIndex = 1;
            this.btnCreateNewChain.Text = "Create a new Recovery Point chain";
            this.btnCreateNewChain.UseVisualStyleBackColor = true;
            this.btnCreateNewChain.WordWrap = false;
            // 
            // btnRetry
            // 
            this.btnRetry.HelpID = null;
            this.btnRetry.Location = new System.Drawing.Point(188, 3);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(139, 29);
            this.btnRetry.TabIndex = 1;
            this.btnRetry.Text = "Retry";
            this.btnRetry.UseVisualStyleBackColor = true;
            this.btnRetry.WordWrap = false;
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // animationBase1
            // 
            this.animationBase1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.animationBase1.BackColor = System.Drawing.Color.Transparent;
            this.animationBase1.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("animationBase1.ListImages")));
            this.animationBase1.Location = new System.Drawing.Point(257, 36);
            this.animationBase1.Margin = new System.Windows.Forms.Padding(4);
            this.animationBase1.Name = "animationBase1";
            this.animationBase1.Size = new System.Drawing.Size(48, 48);
            this.animationBase1.TabIndex = 22;
            this.animationBase1.TimerInterval = 50;
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTitle.Location = new System.Drawing.Point(3, 1);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(557, 49);
            this.paneTitle.TabIndex = 23;
            // 
            // paneMessage
            // 
            this.paneMessage.AutoSize = true;
            this.paneMessage.Controls.Add(this.lblMessageDesc);
            this.paneMessage.Controls.Add(this.lblRepoSize);
            this.paneMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMessage.Location = new System.Drawing.Point(3, 52);
            this.paneMessage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.paneMessage.MinimumSize = new System.Drawing.Size(0, 195);
            this.paneMessage.Name = "paneMessage";
            this.paneMessage.Size = new System.Drawing.Size(557, 195);
            this.paneMessage.TabIndex = 24;
            // 
            // lblRepoSize
            // 
            this.lblRepoSize.AutoSize = true;
            this.paneMessage.SetFlowBreak(this.lblRepoSize, true);
            this.lblRepoSize.Location = new System.Drawing.Point(3, 19);
            this.lblRepoSize.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblRepoSize.Name = "lblRepoSize";
            this.lblRepoSize.Size = new System.Drawing.Size(61, 13);
            this.lblRepoSize.TabIndex = 2;
            this.lblRepoSize.Text = "size of repo";
            // 
            // paneRefresh
            // 
            this.paneRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paneRefresh.Controls.Add(this.btnRefresh);
            this.paneRefresh.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneRefresh.Location = new System.Drawing.Point(0, 509);
            this.paneRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.paneRefresh.Name = "paneRefresh";
            this.paneRefresh.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.paneRefresh.Size = new System.Drawing.Size(563, 27);
            this.paneRefresh.TabIndex = 25;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.AutoScroll = true;
            this.tlpGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.panelBody, 0, 2);
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneMessage, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneRefresh, 0, 3);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 4);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 5;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpGeneral.Size = new System.Drawing.Size(563, 573);
            this.tlpGeneral.TabIndex = 26;
            this.tlpGeneral.MouseEnter += new System.EventHandler(this.tableLayoutPanel1_MouseEnter);
            // 
            // panelBody
            // 
            this.panelBody.AutoScroll = true;
            this.panelBody.BackColor = System.Drawing.Color.Transparent;
            this.panelBody.Controls.Add(this.animationBase1);
            this.panelBody.Controls.Add(this.pnlTargetMissing);
            this.panelBody.Controls.Add(this.flowDrives);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(3, 253);
            this.panelBody.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(557, 256);
            this.panelBody.TabIndex = 27;
            // 
            // REST020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "REST020";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.REST020_Layout);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.pnlTargetMissing.ResumeLayout(false);
            this.pnlTargetMissing.PerformLayout();
            this.paneBtnMissing.ResumeLayout(false);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneMessage.ResumeLayout(false);
            this.paneMessage.PerformLayout();
            this.paneRefresh.ResumeLayout(false);
            this.paneRefresh.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.tlpGeneral.PerformLayout();
            this.panelBody.ResumeLayout(false);
            this.panelBody.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel flowDrives;
        private ValtaDor.sftButton btnRefresh;
        private System.Windows.Forms.FlowLayoutPanel pnlTargetMissing;
        private ValtaDor.sftLabel lblTargetMissing;
        private ValtaDor.sftButton btnRetry;
        private ValtaDor.sftButton btnCreateNewChain;
        private System.Windows.Forms.FlowLayoutPanel paneBtnMissing;
        private ValtaDor.sftLabel lblMessageDesc;
        private ValtaDor.Animation.AnimationBase animationBase1;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private System.Windows.Forms.FlowLayoutPanel paneMessage;
        private System.ComponentModel.BackgroundWorker bgwMove;
        private ValtaDor.sftLabel lblRepoSize;
        private System.Windows.Forms.FlowLayoutPanel paneRefresh;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private System.Windows.Forms.Panel panelBody;
    }
}
