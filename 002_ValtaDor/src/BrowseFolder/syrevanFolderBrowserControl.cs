/*
 * Shows the file system as a lazily loaded tree with three-state check images, so a user can pick
 * folders and files and the caller can read the picks back as full paths. Fill builds the top
 * level (Desktop, My Computer with its filtered drives, the user profile and the public folder)
 * and drops any path that matches the exclusion patterns; deeper folders are read only when a node
 * holding a placeholder child is expanded. Check state is kept in each node's StateImageIndex and
 * Checked flag. A click on the state image or the space key sets a node and its loaded
 * descendants, and then each ancestor with a checkbox is recomputed as checked, unchecked or
 * mixed. The selection passed to Fill or SelectItems is applied to nodes as they load, and
 * GetSelectedItems or the GetFirstCheckedItem/GetNextCheckedItem pair report the highest fully
 * checked paths.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using ShellLib;
using SysImageList;
using STUICore;

namespace BrowseFolder
{
    public class syrevanFolderBrowserControl : TreeView
    {
        #region Local Variables
        /// <summary>
        /// Tree view style bit that turns off the control's built-in tooltips; CreateParams ORs it
        /// into the window style.
        /// </summary>
        private const int TVS_NOTOOLTIPS = 0x0080;
        /// <summary>
        /// Holds the three check images in a fixed order; the StateImageIndex values this class
        /// sets pick an image by its position in this list.
        /// </summary>
        ImageList imgState;
        /// <summary>
        /// System small-icon list; AddNode takes node ImageIndex values from it, by path or by
        /// CSIDL.
        /// </summary>
        SysImageList.SysImageList imgIcons;
        /// <summary>
        /// Result buffer filled by FillNodeCheckedItemList; GetSelectedItems and
        /// GetFirstCheckedItem each replace it with a new list.
        /// </summary>
        List<string> CheckedItems;
        /// <summary>
        /// Regex patterns built by ProcessExclusionList. Fill must set this before AddNode runs,
        /// because Exclude walks it for every path.
        /// </summary>
        List<string> ExclusionList;
        /// <summary>
        /// Normalized selected paths from ProcessSelectedList; null means no selection, and
        /// CheckSelectedNodes then does nothing.
        /// </summary>
        StringList SelectedList;
        public Dictionary<string, string> SpecialFolderInfo;
        private string styleName = "";
        #endregion  
        
        #region Protected Properties
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams lParams = base.CreateParams;
                // Adds the no-tooltips bit while keeping every style bit the base control sets.
                lParams.Style |= TVS_NOTOOLTIPS;
                return lParams;
            }
        }
        #endregion

        #region Constructors
        public syrevanFolderBrowserControl()
        {
            // The native checkboxes stay off; check marks are drawn through StateImageList
            // instead, so a node can show a third, mixed state.
            this.CheckBoxes = false;

            imgState = new ImageList();
            imgState.TransparentColor = Color.Magenta;
            // Order matters: position 0 is the unchecked image, 1 the checked image and 2 the
            // blank-checked image used for mixed state.
            imgState.Images.Add(DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.checkboxbutton_unchecked_small));
            imgState.Images.Add(DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.checkboxbutton_checked_small));
            imgState.Images.Add(DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.checkboxbutton_blankchecked_small));
            this.StateImageList = imgState;

            // A placeholder list with index 0; the helper call below then attaches the system icon
            // list that node icons come from.
            ImageList = new ImageList();
            ImageIndex = 0;

            imgIcons = new SysImageList.SysImageList(SysImageListSize.smallIcons);
            SysImageListHelper.SetTreeViewImageList(this, imgIcons, false);
        }
        #endregion
        #region Overrides
        public override bool RightToLeftLayout
        {
            get
            {
                return base.RightToLeftLayout;
            }
            set
            {
                base.RightToLeftLayout = value;
                // Turning right-to-left layout on builds a new system icon list; in either case
                // the current list is attached to the tree again after the change.
                if (value)
                {
                    this.imgIcons = new SysImageList.SysImageList(SysImageListSize.smallIcons);
                }
                SysImageListHelper.SetTreeViewImageList(this, imgIcons, false);
            }
        }
        #endregion

        #region OnCreateControl
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!this.DesignMode)
            {
                this.SetVisualStyle();
            }
        }
        #endregion

        #region SetVisualStyle
        public void SetVisualStyle()
        {
            // Uses the control's own type name as the style key when StyleName is empty; if no
            // style is found, the colors are left as they are.
            string styleName = string.IsNullOrEmpty(this.StyleName) ? "syrevanFolderBrowserControl" : this.StyleName;
            ValtaDor.Style style = ValtaDor.Common.Styles.GetStyle(styleName);
            if (style == null)
            {
                return;
            }

            // ForeColor is applied only inside this branch, so a style that has a ForeColor but no
            // BackColor changes nothing.
            if (style.BackColor != null)
            {
                this.BackColor = style.BackColor.Value;
                if (style.ForeColor != null)
                {
                    this.ForeColor = style.ForeColor.Value;
                }
            }


        }
        #endregion

        #region Properties
        [DefaultValue("")]
        public string StyleName
        {
            get { return this.styleName; }
            set { this.styleName = value; }
        }


        #endregion


        #region Fill
        public void Fill()
        {
            this.Fill(null, null);
        }

        public void Fill(List<string> ExclusionList, List<string> SelectedList)
        {
            // Shows the busy cursor while the tree is rebuilt; the using block restores it even if
            // filling throws.
            using (ValtaDor.Common.HourGlass IAmBusy = new ValtaDor.Common.HourGlass())
            {
                // This order is required: exclusions must exist before FillMainList calls AddNode,
                // and the selection must exist before expansion calls CheckSelectedNodes. A null
                // exclusion list becomes an empty list, while a null selection stays null.
                this.ExclusionList = ProcessExclusionList(ExclusionList);
                this.SelectedList = ProcessSelectedList(SelectedList);
                FillMainList();
            }
        }

        #endregion
        #region SelectItems
        public void SelectItems(List<string> SelectedList)
        {
            // A null selection clears the stored selection but leaves the current check marks as
            // they are.
            this.SelectedList = ProcessSelectedList(SelectedList);

            if (SelectedList == null)
            {
                return;
            }

            // Clears every check mark first, so nodes that were checked before but are not in the
            // new selection end up unchecked.
            UncheckNodes(this.Nodes);
            CheckSelectedNodes(this.Nodes);
        }
        #endregion
        #region CheckSelectedNodes
        /// <summary>
        /// Walks the loaded nodes recursively. A node whose full path is selected is checked
        /// together with its subtree. A node that is only a prefix of a selected path is marked
        /// mixed and expanded, so its children load and can be matched.
        /// </summary>
        private void CheckSelectedNodes(TreeNodeCollection tnCol)
        {
            if (this.SelectedList != null)
            {
                syrevanTreeNode sn;
                foreach (TreeNode tn in tnCol)
                {
                    sn = tn as syrevanTreeNode;
                    if (sn != null)
                    {
                        if (sn.FileSystemInfo != null)
                        {
                            if (this.SelectedList.Contains(sn.FileSystemInfo.FullName))
                            {
                                CheckNode(sn, true);
                                CheckSubnodes(sn, true);
                            }
                            else
                            {
                                // Prefix match, for example a node at C:\Data when
                                // C:\Data\Reports\q1.txt is selected. Only an unchecked node is
                                // changed, so a node already checked or mixed keeps its state.
                                if (this.SelectedList.StringStartsWithExists(sn.FileSystemInfo.FullName))
                                {
                                    if (sn.StateImageIndex == (Int32)GUITVS.UNCHECKED)
                                    {
                                        sn.StateImageIndex = (Int32)GUITVS.UNDEFINED;

                                        sn.EnsureVisible();
                                        // Expanding a node that still has only its placeholder
                                        // child fires OnBeforeExpand. That loads the real children
                                        // and runs this method on them, and the recursion below
                                        // then visits those children again.
                                        sn.Expand();

                                        // Marks each unchecked ancestor as mixed so the partial
                                        // selection is visible from the top; the loop stops at the
                                        // first ancestor that is not a syrevanTreeNode.
                                        for (syrevanTreeNode temptn = sn.Parent as syrevanTreeNode; temptn != null; temptn = temptn.Parent as syrevanTreeNode)
                                        {
                                            if (temptn.StateImageIndex == (Int32)GUITVS.UNCHECKED)
                                            {
                                                temptn.StateImageIndex = (Int32)GUITVS.UNDEFINED;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    CheckSelectedNodes(tn.Nodes);
                }
            }
        }
        #endregion
        #region UncheckNodes
        /// <summary>
        /// Calls CheckNode(false) on every loaded node; CheckNode ignores nodes without a checkbox,
        /// such as Desktop and My Computer.
        /// </summary>
        public void UncheckNodes(TreeNodeCollection tnCol)
        {
            syrevanTreeNode sn;
            foreach (TreeNode tn in tnCol)
            {
                sn = tn as syrevanTreeNode;
                if (sn != null)
                {
                    CheckNode(sn, false);
                }
                UncheckNodes(tn.Nodes);
            }
        }
        #endregion


        #region GetFirstCheckedItem
        /// <summary>
        /// Starts an enumeration over a new snapshot of the checked paths and returns the first
        /// one, or an empty string if nothing is checked.
        /// </summary>
        public string GetFirstCheckedItem()
        {
            CheckedItems = new List<string>();
            FillNodeCheckedItemList(this.Nodes);
            CheckedItemsEnumeratorIndex = 0;
            return GetNextCheckedItem();
        }

        /// <summary>
        /// Position of the next item that GetNextCheckedItem returns from CheckedItems.
        /// </summary>
        private int CheckedItemsEnumeratorIndex = 0;
        #endregion
        #region GetNextCheckedItem
        /// <summary>
        /// Returns an empty string once the snapshot is used up. GetFirstCheckedItem must be called
        /// first, because it creates CheckedItems and resets the index.
        /// </summary>
        public string GetNextCheckedItem()
        {
            string rString = String.Empty;

            if (CheckedItems.Count > CheckedItemsEnumeratorIndex)
            {
                rString = CheckedItems[CheckedItemsEnumeratorIndex];
                CheckedItemsEnumeratorIndex += 1;
            }
            return rString;
        }
        #endregion
        #region GetSelectedItems
        /// <summary>
        /// Each call builds a new list, so a list returned earlier is not changed by later calls.
        /// </summary>
        public List<string> GetSelectedItems()
        {
            CheckedItems = new List<string>();
            FillNodeCheckedItemList(this.Nodes);
            return CheckedItems;
        }
        #endregion

        #region FillNodeCheckedItemList
        /// <summary>
        /// A checked node adds its own path and its subtree is skipped, so a fully checked folder
        /// is reported as one path. For example, a checked C:\Data with checked children yields
        /// only "C:\Data". Unchecked and mixed nodes are searched further.
        /// </summary>
        private void FillNodeCheckedItemList(TreeNodeCollection tnCol)
        {
            syrevanTreeNode sn;
            foreach (TreeNode tn in tnCol)
            {
                sn = tn as syrevanTreeNode;
                if (sn != null)
                {
                    if (sn.Checked)
                    {
                        CheckedItems.Add(sn.FileSystemInfo.FullName);
                    }
                    else
                    {
                        FillNodeCheckedItemList(sn.Nodes);
                    }
                }
            }
        }
        #endregion


        #region FillMainList
        private void FillMainList()
        {
            // Buffer of 260 characters that SHGetFolderPath fills with the user profile path.
            StringBuilder DriveFullname = new StringBuilder(260);

            this.Nodes.Clear();

            // Add Desktop
            syrevanTreeNode DesktopNode = AddSpecialFolder(Environment.SpecialFolder.Desktop, this.Nodes, false, false);
            // If the Desktop path is excluded, AddNode returns null and the tree stays empty.
            if (DesktopNode != null)
            {
                string DisplayName = STUICore.Helper.GetTranslatedPath(DesktopNode.FileSystemInfo.FullName);
                // Keeps only the text after the last backslash of the translated path as the
                // label; a path with no backslash is kept whole, because LastIndexOf returns -1.
                DisplayName = DisplayName.Substring(DisplayName.LastIndexOf("\\") + 1);

                DesktopNode.Text = DisplayName;
                // Add CSIDL_DRIVES (MyComputer)
                syrevanTreeNode MyComputerNode = AddSpecialFolder(ShellApi.CSIDL.CSIDL_DRIVES, DesktopNode.Nodes,
                    GetLocalizedName((UInt32)FolderName.MyComputer));

                // Add Drives
                foreach (DriveInfo di in System.IO.DriveInfo.GetDrives())
                {
                    // A drive is included only if StfFilter accepts its drive letter, which is the
                    // first character of a name such as "C:\".
                    if (StfFilter.CheckDriveToInclude(di.Name.Substring(0, 1)))
                    {
                        DirectoryInfo RootDirectory = di.RootDirectory;
                        syrevanTreeNode Node = AddNode(MyComputerNode.Nodes, RootDirectory);
                        if (Node != null)
                        {
                            // Sets the unchecked image on the drive node explicitly, since the
                            // node is created without one. A placeholder child is added only if
                            // the root can be read and has entries.
                            Node.StateImageIndex = (Int32)GUITVS.UNCHECKED;
                            AddFakeDirectory(Node, false);
                        }
                    }
                }

                ShellApi.SHGetFolderPath(IntPtr.Zero, (Int32)ShellApi.CSIDL.CSIDL_PROFILE, IntPtr.Zero, 0u, DriveFullname);

                // Add Special Folder
                AddSpecialFolder(DriveFullname.ToString(), DesktopNode.Nodes, true, true);

                string strPublic = "%PUBLIC%";
                string strFullPublic = Environment.ExpandEnvironmentVariables(strPublic);

                // ExpandEnvironmentVariables returns "%PUBLIC%" unchanged when the variable is not
                // defined, so the public folder is added only when the expansion produced a
                // different string.
                if (String.Compare(strPublic, strFullPublic, true) != 0)
                {
                    AddSpecialFolder(strFullPublic, DesktopNode.Nodes, true, true);
                }

                // Fill initial list of directories
                FillDirectoryList(DesktopNode, false, false);
                // The Desktop now has more than one child, so this expansion does not trigger a
                // reload in OnBeforeExpand.
                DesktopNode.Expand();
            }


            return;
        }
        #endregion
        #region AddSpecialFolder
        private syrevanTreeNode AddSpecialFolder(Environment.SpecialFolder Folder, TreeNodeCollection ParentNodes,
            Boolean ShowCheckbox, Boolean AddSubFolders)
        {
            string FolderPath = Environment.GetFolderPath(Folder);
            return AddSpecialFolder(FolderPath, ParentNodes, ShowCheckbox, AddSubFolders);
        }

        private syrevanTreeNode AddSpecialFolder(string FolderPath, TreeNodeCollection ParentNodes,
            Boolean ShowCheckbox, Boolean AddSubFolders)
        {
            // The path is not checked for existence here; AddFakeDirectory is forced, and
            // FillDirectoryList removes nodes for folders that turn out to be missing when they
            // are expanded.
            DirectoryInfo SpecialFolder = new DirectoryInfo(FolderPath);
            syrevanTreeNode Node = AddNode(ParentNodes, SpecialFolder, ShowCheckbox);
            if (Node != null)
            {
                if (AddSubFolders)
                {
                    // Add a Fake Node
                    AddFakeDirectory(Node, true);
                }
            }
            return Node;
        }

        /// <summary>
        /// Virtual shell folders such as My Computer have no FileSystemInfo. Checking, counting and
        /// listing all skip such nodes.
        /// </summary>
        private syrevanTreeNode AddSpecialFolder(ShellApi.CSIDL csidl, TreeNodeCollection ParentNodes, String DisplayName)
        {
            syrevanTreeNode Node = AddNode(ParentNodes, csidl, DisplayName);
            return Node;
        }
        #endregion
        #region GetLocalizedName
        // Contants to use LoadLibrary in .NET app
        [DllImport("kernel32", SetLastError = true)]
        static extern IntPtr LoadLibrary(string lpFileName);

        // Method to get the localized name
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int LoadString(IntPtr hInstance, uint uID, System.Text.StringBuilder lpBuffer, int nBufferMax);
        public static String GetLocalizedName(FolderName folerName)
        {
            return GetLocalizedName((UInt32)folerName);
        }
        /// <summary>
        /// Loads Shell32.dll and reads the string resource with the given id into a 255-character
        /// buffer; the result is the localized display name.
        /// </summary>
        public static String GetLocalizedName(UInt32 folerCode)
        {
            IntPtr hInstance = LoadLibrary("Shell32.dll");
            System.Text.StringBuilder stb = new System.Text.StringBuilder(255);
            LoadString(hInstance, folerCode, stb, stb.Capacity + 1);
            return stb.ToString();
        }
        #endregion
        #region AddFakeDirectory
        /// <summary>
        /// Replaces the node's children with a single placeholder, which is a node without
        /// FileSystemInfo. OnBeforeExpand treats that placeholder as the sign that the children
        /// have not been read yet.
        /// </summary>
        private void AddFakeDirectory(syrevanTreeNode tn, Boolean Force)
        {
            tn.Nodes.Clear();

            Boolean Fake = Force;
            if (!Force)
            {
                DirectoryInfo directoryInfo = tn.FileSystemInfo as DirectoryInfo;
                if (directoryInfo != null)
                {
                    if (directoryInfo.Exists)
                    {
                        // An error while listing, such as access being denied, is ignored; the
                        // node then gets no placeholder and shows no expand button.
                        try
                        {
                            if (directoryInfo.GetFileSystemInfos().Length > 0)
                            {
                                Fake = true;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            if (Fake)
            {
                tn.Nodes.Add(new syrevanTreeNode());
            }
        }
        #endregion
        #region FillDirectoryList
        /// <summary>
        /// This overload always clears the existing children before reading the folder again.
        /// </summary>
        private void FillDirectoryList(syrevanTreeNode tnParent, Boolean Checked)
        {
            FillDirectoryList(tnParent, Checked, true);
        }

        /// <summary>
        /// Adds subfolders first and files after them, filtered by the Explorer settings for hidden
        /// and system items. Every new node takes the check state passed in, so expanding a checked
        /// folder shows all its contents checked.
        /// </summary>
        private void FillDirectoryList(syrevanTreeNode tnParent, Boolean Checked, Boolean Clear)
        {
            DirectoryInfo directoryInfo = tnParent.FileSystemInfo as DirectoryInfo;

            if (directoryInfo != null)
            {
                if (Clear)
                {
                    tnParent.Nodes.Clear();

                }

                // The existence check runs on each call because the folder may have been removed
                // after its node was created.
                if (Directory.Exists(directoryInfo.FullName))
                {
                    foreach (DirectoryInfo di in directoryInfo.GetDirectories())
                    {
                        if ((di.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                        {
                            // Both settings are read from the registry again for each entry.
                            if (this.ShowHiddenFiles() || (di.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                            {
                                if (ShowSuperHiddenFiles() || (di.Attributes & FileAttributes.System) != FileAttributes.System)
                                {
                                    syrevanTreeNode Node = AddNode(tnParent.Nodes, di);
                                    if (Node != null)
                                    {
                                        Node.ToolTipText = null;
                                        // Only subfolders get a placeholder; file nodes have no
                                        // children.
                                        CheckNode(Node, Checked);

                                        // Add a Fake Node
                                        AddFakeDirectory(Node, false);
                                    }
                                }
                            }
                        }
                    }

                    foreach (FileInfo fi in directoryInfo.GetFiles())
                    {
                        if (this.ShowHiddenFiles() || (fi.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                        {
                            if (ShowSuperHiddenFiles() || (fi.Attributes & FileAttributes.System) != FileAttributes.System)
                            {
                                syrevanTreeNode Node = AddNode(tnParent.Nodes, fi);
                                if (Node != null)
                                {
                                    Node.ToolTipText = null;
                                    CheckNode(Node, Checked);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For a folder that no longer exists, removes nodes upward until it reaches an
                    // existing folder, a root node or a node that is not a directory. Example: if
                    // C:\A\B is gone but C:\A exists, only the B node is removed.
                    syrevanTreeNode CurrentNode = tnParent;
                    while ((directoryInfo != null) && (CurrentNode.Parent != null) && (!Directory.Exists(directoryInfo.FullName)))
                    {
                        syrevanTreeNode TempNode = (syrevanTreeNode)CurrentNode.Parent;
                        CurrentNode.Remove();
                        CurrentNode = TempNode;
                        directoryInfo = CurrentNode.FileSystemInfo as DirectoryInfo;
                    }
                }
            }

            return;
        }
        #endregion

        #region ResizeBitmap
        /// <summary>
        /// Resize the image to the specified width and height.
        /// </summary>
        /// <param name="b">The image to resize.</param>
        /// <param name="nWidth">The width to resize to.</param>
        /// <param name="nHeight">The height to resize to.</param>
        /// <returns>The resized image.</returns>
        public Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            // The caller owns the new bitmap and should dispose it; the source bitmap is only
            // read.
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            return result;
        }
        #endregion
        #region AddNode
        private syrevanTreeNode AddNode(TreeNodeCollection tnCol, FileSystemInfo fsi)
        {
            return AddNode(tnCol, fsi, true);
        }

        private syrevanTreeNode AddNode(TreeNodeCollection tnCol, FileSystemInfo fsi, Boolean ShowCheckbox)
        {
            // Excluded paths get no node, so every caller has to handle a null result.
            if (Exclude(fsi.FullName))
            {
                return null;
            }

            syrevanTreeNode Node = new syrevanTreeNode(fsi);
            Node.ShowCheckbox = ShowCheckbox;
            // The system list returns an icon index for the path, and the same icon is used when
            // the node is selected.
            Node.ImageIndex = this.imgIcons.IconIndex(fsi.FullName, true);

            Node.SelectedImageIndex = Node.ImageIndex;
            tnCol.Add(Node);
            return Node;
        }

        private syrevanTreeNode AddNode(TreeNodeCollection tnCol, ShellApi.CSIDL csidl, String DisplayName)
        {
            syrevanTreeNode Node = new syrevanTreeNode();
            Node.Text = DisplayName;
            // Virtual nodes never get a checkbox, so CheckNode ignores them and ancestor updates
            // stop when they reach one.
            Node.ShowCheckbox = false; ;
            Node.ImageIndex = this.imgIcons.IconIndex(csidl);

            Node.SelectedImageIndex = Node.ImageIndex;
            tnCol.Add(Node);
            return Node;
        }

        #endregion                

        #region FolderName
        /// <summary>
        /// Values are passed as string resource ids to GetLocalizedName.
        /// </summary>
        public enum FolderName : Int32
        {
            MyComputer = 9216,//0x2400,
            MyDocuments = 21770,
            Users = 21813
        }
        #endregion

        #region Exclude
        /// <summary>
        /// Returns true at the first pattern that matches anywhere in the path, ignoring case.
        /// Because the match is not anchored, excluding "C:\Windows" also excludes
        /// C:\Windows\System32.
        /// </summary>
        private Boolean Exclude(String Path)
        {
            Boolean rVal = false;

            foreach (String exclude in ExclusionList)
            {
                if (Regex.IsMatch(Path, exclude, RegexOptions.IgnoreCase))
                {
                    rVal = true;
                    break;
                }
            }
            return rVal;
        }

        /// <summary>
        /// Turns plain paths into regex patterns by escaping backslash, dot, dollar, parentheses,
        /// brackets, plus, brace and caret. Example: C:\Windows becomes C:\\Windows, which matches
        /// the literal path.
        /// </summary>
        private List<string> ProcessExclusionList(List<string> List)
        {
            List<string> rVal = new List<string>();

            if (List != null)
            {
                StringBuilder str;
                foreach (string s in List)
                {
                    str = new StringBuilder(s);
                    // Backslashes must be escaped first; otherwise the backslashes added by the
                    // later replacements would be doubled again.
                    str.Replace("\\", "\\\\");
                    str.Replace(".", "\\.");
                    str.Replace("$", "\\$");
                    str.Replace("(", "\\(");
                    str.Replace(")", "\\)");
                    str.Replace("[", "\\[");
                    str.Replace("]", "\\]");
                    str.Replace("+", "\\+");
                    str.Replace("{", "\\{");
                    str.Replace("^", "\\^");
                    // A pattern that contains '*' gets a '.' prepended and a '$' appended, so it
                    // must match at the end of the path; the '*' itself is kept as a regex
                    // quantifier.
                    if (str.ToString().IndexOf('*') != -1)
                    {
                        str.Insert(0, '.');
                        str.Append('$');
                    }
                    rVal.Add(str.ToString());
                }
            }
            return rVal;
        }
        #endregion
        #region ProcessSelectedList
        /// <summary>
        /// Returns null for null input, so "no selection" stays different from an empty selection.
        /// Entries whose parent folder does not exist, or whose last part is neither an existing
        /// file nor an existing folder, are dropped.
        /// </summary>
        private StringList ProcessSelectedList(List<string> List)
        {
            StringList rVal = null;

            if (List != null)
            {
                rVal = new StringList();
                string directory;
                foreach (string s in List)
                {
                    directory = string.Empty;

                    // this is a precaution for the trusted install of the Windows drive
                    if (s.EndsWith(":\\"))
                    {
                        directory = s;
                    }
                    else
                    {
                        directory = Path.GetDirectoryName(s);
                    }

                    if (Directory.Exists(directory))
                    {
                        string file = Path.GetFileName(s);
                        // Rebuilds the path from its parts. Example: C:\Data\report.txt gives
                        // folder C:\Data and file report.txt, and is kept if that file exists.
                        string fullPath = Path.Combine(directory, file);

                        if ((file.Length == 0) || (File.Exists(fullPath)))
                        {
                            rVal.Add(fullPath);
                        }

                        // Directory
                        if ((file.Length == 0) || (Directory.Exists(fullPath)))
                        {
                            rVal.Add(fullPath);
                        }
                    }
                }
            }

            return rVal;
        }
        #endregion




        #region OnExpand
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            syrevanTreeNode tnParent = e.Node as syrevanTreeNode;
            if (tnParent != null)
            {
                // Children are loaded only when the only child is the placeholder. A node that
                // already has real children is expanded as it is, without reading the folder
                // again.
                if ((tnParent.Nodes.Count == 1) && (tnParent.Nodes[0] as syrevanTreeNode).FileSystemInfo == null)
                {
                    using (ValtaDor.Common.HourGlass IAmBusy = new ValtaDor.Common.HourGlass())
                    {
                        FillDirectoryList((syrevanTreeNode)e.Node, e.Node.Checked);
                        // Applies the stored selection to the new children, which can check or
                        // mark nodes that were not loaded before.
                        CheckSelectedNodes(tnParent.Nodes);
                    }
                }
            }
            base.OnBeforeExpand(e);
        }
        #endregion

        #region OnNodeMouseClick
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {

            // Only a click on the check image changes the check state; clicks on the label or icon
            // just pass to the base control.
            if (this.HitTest(e.Location).Location == TreeViewHitTestLocations.StateImage)
            {
                // Every state other than checked leads to checking, so clicking a mixed node
                // checks it and its whole loaded subtree.
                Boolean ThisShouldBeChecked = (e.Node.StateImageIndex == (Int32)GUITVS.CHECKED) ? false : true;

                syrevanTreeNode sn = (syrevanTreeNode)e.Node;
                if (sn != null)
                {
                    // A node whose label is "c:\", in any case, cannot be checked by a click; the
                    // click unchecks it instead.
                    if (sn.Text.ToLower() == "c:\\")
                    {
                        if (ThisShouldBeChecked)
                        {
                            ThisShouldBeChecked = false;
                        }
                    }
                }

                CheckNode(sn, ThisShouldBeChecked);
                CheckSubnodes(sn, ThisShouldBeChecked);

            }
            base.OnNodeMouseClick(e);
        }
        #endregion

        #region OnKeyPress
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == ' ')
            {
                // The space key toggles the selected node with the same rules as a click on its
                // check image, including the "c:\" rule.
                Boolean ThisShouldBeChecked = (SelectedNode.StateImageIndex == (Int32)GUITVS.CHECKED) ? false : true;

                syrevanTreeNode sn = (syrevanTreeNode)SelectedNode;
                if (sn != null && sn.Text.ToLower() == "c:\\")
                {
                    ThisShouldBeChecked = false;
                }
                CheckNode(sn, ThisShouldBeChecked);
                CheckSubnodes(sn, ThisShouldBeChecked);
            }
        }
        #endregion


        #region CheckNode
        /// <summary>
        /// Nodes without a checkbox are left unchanged. Otherwise the image and Checked flag are
        /// set together, and then the ancestors are recomputed.
        /// </summary>
        private void CheckNode(syrevanTreeNode tn, Boolean Checked)
        {
            if (tn.ShowCheckbox)
            {
                tn.StateImageIndex = Checked ? (Int32)GUITVS.CHECKED : (Int32)GUITVS.UNCHECKED;
                tn.Checked = Checked;
                UpdateUndefinedState((syrevanTreeNode)tn.Parent);
            }
        }
        #endregion
        #region CheckSubNodes
        /// <summary>
        /// Sets every loaded descendant and skips placeholders. Each CheckNode call updates the
        /// ancestors again, so the cost grows with both the size and the depth of the subtree.
        /// </summary>
        private void CheckSubnodes(syrevanTreeNode tn, Boolean Checked)
        {
            syrevanTreeNode sn;
            foreach (TreeNode tntemp in tn.Nodes)
            {
                sn = tntemp as syrevanTreeNode;
                if (sn != null)
                {
                    if (sn.FileSystemInfo != null)
                    {
                        CheckNode(sn, Checked);
                        CheckSubnodes(sn, Checked);
                    }
                }
            }
        }
        #endregion
        #region UpdateUndefinedState
        /// <summary>
        /// Recomputes a node from all of its loaded descendants, not only its direct children.
        /// Example: with 2 checked and 1 unchecked descendant the node becomes mixed and Checked is
        /// false. With none checked it becomes unchecked, and with all checked it becomes checked.
        /// The climb stops at the first ancestor without a checkbox or at the root.
        /// </summary>
        private void UpdateUndefinedState(syrevanTreeNode tn)
        {
            if (tn != null)
            {

                if (tn.ShowCheckbox)
                {
                    Int32 CheckedCount = 0, UncheckedCount = 0;
                    CountCheckedUnchecked(tn, ref CheckedCount, ref UncheckedCount);

                    if ((CheckedCount != 0) && (UncheckedCount != 0))
                    {
                        tn.Checked = false;
                        tn.StateImageIndex = (Int32)GUITVS.UNDEFINED;
                    }
                    else if (CheckedCount == 0)
                    {
                        tn.Checked = false;
                        tn.StateImageIndex = (Int32)GUITVS.UNCHECKED;
                    }
                    else if (UncheckedCount == 0)
                    {
                        tn.Checked = true;
                        tn.StateImageIndex = (Int32)GUITVS.CHECKED;
                    }
                    UpdateUndefinedState((syrevanTreeNode)tn.Parent);
                }
            }
        }

        /// <summary>
        /// Counts the whole loaded subtree through both counters. Placeholder nodes, and anything
        /// under them, are not counted.
        /// </summary>
        private void CountCheckedUnchecked(syrevanTreeNode tnParent, ref Int32 CheckedCount, ref Int32 UncheckedCount)
        {
            syrevanTreeNode sn;
            foreach (TreeNode tntemp in tnParent.Nodes)
            {
                sn = tntemp as syrevanTreeNode;
                if (sn != null)
                {
                    if (sn.FileSystemInfo != null)
                    {
                        if (tntemp.Checked)
                        {
                            CheckedCount++;
                        }
                        else
                        {
                            UncheckedCount++;
                        }
                        CountCheckedUnchecked((syrevanTreeNode)tntemp, ref CheckedCount, ref UncheckedCount);
                    }
                }
            }
        }
        #endregion


        private Boolean ShowHiddenFiles()
        {
            Boolean rVal = false;

            // Reads Explorer's "Hidden" setting; if the value is missing, the default 0 is used.
            Object o = Microsoft.Win32.Registry.GetValue(
               "HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced",
               "Hidden", 0);

            UInt32 Value = 0;
            if (UInt32.TryParse(o.ToString(), out Value))
            {
                // Hidden entries are shown only when bit 0x02 is clear. A value of 1 shows them
                // and a value of 2 hides them.
                if ((Value & 0x02) == 0)
                {
                    rVal = true;
                }
            }



            return rVal;
        }

        private Boolean ShowSuperHiddenFiles()
        {
            Boolean rVal = false;

            Object o = Microsoft.Win32.Registry.GetValue(
               "HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced",
               "ShowSuperHidden", 0);

            UInt32 Value = 0;
            if (UInt32.TryParse(o.ToString(), out Value))
            {
                // System entries are shown only when the value is exactly 1; if the value is
                // missing, the default 0 hides them.
                if (Value == 1)
                {
                    rVal = true;
                }
            }



            return rVal;
        }
    }
}
