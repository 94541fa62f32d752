/*
 * Lists the recovery points found under the "System Recovery" folder of the browse drive in a
 * grid, and turns the chosen one into the next restore step. InitForm locks the controls and asks
 * LocalBackupHandler for the backup location. Its callback, GetFsbLocationDone, reads every
 * Images.lst, builds lstRepos and binds it through bs, whose Current is the selection that every
 * later step reads. Next starts bgwSelectRepo; on completion it picks SelectRepoDoneUISystem or
 * SelectRepoDoneUIFileFolder by RestoreChoice, and CheckRepo asks RestoreHandler to check the
 * repository. selectRepoDone hands the result to that handler, which leads to REST005 for a system
 * image or to REST009 for files and folders, with values passed between screens through
 * m_ContentHandler keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics.Eventing;

using SftBRCC;
using Microsoft.Win32;
using ValtaDor;
using ValtaDor.Animation;
using STUICore;

namespace DataSafe.Net.Flow
{
	/// <summary>
	/// Backup selection form
	/// </summary>
	public partial class REST021 : DynamicForm
	{
		#region Members for/from BRCC

		private int reposNbr;
		private int loadingRepoIndex = 0;
		List<object> lst;
		private List<BRCCEvent> lstEvents;
		private List<string> CommandToCall;
		/// <summary>
		/// Keeps the handler whose GetFsbLocation call reports back through GetFsbLocationDone.
		/// </summary>
		private LocalBackupHandler _lbh;
        /// <summary>
        /// Replaced on each CheckRepo call; SelectRepoDoneUISystem later sets IsRepoMostRecentFunc
        /// on this same instance, so it must still be the one that ran the check.
        /// </summary>
        private RestoreHandler rsth;
		private string CurrentRepoLocation;
        /// <summary>
        /// Guard that lets checkIsMostRecent act once per pass; it is cleared in InitForm, when the
        /// user declines the question, and after moving to REST005.
        /// </summary>
        private bool isPopupShown = false;

		#endregion Members

		public REST021()
		{
			InitializeComponent();
		}

       public delegate void SelectRepoDoneUIFunction(bool succeded, BRCCEvent Event);
       /// <summary>
       /// Set in bgwSelectRepo_RunWorkerCompleted before CheckRepo runs, and invoked by
       /// selectRepoDone with the check result.
       /// </summary>
       SelectRepoDoneUIFunction m_selectRepoDoneUIFunc;
       public SelectRepoDoneUIFunction SelectRepoDoneUIFunc 
       {
           get
           {
               return m_selectRepoDoneUIFunc;
           }
           set
           {
               m_selectRepoDoneUIFunc = value;
           }
       }

        /// <summary>
        /// The grid is bound to this source, so its Current item is the selected RecoveryPoint read
        /// by CheckRepo, the result handlers and checkIsMostRecent; it is null while the list is
        /// empty.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Filled by changeLabel and shown by selectRepoDone when the check reports a corrupted
        /// repository.
        /// </summary>
        private string MsgErrorCorruptedBackup = "";
        /// <summary>
        /// Rebuilt from scratch in GetFsbLocationDone each time the location is reported, so
        /// earlier entries do not carry over.
        /// </summary>
        List<RecoveryPoint> lstRepos;

        // ESMP-3074 - Need for switch between two text explanations, multiple backup search is on or off
        private string strTxtExplanationFF = "";

        public REST021(FlowManager flowManager)
		{
			m_FlowManager = flowManager;
			InitializeComponent();
		}

        public override void InitForm()
		{
			animationBase1.Animation = AnimationBase.AnimationType.Circle;
            NavBarContainer navBarContainer = new NavBarContainer(m_FlowManager);
			m_LabelTool.loadFile("FileRestore.lgg");
            // RRSTEXT-1360: REST021 screen comes up with missing titles for the navbar
            // RRSTEXT-1394: REST021 screen title still shows empty on navbar  after we click back from REST017 screen
			navBarContainer.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_FR_046"), "REST021", false)); //Select Backup

			RenderNavBar(navBarContainer);
			changeLabel();

            // ESMP-3265
            txtSearch.Text = "";

            // ESMP-3177 - Revert the no drilling... ie: do the drilling like for the non seamless BMR, but have a quicker drilling...
            isPopupShown = false;

            // Disable search button before the list is loaded
            btnSearch.Enabled = false;

            // Keeps the user from navigating or selecting until GetFsbLocationDone has filled the
            // list and enabled the controls again.
            changeControlEnable(false);
            // Empty datasources to avoid the autoselect
            reposLst.Rows.Clear();

			LocalBackupHandler lbh = new LocalBackupHandler(m_BRCCHandler);
            lbh.GetFsbLocationDoneFunc = new LocalBackupHandler.GetFsbLocationDoneFunction(GetFsbLocationDone);
            _lbh = lbh;
            // The result arrives asynchronously in GetFsbLocationDone, which hides the animation
            // and enables the search button once the list is bound.
            _lbh.GetFsbLocation();
		}

        public void changeLabel()
		{
			m_LabelTool.loadFile("FileRestore.lgg");

            RestoreInfos infos = (RestoreInfos)m_ContentHandler.Find("restoreInfos");

           // The files-and-folders explanation is loaded only for a non-system-image choice, and
           // it is used only in the branch below where multi-repository browsing is off.
           if (infos.RestoreChoice != RestoreInfos.RestoreChoiceOption.RESTORE_SYSTEM_IMAGE)
            {
                strTxtExplanationFF = m_LabelTool.getLabel("IDS_FR_105");
            }

			switch (infos.RestoreChoice)
			{
                case RestoreInfos.RestoreChoiceOption.RESTORE_SYSTEM_IMAGE:
                    lblTitle.Text = m_LabelTool.getLabel("IDS_FR_024");
                    lblInfo.Text = m_LabelTool.getLabel("IDS_FR_090");
                    paneSearchField.Visible = false;
                    break;

                case RestoreInfos.RestoreChoiceOption.FILE_FOLDER:
                default:

                    // Modifications for looking for files/folders in selected backup (2011-08-30)
                    lblTitle.Text = m_LabelTool.getLabel("IDS_FR_104");

                    // With multi-repository browsing on, the search pane is shown so the user can
                    // go to REST017 instead of picking from this list.
                    if (m_FlowManager.m_HostForm.Configuration.BrowseMultiRepo)
                    {
                        paneSearchField.Visible = true;
                        lblInfo.Text = m_LabelTool.getLabel("IDS_FR_117");
                        btnSearch.Text = m_LabelTool.getLabel("IDS_FR_110");
                    }
                    else
                    {
                        lblInfo.Text = strTxtExplanationFF + "\r\n" + m_LabelTool.getLabel("IDS_FR_090");
                        paneSearchField.Visible = false;
                    }

					break;
			}

			btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
			btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
			btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");

			clnDate.HeaderText = m_LabelTool.getLabel("IDS_FR_044");
			clnName.HeaderText = m_LabelTool.getLabel("IDS_FR_045");
			// The third column is bound to OsName, which GetFsbLocationDone fills with the folder
			// name found below "System Recovery", hence the fixed "Path" header.
			clnOs.HeaderText = "Path";

			MsgErrorCorruptedBackup = m_LabelTool.getLabel("IDS_FR_085");
		}

		/// <summary>
		/// get BRD location
		/// </summary>
		private void GetFsbLocationDone(bool isRepoLocationMissing, DrvInfo repoLocationInfo)
		{
            // Stored even when the location is missing, so later screens see the latest result.
            m_ContentHandler.SystemBackup.CurrentRepoLocation = repoLocationInfo;

            if (!isRepoLocationMissing)
			{
				lstEvents = new List<BRCCEvent>();
				CommandToCall = new List<string>();
				lstRepos = new List<RecoveryPoint>();
				RestoreInfos restoreInfos = (RestoreInfos)m_ContentHandler.Find("restoreInfos");
				if (restoreInfos != null)
				{
					UILoger.Log("REST004:getRepoList() : restInfos != null");

                    #region Browsing all repos - Get the list (RRSTEXT-1430)

					// Both counters are reset so that a new load starts from zero.
					reposNbr = 0;
					loadingRepoIndex = 0;

					// Get list of repos
						RepoTools repoTools = new RepoTools(m_BRCCHandler);
						// "[FileRestore]_Browsepath";
						DrvInfo restoreInfos_Browsepath = m_ContentHandler.Find("restoreInfos_Browsepath") as DrvInfo;
						// A drive whose "System Recovery" folder is gone (a removed drive) lists
						// nothing; Directory.GetFiles would throw DirectoryNotFoundException.
						if (restoreInfos_Browsepath != null && Directory.Exists(Path.Combine(restoreInfos_Browsepath.DriveLetter, "System Recovery")))
						{
							// Searches every subfolder of "System Recovery".
							string[] browseDrive = Directory.GetFiles(Path.Combine(restoreInfos_Browsepath.DriveLetter, "System Recovery"), "Images.lst", SearchOption.AllDirectories);
							foreach (string currentRepoFile in browseDrive)
							{
								UILoger.Log(currentRepoFile);
								List<BRCCEvent> repos = repoTools.GetListOfRepos(m_LabelTool, currentRepoFile);

								UILoger.Log(string.Format("test: {0}-{1}", repoLocationInfo.FullPathRepoLocation, currentRepoFile.Substring(0, currentRepoFile.LastIndexOf(Path.DirectorySeparatorChar))));

								// ESMP-3437: RRSTEXT-1552 - Local backups on the device where BMR is being launched are displayed in the repository list on the the screen REST021
								if (repoLocationInfo.FullPathRepoLocation != currentRepoFile.Substring(0, currentRepoFile.LastIndexOf(Path.DirectorySeparatorChar)))
								{
                                    // Runs only when the folder holding this Images.lst differs
                                    // from repoLocationInfo.FullPathRepoLocation, so the
                                    // repository at that location stays out of the list.
                                    foreach (BRCCEvent be in repos)
                                    {
										RecoveryPoint rp = RecoveryPoint.Parse(be);

                                        string pattern = "System Recovery";
                                        // Each Images.lst is expected to sit in a subfolder of
                                        // "System Recovery". For E:\System
                                        // Recovery\Win10\Images.lst, "System Recovery" starts at
                                        // index 3, so start = 3 + 15 + 1 = 19; the last separator
                                        // is at 24, so OsName = "Win10".
                                        int start = currentRepoFile.LastIndexOf(pattern) + pattern.Length + 1;
                                        rp.OsName = currentRepoFile.Substring(start, currentRepoFile.LastIndexOf(Path.DirectorySeparatorChar) - start);

                                        // Keeps the last path segment with its leading separator,
                                        // for example "\ABC", so that it can be appended to the
                                        // folder where the Images.lst was found.
                                        string identifier = rp.Path.Substring(rp.Path.LastIndexOf(Path.DirectorySeparatorChar));

                                        // With the example above, Path becomes "E:\System
                                        // Recovery\Win10\ABC", pointing at the folder that was
                                        // actually scanned rather than at whatever the list file
                                        // recorded.
                                        rp.Path = currentRepoFile.Substring(0, currentRepoFile.LastIndexOf(Path.DirectorySeparatorChar)) + identifier;

                                        lstRepos.Add(rp);
                                    }
								}
							}
                        }
					#endregion Browsing all repos (RRSTEXT-1430)
				}
				else
				{
					UILoger.Log("REST004:getRepoList() : restInfos = NULL");
				}

				bs.DataSource = lstRepos;
				// Turning off auto-generation keeps only the designer columns bound to
				// CreationDate, Description and OsName.
				reposLst.AutoGenerateColumns = false;
				reposLst.DataSource = bs;
				
				checkRepoSelection();
                changeControlEnable(true);
			}
			else
			{
				// With no repository location, the flow skips the list and moves to REST016.
				GotoNext("REST016");
			}
            btnSearch.Enabled = true;
            animationBase1.Visible = false;
		}

		private void CheckRepo()
		{
            UILoger.Log("Enter CheckRepo");
            rsth = new RestoreHandler(m_BRCCHandler);
            rsth.SelectRepoFunc = new RestoreHandler.SelectRepoFunction(selectRepoDone);

            // The grid's current row is the repository to check; nothing is sent if the list is
            // empty.
            RecoveryPoint repo = bs.Current as RecoveryPoint;
            DrvInfo restoreInfos_Browsepath = m_ContentHandler.Find("restoreInfos_Browsepath") as DrvInfo;
            UILoger.Log("browseDrive " + Path.Combine(restoreInfos_Browsepath.DriveLetter, "System Recovery"));
            if (repo != null && restoreInfos_Browsepath != null)
            {
                // The check goes ahead only if at least one Images.lst exists anywhere under
                // "System Recovery"; only the first one found is logged.
                string[] browseDrive = Directory.GetFiles(Path.Combine(restoreInfos_Browsepath.DriveLetter, "System Recovery"), "Images.lst", SearchOption.AllDirectories);
                if (browseDrive.Length > 0)
                {
                    UILoger.Log("search in: " + browseDrive[0]);

                    // ESMP-3106: Replace drive letter in repo.Path with correct letter when restore is launched after search in all devices
                    // Replace repo.Path info with choosen drive letter
                    repo.Path = restoreInfos_Browsepath.DriveLetter.Substring(0, 1) + repo.Path.Substring(1);
                    // Stored before the asynchronous check starts so that later screens can read
                    // the chosen point under this key.
                    m_ContentHandler.Push("REST_SELECTED_REPO", repo);

                    // The result comes back through selectRepoDone, which was registered as
                    // SelectRepoFunc above.
                    rsth.CheckRepoNonChained(repo);
                }
            }
		}

        // [M0124770]
        private void selectRepoDone(BRCCEvent Event)
        {
            try
            {
                // A null event only restores the cursor and controls; SelectRepoDoneUIFunc is not
                // called.
                if (Event == null)
                {
                    changeControlEnable(true);
                    this.Cursor = Cursors.Default;
					return;
                }

                if (Event.VP1.ToString().Trim() != "0")//Repository is corrupted
                {
                    syrevanMessageBox.Show(this, MsgErrorCorruptedBackup, "Torritix Datasafe");
                    // Passing false lets the chosen handler reset the cursor and re-enable the
                    // controls after the message.
                    SelectRepoDoneUIFunc(false,Event);
                    return;
                }

                SelectRepoDoneUIFunc(true,Event);
            }
            catch (Exception ex)
            {
                // Errors from the result handlers are only logged, so the screen stays in whatever
                // state the handler left it.
                UILoger.Log("REST004.selectRepoDone error: " + ex.Message);
            }
        }

        private void checkIsMostRecent(BRCCEvent Event)
        {
            // isMostRecent show multiple popups to user. Drilling search for script only
            // HACK: instead of disabling drilling for repository selectiion, we just use this variable.
            if (!isPopupShown)
            {
                isPopupShown = true;
                RestoreInfos restoreInfos = (RestoreInfos)m_ContentHandler.Find("restoreInfos");

                // Check Most Recent SystemBackup repository
                if (restoreInfos.RestoreChoice != RestoreInfos.RestoreChoiceOption.FILE_FOLDER && int.Parse(Event.VP1.ToString()) == 0)
                {
                    // Asked only when the choice is not FILE_FOLDER and VP1 parses to 0; any
                    // answer but Yes clears the guard, restores the cursor and controls, and stays
                    // on this screen.
                    if (syrevanMessageBox.Show(this, m_LabelTool.getLabel("IDS_FR_022"), m_LabelTool.getLabel("IDS_FR_023"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        isPopupShown = false;
                        this.Cursor = Cursors.Default;
                        changeControlEnable(true);
                        return;
                    }
                }

                // The label and date of the selected point are pushed for REST005 before
                // navigating.
                RecoveryPoint rp = bs.Current as RecoveryPoint;
                m_ContentHandler.Push("restorePointLabel", rp.Description);
                m_ContentHandler.Push("restorePointDate", rp.CreationDate);
                m_FlowManager.GotoNext("REST005");
                
                isPopupShown = false;

                this.Cursor = Cursors.Default;
                changeControlEnable(true);
            }
        }

        private void checkRepoSelection()
        {
            // Next is enabled only when the binding source has a current item, so it stays
            // disabled on an empty list.
            btnNext.Enabled = ((bs.Current != null));
        }

		private void changeControlEnable(bool isEnabled)
		{
			btnNext.Enabled = isEnabled;
			btnBack.Enabled = isEnabled;
			btnCancel.Enabled = isEnabled;
			// Menu and nav bar are locked together with the buttons and grid, so no navigation can
			// start while a check or load is running.
			EnableDisabledMenu(isEnabled);
			EnableDisabledNavBar(isEnabled);
            reposLst.Enabled = isEnabled;
		}

		private void REST004_Load(object sender, EventArgs e)
		{
		}

		private void reposLst_SelectionChanged(object sender, EventArgs e)
		{
			checkRepoSelection();
		}

        #region Buttons

        private void btnCancel_Click(object sender, EventArgs e)
		{
            m_FlowManager.GotoCancel();
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			m_FlowManager.GotoBack();
		}        

		private void btnNext_Click(object sender, EventArgs e)
		{
            // Disabled first so a second click cannot start the worker twice; if no point is
            // selected, the method returns after the warning.
            btnNext.Enabled = false;
            RecoveryPoint rp = bs.Current as RecoveryPoint;
            if (rp == null)
            {
                MessageBox.Show(m_LabelTool.getLabel("IDS_FR_020"), m_LabelTool.getLabel("IDS_FR_021"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }            	
			changeControlEnable(false);
            this.Cursor = Cursors.WaitCursor;
			// DoWork only sleeps for one second on a worker thread; the actual check starts from
			// bgwSelectRepo_RunWorkerCompleted.
			bgwSelectRepo.RunWorkerAsync();
		}

        private void SelectRepoDoneUISystem(bool succeded, BRCCEvent Event)
        {
            if (succeded)
            {
                // On success the same RestoreHandler is asked whether the point is the most
                // recent, and checkIsMostRecent receives the answer.
                rsth.IsRepoMostRecentFunc = new RestoreHandler.IsRepoMostRecentFunction(checkIsMostRecent);
                rsth.isMostRecentRepo();
                return;
            }
            // On failure the cursor and controls are restored so the user can pick another point.
            this.Cursor = Cursors.Default;            
            changeControlEnable(true);
            return;
        }

        private void SelectRepoDoneUIFileFolder(bool succeded, BRCCEvent Event)
        {
            UILoger.Log("Enter SelectRepoDoneUIFileFolder");
            // The cursor is reset before either branch, so the failure path needs only to
            // re-enable the controls.
            this.Cursor = Cursors.Default;
            if (succeded)
            {
                RecoveryPoint repo = bs.Current as RecoveryPoint;
                DrvInfo restoreInfos_Browsepath = m_ContentHandler.Find("restoreInfos_Browsepath") as DrvInfo;

                // ESMP-3106: Replace drive letter in repo.Path with correct letter when restore is launched after search in all devices
                repo.Path = restoreInfos_Browsepath.DriveLetter.Substring(0, 1) + repo.Path.Substring(1);

                UILoger.Log( string.Format("selected_repoPath:{0}", repo.Path) );
                m_ContentHandler.Push("selected_repoPath", repo.Path);
 
                m_FlowManager.GotoNext("REST009");
                return;
            }
            changeControlEnable(true);
            return;
        }
        
        // [M0124770]
        private void bgwSelectRepo_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(1000);
        }

        // [M0124770]
        private void bgwSelectRepo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RestoreInfos restoreInfos4proc = (RestoreInfos)m_ContentHandler.Find("restoreInfos");
            // The handler must be chosen before CheckRepo, because selectRepoDone calls it as soon
            // as RestoreHandler reports back.
            if (restoreInfos4proc.RestoreChoice == RestoreInfos.RestoreChoiceOption.RESTORE_SYSTEM_IMAGE)
                SelectRepoDoneUIFunc = new SelectRepoDoneUIFunction(SelectRepoDoneUISystem);
            else
                SelectRepoDoneUIFunc = new SelectRepoDoneUIFunction(SelectRepoDoneUIFileFolder);

            CheckRepo();
        }
        #endregion Buttons

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search text, which may be empty, is handed to REST017 under
            // "RestoreSearchString".
            m_ContentHandler.Push("RestoreSearchString", txtSearch.Text);
            GotoNext("REST017");
        }

        private void REST004_Resize(object sender, EventArgs e) {
            // Gives the text box whatever width the button and both margins leave: 528 − 75 − 3 −
            // 0 − 3 − 3 = 444 with the designer values.
            txtSearch.Width = paneSearchField.Width - btnSearch.Width 
                                - btnSearch.Margin.Right - btnSearch.Margin.Left
                                    - txtSearch.Margin.Right - txtSearch.Margin.Left;
        }

        /// <summary>
        /// Calculates Flow layout panel width based on form width
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void REST004_Layout(object sender, LayoutEventArgs e) 
        {
            // Leaves room for a vertical scroll bar; with a 567-pixel form, Left 10 and a 17-pixel
            // scroll bar, the width is 540.
            flowInfo.Width = this.Width - flowInfo.Left - SystemInformation.VerticalScrollBarWidth;
            paneSearchField.Width = this.Width - paneSearchField.Left - SystemInformation.VerticalScrollBarWidth;
            // Recomputed after the pane width changes, using the same formula as REST004_Resize.
            txtSearch.Width = paneSearchField.Width - btnSearch.Width
                                - btnSearch.Margin.Right - btnSearch.Margin.Left
                                    - txtSearch.Margin.Right - txtSearch.Margin.Left;
        }
	}
}
