/*
 * Lets the user search the files held in a list of recovery points and pick some of them for
 * extraction. InitForm builds the recovery point list, adding a second set when the Vista option
 * is on, and registers a callback with RestoreExManager. A search walks that list from its last
 * entry to its first, one recovery point at a time. RestoreExManager enumerates a point and hands
 * its file collection to EnumarateContentDoneFunc, which starts fillTreeWorker to filter it. The
 * worker's completion handler moves to the previous point and rebinds the grid with every match
 * found so far. Next pushes the checked files into the content handler and moves on to REST008.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using System.ComponentModel;
using SftBRCC;
using ValtaDor;
using System.IO;


namespace DataSafe.Net.Flow
{
    /// <summary>
    /// A DynamicForm page with search, Back, Next and Cancel; FlowManager drives navigation and the
    /// content handler passes values between pages.
    /// </summary>
    public class REST017 : DynamicForm
    {
        /// <summary>
        /// Enumerates one recovery point per call and reports its contents through
        /// EnumarateContentDoneFunc.
        /// </summary>
        private RestoreExManager Rem;
        private ImageList imgState;
        private SysImageList.SysImageList imgIcons;
        
        /// <summary>
        /// One collection per recovery point enumerated in the current search, in the order they
        /// finished; the worker only filters the last one.
        /// </summary>
        private List<RecoveryImageFileCollection> recImagesLst;
        /// <summary>
        /// Matches gathered across every recovery point in the current search; it is rebuilt by
        /// startSearch and bound to the grid after each point.
        /// </summary>
        private List<clsFile> FoundItems = new List<clsFile>();
        /// <summary>
        /// Win7 points first, then any Vista points, so a search visits the Vista points first.
        /// </summary>
        private List<RecoveryPoint> lstRepos;
        /// <summary>
        /// Position in lstRepos of the point being enumerated; it counts down, and -1 marks the end
        /// of the search.
        /// </summary>
        private Int32 repoIndex;
        /// <summary>
        /// Search text; fillTreeWorker_DoWork rewrites it in place to strip wildcards.
        /// </summary>
        private String strSearch;
        /// <summary>
        /// Null until the first search completes a recovery point; replaced on every rebind.
        /// </summary>
        private BindingSource bs;

        private System.ComponentModel.IContainer components;
        private sftButtonBar paneBtn;
        private sftButton btnNext;
        private sftButton btnBack;
        private sftButton btnCancel;
        private BindingSource isftDriveContainerBindingSource;
        private ValtaDor.SystemBackupLoading systemBackupLoading;
        private System.ComponentModel.BackgroundWorker fillTreeWorker;
        private ValtaDor.sftLabel lblWrongImageContent;
        private System.Windows.Forms.FlowLayoutPanel paneWrongImageContent;
        private System.ComponentModel.BackgroundWorker bgwSelectRepo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private FlowLayoutPanel flowInfo;
        private ValtaDor.sftLabel lblInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel paneSearchField;
        private ValtaDor.sftButton btnSearch;
        private ValtaDor.sftTextBox txtSearch;
        private ValtaDor.sftDataGridView lstFiles;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clnIsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnOsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnRepo;
        private DataGridViewTextBoxColumn rawDate;


        //===============================================================================

        public REST017()
            : base()
        {
            //Design
            this.InitializeComponent();
        }

        //permet de gérer le composant comme un UserControl dynamique
        public REST017(FlowManager flowManager)
        {
            // Set before InitializeComponent so the flow manager is in place for any later call
            // that reads it.
            this.m_FlowManager = flowManager;

            //Design
            this.InitializeComponent();
        }

        //===============================================================================


        public override void InitForm()
        {
            // Labels are loaded first so the button texts exist before the buttons are disabled.
            changeLabel();
            this.changeButtonsBarEnabled(false);

            this.Rem = new RestoreExManager(this.m_BRCCHandler);
            // Without this callback nothing filters the enumerated contents and the search never
            // advances past its first recovery point.
            Rem.EnumarateContentDoneFunc = new RestoreExManager.EnumarateContentDoneFunction(this.EnumarateContentDoneFunc);

            // Column 3 is clnOsName; it stays hidden unless the Vista block below finds recovery
            // points.
            this.lstFiles.Columns[3].Visible = false;
            RepoTools RT = new RepoTools(this.m_BRCCHandler);
            List<BRCCEvent> windows7List = RT.GetListOfRepos(this.m_LabelTool);
            // The last entry returned is dropped, so the list must hold at least one entry or
            // RemoveAt(-1) throws.
            windows7List.RemoveAt(windows7List.Count - 1);

            this.lstRepos = new List<STUICore.RecoveryPoint>();
            foreach (BRCCEvent BrEvent in windows7List)
            {
                RecoveryPoint repo = RecoveryPoint.Parse(BrEvent);
                repo.OsName = "Win7";
                this.lstRepos.Add(repo);
            }


            //Vista Repo
            if (this.m_FlowManager.m_HostForm.Configuration.VistaRepoOn7 && STUICore.Helper.UnLockSystemRecoveryFolder("C:\\System Recovery Vista"))
            {
                // The Vista folder is unlocked in the condition above before its image list is
                // read.
                List<BRCCEvent> Repos = RT.GetListOfRepos(this.m_LabelTool, "C:\\System Recovery Vista\\images.lst");
                this.lstFiles.Columns[3].Visible = Repos.Count > 0;

                string tmpString = "System Recovery";
                foreach (BRCCEvent brccEvent in Repos)
                {
                    RecoveryPoint recoveryPoint = RecoveryPoint.Parse(brccEvent);
                    recoveryPoint.OsName = "Vista";
                    // Example: a path such as X:\System Recovery\Repo1 gives oldRoot X:\System
                    // Recovery, which becomes C:\System Recovery Vista, so the path ends as
                    // C:\System Recovery Vista\Repo1; paths without the text are kept.
                    int index = recoveryPoint.Path.IndexOf(tmpString);
                    if (index != -1)
                    {
                        string oldRoot = recoveryPoint.Path.Substring(0, index + tmpString.Length);
                        recoveryPoint.Path = recoveryPoint.Path.Replace(oldRoot, "C:\\System Recovery Vista");
                    }
                    lstRepos.Add(recoveryPoint);
                }
            }

            //Fin : Vista Repo


            this.clnIsSelected.DataPropertyName = "IsSelected";
            this.clnName.DataPropertyName = "FileName";
            this.clnDate.DataPropertyName = "Date";
            // Only clnOsName has no DataPropertyName from the designer, so this line is what binds
            // it to clsFile.OSName.
            this.clnOsName.DataPropertyName = "OSName";
            this.paneWrongImageContent.Visible = false;
            this.lstFiles.Rows.Clear();
            this.btnNext.Enabled = false;
            this.txtSearch.Text = "";
            this.btnSearch.Enabled = false;
            this.txtSearch.Enabled = true;
            this.btnCancel.Enabled = true;
            this.btnBack.Enabled = true;
            strSearch = "";
            this.systemBackupLoading.Visible = false;
            this.txtSearch.Focus();


            //Resize
            int width = 0;
            // Each column adds one pixel of spacing, hidden ones included, while only visible
            // columns other than the name add their width. Example: check 20 plus date 100 plus
            // six spacing gives 126, so a 528 wide grid leaves the name column a minimum of 402.
            foreach (DataGridViewColumn column in lstFiles.Columns)
            {
                if (column.Visible && column.Name != "clnName")
                {
                    width += column.Width;
                }
                ++width; //spacing
            }
            this.lstFiles.Columns["clnName"].MinimumWidth = this.lstFiles.Width - width;
            this.lstFiles.Columns["clnName"].Visible = true;

            // là il faut faire la recherche avec le nom sélectionné en recharge du dessus
            if (m_ContentHandler.ContainsKey("RestoreSearchString"))
            {
                // A search string left by another page starts a search at once; Pop is called
                // whether or not the string was blank.
                string FileSearchString = m_ContentHandler.Find("RestoreSearchString").ToString();

                if (!String.IsNullOrEmpty(FileSearchString.Trim()))
                {
                    this.txtSearch.Text = FileSearchString.Trim();
                    // Called directly with a null sender, as btnSearch_Click ignores its
                    // arguments.
                    this.btnSearch_Click(null, new EventArgs());
                }
                m_ContentHandler.Pop("RestoreSearchString");
            }
        }


        //désactiver l'ensemble des boutons
        private void changeButtonsBarEnabled(bool isEnabled)
        {
            // Used by InitForm to lock navigation; the buttons are enabled again later in
            // InitForm.
            this.btnCancel.Enabled = isEnabled;
            this.btnNext.Enabled = isEnabled;
            this.btnBack.Enabled = isEnabled;
        }
        

        //bouton Back
        private void btnBack_Click(object sender, EventArgs e)
        {
            // The scroll offset is reset before each page change so the grid starts at its left
            // edge next time.
            this.lstFiles.HorizontalScrollingOffset = 0;
            this.m_FlowManager.GotoBack();
        }


        //btnNext clicked
        private void btnNext_Click(object sender, EventArgs e)
        {
            // An empty collection means no box is checked, which shows a warning instead of moving
            // on.
            RecoveryImageFileCollection FilesToExtractList = this.GetFilesToExtract();

            if (FilesToExtractList.Count == 0) //Nothing has been selected
            {
                MessageBox.Show(this.m_LabelTool.getLabel("IDS_FR_098"), this.m_LabelTool.getLabel("IDS_FR_099"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The next page, REST008, reads the selection under the FilesToExtract key.
                this.m_ContentHandler.Push("FilesToExtract", FilesToExtractList);
                this.lstFiles.HorizontalScrollingOffset = 0;
                this.m_FlowManager.GotoNext("REST008");
            }
        }


        //récupérer l'ensemble des fichiers
        private RecoveryImageFileCollection GetFilesToExtract()
        {
            // Builds one RecoveryImageFile per checked row, taking the repo path from the file's
            // ImageName.
            RecoveryImageFileCollection selection = new RecoveryImageFileCollection();
            List<clsFile> lstCheckedFiles = getCheckedItems();

            // Carries "the previous file had the same name as this one" into the next pass.
            bool lastfilewasdouble = false;
            for (int i = 0; i < lstCheckedFiles.Count; i++)
            {
                bool restoreLast = false;
                clsFile tmpFile = lstCheckedFiles[i];

                if (lastfilewasdouble)
                {
                    restoreLast = true;
                }

                // The checked list is in grid order, sorted by name, so copies of one file name
                // are adjacent. Example with names a, b, b, c: a gets no date; the first b sees
                // the next b and gets one; the second b gets one through lastfilewasdouble; c gets
                // none.
                if (i + 1 < lstCheckedFiles.Count && lstCheckedFiles[i + 1].FileName == tmpFile.FileName) //this file has at least one double
                {
                    lastfilewasdouble = true;
                    restoreLast = true;
                }
                else
                {
                    lastfilewasdouble = false;
                }

                if (restoreLast)
                {
                    // Only names that appear more than once get an ArchiveDate, which tells the
                    // copies apart by recovery point date.
                    STUICore.RecoveryImageFile recImageFile = new STUICore.RecoveryImageFile(tmpFile.FileName, tmpFile.getRepoPath());
                    recImageFile.ArchiveDate = tmpFile.getRepoDate();
                    selection.Add(recImageFile);
                }
                else
                {
                     STUICore.RecoveryImageFile recImageFile = new STUICore.RecoveryImageFile(tmpFile.FileName, tmpFile.getRepoPath());
                     selection.Add(recImageFile);
                }
            }

            return selection;
        }


        //bouton Cancel
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Same scroll reset as Back before handing control to GotoCancel.
            this.lstFiles.HorizontalScrollingOffset = 0;
            this.m_FlowManager.GotoCancel();
        }


        /// <summary>
        /// Reapplies the localized texts when this handler runs; InitForm does the same through
        /// changeLabel.
        /// </summary>
        private void REST009_Load(object sender, EventArgs e)
        {
            this.changeLabel();
        }



        //changer les labels du formulaire
        private void changeLabel()
        {
            //charger le fichier de langue
            this.m_LabelTool.loadFile("FileRestore.lgg");

            // Every getLabel call below reads from the file loaded just above, so loadFile must
            // come first.
            this.lblTitle.Text = this.m_LabelTool.getLabel("IDS_FR_078");
            this.systemBackupLoading.MessageDisplayed = this.m_LabelTool.getLabel("IDS_FR_102");
            this.btnSearch.Text = this.m_LabelTool.getLabel("IDS_FR_110");

            //labels communs
            this.btnBack.Text = this.m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnNext.Text = this.m_LabelTool.getCommonLabel("IDS_DS_039");
            this.btnCancel.Text = this.m_LabelTool.getCommonLabel("IDS_DS_029");
            this.lblWrongImageContent.Text = this.m_LabelTool.getLabel("IDS_FR_109");
            lblInfo.Text = this.m_LabelTool.getLabel("IDS_FR_117");
            this.clnName.HeaderText = this.m_LabelTool.getLabel("IDS_FR_111");
            this.clnDate.HeaderText = this.m_LabelTool.getLabel("IDS_FR_044");
        }

        /// <summary>
        /// Locks the page, resets the search state and starts the first enumeration;
        /// enumerateRepoContent unlocks it once no point is left.
        /// </summary>
        private void startSearch()
        {
            this.txtSearch.Enabled = false;
            this.btnSearch.Enabled = false;
            //désactiver menu principal
            this.EnableDisabledMenu(false);
            this.EnableDisabledNavBar(false);

            this.Cursor = Cursors.WaitCursor;
            this.btnCancel.Enabled = false;
            this.btnBack.Enabled = false;

            recImagesLst = new List<RecoveryImageFileCollection>();
            // Starting at the end means Vista points are searched before Win7 points.
            repoIndex = lstRepos.Count - 1;
            FoundItems = new List<clsFile>();

            this.lstFiles.HorizontalScrollingOffset = 0;

            // bs is null on the first search because no results have been bound yet.
            if (this.bs != null)
                this.bs.Clear();

            this.systemBackupLoading.Visible = true;

            this.enumerateRepoContent();
        }
       
        /// <summary>
        /// Either starts an asynchronous enumeration of lstRepos[repoIndex] or, once the index has
        /// run past the start, ends the search. With an empty lstRepos the index starts at -1 and
        /// the page is unlocked at once.
        /// </summary>
        private void enumerateRepoContent()
        {

            UILoger.Log(String.Format("repoIndex: {0} - lstRepos.Count: {1}",repoIndex,lstRepos.Count));
            
            if (repoIndex >= 0 && lstRepos.Count > repoIndex)
            {
                UILoger.Log(String.Format("About to enumerate Repo: {0}", lstRepos[repoIndex].Path));
                // Passes only the first character of the installation path, the drive letter.
                String currentOsDrive = PathHelper.GetInstallationPath().Substring(0, 1);

                this.Rem.EnumerateContent(lstRepos[repoIndex].Path, currentOsDrive);
            }
            else
            {
                UILoger.Log(String.Format("Enumerate all repo ending at: {0}", DateTime.Now.ToShortTimeString()));
                UILoger.Log("fillTreeWorker_RunWorkerCompleted END");

                // Restores every control that startSearch disabled; the grid keeps whatever
                // results were bound.
                this.paneWrongImageContent.Visible = false;

                this.systemBackupLoading.Visible = false;
                //activer menu principal
                this.EnableDisabledMenu(true);
                this.EnableDisabledNavBar(true);

                this.btnCancel.Enabled = true;
                this.btnBack.Enabled = true;
                this.btnSearch.Enabled = true;
                this.txtSearch.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Callback from RestoreExManager with one recovery point's contents; the filtering runs
        /// off the UI thread in fillTreeWorker.
        /// </summary>
        private void EnumarateContentDoneFunc(STUICore.RecoveryImageFileCollection RecImages)
        {
            this.recImagesLst.Add(RecImages);
            this.fillTreeWorker.RunWorkerAsync();
        }


        /// <summary>
        /// Runs on a thread pool thread and reads lstRepos[repoIndex], so repoIndex must not change
        /// until RunWorkerCompleted.
        /// </summary>
        private void fillTreeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //remove ' *.*'
            if (strSearch.Length > 2 && strSearch.Substring(strSearch.Length - 3) == "*.*")
                strSearch = strSearch.Substring(0, strSearch.Length - 3);

            //remove "*"
            if (strSearch.IndexOf("*") != -1)
                strSearch = strSearch.Replace("*", "");

            // Only the collection just added is filtered; earlier ones were handled in earlier
            // passes.
            foreach (RecoveryImageFile recFile in recImagesLst[recImagesLst.Count - 1])
            {
                // Matches against the part after the last backslash, so folder names never match.
                string path = recFile.ArchiveFileName.Substring(recFile.ArchiveFileName.LastIndexOf('\\') + 1);

                // The whole search text is tried first, ignoring case; an empty search text
                // matches every file.
                if (path.ToUpperInvariant().Contains(strSearch.ToUpperInvariant()))
                {
                    FoundItems.Add(new clsFile(recFile.ArchiveFileName, lstRepos[repoIndex].CreationDate, recFile.ImageName, lstRepos[repoIndex].RawCreationDate,lstRepos[repoIndex].OsName));
                }
                else
                {
                    // Otherwise any single space-separated word is enough. Example: "tax 2010"
                    // against Tax_return.pdf fails as a whole, but "tax" matches.
                    string[] words = strSearch.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    bool exit = true;
                    // Clearing exit after the first match stops the loop, so a file is added at
                    // most once.
                    for (int i = 0; exit && i < words.Length; i++)
                    {
                        if (path.ToUpperInvariant().Contains(words[i].ToUpperInvariant()))
                        {
                            FoundItems.Add(new clsFile(recFile.ArchiveFileName, lstRepos[repoIndex].CreationDate, recFile.ImageName, lstRepos[repoIndex].RawCreationDate,lstRepos[repoIndex].OsName));
                            exit = false;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Moves the index back one point and starts its enumeration before rebinding, so the grid
        /// shows partial results while the next point is read.
        /// </summary>
        private void fillTreeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UILoger.Log("fillTreeWorker_RunWorkerCompleted done");

            repoIndex--;

            this.enumerateRepoContent();

            // The whole accumulated list is rebound each time instead of only the new matches.
            SortableBindingList<clsFile> bindingList = new SortableBindingList<clsFile>(FoundItems);
            this.bs = new BindingSource();
            this.bs.DataSource = bindingList;
            this.lstFiles.DataSource = bs;

            //resize name column to fill the whole width
            int width = 0;
            //need to sort now
            this.lstFiles.Sort(this.lstFiles.Columns["clnName"], ListSortDirection.Ascending);
            foreach (DataGridViewColumn column in lstFiles.Columns)
            {

                if (column.Visible && column.Name != "clnName")
                {
                    width += column.Width;
                }
                ++width; //spacing
            }
            this.lstFiles.Columns["clnName"].MinimumWidth = this.lstFiles.Width - width;
            this.lstFiles.Columns["clnName"].Visible = true;
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The raw text is used; txtSearch_TextChanged only enables the button when the trimmed
            // text is not empty.
            this.strSearch = this.txtSearch.Text;
            this.startSearch();
        }


        private void lstFiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The check column is read-only in the grid, so this handler toggles the bound item's
            // flag itself.
            if (this.lstFiles.Columns["clnIsSelected"] == lstFiles.Columns[e.ColumnIndex])
            {
                // Clicking a cell makes its row current, so bs.Current is the clicked file.
                if (bs.Current != null)
                {
                    ((clsFile)(bs.Current)).IsSelected = !((clsFile)(bs.Current)).IsSelected;
                    // Next is enabled only while at least one row is checked.
                    this.btnNext.Enabled = this.oneItemChecked();
                }
            }
        }


        /// <summary>
        /// Pairs grid row i with bs[i] by index, which holds because the grid and binding source
        /// share one order.
        /// </summary>
        private List<clsFile> getCheckedItems()
        {
            List<clsFile> selection = new List<clsFile>();
            for (int i = 0; i < bs.Count; i++)
            {
                if ((Boolean)lstFiles.Rows[i].Cells["clnIsSelected"].Value)
                {
                    selection.Add((clsFile)(bs[i]));
                }
            }
            return selection;
        }


        /// <summary>
        /// returnValue means "still looking"; it turns false at the first checked row, so the
        /// method returns true when any row is checked and false for an empty grid.
        /// </summary>
        public Boolean oneItemChecked()
        {
            Int32 currentRow = 0;
            bool returnValue = true;
            while (returnValue && currentRow < lstFiles.Rows.Count)
            {
                if ((Boolean)lstFiles.Rows[currentRow].Cells["clnIsSelected"].Value == true)
                {
                    returnValue = false;//no need to go on
                }
                currentRow++;
            }

            return !returnValue;
        }


        /// <summary>
        /// Blank or space-only text keeps the search button disabled.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            this.btnSearch.Enabled = this.txtSearch.Text.Trim().Length > 0;
        }

        /// <summary>
        /// The text box takes the search pane's width minus the button and both margins, which
        /// keeps the button on the right.
        /// </summary>
        private void REST017_Resize(object sender, EventArgs e)
        {
            //constant corrections ftl
            this.txtSearch.Width = this.paneSearchField.Width - btnSearch.Width - btnSearch.Margin.Right - btnSearch.Margin.Left - txtSearch.Margin.Right - txtSearch.Margin.Left;

        }

        /// <summary>
        /// The panels leave room for a vertical scroll bar, then the text box is sized from the new
        /// pane width.
        /// </summary>
        private void REST017_Layout(object sender, LayoutEventArgs e)
        {
            //vertical scrollbar correction ftl
            this.flowInfo.Width = this.Width - flowInfo.Left - SystemInformation.VerticalScrollBarWidth;
            this.paneSearchField.Width = this.Width - paneSearchField.Left - SystemInformation.VerticalScrollBarWidth;

            //constant corrections ftl
            this.txtSearch.Width = this.paneSearchField.Width - btnSearch.Width - btnSearch.Margin.Right - btnSearch.Margin.Left - txtSearch.Margin.Right - txtSearch.Margin.Left;

            int width = 0;
            foreach (DataGridViewColumn column in lstFiles.Columns)
            {
                if (column.Visible && column.Name != "clnName")
                {
                    width += column.Width;
                }
                ++width; //spacing
            }
        }


        /// <summary>
        /// Disposes the designer-created components along with the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        //===============================================================================

        private class clsFile
        {
            /// <summary>
            /// Row object bound to the grid; its public properties match the columns'
            /// DataPropertyName values.
            /// </summary>
            private Boolean isSelected;
            private String fileName;
            private string osName;
            private string date;
            private string repoPath;
            private DateTime repoDate;

            #region Properties

            public Boolean IsSelected
            {
                get { return isSelected; }
                set { isSelected = value; }
            }

            public String FileName
            {
                get { return fileName; }
                set { fileName = value; }
            }

            public string OSName
            {
                get { return osName; }
                set { osName = value; }
            }

            public string Date
            {
                get { return date; }
                set { date = value; }
            }

            /// <summary>
            /// Returned as RecoveryImageFile's second argument when building the extraction list.
            /// </summary>
            public string getRepoPath()
            {
                return this.repoPath;
            }

            /// <summary>
            /// Stays DateTime.MinValue when rawDate did not parse.
            /// </summary>
            public DateTime getRepoDate()
            {
                return this.repoDate;
            }

            #endregion

            /// <summary>
            /// The rawDate argument is parsed with the invariant culture in the exact form yyyyMMdd
            /// HH:mm:ss; any other form leaves repoDate at its default.
            /// </summary>
            public clsFile(String fileName, String backupDate, String repoPath, String rawDate, String osName)
            {
                this.FileName = fileName;
                STUICore.UILoger.Log("backupDate " + rawDate);
                Date = backupDate;
                this.repoPath = repoPath;
                DateTime tmpDateTime = DateTime.MinValue;
                if (DateTime.TryParseExact(rawDate, "yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tmpDateTime))
                {
                    this.repoDate = tmpDateTime;
                }

                this.OSName = osName;
            }
        }//fin Class prFichier

        /// <summary>
        /// Builds the controls, layout and event wiring; InitForm later sets texts, bindings and
        /// column visibility at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REST017));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.isftDriveContainerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.systemBackupLoading = new ValtaDor.SystemBackupLoading();
            this.fillTreeWorker = new System.ComponentModel.BackgroundWorker();
            this.lblWrongImageContent = new ValtaDor.sftLabel();
            this.paneWrongImageContent = new System.Windows.Forms.FlowLayoutPanel();
            this.bgwSelectRepo = new System.ComponentModel.BackgroundWorker();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.flowInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInfo = new ValtaDor.sftLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.paneSearchField = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSearch = new ValtaDor.sftButton();
            this.txtSearch = new ValtaDor.sftTextBox();
            this.lstFiles = new ValtaDor.sftDataGridView();
            this.clnIsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnOsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnRepo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rawDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paneBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isftDriveContainerBindingSource)).BeginInit();
            this.paneWrongImageContent.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.paneTitle.SuspendLayout();
            this.flowInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.paneSearchField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 540);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(567, 40);
            this.paneBtn.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(479, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(398, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(317, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // isftDriveContainerBindingSource
            // 
            this.isftDriveContainerBindingSource.DataSource = typeof(ValtaDor.isftDriveContainer);
            // 
            // systemBackupLoading
            // 
            this.systemBackupLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.systemBackupLoading.BackColor = System.Drawing.Color.White;
            this.systemBackupLoading.Location = new System.Drawing.Point(20, 244);
            this.systemBackupLoading.MessageDisplayed = null;
            this.systemBackupLoading.Name = "systemBackupLoading";
            this.systemBackupLoading.Size = new System.Drawing.Size(518, 136);
            this.systemBackupLoading.TabIndex = 20;
            // 
            // fillTreeWorker
            // 
            this.fillTreeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.fillTreeWorker_DoWork);
            this.fillTreeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.fillTreeWorker_RunWorkerCompleted);
            // 
            // lblWrongImageContent
            // 
            this.lblWrongImageContent.AutoSize = true;
            this.lblWrongImageContent.Location = new System.Drawing.Point(3, 0);
            this.lblWrongImageContent.Name = "lblWrongImageContent";
            this.lblWrongImageContent.Size = new System.Drawing.Size(82, 13);
            this.lblWrongImageContent.StyleName = "SubtitleBold";
            this.lblWrongImageContent.TabIndex = 23;
            this.lblWrongImageContent.Text = "Pas de contenu";
            // 
            // paneWrongImageContent
            // 
            this.paneWrongImageContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneWrongImageContent.BackColor = System.Drawing.Color.White;
            this.paneWrongImageContent.Controls.Add(this.lblWrongImageContent);
            this.paneWrongImageContent.Location = new System.Drawing.Point(16, 172);
            this.paneWrongImageContent.Name = "paneWrongImageContent";
            this.paneWrongImageContent.Size = new System.Drawing.Size(519, 102);
            this.paneWrongImageContent.TabIndex = 24;
            this.paneWrongImageContent.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.paneTitle);
            this.flowLayoutPanel1.Controls.Add(this.flowInfo);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(567, 578);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.AutoSize = true;
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(10, 5);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(215, 20);
            this.paneTitle.TabIndex = 25;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(209, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Restoring your Computer";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // flowInfo
            // 
            this.flowInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowInfo.AutoSize = true;
            this.flowInfo.Controls.Add(this.lblInfo);
            this.flowInfo.Location = new System.Drawing.Point(10, 33);
            this.flowInfo.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
            this.flowInfo.Name = "flowInfo";
            this.flowInfo.Size = new System.Drawing.Size(540, 29);
            this.flowInfo.TabIndex = 24;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(3, 0);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(534, 26);
            this.lblInfo.StyleName = "sftLabel";
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Need to reduce the list and add a message on the bottom stating that Datasafe loc" +
                "al has pre-selected the latest System Backup done";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.paneSearchField, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lstFiles, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 68);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.49383F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.50617F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(548, 426);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // paneSearchField
            // 
            this.paneSearchField.Controls.Add(this.btnSearch);
            this.paneSearchField.Controls.Add(this.txtSearch);
            this.paneSearchField.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneSearchField.Location = new System.Drawing.Point(10, 0);
            this.paneSearchField.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.paneSearchField.Name = "paneSearchField";
            this.paneSearchField.Size = new System.Drawing.Size(528, 33);
            this.paneSearchField.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.HelpID = null;
            this.btnSearch.Location = new System.Drawing.Point(453, 3);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.WordWrap = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(3, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(444, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lstFiles
            // 
            this.lstFiles.AllowUserToAddRows = false;
            this.lstFiles.AllowUserToDeleteRows = false;
            this.lstFiles.AllowUserToResizeColumns = false;
            this.lstFiles.AllowUserToResizeRows = false;
            this.lstFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.lstFiles.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.lstFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnIsSelected,
            this.clnDate,
            this.clnName,
            this.clnOsName,
            this.clnRepo,
            this.rawDate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lstFiles.DefaultCellStyle = dataGridViewCellStyle2;
            this.lstFiles.Location = new System.Drawing.Point(13, 44);
            this.lstFiles.Margin = new System.Windows.Forms.Padding(13, 0, 0, 0);
            this.lstFiles.MultiSelect = false;
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.ReadOnly = true;
            this.lstFiles.RowHeadersVisible = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstFiles.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.lstFiles.RowTemplate.Height = 24;
            this.lstFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstFiles.Size = new System.Drawing.Size(528, 381);
            this.lstFiles.TabIndex = 1;
            this.lstFiles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lstFiles_CellContentClick);
            // 
            // clnIsSelected
            // 
            this.clnIsSelected.DataPropertyName = "IsSelected";
            this.clnIsSelected.Frozen = true;
            this.clnIsSelected.HeaderText = "";
            this.clnIsSelected.MinimumWidth = 20;
            this.clnIsSelected.Name = "clnIsSelected";
            this.clnIsSelected.ReadOnly = true;
            this.clnIsSelected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clnIsSelected.Width = 20;
            // 
            // clnDate
            // 
            this.clnDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clnDate.DataPropertyName = "Date";
            this.clnDate.HeaderText = "Backed up date";
            this.clnDate.MinimumWidth = 100;
            this.clnDate.Name = "clnDate";
            this.clnDate.ReadOnly = true;
            this.clnDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnName
            // 
            this.clnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clnName.DataPropertyName = "FileName";
            this.clnName.HeaderText = "Name";
            this.clnName.MinimumWidth = 200;
            this.clnName.Name = "clnName";
            this.clnName.ReadOnly = true;
            this.clnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clnName.Width = 200;
            // 
            // clnOsName
            // 
            this.clnOsName.HeaderText = "";
            this.clnOsName.MinimumWidth = 50;
            this.clnOsName.Name = "clnOsName";
            this.clnOsName.ReadOnly = true;
            this.clnOsName.Width = 50;
            // 
            // clnRepo
            // 
            this.clnRepo.DataPropertyName = "RepoPath";
            this.clnRepo.HeaderText = "repo";
            this.clnRepo.MinimumWidth = 2;
            this.clnRepo.Name = "clnRepo";
            this.clnRepo.ReadOnly = true;
            this.clnRepo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clnRepo.Visible = false;
            this.clnRepo.Width = 34;
            // 
            // rawDate
            // 
            this.rawDate.HeaderText = "rawDate";
            this.rawDate.MinimumWidth = 2;
            this.rawDate.Name = "rawDate";
            this.rawDate.ReadOnly = true;
            this.rawDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rawDate.Visible = false;
            this.rawDate.Width = 53;
            // 
            // REST017
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.systemBackupLoading);
            this.Controls.Add(this.paneBtn);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "REST017";
            this.Size = new System.Drawing.Size(567, 578);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.REST017_Layout);
            this.Resize += new System.EventHandler(this.REST017_Resize);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.systemBackupLoading, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isftDriveContainerBindingSource)).EndInit();
            this.paneWrongImageContent.ResumeLayout(false);
            this.paneWrongImageContent.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.flowInfo.ResumeLayout(false);
            this.flowInfo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.paneSearchField.ResumeLayout(false);
            this.paneSearchField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
