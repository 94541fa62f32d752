/*
 * A flow page, derived from DynamicForm, that shows a logo, a description and a button that opens
 * a download web address from the host configuration and then cancels the flow. InitForm sets the
 * images on its own, and a failure there only writes a log line. On Load, ChangeLabel replaces the
 * designer text with labels from Misc.lgg and common labels, and decides whether the page needs to
 * scroll. Load then hooks hover on the message pane's children so that they move focus to the
 * pane. Back and Cancel hand off to GotoBack and GotoCancel.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using DataSafeHelp;
using DataSafeResources;
using SftBRCC;
using ValtaDor;
using STUICore;
#endregion

namespace DataSafe.Net.Flow
{
    public class MY_TORRITIX_DWN : DynamicForm
    {       
        #region Private Members

        private bool _isplay;
        private System.ComponentModel.IContainer components;        
        private ValtaDor.sftLabel lblMessage;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.FlowLayoutPanel paneMessage;
        private System.Windows.Forms.FlowLayoutPanel paneChk;
        private System.Windows.Forms.TableLayoutPanel tLPGeneral;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnMyTorritixDownload;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;

        #endregion

        public MY_TORRITIX_DWN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A throwing image lookup is caught and logged, so the page still opens without its logo
        /// or background.
        /// </summary>
        public override void InitForm()
        {            
            try
            {
                picLogo.Image = Resources.GetImage(ResourceIDs.GenericMDDL);
                paneMessage.BackgroundImage = Resources.GetImage(ResourceIDs.GenericTxtBg2);
                paneMessage.BackgroundImageLayout = ImageLayout.Center;
            }
            catch (Exception)
            {
                UILoger.Log("HOME000 Exception initForm : null image");
            }
        }

        private void ChangeLabel()
        {
            // btnNext gets a common label here and again after loadFile, so its final text comes
            // from the later call.
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_040");
            m_LabelTool.loadFile("Misc.lgg");
            lblMessage.Text = m_LabelTool.getLabel("IDS_MDD_DESCRIPTION");
            btnMyTorritixDownload.Text = m_LabelTool.getLabel("IDS_TOAST_030");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");

            // Adds up the heights and vertical margins of the stacked parts. With designer sizes
            // that is 13+4 + 385+6 + 1+6 + 41+0 = 456. A form taller than 456 therefore turns off
            // AutoScroll and stretches the message background to fill the pane.
            int padding = lblMessage.Height + lblMessage.Margin.Vertical +
                paneMessage.Height + paneMessage.Margin.Vertical +
                paneChk.Height + paneChk.Margin.Vertical +
                paneBtn.Height + paneBtn.Margin.Vertical;
            if (padding < this.Height)
            {
                this.AutoScroll = false;
                paneMessage.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        /// <summary>
        /// Labels are set before the hover hooks are added, and only children present at that
        /// moment get the hook. Hovering the label or the button then focuses the pane, just as
        /// hovering the pane itself does through the designer wiring.
        /// </summary>
        private void Msg001Load(object sender, EventArgs e)
        {
            ChangeLabel();
           
            if (paneMessage.Controls.Count > 0)
            {
                foreach (Control child in paneMessage.Controls)
                {
                    child.MouseHover += PaneMessageMouseHover;
                }
            }                
        }

        private static void Home000Layout(object sender, LayoutEventArgs e)
        {

        }

        private static void PaneMessageLayout(object sender, LayoutEventArgs e)
        {
        }

        private void PaneMessageMouseHover(object sender, EventArgs e)
        {
            paneMessage.Focus();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            GotoBack();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            GotoCancel();
        }

        /// <summary>
        /// btnNext's Click also leads here, although the designer creates it disabled.
        /// </summary>
        private void BtnMyTorritixDownloadClick(object sender, EventArgs e)
        {
            Helper.OpenURL(m_FlowManager.m_HostForm.Configuration.MyTorritixDownloadUrl);
            GotoCancel();
        }

        /// <summary>
        /// Designer components are released only when disposing is true, then the base form cleans
        /// up the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MY_TORRITIX_DWN));
            this.paneMessage = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMessage = new ValtaDor.sftLabel();
            this.btnMyTorritixDownload = new ValtaDor.sftButton();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.paneChk = new System.Windows.Forms.FlowLayoutPanel();
            this.tLPGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.paneMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.tLPGeneral.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneMessage
            // 
            this.paneMessage.AutoScroll = true;
            this.paneMessage.BackColor = System.Drawing.Color.Transparent;
            this.paneMessage.Controls.Add(this.lblMessage);
            this.paneMessage.Controls.Add(this.btnMyTorritixDownload);
            this.paneMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMessage.Location = new System.Drawing.Point(3, 137);
            this.paneMessage.Name = "paneMessage";
            this.paneMessage.Size = new System.Drawing.Size(557, 385);
            this.paneMessage.TabIndex = 0;
            this.paneMessage.Layout += new System.Windows.Forms.LayoutEventHandler(PaneMessageLayout);
            this.paneMessage.MouseHover += new System.EventHandler(this.PaneMessageMouseHover);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.paneMessage.SetFlowBreak(this.lblMessage, true);
            this.lblMessage.Location = new System.Drawing.Point(3, 0);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(135, 13);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = "This program allows you to:";
            // 
            // btnMyTorritixDownload
            // 
            this.btnMyTorritixDownload.AutoSize = true;
            this.btnMyTorritixDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMyTorritixDownload.HelpID = null;
            this.btnMyTorritixDownload.Location = new System.Drawing.Point(3, 35);
            this.btnMyTorritixDownload.Name = "btnMyTorritixDownload";
            this.btnMyTorritixDownload.Size = new System.Drawing.Size(94, 26);
            this.btnMyTorritixDownload.StyleName = "sftButtonBar";
            this.btnMyTorritixDownload.TabIndex = 9;
            this.btnMyTorritixDownload.Text = "Open Website";
            this.btnMyTorritixDownload.UseVisualStyleBackColor = true;
            this.btnMyTorritixDownload.WordWrap = false;
            this.btnMyTorritixDownload.Click += new System.EventHandler(this.BtnMyTorritixDownloadClick);
            // 
            // picLogo
            // 
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLogo.Location = new System.Drawing.Point(3, 3);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(557, 128);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 16;
            this.picLogo.TabStop = false;
            // 
            // paneChk
            // 
            this.paneChk.AutoSize = true;
            this.paneChk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneChk.Location = new System.Drawing.Point(3, 528);
            this.paneChk.Name = "paneChk";
            this.paneChk.Size = new System.Drawing.Size(557, 1);
            this.paneChk.TabIndex = 17;
            // 
            // tLPGeneral
            // 
            this.tLPGeneral.AutoScroll = true;
            this.tLPGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tLPGeneral.ColumnCount = 1;
            this.tLPGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPGeneral.Controls.Add(this.paneMessage, 0, 1);
            this.tLPGeneral.Controls.Add(this.paneBtn, 0, 3);
            this.tLPGeneral.Controls.Add(this.picLogo, 0, 0);
            this.tLPGeneral.Controls.Add(this.paneChk, 0, 2);
            this.tLPGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPGeneral.Location = new System.Drawing.Point(0, 0);
            this.tLPGeneral.Name = "tLPGeneral";
            this.tLPGeneral.RowCount = 4;
            this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.56391F));
            this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.43609F));
            this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tLPGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tLPGeneral.Size = new System.Drawing.Size(563, 573);
            this.tLPGeneral.TabIndex = 18;
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 532);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 41);
            this.paneBtn.TabIndex = 19;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(394, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.BtnMyTorritixDownloadClick);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(313, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // MY_TORRITIX_DWN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tLPGeneral);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MY_TORRITIX_DWN";
            this.Load += new System.EventHandler(this.Msg001Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(Home000Layout);
            this.Controls.SetChildIndex(this.tLPGeneral, 0);
            this.paneMessage.ResumeLayout(false);
            this.paneMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.tLPGeneral.ResumeLayout(false);
            this.tLPGeneral.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }        
    }
}
