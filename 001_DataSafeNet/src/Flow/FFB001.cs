/*
 * A wizard step where the user picks what to back up: either by ticking file category tiles
 * (pictures, music, video, documents, email, financial) or by checking files and folders in a
 * tree. InitForm must run before the form is used. It creates the backup handler, takes the
 * profile from the shared content store (or builds one from the configured default categories),
 * and fills both views from that profile. Tile file counts arrive later through callbacks
 * registered on the handler. Next is recomputed from the current selection on tile clicks, view
 * switches and every timer tick. Pressing it writes the selection back into the profile and pushes
 * it under "FFB_PROFILE" before moving to FFB002.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;
using System.IO;
using DataSafe.Net.BusinessClasses.Misc;

namespace DataSafe.Net.Flow
{
	[System.ComponentModel.ToolboxItem(false)]
	public partial class FFB001 : DynamicForm
	{
		/// <summary>
		/// This constructor does not assign m_FlowManager itself, yet InitForm and the navigation
		/// handlers dereference it.
		/// </summary>
		public FFB001()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // These two flags make the category tiles and the tree get built only once. Later
            // loads just reset their check states from the profile.
            categoriesLoaded       = false;
            specificFileSelectorLoaded = false;
        }

		public FFB001(FlowManager flowManager)
		{
            m_FlowManager = flowManager;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            categoriesLoaded = false;
            specificFileSelectorLoaded = false;
		}

        /// <summary>
        /// Replaces the designer placeholder texts with localized strings. Flow-specific IDs go
        /// through getLabel, and the shared Back, Next and Cancel captions go through
        /// getCommonLabel.
        /// </summary>
        private void ChangeLabel()
        {
            #region Set Label for this flow
            radByCategory.Text = m_LabelTool.getLabel("IDS_BKP_151");
            radByFF.Text = m_LabelTool.getLabel("IDS_BKP_152");
			lblTitle.Text		= m_LabelTool.getLabel("IDS_BKP_102");

            btnAdvancedMode.Text = m_LabelTool.getLabel("IDS_BKP_158");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
			btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
			btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnSelectAll.Text = m_LabelTool.getLabel("IDS_BKP_059");
            btnUnselectAll.Text = m_LabelTool.getLabel("IDS_BKP_071");
            lblDescription.Text = m_LabelTool.getLabel("IDS_BKP_303");
            #endregion

        }

		public override void InitForm()
		{
            // The whole initialization runs inside a QueryPerfCounter scope, which is disposed
            // when the block ends.
            using (QueryPerfCounter profTotal = new QueryPerfCounter("FFB001 InitForm"))
            {
                paneFileSelector.Visible = false;

                // The handler must exist before loadCategories runs, because InitCategories
                // registers the count callbacks on it and starts the count.
                fbh = new STUICore.FileBackupHandler(m_BRCCHandler);

                ChangeLabel();

                // Mirrors the host form's right-to-left setting onto the tree so its layout
                // matches the rest of the window.
                if (m_FlowManager.m_HostForm.RightToLeft == RightToLeft.Yes)
                {
                    specificFilesSelector.RightToLeftLayout = true;
                }

                #region Init navigation bar
                // The navigation bar for this step holds a single element that points back to
                // FFB001.
                NavBarContainer initNavContainer = new NavBarContainer(m_FlowManager);
                initNavContainer.AddElement(
                    new NavBarElement(m_LabelTool.getLabel("IDS_BKP_153"), "FFB001", false)
                );

                RenderNavBar(initNavContainer);
                #endregion

                // A profile pushed by an earlier Next is reused, so returning to this step shows
                // the previous choices. Otherwise a new profile takes its category flags from the
                // configuration. For example, defaults [Picture, Music] set IsPictures and IsMusic
                // to true and the other four to false. A null default list leaves the new
                // profile's own values.
                if (m_ContentHandler.ContainsKey("FFB_PROFILE") && (m_ContentHandler.Find("FFB_PROFILE") != null))
                {
                    fbp = (STUICore.FileBackupProfile)m_ContentHandler.Find("FFB_PROFILE");
                }
                else
                {
                    fbp = new STUICore.FileBackupProfile();
                    List<STUICore.FileBackupCategory> categories = m_FlowManager.m_HostForm.Configuration.DefaultCategories;

                    if (categories != null)
                    {
                        fbp.BackupFileInformations.IsPictures = categories.Contains(STUICore.FileBackupCategory.Picture);
                        fbp.BackupFileInformations.IsVideo = categories.Contains(STUICore.FileBackupCategory.Video);
                        fbp.BackupFileInformations.IsMusic = categories.Contains(STUICore.FileBackupCategory.Music);
                        fbp.BackupFileInformations.IsOffices = categories.Contains(STUICore.FileBackupCategory.Document);
                        fbp.BackupFileInformations.IsMail = categories.Contains(STUICore.FileBackupCategory.Email);
                        fbp.BackupFileInformations.IsFinancial = categories.Contains(STUICore.FileBackupCategory.Financial);
                    }
                }

                // This is only provisional: loadCategories ends in checkMandatoryFields, which
                // sets the real state.
                btnNext.Enabled = true;
                // Clearing the flag forces loadSpecificFileSelector to refill the tree rather than
                // only unchecking it.
                specificFileSelectorLoaded = false;
                loadCategories();
                // Resets the view to categories. If this changes the radio state, selectView runs
                // and swaps the visible panel.
                radByCategory.Checked = true;
                loadSpecificFileSelector();
            }
		}

        private static void OnRenamed(object source, RenamedEventArgs e) 
        {
        }

        private static void OnAnyFileModification(object sender, FileSystemEventArgs e)
        {
        }



        /// <summary>
        /// Builds the six tiles in a fixed order. Each tile gets a name that loadCategory later
        /// uses to find it. Tiles start at zero files and zero bytes until GetCategoryCount fills
        /// them in.
        /// </summary>
        private void InitCategories()
        {
            paneFileGroups.Controls.Clear();

            addCategory(STUICore.FileBackupCategory.Picture, "CAT_PIC");
            addCategory(STUICore.FileBackupCategory.Music, "CAT_MUS");
            addCategory(STUICore.FileBackupCategory.Video, "CAT_VID");
            addCategory(STUICore.FileBackupCategory.Document, "CAT_DOC");
            addCategory(STUICore.FileBackupCategory.Email, "CAT_EMA");
            addCategory(STUICore.FileBackupCategory.Financial, "CAT_FIN");
            

            // The manager is created after the tiles are added to the panel it is given, and
            // before the count request whose callbacks use it.
            fileCatManager = new FileCategoryManager(paneFileGroups);
            fbh.BackupGetCountFunc = new STUICore.FileBackupHandler.BackupGetCountFunction(GetCategoryCount);
            fbh.BackupGetCountDoneFunc = new STUICore.FileBackupHandler.BackupGetCountDone(getCategoryCountDone);
            fbh.getCategoriesCount();

            categoriesLoaded = true;
        }

        private void addCategory(STUICore.FileBackupCategory category, string name)
        {
            // The two zeros are the initial file count and disk space shown on the tile.
            FileCategory cat = new FileCategory(category, 0, 0, m_LabelTool);
                
            cat.Name = name;
            this.addFileCategory(cat);
        }
        private void loadCategories()
        {
            // remember loaded categories
            if (!categoriesLoaded)
            {
                InitCategories();
            }

            // Starts from all tiles unticked; then each tile takes its flag from the profile.
            fileCatManager.selectUnselectAll(false);
            loadCategory("CAT_PIC", fbp.BackupFileInformations.IsPictures);
            loadCategory("CAT_MUS", fbp.BackupFileInformations.IsMusic);
            loadCategory("CAT_VID", fbp.BackupFileInformations.IsVideo);
            loadCategory("CAT_DOC", fbp.BackupFileInformations.IsOffices);
            loadCategory("CAT_EMA", fbp.BackupFileInformations.IsMail);
            loadCategory("CAT_FIN", fbp.BackupFileInformations.IsFinancial);

            checkMandatoryFields();
        }

        private void loadCategory(string categoryObjectName, bool isChecked)
        {
            // Find searches nested controls by Name. An unknown name finds nothing, and the call
            // does nothing.
            Control[] foundControls = paneFileGroups.Controls.Find(categoryObjectName, true);
            if (foundControls.Length > 0)
            {
                FileCategory cat = (FileCategory)foundControls[0];
                cat.setChecked(isChecked);
            }
        }


        private void initSpecificFiles()
        {
            List<string> idListUI = STUICore.FileBackupExclusionManagment.GetExclusionList();
            // The exclusion list is passed as Fill's first argument and null as its second. The
            // loaded flag then keeps later calls from refilling.
            specificFilesSelector.Fill(idListUI, null);            
            specificFileSelectorLoaded = true;
        }

        private void loadSpecificFileSelector()
        {
            if (!specificFileSelectorLoaded)
            {
                initSpecificFiles();
            }
            else
            {
                        // uncheck all nodes
                     specificFilesSelector.UncheckNodes(specificFilesSelector.Nodes);
            }

            // Re-ticks the paths saved in the profile. The timer then polls every 250 ms, because
            // checking tree nodes is not wired to checkMandatoryFields. The timer is stopped only
            // by Back, Next and Cancel.
            specificFilesSelector.SelectItems(fbp.BackupFileInformations.Files4Backup);
            timerTreeview.Start();
        }



        private void checkMandatoryFields()
        {
            // Before InitCategories has run there is nothing to count, so Next stays disabled.
            if (fileCatManager == null)
            {
                btnNext.Enabled = false;
                return;
            }

            // Either source is enough. For example, no tiles ticked but two tree items checked
            // gives a count of 2, so Next is enabled.
            btnNext.Enabled = ((fileCatManager.getCheckedItems().Count > 0) ||
                                (specificFilesSelector.GetSelectedItems().Count > 0));
        }

 
        /// <summary>
        /// Called back by the handler once per category. It updates every tile whose FileType
        /// matches with the file count and byte total.
        /// </summary>
        private void GetCategoryCount(STUICore.FileBackupCategory category, long nbFiles, long diskSpaces)
        {
            List<FileCategory> fileCatList = fileCatManager.getFileCategoryList();

            foreach (FileCategory cat in fileCatList)
            {
                if (cat.FileType == category)
                {
                    cat.FilesNbr = nbFiles;
                    cat.FilesSpace = diskSpaces;
                }
            }
        }

        private void getCategoryCountDone()
        {
        }

        /// <summary>
        /// SaveCategories pushes the list of category descriptions first. saveSpecificFiles may
        /// then push a second "contentsResume" entry, and the profile is pushed last.
        /// </summary>
        private void SaveUserSelection()
        {
            SaveCategories();
            saveSpecificFiles(); //must be done after filling categories
            m_ContentHandler.Push("FFB_PROFILE", fbp);
        }

        private void SaveCategories()
        {
            // clearCategories resets the profile flags, so only tiles ticked now end up true. For
            // example, Picture and Email ticked gives IsPictures and IsMail true and a summary of
            // their two descriptions.
            List<FileCategory> checkedCategories = fileCatManager.getCheckedItems();

            // We manage the category profiles
            fbp.BackupFileInformations.clearCategories();
            List<string> contentsResume = new List<string>(); // string representing user's selection
            foreach (FileCategory fileCat in checkedCategories)
            {
                if (fileCat.isChecked())
                {
                    if (fileCat.FileType == STUICore.FileBackupCategory.Picture)
                    {
                        fbp.BackupFileInformations.IsPictures = true;
                    }
                    else if (fileCat.FileType == STUICore.FileBackupCategory.Document)
                    {
                        fbp.BackupFileInformations.IsOffices = true;
                    }
                    else if (fileCat.FileType == STUICore.FileBackupCategory.Music)
                    {
                        fbp.BackupFileInformations.IsMusic = true;
                    }
                    else if (fileCat.FileType == STUICore.FileBackupCategory.Email)
                    {
                        fbp.BackupFileInformations.IsMail = true;
                    }
                    else if (fileCat.FileType == STUICore.FileBackupCategory.Video)
                    {
                        fbp.BackupFileInformations.IsVideo = true;
                    }
                    else if (fileCat.FileType == STUICore.FileBackupCategory.Financial)
                    {
                        fbp.BackupFileInformations.IsFinancial = true;
                    }
                        
                   
                    contentsResume.Add(fileCat.Description);
                }
            }
             m_ContentHandler.Push("contentsResume", contentsResume);
        }


        private void saveSpecificFiles()
        {
            // Build the selection of files/folder only
            List<string> liste = specificFilesSelector.GetSelectedItems();
            // Each selected path is logged between two separator lines.
            STUICore.UILoger.Log("-----------------------------------------------------------------");
            foreach (string theFile in liste)
            {
                STUICore.UILoger.Log("Treeview file selected : " + theFile);
            }
            STUICore.UILoger.Log("-----------------------------------------------------------------");


            // The list is replaced on each save, so files unticked on a later visit are dropped.
            // The summary line is only pushed when something is picked.
            fbp.BackupFileInformations.Files4Backup = liste;
            if (liste.Count > 0)
            {
                m_ContentHandler.Push("contentsResume", m_LabelTool.getLabel("IDS_BKP_231"));
            }           
        }

        private void addFileCategory(FileCategory cat)
        {
            // A tile checkbox click re-runs checkMandatoryFields, so Next reacts at once for tiles
            // instead of waiting for the timer.
            cat.CheckBoxClickFunc = new FileCategory.checkBoxClickFunction(checkMandatoryFields);
            renameControlHelper.changeNameControl(cat, cat);
            paneFileGroups.Controls.Add(cat);
        }
                

        #region Events
        private void selectView(object sender, System.EventArgs e)
        {
            // The handler is called twice - once for the unchecked button then for the checked one
            if (sender is RadioButton && !((RadioButton)sender).Checked)
                return;


            // Either view may be shown first, so both are loaded lazily before switching.
            if (!categoriesLoaded)  loadCategories();  
            if (!specificFileSelectorLoaded) loadSpecificFileSelector();

            // Exactly one of the two panels inside panelBody is visible, matching the checked
            // radio button.
            tbPaneCategories.Visible = radByCategory.Checked;
            paneFileSelector.Visible = radByFF.Checked;
            
            //this call must be called on the treeview (wrong way to force the repainting of the lines and col on the frame border
            specificFilesSelector.Visible = !radByCategory.Checked;

            // The Next rule counts both views, so it is re-evaluated after every switch.
            checkMandatoryFields();
        }

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			
            // Whether or not this triggers the tile callbacks, the next timer tick refreshes Next.
            fileCatManager.selectUnselectAll(true);
		}

		private void btnUnselectAll_Click(object sender, System.EventArgs e)
		{
            fileCatManager.selectUnselectAll(false);
		}
		
		

		private void btnBack_Click(object sender, System.EventArgs e)
		{
            // The timer is stopped before leaving so its ticks no longer touch this form. Back and
            // Cancel both go to GotoCancel.
            timerTreeview.Stop();
			m_FlowManager.GotoCancel();
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
            timerTreeview.Stop();
            // The selection must be saved before GotoNext so the next step finds "FFB_PROFILE" in
            // the content handler.
            SaveUserSelection();
            GotoNext("FFB002");
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            timerTreeview.Stop();
       		m_FlowManager.GotoCancel();
		}

        private void PaintPanelBorder(object sender, PaintEventArgs e)
        {
           
            Control senderpanel = (Control)sender;
            Rectangle rect = senderpanel.ClientRectangle;
            // DrawRectangle covers width+1 by height+1 pixels. Shrinking by one keeps the right
            // and bottom edges inside the client area: a 561x388 panel draws over pixels 0..560 by
            // 0..387.
            rect.Width -= 1; rect.Height -= 1;
          
            e.Graphics.DrawRectangle(BorderPen, rect);
        }
        
        #endregion

        private void timerTreeview_Tick(object sender, System.EventArgs e)
        {
            // Polls the selection so tree check changes update Next within one interval.
            checkMandatoryFields();
        }

        private void paneFileGroups_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void specificFilesSelector_MouseMove(object sender, MouseEventArgs e)
        {
            TreeNode node = specificFilesSelector.GetNodeAt(e.X, e.Y);

            if (node != null)
                node.ToolTipText = "xxxx";

            specificFilesSelector.Tag = "sdsdcsd";
        }

        private void FFB001_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void tv_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // A node whose text is exactly "C:\\" can never be checked. It is unticked if it was
            // checked, and the change is cancelled.
            if (e.Node.Text == "C:\\")
            {
                if (e.Node.Checked)
                {
                    e.Node.Checked = false;
                }

                e.Cancel = true;
            }
        }

        private void FFB001_Load(object sender, EventArgs e)
        {
            // Clears CS_DBLCLKS from the window class style of the tree's window, so windows of
            // that class stop receiving double-click messages. Reading Handle creates the window
            // if it does not exist yet.
            SetClassLong(specificFilesSelector.Handle, GCL_STYLE, GetClassLong(specificFilesSelector.Handle, GCL_STYLE) & ~CS_DBLCLKS);
        }


        private void FFB001_Enter(object sender, EventArgs e)
        {
            paneFileGroups.SuspendLayout();

            // Sizes every tile to fill one row without horizontal scrolling. For example, width
            // 561 minus 2 of padding minus a 17-pixel scroll bar gives 542.
            int newWidth = paneFileGroups.Width - paneFileGroups.Padding.Horizontal - SystemInformation.VerticalScrollBarWidth;

            foreach (Control fileCategory in paneFileGroups.Controls)
            {
                fileCategory.Width = newWidth;
            }

            // Suspending layout batches the width changes into a single relayout here.
            paneFileGroups.ResumeLayout(true);

        }

	}
}
