/*
 * Shows the recovery points found at the backup location in a grid and, on Next, checks the
 * selected point before moving on. InitForm resets the page and asks LocalBackupHandler for the
 * location. Its callback GetRepoList fills lstRepos and binds it through bs, or jumps to REST016
 * when the location is missing. Next locks the controls, lets bgwSelectRepo wait, then picks the
 * system or file and folder handler and starts the check in checkRepo. RestoreHandler answers
 * through selectRepoDone, which hands the result to the chosen handler, and that handler leads to
 * REST005 or REST009. Each step reads bs.Current, so the grid stays locked while a check runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SftBRCC;
using ValtaDor;
using STUICore;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Wizard page that lists recovery points, checks the chosen one, then moves to the system
    /// restore or file and folder restore pages. All data passed between pages goes through
    /// m_ContentHandler keys.
    /// </summary>
    public class REST004 : DynamicForm
    {
        #region \#region Member to get from selecrt Repo UIfunction
        /// <summary>
        /// Called once the chosen point has been checked. The flag is false when the event's VP1 is
        /// not "0".
        /// </summary>
        public delegate void SelectRepoDoneUIFunction(bool succeded, BRCCEvent Event);
        /// <summary>
        /// Wraps selectRepoDoneUIFunc. bgwSelectRepo_RunWorkerCompleted replaces it on every Next,
        /// so the restore choice read at that moment decides which handler selectRepoDone calls.
        /// </summary>
        public SelectRepoDoneUIFunction SelectRepoDoneUIFunc
        {
            get { return selectRepoDoneUIFunc; }
            set { selectRepoDoneUIFunc = value; }
        }
        #endregion
            
        /// <summary>
        /// Binds lstRepos to the grid. bs.Current is the row that the check and the later pages
        /// read.
        /// </summary>
        private BindingSource bs = new BindingSource();

        private int reposNbr;
        private int loadingRepoIndex;
        /// <summary>
        /// Empty until ChangeLabel fills it from IDS_FR_085. selectRepoDone shows it when a point
        /// is reported corrupt.
        /// </summary>
        private String MsgErrorCorruptedBackup = "";

        private List<Object> lst;
        /// <summary>
        /// Raw events from RepoTools. For the main list it holds one entry per main-list item in
        /// lstRepos, in the same order.
        /// </summary>
        private List<BRCCEvent> lstEvents;
        private List<string> CommandToCall;

        private LocalBackupHandler lbh;
        private RestoreHandler rsth;
        /// <summary>
        /// The drive letter taken from the location result in GetRepoList.
        /// </summary>
        private String CurrentRepoLocation;
        /// <summary>
        /// Cleared in InitForm and again at the end of each prompt in checkIsMostRecent.
        /// </summary>
        private bool isPopupShown;

        /// <summary>
        /// The list bound to the grid. Main-list points come first, then any Vista points in file
        /// and folder mode.
        /// </summary>
        private List<RecoveryPoint> lstRepos;
        /// <summary>
        /// Filled only on the file and folder path of ChangeLabel, where it becomes the first line
        /// of lblInfo.
        /// </summary>
        private string strTxtExplanationFF = "";
        private SelectRepoDoneUIFunction selectRepoDoneUIFunc;

        private System.ComponentModel.IContainer components;
        private sftButtonBar paneBtn;
        private sftButton btnNext;
        private sftButton btnBack;
        private sftButton btnCancel;
        private BindingSource isftDriveContainerBindingSource;
        private ValtaDor.Animation.AnimationBase animationBase1;
        private System.ComponentModel.BackgroundWorker bgwSelectRepo;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel paneTitle;
        private sftLabel lblTitle;
        private FlowLayoutPanel flowInfo;
        private sftLabel lblInfo;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel paneSearchField;
        private sftButton btnSearch;
        private sftTextBox txtSearch;
        private sftDataGridView reposLst;
        private DataGridViewTextBoxColumn clnDate;
        private DataGridViewTextBoxColumn clnName;
        private DataGridViewTextBoxColumn clnOs;
        private FlowLayoutPanel paneBrowse;
        private sftButton btnBrowse;

        #region main methods

        public REST004()
        {
            InitializeComponent();
        }

        public REST004(FlowManager flowManager)
        {
            // m_FlowManager is stored before InitializeComponent, so it is already set when
            // InitForm later builds the nav bar with it.
            m_FlowManager = flowManager;
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the page is shown. It clears the search text, locks the controls and
        /// shows the animation, then starts the location lookup. GetRepoList unlocks the controls
        /// and hides the animation when the answer arrives.
        /// </summary>
        public override void InitForm()
        {
            
            animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            NavBarContainer nb = new NavBarContainer(m_FlowManager);
            // The label file is loaded before any getLabel call, including those made in
            // ChangeLabel.
            m_LabelTool.loadFile("FileRestore.lgg");
            nb.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_FR_046"), "REST004", false));
            RenderNavBar(nb);
            // Delete settings previously saved.
            if (m_ContentHandler.ContainsKey("restoreInfos_Browsepath") == true)
            {
                m_ContentHandler.Pop("restoreInfos_Browsepath");
            }
            ChangeLabel();
            txtSearch.Text = "";
            isPopupShown = false;
            btnSearch.Enabled = false;
            // Locks the buttons, menu, nav bar and grid. It does not lock btnSearch, which is
            // disabled on the line above.
            changeControlEnable(false);
            reposLst.Rows.Clear();
            lbh = new LocalBackupHandler(m_BRCCHandler);
            // The handler is assigned before GetFsbLocation so the location result reaches
            // GetRepoList.
            lbh.GetFsbLocationDoneFunc = new LocalBackupHandler.GetFsbLocationDoneFunction(GetRepoList);
            animationBase1.Visible = true;
            lbh.GetFsbLocation();
        }

        /// <summary>
        /// Sets every visible text from the restore choice and the BrowseMultiRepo setting. It
        /// reads the restoreInfos object through a cast, with no null check. The search pane shows
        /// only in file and folder mode with BrowseMultiRepo on. In every other case it is hidden.
        /// </summary>
        public void ChangeLabel()
        {
            // Column 2 is clnOs, the third column the designer adds. It starts hidden and is shown
            // again only when Vista points are listed.
            reposLst.Columns[2].Visible = false;
            RestoreInfos rInfos = (RestoreInfos)m_ContentHandler.Find("restoreInfos");
            if( rInfos.RestoreChoice == RestoreInfos.RestoreChoiceOption.RESTORE_SYSTEM_IMAGE )
            {
                lblTitle.Text = m_LabelTool.getLabel("IDS_FR_024");
                lblInfo.Text = m_LabelTool.getLabel("IDS_FR_090");
                paneSearchField.Visible = false;
            }
            else
            {
                strTxtExplanationFF = m_LabelTool.getLabel("IDS_FR_105");
                lblTitle.Text = m_LabelTool.getLabel("IDS_FR_104");
                // With BrowseMultiRepo on, lblInfo shows IDS_FR_117 instead of the two-line
                // explanation, and the search button gets its text.
                if (m_FlowManager.m_HostForm.Configuration.BrowseMultiRepo)
                {
                    paneSearchField.Visible = true;
                    lblInfo.Text = m_LabelTool.getLabel("IDS_FR_117");
                    btnSearch.Text = m_LabelTool.getLabel("IDS_FR_110");
                }
                else
                {
                    // Produces two lines: the file and folder explanation, then the IDS_FR_090
                    // text.
                    lblInfo.Text = string.Format("{0}\r\n{1}", strTxtExplanationFF, m_LabelTool.getLabel("IDS_FR_090"));
                    paneSearchField.Visible = false;
                }
            }

            // The button texts come from the common label set and are set the same way for both
            // restore choices.
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnBrowse.Text = m_LabelTool.getCommonLabel("IDS_DS_028");
            clnDate.HeaderText = m_LabelTool.getLabel("IDS_FR_044");
            clnName.HeaderText = m_LabelTool.getLabel("IDS_FR_045");
            MsgErrorCorruptedBackup = m_LabelTool.getLabel("IDS_FR_085");
        }

        /// <summary>
        /// Callback for GetFsbLocation. Example: the main list has 3 events, the mode is file and
        /// folder, and VistaRepoOn7 is on with an unlocked folder holding 2 Vista points. The last
        /// main event is dropped, so lstRepos holds 2 "Win7" points followed by 2 "Vista" points.
        /// </summary>
        private void GetRepoList(bool isRepoLocationMissing, DrvInfo repoLocationInfo)
        {
            if (!isRepoLocationMissing)//if rustarting msatr and destination is not avaialble choose another
            {
                //start object/context
                CurrentRepoLocation = repoLocationInfo.DriveLetter;
                // New lists on every call, so showing the page again does not add to the previous
                // rows.
                lstEvents = new List<BRCCEvent>();
                CommandToCall = new List<String>();
                lstRepos = new List<RecoveryPoint>();
                //start the loading
                loadRepoList();
                // If restoreInfos is missing, lstRepos stays empty and the grid shows no rows,
                // even though lstEvents was loaded.
                RestoreInfos restInfos = (RestoreInfos)m_ContentHandler.Find("restoreInfos");
                if (restInfos != null)
                {
                    UILoger.Log("REST004:getRepoList() : restInfos != null");
                    if (lstEvents != null)
                    {
                        foreach (BRCCEvent ev in lstEvents)
                        {
                            // Every point from the main list is tagged "Win7". The clnOs column
                            // shows this tag.
                            RecoveryPoint rc = RecoveryPoint.Parse(ev);
                            rc.OsName = "Win7";
                            lstRepos.Add(rc);
                        }
                        // In system image mode the whole main list is kept and the Vista list is
                        // never read.
                        if (restInfos.RestoreChoice == RestoreInfos.RestoreChoiceOption.FILE_FOLDER)
                        {
                            //Nedd to remove the Factory backup in the case restoreFF
                            if (lstEvents.Count > 0)
                            {
                                // lstEvents and lstRepos were filled in the same order, so
                                // dropping the last item of each keeps them aligned. This runs
                                // before the Vista points are appended, so it can only drop a
                                // main-list entry. With an empty list nothing is removed and the
                                // Vista points are not read.
                                lstEvents.RemoveAt(lstEvents.Count - 1);
                                lstRepos.RemoveAt(lstRepos.Count - 1);
                                // Need to add the VISTA STL List
                                if (m_FlowManager.m_HostForm.Configuration.VistaRepoOn7)
                                {
                                    // The Vista list is read only when the folder unlock returns
                                    // true.
                                    if (Helper.UnLockSystemRecoveryFolder("C:\\System Recovery Vista") == true)
                                    {
                                        RepoTools ListRepoVista = new RepoTools(m_BRCCHandler);
                                        // The Vista list is read from the images.lst file inside
                                        // the unlocked folder.
                                        List<BRCCEvent> lstEventsVista = ListRepoVista.GetListOfRepos(m_LabelTool, "C:\\System Recovery Vista\\images.lst");

                                        reposLst.Columns[2].Visible = lstEventsVista.Count > 0;

                                        // IndexOf here is case-sensitive, so a path that spells
                                        // the folder name with different casing keeps its original
                                        // path.
                                        string oldPath = "System Recovery";
                                        int curPos;
                                        foreach (BRCCEvent ev in lstEventsVista)
                                        {
                                            RecoveryPoint rc = RecoveryPoint.Parse(ev);
                                            rc.OsName = "Vista";
                                            curPos = rc.Path.IndexOf(oldPath);
                                            if (curPos != -1)
                                            {
                                                // Example: "D:\System Recovery\img" has "D:\System
                                                // Recovery" cut out and replaced, giving "C:\System
                                                // Recovery Vista\img".
                                                string extractedPath = rc.Path.Substring(0, curPos + oldPath.Length);
                                                // extractedPath runs from the start of the path to
                                                // the end of the first match. Replace swaps every
                                                // occurrence of it, so the start is always
                                                // rewritten.
                                                rc.Path = rc.Path.Replace(extractedPath, "C:\\System Recovery Vista");
                                            }
                                            lstRepos.Add(rc);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    UILoger.Log("REST004:getRepoList() : restInfos = NULL");
                }
                // lstRepos is bound only through bs. The grid columns read CreationDate,
                // Description and OsName from each RecoveryPoint.
                bs.DataSource = lstRepos;
                // Only the three designer columns are shown, bound through their DataPropertyName.
                reposLst.AutoGenerateColumns = false;
                reposLst.DataSource = bs;

                checkRepoSelection();
                // This runs after checkRepoSelection and sets btnNext enabled even when the list
                // is empty. In that case btnNext_Click shows the no-selection warning.
                changeControlEnable(true);
            }
            else
            {
                // When the location is missing the list is never loaded. The two lines below still
                // run in both branches.
                GotoNext("REST016");
            }
            // The search button is enabled whether or not the location was found.
            btnSearch.Enabled = true;
            animationBase1.Visible = false;
        }

        /// <summary>
        /// Fills lstEvents from the main repository list.
        /// </summary>
        private void loadRepoList()
        {
            UILoger.Log("REST004:loadRepoList()");
            // Resets the counters and replaces lstEvents with a new list, so the list created in
            // GetRepoList is overwritten here.
            reposNbr = 0;
            loadingRepoIndex = 0;
            RepoTools r = new RepoTools(m_BRCCHandler);
            lstEvents = r.GetListOfRepos(m_LabelTool);
        }

        /// <summary>
        /// A new RestoreHandler is made on each Next. It is kept in rsth so SelectRepoDoneUISystem
        /// can ask the same handler whether the point is the most recent.
        /// </summary>
        private void checkRepo()
        {
            rsth = new RestoreHandler(m_BRCCHandler);
            rsth.SelectRepoFunc = new RestoreHandler.SelectRepoFunction(selectRepoDone);
            // btnNext_Click has already rejected a null selection, and the grid is locked, so this
            // is the row that was chosen.
            RecoveryPoint r = bs.Current as RecoveryPoint;
            // Pushed before the check, so the key is set even when the point is later reported
            // corrupt.
            m_ContentHandler.Push("REST_SELECTED_REPO", r);
            rsth.checkRepo(r);
        }
        
        /// <summary>
        /// Called by RestoreHandler with the check result. VP1 is converted to text and trimmed.
        /// Example: " 0 " becomes "0" and counts as success, while "2" shows the corrupt-backup
        /// message and passes false. Any exception is only logged.
        /// </summary>
        private void selectRepoDone(BRCCEvent Event)
        { 
            try{
            // No result: the controls are unlocked and the cursor restored without calling
            // SelectRepoDoneUIFunc.
            if (Event == null)
            {
                
                changeControlEnable(true);
                this.Cursor = Cursors.Default;
                return;
            }
            else if (Event.VP1.ToString().Trim() != "0")
            {
                // the repository seems curropted 
                // shows an error msg
                syrevanMessageBox.Show(this, MsgErrorCorruptedBackup, "Torritix Datasafe");
                // SelectRepoDoneUIFunc is assigned in bgwSelectRepo_RunWorkerCompleted just before
                // checkRepo starts.
                SelectRepoDoneUIFunc(false, Event);
                return;
            }
            else
            {
                SelectRepoDoneUIFunc(true, Event);
            }
            } catch (Exception ev) { UILoger.Log("REST004.selectRepoDone error: " + ev.Message); }
        }
        #region SelectRepoDoneUIFunc for SYSTEM RESTORE
        /// <summary>
        /// Callback for isMostRecentRepo. Example: in system image mode with VP1 "1", the page goes
        /// straight to REST005. With VP1 "0", the IDS_FR_022 question is asked first.
        /// </summary>
        private void checkIsMostRecent(BRCCEvent Event)
        {
            // The flag stops a second call from opening another prompt while one is still open.
            if (isPopupShown == false)
            {
                isPopupShown = true;
                RestoreInfos restInfos = (RestoreInfos)m_ContentHandler.Find("restoreInfos");
                // The question is asked only for a system restore whose VP1 parses to 0.
                // Int32.Parse throws if VP1 is not numeric. Answering No keeps the user on this
                // page.
                if (restInfos.RestoreChoice == RestoreInfos.RestoreChoiceOption.FILE_FOLDER || Int32.Parse(Event.VP1.ToString()) != 0
                      || syrevanMessageBox.Show(this, m_LabelTool.getLabel("IDS_FR_022"),
                      m_LabelTool.getLabel("IDS_FR_023"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    RecoveryPoint r = bs.Current as RecoveryPoint;
                    // The label and date of the chosen point are stored for the next page before
                    // the jump to REST005.
                    m_ContentHandler.Push("restorePointLabel", r.Description);
                    m_ContentHandler.Push("restorePointDate", r.CreationDate);
                    m_FlowManager.GotoNext("REST005");
                }
                // The flag, cursor and controls are reset whatever the answer was.
                isPopupShown = false;
                this.Cursor = Cursors.Default;
                changeControlEnable(true);
            }
        }
        #endregion
        #endregion
        #region shared methods
        /// <summary>
        /// Next is enabled only while bs has a current row.
        /// </summary>
        private void checkRepoSelection()
        {
            btnNext.Enabled = (bs.Current != null);
        }

        /// <summary>
        /// Enables or disables the Back, Next and Cancel buttons, the menu, the nav bar and the
        /// grid together. btnSearch and btnBrowse are not changed here.
        /// </summary>
        private void changeControlEnable(bool isEnabled)
        {
            btnNext.Enabled = isEnabled;
            btnBack.Enabled = isEnabled;
            btnCancel.Enabled = isEnabled;
            EnableDisabledMenu(isEnabled);
            EnableDisabledNavBar(isEnabled);
            reposLst.Enabled = isEnabled;
        }
        #endregion
        #region methods used when File/Folder restore
        private void REST004_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region events

        /// <summary>
        /// Keeps Next in step with the selection after every change in the grid.
        /// </summary>
        private void reposLst_SelectionChanged(object sender, EventArgs e)
        {
            checkRepoSelection();
        }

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
            // Disabled first so a second click cannot start the worker again. On a null selection
            // it stays disabled until the next SelectionChanged.
            btnNext.Enabled = false;
            RecoveryPoint r = bs.Current as RecoveryPoint;
            if (r == null)
            {
                // Shows a warning and returns. Other controls keep their state, and Next stays
                // disabled.
                MessageBox.Show(m_LabelTool.getLabel("IDS_FR_020"), m_LabelTool.getLabel("IDS_FR_021"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            changeControlEnable(false);
            this.Cursor = Cursors.WaitCursor;
            // The worker only waits, and the check begins in RunWorkerCompleted. This keeps the
            // wait cursor and the locked controls visible for at least one second.
            bgwSelectRepo.RunWorkerAsync();
        }

        #region SelectRepoDoneUIFunc for SYSTEM RESTORE
        /// <summary>
        /// Handler for system image mode. On success the wait cursor stays on until
        /// checkIsMostRecent resets it. On failure the cursor and controls are restored here.
        /// </summary>
        private void SelectRepoDoneUISystem(bool succeded, BRCCEvent Event)
        {
            if (succeded)
            {
                // The answer is handled by checkIsMostRecent.
                rsth.IsRepoMostRecentFunc = new RestoreHandler.IsRepoMostRecentFunction(checkIsMostRecent);
                // Uses the rsth created in checkRepo for this Next.
                rsth.isMostRecentRepo();
            }
            else
            {
                this.Cursor = Cursors.Default;                
                changeControlEnable(true);                
            }
            
        }
        #endregion

        #region SelectRepoDoneUIFunc for FIle/Folder restore
        /// <summary>
        /// Handler for file and folder mode. The cursor is reset first, whatever the outcome. On
        /// failure the controls are unlocked so another point can be picked.
        /// </summary>
        private void SelectRepoDoneUIFileFolder(bool succeded, BRCCEvent Event)
        {
            this.Cursor = Cursors.Default;
            if (succeded)
            {
                RecoveryPoint RepoSelected = bs.Current as RecoveryPoint;
                UILoger.Log(string.Format("selected_repoPath:{0}",RepoSelected.Path));
                // REST009 reads the chosen point from "selected_repoPath".
                m_ContentHandler.Push("selected_repoPath", RepoSelected.Path);
                m_FlowManager.GotoNext("REST009");
            }
            else
            {
                changeControlEnable(true);
            }
        }
        #endregion
        /// <summary>
        /// Its only job is the one-second pause before RunWorkerCompleted.
        /// </summary>
        private void bgwSelectRepo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it must not touch controls.
            Thread.Sleep(1000);
        }

        /// <summary>
        /// A BackgroundWorker started from the UI thread raises this event back on that thread.
        /// That is why checkRepo and the handlers it reaches can change controls.
        /// </summary>
        private void bgwSelectRepo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            RestoreInfos restInfos = (RestoreInfos)m_ContentHandler.Find("restoreInfos");
            // The handler has to be chosen before checkRepo, because selectRepoDone calls whatever
            // is assigned at that point.
            if (restInfos.RestoreChoice == RestoreInfos.RestoreChoiceOption.RESTORE_SYSTEM_IMAGE)
            {
                SelectRepoDoneUIFunc = new SelectRepoDoneUIFunction(SelectRepoDoneUISystem);

            } else { SelectRepoDoneUIFunc = new SelectRepoDoneUIFunction(SelectRepoDoneUIFileFolder); }
            checkRepo();
        }

        /// <summary>
        /// Hands the typed text to REST017. Empty text is passed as it is.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // REST017 reads the search text from "RestoreSearchString".
            m_ContentHandler.Push("RestoreSearchString", txtSearch.Text);
            GotoNext("REST017");
        }

        /// <summary>
        /// Keeps txtSearch filling the search pane beside btnSearch after a resize.
        /// </summary>
        private void REST004_Resize(object sender, EventArgs e)
        {
            // With the designer sizes: 528 - 75 - 0 - 3 - 3 - 3 = 444, which is txtSearch's
            // designed width.
            txtSearch.Width = paneSearchField.Width - btnSearch.Width - btnSearch.Margin.Right - btnSearch.Margin.Left - txtSearch.Margin.Right - txtSearch.Margin.Left;
        }

        /// <summary>
        /// The same txtSearch width is worked out again here, after the pane width changes, so the
        /// box follows the new pane size.
        /// </summary>
        private void REST004_Layout(object sender, LayoutEventArgs e)
        {
            // The vertical scroll bar width is subtracted so the panels still fit when a scroll
            // bar appears.
            flowInfo.Width = this.Width - flowInfo.Left - SystemInformation.VerticalScrollBarWidth;
            paneSearchField.Width = this.Width - paneSearchField.Left - SystemInformation.VerticalScrollBarWidth;
            txtSearch.Width = paneSearchField.Width - btnSearch.Width - btnSearch.Margin.Right - btnSearch.Margin.Left - txtSearch.Margin.Right - txtSearch.Margin.Left;
        }
        
        /// <summary>
        /// Moves to REST020 without storing anything in the content handler.
        /// </summary>
        private void BtnBrowseClick(object sender, EventArgs e)
        {
            GotoNext("REST020");
        }

        #endregion

        #region designer

        /// <summary>
        /// Only components is disposed here, and base.Dispose handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid takes no user edits and selects one full row at a time,
        /// which keeps bs.Current to a single point.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REST004));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.paneBtn = new sftButtonBar();
            this.btnCancel = new sftButton();
            this.btnNext = new sftButton();
            this.btnBack = new sftButton();
            this.isftDriveContainerBindingSource = new BindingSource(this.components);
            this.animationBase1 = new ValtaDor.Animation.AnimationBase();
            this.bgwSelectRepo = new System.ComponentModel.BackgroundWorker();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.paneTitle = new FlowLayoutPanel();
            this.lblTitle = new sftLabel();
            this.flowInfo = new FlowLayoutPanel();
            this.lblInfo = new sftLabel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.paneBrowse = new FlowLayoutPanel();
            this.btnBrowse = new sftButton();
            this.paneSearchField = new FlowLayoutPanel();
            this.btnSearch = new sftButton();
            this.txtSearch = new sftTextBox();
            this.reposLst = new sftDataGridView();
            this.clnDate = new DataGridViewTextBoxColumn();
            this.clnName = new DataGridViewTextBoxColumn();
            this.clnOs = new DataGridViewTextBoxColumn();
            this.paneBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isftDriveContainerBindingSource)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.paneTitle.SuspendLayout();
            this.flowInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.paneBrowse.SuspendLayout();
            this.paneSearchField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reposLst)).BeginInit();
            this.SuspendLayout();
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.paneBtn.BackColor = Color.Gainsboro;
            this.paneBtn.BackgroundImage = (Image)resources.GetObject("paneBtn.BackgroundImage");
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;
            this.paneBtn.Location = new Point(0, 540);
            this.paneBtn.Margin = new Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new Padding(5);
            this.paneBtn.Size = new Size(567, 40);
            this.paneBtn.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new Point(479, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new Point(398, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new Point(317, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // isftDriveContainerBindingSource
            // 
            this.isftDriveContainerBindingSource.DataSource = typeof(ValtaDor.isftDriveContainer);
            // 
            // animationBase1
            // 
            this.animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.animationBase1.BackColor = Color.Transparent;
            this.animationBase1.ListImages = (List<Image>)resources.GetObject("animationBase1.ListImages");
            this.animationBase1.Location = new Point(259, 188);
            this.animationBase1.Margin = new Padding(4);
            this.animationBase1.Name = "animationBase1";
            this.animationBase1.Size = new Size(48, 48);
            this.animationBase1.StyleName = "AnimationBaseGrid";
            this.animationBase1.TabIndex = 22;
            this.animationBase1.TimerInterval = 50;
            // 
            // bgwSelectRepo
            // 
            this.bgwSelectRepo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSelectRepo_DoWork);
            this.bgwSelectRepo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSelectRepo_RunWorkerCompleted);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.paneTitle);
            this.flowLayoutPanel1.Controls.Add(this.flowInfo);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(567, 578);
            this.flowLayoutPanel1.TabIndex = 24;
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.paneTitle.AutoSize = true;
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new Point(10, 5);
            this.paneTitle.Margin = new Padding(10, 5, 3, 3);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new Size(215, 20);
            this.paneTitle.TabIndex = 25;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(209, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Restoring your Computer";
            this.lblTitle.TextAlign = ContentAlignment.TopCenter;
            // 
            // flowInfo
            // 
            this.flowInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flowInfo.AutoSize = true;
            this.flowInfo.Controls.Add(this.lblInfo);
            this.flowInfo.Location = new Point(10, 33);
            this.flowInfo.Margin = new Padding(10, 5, 3, 3);
            this.flowInfo.Name = "flowInfo";
            this.flowInfo.Size = new Size(540, 29);
            this.flowInfo.TabIndex = 24;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new Point(3, 0);
            this.lblInfo.Margin = new Padding(3, 0, 3, 3);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(534, 26);
            this.lblInfo.StyleName = "sftLabel";
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Need to reduce the list and add a message on the bottom stating that Datasafe local has pre-selected the latest System Backup done";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.paneBrowse, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.paneSearchField, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.reposLst, 0, 1);
            this.tableLayoutPanel1.Location = new Point(3, 68);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10.49383F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 89.50617F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 107F));
            this.tableLayoutPanel1.Size = new Size(561, 526);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // paneBrowse
            // 
            this.paneBrowse.Controls.Add(this.btnBrowse);
            this.paneBrowse.FlowDirection = FlowDirection.RightToLeft;
            this.paneBrowse.Location = new Point(10, 418);
            this.paneBrowse.Margin = new Padding(10, 0, 10, 0);
            this.paneBrowse.Name = "paneBrowse";
            this.paneBrowse.Size = new Size(541, 33);
            this.paneBrowse.TabIndex = 4;
            // 
            // btnBrowse
            // 
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.HelpID = null;
            this.btnBrowse.Location = new Point(466, 3);
            this.btnBrowse.Margin = new Padding(3, 3, 0, 3);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(75, 27);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Search";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.WordWrap = false;
            this.btnBrowse.Click += new EventHandler(this.BtnBrowseClick);
            // 
            // paneSearchField
            // 
            this.paneSearchField.Controls.Add(this.btnSearch);
            this.paneSearchField.Controls.Add(this.txtSearch);
            this.paneSearchField.FlowDirection = FlowDirection.RightToLeft;
            this.paneSearchField.Location = new Point(10, 0);
            this.paneSearchField.Margin = new Padding(10, 0, 10, 0);
            this.paneSearchField.Name = "paneSearchField";
            this.paneSearchField.Size = new Size(528, 33);
            this.paneSearchField.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.HelpID = null;
            this.btnSearch.Location = new Point(453, 3);
            this.btnSearch.Margin = new Padding(3, 3, 0, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.WordWrap = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(3, 4);
            this.txtSearch.Margin = new Padding(3, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(444, 20);
            this.txtSearch.TabIndex = 0;
            // 
            // reposLst
            // 
            this.reposLst.AllowUserToAddRows = false;
            this.reposLst.AllowUserToDeleteRows = false;
            this.reposLst.AllowUserToResizeColumns = false;
            this.reposLst.AllowUserToResizeRows = false;
            this.reposLst.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.reposLst.BackgroundColor = SystemColors.Control;
            this.reposLst.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.reposLst.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reposLst.Columns.AddRange(new DataGridViewColumn[] {
                this.clnDate,
                this.clnName,
                this.clnOs});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.reposLst.DefaultCellStyle = dataGridViewCellStyle1;
            this.reposLst.Location = new Point(10, 46);
            this.reposLst.Margin = new Padding(10, 3, 10, 3);
            this.reposLst.MultiSelect = false;
            this.reposLst.Name = "reposLst";
            this.reposLst.ReadOnly = true;
            this.reposLst.RowHeadersVisible = false;
            this.reposLst.RowTemplate.Height = 24;
            this.reposLst.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.reposLst.Size = new Size(541, 369);
            this.reposLst.TabIndex = 1;
            // 
            // clnDate
            // 
            this.clnDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.clnDate.DataPropertyName = "CreationDate";
            this.clnDate.HeaderText = "Date";
            this.clnDate.Name = "clnDate";
            this.clnDate.ReadOnly = true;
            this.clnDate.Width = 180;
            // 
            // clnName
            // 
            this.clnName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clnName.DataPropertyName = "Description";
            this.clnName.HeaderText = "Name";
            this.clnName.Name = "clnName";
            this.clnName.ReadOnly = true;
            // 
            // clnOs
            // 
            this.clnOs.DataPropertyName = "OsName";
            this.clnOs.HeaderText = "";
            this.clnOs.MinimumWidth = 50;
            this.clnOs.Name = "clnOs";
            this.clnOs.ReadOnly = true;
            this.clnOs.Width = 50;
            // 
            // REST004
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.animationBase1);
            this.Controls.Add(this.paneBtn);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new Padding(4);
            this.Name = "REST004";
            this.Size = new Size(567, 578);
            this.Load += new EventHandler(this.REST004_Load);
            this.Layout += new LayoutEventHandler(this.REST004_Layout);
            this.Resize += new EventHandler(this.REST004_Resize);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.animationBase1, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isftDriveContainerBindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.flowInfo.ResumeLayout(false);
            this.flowInfo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.paneBrowse.ResumeLayout(false);
            this.paneBrowse.PerformLayout();
            this.paneSearchField.ResumeLayout(false);
            this.paneSearchField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reposLst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
