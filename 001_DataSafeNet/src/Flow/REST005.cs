/*
 * Implements one restore-wizard page that asks the user to confirm rebooting into the recovery
 * environment to restore a system image. InitForm runs the Windows XP recovery-partition check,
 * may start the factory-image path, and then builds the message from "restorePointLabel" and
 * "restorePointDate" in the content handler. In the factory path, GoToRestoreFactory hands the
 * last listed repo to a RestoreHandler, and its callback SelectRepoDone either stores a
 * RestoreInfos or disables Finish. On Finish, the factory flag either reboots at once or first
 * runs an asynchronous location lookup, whose callback sets _isRepoLocationMissing before DoReboot
 * decides between rebooting and moving to BACK016.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SftBRCC;
using System.Threading;
using STUICore;

namespace DataSafe.Net.Flow
{
	[ToolboxItem(false)]
	public class REST005 : DynamicForm
	{
		private LocalBackupHandler _lbh;
		/// <summary>
		/// Written only by GetRepoLocationDone and read by DoReboot; until a lookup completes it
		/// keeps its default of false.
		/// </summary>
		private bool _isRepoLocationMissing;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel paneTitle;
		private ValtaDor.sftLabel lblTitle;
		private ValtaDor.sftButton tmpBtn;
		private System.Windows.Forms.TableLayoutPanel tblPanGeneral;
		private System.Windows.Forms.FlowLayoutPanel flpMessage;
		private ValtaDor.sftLabel lblMessage;
		private ValtaDor.sftButtonBar paneBtn;
		private ValtaDor.sftButton btnCancel;
		private ValtaDor.sftButton btnFinish;
		private ValtaDor.sftButton btnBack;

		public REST005()
		{
			InitializeComponent();
		}
		public REST005(FlowManager flowManager)
		{
			m_FlowManager = flowManager;
			InitializeComponent();

		}
		public override void InitForm()
		{
			// Example: with Width 800, a 17-pixel scrollbar and zero horizontal margin, the width
			// becomes 800 - 17 - 0 - 10 = 773.
			tblPanGeneral.Width = this.Width - SystemInformation.
				VerticalScrollBarWidth -
				tblPanGeneral.Margin.Horizontal - 10;
			tblPanGeneral.Dock = DockStyle.Fill;

			//Hide horizontal scrollbar if the size of all controls are fixed
			if( lblMessage.Height < this.Height )
				this.AutoScroll = false;

			// Init the state of controls
			btnFinish.Enabled = true;
			// On Windows XP without the full-feature setting, the page gets a single nav entry
			// back to REST002, and the recovery partition must be usable before going on.
			if(EnvironmentHelper.IsWinXP()
			   && !m_FlowManager.m_HostForm.Configuration.AllowFull4WinXP)
			{
				// navbar pointing to REST002
				NavBarContainer navbarContainer =
					new NavBarContainer(m_FlowManager);
				navbarContainer.AddElement(
					new NavBarElement(
						m_LabelTool.getCommonLabel("IDS_DS_015"),
						"REST002", false));
				RenderNavBar(navbarContainer);

				RecoveryPartition recoveryPart =
					(RecoveryPartition)
						m_ContentHandler.Find("RecoveryPartition");
				if(!recoveryPart.IsAvailable
				   || !m_ContentHandler.SystemBackup.
						RecoveryEnvironnementCorrect)
				{
					// Returns straight away, so the message text below is not filled in when the
					// repair step takes over.
					Goto("REPAIR_WIM"); // goto repair wim image step
					return;
				}
				btnBack.Enabled = false; // disable the back button
			}
            // The flag is popped before use, and GoToRestoreFactory pushes the label and date that
            // the lines below read, so the message shows the factory image description.
            if (m_ContentHandler.ContainsKey("restoreFactory"))
            {
                m_ContentHandler.Pop("restoreFactory");
                GoToRestoreFactory();
            }
			// update description
			string restorePointLabel =
				m_ContentHandler.Find("restorePointLabel").ToString();
			string restorePointDate =
				m_ContentHandler.Find("restorePointDate").ToString();
			lblMessage.Text =
				string.Format(
					m_LabelTool.getLabel("IDS_FR_017"),
					restorePointDate,
					restorePointLabel);
		}

        private void GoToRestoreFactory()
        {
            string message = m_LabelTool.getLabel("IDS_FR_085");
            RepoTools repoTools = new RepoTools(m_BRCCHandler);
            List<BRCCEvent> reposList = repoTools.GetListOfRepos(m_LabelTool);

            m_ContentHandler.Push("restorePointLabel", m_LabelTool.getLabel("IDS_FACTORY_IMAGE_DESCRIPTION"));
            // The last entry of the repo list is taken as the factory image; an empty list makes
            // Count - 1 equal -1 and the indexer throws ArgumentOutOfRangeException.
            m_ContentHandler.Push("restorePointDate", reposList[reposList.Count - 1].VP3);

            RecoveryPoint recoveryPoint = new RecoveryPoint();
            BRCCEvent factoryRepo = reposList[reposList.Count - 1];
            // int.Parse throws FormatException if VP1 is not a whole number.
            recoveryPoint.ImageId = int.Parse(factoryRepo.VP1.ToString());
            recoveryPoint.Description = factoryRepo.VP2.ToString();
            recoveryPoint.CreationDate = factoryRepo.VP3.ToString();
            recoveryPoint.Path = factoryRepo.VP4.ToString();
            CheckRepo(recoveryPoint);
        }

        private void CheckRepo(RecoveryPoint repo)
        {
            RestoreHandler restoreHandler = new RestoreHandler(m_BRCCHandler);
            restoreHandler.SelectRepoFunc = SelectRepoDone;
            // The repo is stored before the check starts, so the result callback and later steps
            // can find it under "REST_SELECTED_REPO".
            m_ContentHandler.Push("REST_SELECTED_REPO", repo); // backup selected repo
            if (m_ContentHandler.ContainsKey("restoreInfos_Browsepath"))
                restoreHandler.CheckRepoNonChained(repo);
            else
                restoreHandler.checkRepo(repo);
        }

        private void SelectRepoDone(BRCCEvent @event)
        {
            if (@event == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // Only "0", after trimming (e.g. " 0 "), counts as success; any other value such as
            // "1" shows the warning and leaves Finish disabled.
            if (@event.VP1.ToString().Trim() != "0")
            {
                string message = m_LabelTool.getLabel("IDS_FR_085");
                MessageBox.Show(message, m_LabelTool.getLabel("IDS_DS_000"));

                btnFinish.Enabled = false;
                return;
            }

            // init RestoreInfos instance
            RestoreInfos restoreInfos = new RestoreInfos();
            restoreInfos.RestoreChoice = RestoreInfos.RestoreChoiceOption.RESTORE_SYSTEM_IMAGE;
            m_ContentHandler.Push("restoreInfos", restoreInfos);
        }

        private void BtnBackClick(object sender, EventArgs e)
		{
			m_FlowManager.GotoBack();
		}

		private void BtnCancelClick(object sender, EventArgs e)
		{
			m_FlowManager.GotoCancel();
		}
		private void Rest005Load(object sender, EventArgs e)
		{
			ChangeLabel();
		}

		/// <summary>
		/// Change label
		/// </summary>
		private void ChangeLabel()
		{
			lblTitle.Text = m_LabelTool.getLabel("IDS_FR_016"); //FileRestore.lgg
			btnBack.Text =  m_LabelTool.getCommonLabel("IDS_DS_025");
			btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_072");
			btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
		}

		private void BtnFinishClick(object sender, EventArgs e)
		{
			ChangeControlEnable(false);
			this.Cursor = Cursors.WaitCursor;
			// Sleeps on the UI thread in 500 ms steps, so the form does not respond until the
			// language setting finishes.
			while(Helper.IsSetMuiLanguageRunning())//Prevent the splash screen while setting mui language.
			{
				Thread.Sleep(500);
			}

			bool isRestoreFactory = false;
            if (m_ContentHandler.ContainsKey("RepoToRestoreIsFactory"))
            {
                isRestoreFactory = (bool)m_ContentHandler.Find("RepoToRestoreIsFactory");
                m_ContentHandler.Pop("RepoToRestoreIsFactory");
            }
            // The factory path skips the location lookup, so DoReboot acts on whatever
            // _isRepoLocationMissing already holds.
            if (isRestoreFactory)
            {
                DoReboot();
            }
            else
            {
                this._lbh = new LocalBackupHandler(m_BRCCHandler);
                _lbh.GetFsbLocationDoneFunc = new LocalBackupHandler.GetFsbLocationDoneFunction(GetRepoLocationDone);
                // Returns before the result is known; GetRepoLocationDone continues the flow when
                // the handler calls it.
                _lbh.GetFsbLocation();
            }
		}
		private void DoReboot()
		{
			// The reboot happens only when the repo drive was found; otherwise a FileRestore
			// message is queued and the flow moves on to BACK016.
			if( !_isRepoLocationMissing )
			{
				ProcessReboot();
			}
			else
			{
				// Open warning if drive has not been found
				m_ContentHandler.Message.SetMessage(
					"FileRestore.lgg", "IDS_FR_085");

				//Go to BACK016
				m_FlowManager.GotoNext("BACK016");
			}

			this.Cursor = Cursors.Default;
		}
		
		private void GetRepoLocationDone(bool isRepoLocationMissing, DrvInfo repoLocationInfo)
		{
			_isRepoLocationMissing = isRepoLocationMissing;
			DoReboot();
		}
		private void ProcessReboot()
		{
			// The reboot command is sent first, and the application is closed after it.
			m_BRCCHandler.execCommand("REST_REBOOT_IN_RP",
			                          new List<object>(),
			                          false);
			// Kill the app
			m_FlowManager.m_HostForm.RealExitApp();
		}

		/// <summary>
		/// Change controls
		/// </summary>
		/// <param name="isEnabled">Is enabled</param>
		private void ChangeControlEnable(Boolean isEnabled)
		{
			// Also switches the menu and navigation bar, so no other navigation can start while
			// Finish is running.
			btnFinish.Enabled = isEnabled;
			btnCancel.Enabled = isEnabled;
			btnBack.Enabled = isEnabled;
			
			// activate menu items
			EnableDisabledMenu(isEnabled);
			EnableDisabledNavBar(isEnabled);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays the page out as a three-row table: a fixed 84-pixel title row, a message row that
		/// takes the remaining height, and a fixed 48-pixel button bar. The bar flows right to
		/// left, so Cancel sits furthest right, followed by Finish and then Back.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REST005));
			this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
			this.lblTitle = new ValtaDor.sftLabel();
			this.tmpBtn = new ValtaDor.sftButton();
			this.tblPanGeneral = new System.Windows.Forms.TableLayoutPanel();
			this.flpMessage = new System.Windows.Forms.FlowLayoutPanel();
			this.lblMessage = new ValtaDor.sftLabel();
			this.paneBtn = new ValtaDor.sftButtonBar();
			this.btnCancel = new ValtaDor.sftButton();
			this.btnFinish = new ValtaDor.sftButton();
			this.btnBack = new ValtaDor.sftButton();
			this.paneTitle.SuspendLayout();
			this.tblPanGeneral.SuspendLayout();
			this.flpMessage.SuspendLayout();
			this.paneBtn.SuspendLayout();
			this.SuspendLayout();
			// 
			// paneTitle
			// 
			this.paneTitle.BackColor = System.Drawing.Color.Transparent;
			this.paneTitle.Controls.Add(this.lblTitle);
			this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paneTitle.Location = new System.Drawing.Point(4, 4);
			this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
			this.paneTitle.Name = "paneTitle";
			this.paneTitle.Size = new System.Drawing.Size(743, 76);
			this.paneTitle.TabIndex = 2;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
			this.lblTitle.Location = new System.Drawing.Point(4, 0);
			this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(251, 25);
			this.lblTitle.StyleName = "HeaderLabel";
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Restoring your Computer";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tmpBtn
			// 
			this.tmpBtn.HelpID = null;
			this.tmpBtn.Location = new System.Drawing.Point(0, 0);
			this.tmpBtn.Name = "tmpBtn";
			this.tmpBtn.Size = new System.Drawing.Size(75, 23);
			this.tmpBtn.TabIndex = 0;
			this.tmpBtn.Text = "Delete";
			this.tmpBtn.WordWrap = false;
			// 
			// tblPanGeneral
			// 
			this.tblPanGeneral.AutoSize = true;
			this.tblPanGeneral.BackColor = System.Drawing.Color.Transparent;
			this.tblPanGeneral.ColumnCount = 1;
			this.tblPanGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblPanGeneral.Controls.Add(this.paneTitle, 0, 0);
			this.tblPanGeneral.Controls.Add(this.flpMessage, 0, 1);
			this.tblPanGeneral.Controls.Add(this.paneBtn, 0, 2);
			this.tblPanGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblPanGeneral.Location = new System.Drawing.Point(0, 0);
			this.tblPanGeneral.Margin = new System.Windows.Forms.Padding(0);
			this.tblPanGeneral.Name = "tblPanGeneral";
			this.tblPanGeneral.RowCount = 3;
			this.tblPanGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
			this.tblPanGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblPanGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tblPanGeneral.Size = new System.Drawing.Size(751, 705);
			this.tblPanGeneral.TabIndex = 26;
			// 
			// flpMessage
			// 
			this.flpMessage.AutoSize = true;
			this.flpMessage.Controls.Add(this.lblMessage);
			this.flpMessage.Location = new System.Drawing.Point(3, 86);
			this.flpMessage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.flpMessage.Name = "flpMessage";
			this.flpMessage.Size = new System.Drawing.Size(435, 62);
			this.flpMessage.TabIndex = 27;
			// 
			// lblMessage
			// 
			this.lblMessage.AutoSize = true;
			this.lblMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.lblMessage.Location = new System.Drawing.Point(0, 0);
			this.lblMessage.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(435, 60);
			this.lblMessage.TabIndex = 23;
			this.lblMessage.Text = "Your computer will now reboot to restore system image.\r\n\r\nYou will be able to preserve you data before the recovery.";
			// 
			// paneBtn
			// 
			this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
			this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
			this.paneBtn.Controls.Add(this.btnCancel);
			this.paneBtn.Controls.Add(this.btnFinish);
			this.paneBtn.Controls.Add(this.btnBack);
			this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.paneBtn.Location = new System.Drawing.Point(0, 657);
			this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
			this.paneBtn.Name = "paneBtn";
			this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.paneBtn.Size = new System.Drawing.Size(751, 48);
			this.paneBtn.TabIndex = 26;
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnCancel.HelpID = null;
			this.btnCancel.Location = new System.Drawing.Point(633, 10);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 32);
			this.btnCancel.StyleName = "sftButtonBar";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.WordWrap = false;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
			// 
			// btnFinish
			// 
			this.btnFinish.AutoSize = true;
			this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnFinish.HelpID = null;
			this.btnFinish.Location = new System.Drawing.Point(525, 10);
			this.btnFinish.Margin = new System.Windows.Forms.Padding(4);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(100, 32);
			this.btnFinish.StyleName = "sftButtonBar";
			this.btnFinish.TabIndex = 1;
			this.btnFinish.Text = "Finish";
			this.btnFinish.UseVisualStyleBackColor = true;
			this.btnFinish.WordWrap = false;
			this.btnFinish.Click += new System.EventHandler(this.BtnFinishClick);
			// 
			// btnBack
			// 
			this.btnBack.AutoSize = true;
			this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnBack.HelpID = null;
			this.btnBack.Location = new System.Drawing.Point(417, 10);
			this.btnBack.Margin = new System.Windows.Forms.Padding(4);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(100, 32);
			this.btnBack.StyleName = "sftButtonBar";
			this.btnBack.TabIndex = 0;
			this.btnBack.Text = "Back";
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.WordWrap = false;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// REST005
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.Controls.Add(this.tblPanGeneral);
			this.Margin = new System.Windows.Forms.Padding(5);
			this.Name = "REST005";
			this.Load += new System.EventHandler(this.Rest005Load);
			this.Controls.SetChildIndex(this.tblPanGeneral, 0);
			this.paneTitle.ResumeLayout(false);
			this.paneTitle.PerformLayout();
			this.tblPanGeneral.ResumeLayout(false);
			this.tblPanGeneral.PerformLayout();
			this.flpMessage.ResumeLayout(false);
			this.flpMessage.PerformLayout();
			this.paneBtn.ResumeLayout(false);
			this.paneBtn.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
