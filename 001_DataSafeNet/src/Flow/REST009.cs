/*
 * Runs a restore-wizard step that lists a backup's contents as a checkable tree and passes the
 * checked files to the next step. InitForm asks a RestoreExManager for the repository's part map.
 * GetPartsNumberDone then enumerates the content with the installation drive letter, and
 * GetDataPartsFiles enumerates once more for each entry of that map, storing each returned
 * collection in _recImages. When the map is used up, a BackgroundWorker builds one detached node
 * tree per collection, and its completion handler attaches those trees to tv and enables the
 * buttons. Next gathers the checked leaves, and the search view can jump back into the tree and
 * check a found file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValtaDor;
using DataSafe.Net.Flow;
using STUICore;
using System.IO;
using SftBRCC;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace DataSafe.Net.Flow
{
  public partial class REST009 : DynamicForm
  {
    #region User32.dll

    /// <summary>
    /// Index that GetClassLong and SetClassLong use to read and write the window class style.
    /// </summary>
    private const int GCL_STYLE = -26;
    /// <summary>
    /// Class-style bit that makes a window receive double-click messages; without it, a double
    /// click arrives as two single clicks.
    /// </summary>
    private const uint CS_DBLCLKS = 8;

    /// <summary>
    /// Win32 class-long accessors used in REST009_Load to strip the double-click style from the
    /// tree view's window class.
    /// </summary>
    [DllImport("User32.dll", EntryPoint = "GetClassLong")]
    public static extern uint GetClassLong(IntPtr hWnd, int index);
    [DllImport("User32.dll", EntryPoint = "SetClassLong")]
    public static extern uint SetClassLong(IntPtr hWnd, int index, uint newLong);
    #endregion

    #region vars

    /// <summary>
    /// Maps a folder path to its folder node, ignoring case. It is rebuilt for each collection in
    /// fillTreeWorker_DoWork and filled by FindParentTreeNode.
    /// </summary>
    private Dictionary<string, TreeNode> _virtualTree;

    private SysImageList.SysImageList imgIcons;

    private RestoreExManager Rem;

    /// <summary>
    /// Enumeration results in the order they arrive, one collection per EnumerateContent call; it
    /// is reset in GetPartsNumberDone.
    /// </summary>
    List<RecoveryImageFileCollection> _recImages;

    /// <summary>
    /// Part map from RestoreExManager. GetDataPartsFiles removes one entry per round, so it also
    /// works as the queue of enumerations still to run.
    /// </summary>
    Dictionary<string, string> _partsNumber;

    /// <summary>
    /// One root per collection, built off the UI thread. An entry is null when its collection had
    /// no files.
    /// </summary>
    List<TreeNode> rootNodes;

    #endregion

    #region Constructeurs

    public REST009()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Stores the flow manager before the controls are built; InitForm relies on m_FlowManager to
    /// reach the host form and the navigation.
    /// </summary>
    public REST009(FlowManager flowManager)
    {
      m_FlowManager = flowManager;
      InitializeComponent();
    }

    #endregion

    #region Init

    public override void InitForm()
    {
      // Menu, nav bar and all three wizard buttons stay disabled until
      // fillTreeWorker_RunWorkerCompleted turns them back on, in both of its branches.
      EnableDisabledMenu(false);
      EnableDisabledNavBar(false);
      m_FlowManager.m_HostForm.IsProcessRunning = true;

      systemBackupLoading.Visible = true;
      lblDescription.Visible = true;
      this.paneMain.Visible = true;

      lnkNotFound.Enabled = false;

      tv.RightToLeftLayout = this.m_FlowManager.m_HostForm.RightToLeftLayout;
      tv.Name = "TV_REST009";      
      tv.Nodes.Clear();
      tv.Visible = true;
      treeWatcher1.Hide();
      treeWatcher1.Visible = false;
      treeWatcher1.HideTreeFunc = new TreeWatcher.HideTreeFunction(returnToTree);

      changeButtonsBarEnabled(false);

      Rem = new RestoreExManager(m_BRCCHandler);
      // Both callbacks are wired before GetPartsNumber is called, so results reported by Rem reach
      // GetPartsNumberDone and then GetDataPartsFiles.
      Rem.EnumarateContentDoneFunc = new RestoreExManager.EnumarateContentDoneFunction(GetDataPartsFiles);
      Rem.GetPartsNumberDone = new RestoreExManager.GetPartsNumberDoneFunction(GetPartsNumberDone);

      this.Cursor = Cursors.WaitCursor;

      btnShowSearchBox.Visible = true;
      btnShowSearchBox.Enabled = false;

      UILoger.Log("EnumerateContent START");
      // Starts the chain: part map, then enumerations, then the tree build.
      Rem.GetPartsNumber(m_ContentHandler.Find("selected_repoPath").ToString());

      paneWrongImageContent.Visible = false;
      
      // The node builders look up icons in imgIcons, so it has to exist before
      // fillTreeWorker_DoWork runs.
      imgIcons = new SysImageList.SysImageList(SysImageList.SysImageListSize.ExtraLargeIcons);
      SysImageList.SysImageListHelper.SetTreeViewImageList(tv, imgIcons, false);
    }

    private void GetPartsNumberDone(Dictionary<string, string> partsNumber)
    {
      this._partsNumber = partsNumber;
      string dir = PathHelper.GetInstallationPath();
      // Only the first character of the installation path is passed on; for a path such as
      // "C:\..." that is "C".
      string diskletter = dir.Substring(0, 1);            

      // Starts a fresh result list, so every collection reported from here on belongs to this
      // pass.
      this._recImages = new List<RecoveryImageFileCollection>();
      Rem.EnumerateContent(this.m_ContentHandler.Find("selected_repoPath").ToString(), diskletter);
    }


    #endregion

    #region Buttons

    private void changeButtonsBarEnabled(bool isEnabled)
    {
      btnCancel.Enabled = isEnabled;
      btnNext.Enabled = isEnabled;
      btnBack.Enabled = isEnabled;
    }

    private void btnBack_Click(object sender, EventArgs e)
    {
      m_FlowManager.GotoBack();
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
      // Only checked leaf nodes count; checking a folder counts through the leaves that
      // tv_AfterCheck checks beneath it.
      RecoveryImageFileCollection Selectedimages = GetFilesToExtract();

      // With nothing selected, a warning is shown and the wizard stays on this step.
      if (Selectedimages.Count == 0)
        {
            syrevanMessageBox.Show(this, m_LabelTool.getLabel("IDS_FR_098"),
            m_LabelTool.getLabel("IDS_FR_099"),
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Warning);
          return;
        }

      // REST008 receives the selection through the content handler under this key.
      m_ContentHandler.Push("FilesToExtract", Selectedimages);

      m_FlowManager.GotoNext("REST008");
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {      
      m_FlowManager.GotoCancel();
    }

    #endregion

    #region load label

    private void REST009_Load(object sender, EventArgs e)
    {
      changeLabel();

      //Disable double click on the treeview
      SetClassLong( this.tv.Handle, GCL_STYLE, GetClassLong(this.tv.Handle, GCL_STYLE) & ~ CS_DBLCLKS);      
    }

    private void changeLabel()
    {
      
      m_LabelTool.loadFile("FileRestore.lgg");
      lblTitle.Text = m_LabelTool.getLabel("IDS_FR_078");
      lblDescription.Text = m_LabelTool.getLabel("IDS_FR_079");
      systemBackupLoading.MessageDisplayed = m_LabelTool.getLabel("IDS_FR_102");
      btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
      btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
      btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");

      this.btnShowSearchBox.Text = m_LabelTool.getLabel("IDS_FR_106");
      lnkNotFound.Text = m_LabelTool.getLabel("IDS_FR_107");

      lblWrongImageContent.Text = m_LabelTool.getLabel("IDS_FR_109");
    }

    #endregion

    #region Fill Tree

    /// <summary>
    /// Receives each finished enumeration. While the part map still has entries, it stores the
    /// result and starts the next enumeration for the first key it yields. The path is the
    /// repository path plus that key, and an empty part value is sent as "?". Example: map {A:"2",
    /// B:""} produces enumerations of repo\A with "2" and repo\B with "?". The third result then
    /// goes to EnumarateContentDoneFunc, leaving three collections.
    /// </summary>
    private void GetDataPartsFiles(RecoveryImageFileCollection recImages)
    {
      if (_partsNumber.Count > 0)
      {
        String k = null;

        foreach (KeyValuePair<String, String> pair in _partsNumber)
        {
          UILoger.Log("PAIR PARTITION: " + pair.Key + ": " + pair.Value);
          if (k == null)
          {
            k = pair.Key;            
          }
        }

        if (k != null)
        {
          string path = m_ContentHandler.Find("selected_repoPath").ToString();
          path = path + "\\" + k;

          UILoger.Log("PATH FOR ENUMERATE: " + path);

          string parts = _partsNumber[k];
          if (string.IsNullOrEmpty(parts))
          { parts = "?"; }

          // The entry is removed before the next enumeration starts, so each key is enumerated
          // only once and the recursion ends.
          _partsNumber.Remove(k);

          _recImages.Add(recImages);

          Rem.EnumerateContent(path, parts);
        }
        else
        {
          this.EnumarateContentDoneFunc(recImages);
        }
      }
      else
      {
        this.EnumarateContentDoneFunc(recImages);
      }
    }

    private void EnumarateContentDoneFunc(RecoveryImageFileCollection recImages)
    {
      UILoger.Log("ENTER EnumarateContentDoneFunc");

      // Adds the final collection; the earlier ones were added in GetDataPartsFiles.
      _recImages.Add(recImages);

      UILoger.Log(string.Format("recImages {0}-_recImages {1}", recImages.Count, _recImages.Count));

      // The tree is built off the UI thread, and the nodes are attached to tv only in
      // fillTreeWorker_RunWorkerCompleted.
      this.fillTreeWorker.RunWorkerAsync();
    }

    /// <summary>
    /// Walks one archive path segment by segment, creating or reusing a node for each level under
    /// root. Every segment except the last is treated as a folder.
    /// </summary>
    private void TraitementLigne(RecoveryImageFile ligne, TreeNode root)
    {
      string imagePath = ligne.ArchiveFileName;

      string[] splittedImage = imagePath.Split('\\');

      TreeNode parent = root;
      string originalElementPath = "";

      for (int i = 0; i < splittedImage.Length; i++)
      {
        originalElementPath = System.IO.Path.Combine(originalElementPath, splittedImage[i]);

        // Path.Combine("C:", "Users") gives the drive-relative "C:Users". Adding the separator
        // after a drive segment makes the next step give "C:\Users".
        if (originalElementPath.EndsWith(":"))
          originalElementPath += @"\";

        parent = GetChildNode(splittedImage[i], ligne, parent, originalElementPath,
                              (i + 1 < splittedImage.Length ? true : false));
      }
    }

    /// <summary>
    /// Finds childName among node's direct children with a case-insensitive name match, or adds it.
    /// The icon for a drive root is looked up with its two-character "C:" form. An icon index of 0
    /// on a folder becomes 1.
    /// </summary>
    private TreeNode GetChildNode(string childName, RecoveryImageFile ligne, TreeNode node, string ElementPath, bool isFolder)
    {
      TreeNode child = new TreeNode();

      if (!ElementPath.EndsWith(":\\"))
      {
        child.ImageIndex = imgIcons.IconIndex(ElementPath, true);
      }
      else
      {
        child.ImageIndex = imgIcons.IconIndex(ElementPath.Substring(0, 2), true);
      }

      if (child.ImageIndex == 0)
      {
        if (isFolder == true)
        {
          child.ImageIndex = 1;
        }
      }

      child.SelectedImageIndex = child.ImageIndex;

      RecoveryImageFile recovery;
      //Si l'element n'a pas encore de fils, alors on crée le premier qui est le nouvel element qu'on cherche à ajouter, sinon on fait un parcour sur le niveau
      if (node.GetNodeCount(false) == 0)
      {
        child.Name = childName;
        child.Text = childName;
        // The first child of an empty level is tagged with a record for its own element path. A
        // node added to a level that already has children is instead tagged with the whole line
        // record.
        recovery = new RecoveryImageFile(ElementPath, ligne.ImageName);
        child.Tag = recovery;

        node.Nodes.Add(child);
        return child;
      }
      else
      {
        bool searchFor = false;
        foreach (TreeNode elem in node.Nodes)
        {
          if (elem.Name.ToLower() == childName.ToLower())
          {
            searchFor = true;
            child = elem;
            break;
          }
        }
        if (!searchFor)
        {
          child.Name = childName;
          child.Text = childName;
          child.Tag = ligne;

          node.Nodes.Add(child);
          return child;
        }
        else
          return child;
      }
    }

    #endregion

    #region Parcour TreeView pour récupérer les elements sélectionnés

    private RecoveryImageFileCollection GetFilesToExtract()
    {

      RecoveryImageFileCollection collection = new RecoveryImageFileCollection();

      // Top-level nodes are not read themselves; only their descendants are walked, matching
      // tv_BeforeCheck, which never lets a root be checked.
      foreach (TreeNode elem in tv.Nodes)
      {
        if (elem != null)
          TraiteNiveau(elem, collection);
      }

      return collection;
    }

    /// <summary>
    /// Depth-first walk that collects checked leaves only; a checked folder adds nothing by itself.
    /// </summary>
    private void TraiteNiveau(TreeNode nodeParent, RecoveryImageFileCollection collection)
    {
      RecoveryImageFile tmpParsingResultLine;

      foreach (TreeNode nodeCurrent in nodeParent.Nodes)
      {
        if (nodeCurrent.Nodes.Count == 0)
        {
          if (nodeCurrent.Checked)
          {
            tmpParsingResultLine = (RecoveryImageFile)nodeCurrent.Tag;

            // Contains skips records already in the collection.
            if (collection.Contains(tmpParsingResultLine) == false)
            {
              collection.Add(tmpParsingResultLine);

              UILoger.Log("Selected: " + tmpParsingResultLine.ArchiveFileName);
              // GetDataPartsFiles also passes "?" when a part number is empty; leaves whose
              // archive name starts with it set PartitionNotAssigned on the collection.
              if (tmpParsingResultLine.ArchiveFileName.StartsWith("?"))
              {
                collection.PartitionNotAssigned = true;
              }
            }
          }
        }
        else
        {
          TraiteNiveau(nodeCurrent, collection);
        }
      }
    }

    #endregion

    #region Check _ uncheck idem as parent's

    /// <summary>
    /// Gives every descendant the given state, deepest levels first. Setting Checked raises
    /// AfterCheck for each child as well, which cascades again to the same state.
    /// </summary>
    private void checkUncheckChilds(TreeNode node, bool Checked)
    {
      foreach (TreeNode child in node.Nodes)
      {
        if (child.Nodes.Count > 0)
        {
          checkUncheckChilds(child, Checked);
        }
        child.Checked = Checked;
      }
    }

    private void tv_AfterCheck(object sender, TreeViewEventArgs e)
    {
      bool isChecked = e.Node.Checked;
      checkUncheckChilds(e.Node, isChecked);
    }

    #endregion

    #region tv AfterSelect

    private void tv_AfterSelect(object sender, TreeViewEventArgs e)
    {
      RecoveryImageFile tmp = (RecoveryImageFile)e.Node.Tag;
    }

    #endregion


    #region Search File

    /// <summary>
    /// Reverses btnShowSearchBox_Click and re-enables Next. treeWatcher1 calls it through
    /// HideTreeFunc, and TakeMeToFileFunc calls it before searching.
    /// </summary>
    void returnToTree()
    {
      this.treeWatcher1.Visible = false;
      this.paneMain.Visible = true;

      tv.Visible = true;
      lblDescription.Visible = true;
      btnShowSearchBox.Visible = true;
      btnShowSearchBox.BringToFront();     
      lblDescription.Visible = true;      

      lblDescription.BringToFront();         
      this.btnNext.Enabled = true;
    }


    private void btnShowSearchBox_Click(object sender, EventArgs e)
    {
      this.btnNext.Enabled = false;
      this.paneMain.Visible = false;
      this.btnShowSearchBox.Visible = false;

      // The search view gets the label tool each time it opens; its file list is set only after a
      // successful tree build.
      treeWatcher1.Init(m_LabelTool);      
      
      tv.Visible = false;
      lblDescription.Visible = false;
      treeWatcher1.Visible = true;
      treeWatcher1.giveFocus2Component();
    }

    void TakeMeToFileFunc(string FileName)
    {
      returnToTree();

      FindInTreeView(FileName);      
    }

    void FindInTreeView(string FileName)
    {
      UILoger.Log("Enter FindInTreeView: " + FileName);

      // The search starts at the first root and moves across its siblings, so every drive root is
      // compared with the first path segment.
      TreeNode node = SearchinNode(tv.Nodes[0], FileName);

      if (node == null)
      {
        UILoger.Log("Node not found");
        return; /* no file found */
      }

      UILoger.Log("Node: " + node.Text);

      node.Checked = true;
      node.EnsureVisible();
    }
    
    /// <summary>
    /// Matches the first segment against node and its following siblings by exact, case-sensitive
    /// Text, then repeats on the match's first child with the rest of the path. Example:
    /// "C:\Users\a.doc" finds the root "C:", then "Users" below it, then "a.doc". The result is
    /// null when a segment has no match.
    /// </summary>
    private TreeNode SearchinNode(TreeNode node, string FileName)
    {
      string[] splittedFile = FileName.Split('\\');
      string fileMaybeInThisLevel = splittedFile[0];

      while (node != null && node.Text != fileMaybeInThisLevel)
      {
        node = node.NextNode;
      }

      if (splittedFile.Length > 1 && node != null)
      {
        string remaining = "";
        for (int i = 1; i < splittedFile.Length; i++)
          remaining = remaining + splittedFile[i] + "\\";

        // Drops the separator added after the last segment.
        remaining = remaining.Substring(0, remaining.Length - 1);

        return SearchinNode(node.FirstNode, remaining);
      }
      
      return node;

    }

    #endregion

    /// <summary>
    /// For each collection, FindParentTreeNode first creates unlinked folder nodes in _virtualTree
    /// and file nodes are attached to them. A second pass then links each folder to its parent
    /// path. The root is the node stored under the first two characters of the first file's path,
    /// for example "C:".
    /// </summary>
    private void fillTreeWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      UILoger.Log("ENTER fillTreeWorker_DoWork");

      UILoger.Log("EnumerateContent END");

      UILoger.Log("Fill Tree START");

      UILoger.Log(string.Format(@"EnumarateContentDoneFunc : {0} Image elements", _recImages.Count));

      /* Involved tasks                   
        1) Get root tree node for each RecoveryImageFileCollection
      */
      rootNodes = new List<TreeNode>();

      foreach (RecoveryImageFileCollection recImages in _recImages)
      {
        UILoger.Log("Current RecImage: " + recImages.Count);

        TreeNode root = null;

        _virtualTree = new Dictionary<string, TreeNode>(StringComparer.InvariantCultureIgnoreCase); 

        //build tree
        foreach (RecoveryImageFile image in recImages)
        {
          TreeNode t = FindParentTreeNode(image.ArchiveFileName);
          t.Nodes.Add(MakeFileTreeNode(image));

          if (root == null)
          {
            // The drive key exists at this point because FindParentTreeNode registers every
            // ancestor prefix, down to the part before the first separator.
            root = _virtualTree[image.ArchiveFileName.Substring(0, 2)];
          }
        }


        foreach (String path in _virtualTree.Keys)
        {
          if (root != null)
          {
            // The root is skipped here: "C:" has no separator, so the Substring below would get a
            // length of -1.
            if (path != root.Text)
            {
              String parentPath = path.Substring(0, path.LastIndexOf("\\"));
              if (_virtualTree.ContainsKey(parentPath))
              {
                _virtualTree[parentPath].Nodes.Add(_virtualTree[path]);
              }
            }
          }
        }

        rootNodes.Add(root);
      }

      UILoger.Log("fillTreeWorker_DoWork END");
    }

    /// <summary>
    /// Trims one separator at a time and registers a folder node for each prefix not yet known. It
    /// stops at the first prefix already present, because its ancestors were registered then too.
    /// Example: "C:\Users\Me\a.doc" adds "C:\Users\Me", "C:\Users" and "C:", then returns the node
    /// for "C:\Users\Me".
    /// </summary>
    TreeNode FindParentTreeNode(String image)
    {
      String path = image;

      UILoger.Log("image: " + path);

      bool rootFound = true;
      while (rootFound  && path.LastIndexOf("\\") != -1)
      {        
        path = path.Substring(0, path.LastIndexOf("\\"));
        if (_virtualTree.ContainsKey(path))
        {
          rootFound = false;
        }
        else
        {
          TreeNode _node = MakeFolderTreeNode(path);
          _virtualTree.Add(path, _node);
        }
      }

      return _virtualTree[image.Substring(0, image.LastIndexOf("\\"))];
    }

    TreeNode MakeFileTreeNode(RecoveryImageFile image)
    {
      // The node text is the part after the last separator. The tag is a new record built from the
      // archive name and the image name.
      String displayName = image.ArchiveFileName.Substring(image.ArchiveFileName.LastIndexOf("\\") + 1);

      TreeNode node = new TreeNode(displayName);

      node.Name = displayName;
      node.ImageIndex = this.imgIcons.IconIndex(image.ArchiveFileName, true);
      node.SelectedImageIndex = node.ImageIndex;

      node.Tag = new RecoveryImageFile(image.ArchiveFileName, image.ImageName);

      return node;
    }

    TreeNode MakeFolderTreeNode(String folderPath)
    {
      // A drive key such as "C:" has no separator, so LastIndexOf returns -1 and the whole string
      // becomes the text. That is why root.Text equals its key in the linking pass.
      TreeNode node = new TreeNode(folderPath.Substring(folderPath.LastIndexOf("\\") + 1));

      if (!folderPath.EndsWith(":\\"))
      {
        node.ImageIndex = imgIcons.IconIndex(folderPath, true);
      }
      else
      {
        node.ImageIndex = imgIcons.IconIndex(folderPath.Substring(0, 2), true);
      }

      // Index 0 from the system list is replaced by 1 for folder nodes.
      if (node.ImageIndex == 0)
      {
        node.ImageIndex = 1;
      }

      node.SelectedImageIndex = node.ImageIndex;

      return node;
    }


    private void fillTreeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      m_FlowManager.m_HostForm.IsProcessRunning = false;

      // Only the first collection's root decides success. If it is missing or empty, the step
      // shows the no-content panel and allows only Back and Cancel.
      TreeNode root = this.rootNodes[0];
      if ((root == null) || (root.FirstNode == null))
      {
        btnCancel.Enabled = true;
        btnBack.Enabled = true;
        btnNext.Enabled = false;
        paneWrongImageContent.Visible = true;
      }
      else
      {
        // Empty or null roots from later collections are left out of the tree.
        foreach (TreeNode rootNode in this.rootNodes)
        {
          if (rootNode != null)
            if (rootNode.FirstNode != null)                                
              tv.Nodes.Add(rootNode);              
        }

        treeWatcher1.FileList = Rem.enumerateList;
        treeWatcher1.TakeMeToFileFunc = new TreeWatcher.TakeMeToFileFunction(TakeMeToFileFunc); 

        btnShowSearchBox.Enabled = true;                
        changeButtonsBarEnabled(true);
      }

      // Runs in both branches, so the loading panel, menu and nav bar are restored whether or not
      // content was found.
      systemBackupLoading.Visible = false;
      EnableDisabledMenu(true);
      EnableDisabledNavBar(true);
      lnkNotFound.Enabled = true;
      this.Cursor = Cursors.Default;
      UILoger.Log("fillTreeWorker_RunWorkerCompleted END");
    }

    private void tv_BeforeCheck(object sender, TreeViewCancelEventArgs e)
    {
      // Level-0 nodes are drive roots and can never be checked; a root that is already checked is
      // unchecked first.
      if (e.Node.Level == 0)
      {
        if (e.Node.Checked)
          e.Node.Checked = false;

        e.Cancel = true;
        return;            
      }
    }

    private void lnkNotFound_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      syrevanMessageBox.Show(this, m_LabelTool.getLabel("IDS_FR_108"), m_LabelTool.getCommonLabel("IDS_DS_000"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
    }

    private void REST009_Layout(object sender, LayoutEventArgs e)
    {
      ApplyLayout();
    }

    /// <summary>
    /// Both layout events call this. It keeps the search view and the tree pane at the same width
    /// and minimum height, and only one of them is shown at a time. The minimum height is 550 at
    /// 120 DPI and 480 otherwise.
    /// </summary>
    private void ApplyLayout()
    {
      // Leaves 10 pixels of the flow panel's width as a margin.
      this.treeWatcher1.Width = this.flowLayoutPanel1.Width - 10;
      this.paneMain.Width = this.flowLayoutPanel1.Width - 10;

      if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
      {                
        this.treeWatcher1.MinimumSize = new System.Drawing.Size(0, 550);
        this.paneMain.MinimumSize = new System.Drawing.Size(0, 550);        
      }
      else
      {
        this.treeWatcher1.MinimumSize = new System.Drawing.Size(0, 480);
        this.paneMain.MinimumSize = new System.Drawing.Size(0, 480);
      }
    }

    private void flowLayoutPanel1_Layout(object sender, LayoutEventArgs e)
    {
      ApplyLayout();
    }
  }
}
