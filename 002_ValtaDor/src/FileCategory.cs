/*
 * Shows one selectable file category as a row with a checkbox, an icon, a localized description,
 * and the category's file count and size. Construction fills a map from each category to its label
 * and image, using the label tool. SetFileType then picks an entry from that map, and the FileType
 * and FilesSpace setters rewrite the count and size labels. A click anywhere except the checkbox
 * is forwarded to this control's Click, which toggles the checkbox and takes focus. Enter and
 * Leave then recolor the whole control tree with colors read from named styles, and every check
 * change calls the optional CheckBoxClickFunc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataSafeResources;
using System.Resources;
using System.Diagnostics;
using SftBRCC;
using STUICore;

namespace ValtaDor
{
    public partial class FileCategory : UserControl
    {
        public delegate void checkBoxClickFunction();

        /// <summary>
        /// The default focused background, replaced by SetVisualStyle when the
        /// "FileCategoryFocused" style gives a back color.
        /// </summary>
        private Color focusColor = System.Drawing.Color.FromArgb(224, 225, 227);

        private bool _isFocused;
        /// <summary>
        /// The unfocused fore color. It stays Color.Empty unless the "FileCategory" style supplies
        /// one.
        /// </summary>
        private Color DefaultForeColor;
        public bool IsFocused
        {
            get
            {
                return 
                    this._isFocused;
            }
            // Each assignment repaints the colors of every child control, even when the value does
            // not change.
            set
            {
                this._isFocused = value;
                ChangeFocusColor(this);
                
                this.Invalidate();
            }
        }
        /// <summary>
        /// Captured from BackColor on the first ChangeFocusColor call and reused as the unfocused
        /// background after that; Color.Empty means it has not been captured yet.
        /// </summary>
        private Color backgroundColor;

        /// <summary>
        /// Filled by initCategoryInfo. Dictionary.Add throws on a key that is already present, so
        /// that method can run only once per instance.
        /// </summary>
        private Dictionary<FileBackupCategory, FileTypeBckRst> categoryInfo = new Dictionary<FileBackupCategory, FileTypeBckRst>();

        /// <summary>
        /// Must be set before initCategoryInfo runs and before FileType or FilesSpace is assigned,
        /// because all of these read labels from it.
        /// </summary>
        private readonly SftBRCC.LabelTool _mLabelTool;
        
        private long _filesNbr;
        /// <summary>
        /// files number of this category
        /// </summary>
        public long FilesNbr
        {
            get { return _filesNbr; }
            // Only stores the value; the count label changes when FilesSpace or FileType is set or
            // updateFilesInfos is called.
            set { _filesNbr = value; }
        }

        private long _filesSpace;
        /// <summary>
        /// files space of this category
        /// </summary>
        public long FilesSpace
        {
            get { return _filesSpace; }
            set 
            { 
                _filesSpace = value;
                // Rewrites both the count label and the size label.
                updateFilesInfos();
            }
        }

        private FileBackupCategory _fileType;
        /// <summary>
        /// type of this category
        /// </summary>
        public FileBackupCategory FileType
        {
            get { return _fileType; }
            set 
            { 
                _fileType = value;
                // Refreshes only the count and size labels; the icon and description are set by
                // SetFileType.
                updateFilesInfos();
            }
        }

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        private int _type;

        public string Description
        {
            // Returns whatever text SetFileType last placed in the label, or the designer text if
            // no category was set.
            get { return this.lblDescription.Text; }
        }

        private Color _focusedForeColor;
        private string _styleName = "";
        [DefaultValue(""), Description("Style name of this instance")]
        public string StyleName
        {
            get { return _styleName; }
            // Stored only; SetVisualStyle looks up fixed style names instead.
            set { _styleName = value; }
        }
        
        public checkBoxClickFunction CheckBoxClickFunc
        {
            get { return _checkBoxClickFunc; }
            set { _checkBoxClickFunc = value; }
        }

        /// <summary>
        /// Null means check changes call nothing.
        /// </summary>
        private checkBoxClickFunction _checkBoxClickFunc;
        
        /// <summary>
        /// constructor
        /// </summary>
        public FileCategory(SftBRCC.LabelTool mLabelTool)
        {
            InitializeComponent();

            // On a working area 600 px tall or less, the designer's 5 px top and bottom margins
            // are removed.
            if (Screen.GetWorkingArea(this).Height <= 600)
            {
                Margin = new Padding(0, 0, 0, 0);
            }

            // The assert runs only in debug builds. A null label tool fails later at the first
            // getLabel call.
            Debug.Assert(mLabelTool!=null);

            _mLabelTool = mLabelTool;
            // Runs after InitializeComponent because it hooks click handlers on child controls
            // that must already exist.
            initCategoryInfo();
        }

        public FileCategory(FileBackupCategory fileCategory, long filesNbr, long filesSpace, SftBRCC.LabelTool mLabelTool)
        {
            InitializeComponent();

            if(Screen.GetWorkingArea(this).Height <= 600)
            {
               Margin = new Padding(0, 0, 0, 0);
            }

            Debug.Assert(mLabelTool != null);

            _mLabelTool = mLabelTool;
            initCategoryInfo();
            // SetFileType's FileType setter already refreshes the labels with zero values.
            // FilesSpace is set last, so its refresh shows the final count and size.
            this.SetFileType(fileCategory);
            this.FilesNbr = filesNbr;
            this.FilesSpace = filesSpace;         
        }

        /// <summary>
        /// initialize file category information
        /// </summary>
        public void initCategoryInfo()
        {
            AddMousClickEvent(paneMain);

            // A category missing from this map is ignored by SetFileType.
            categoryInfo.Add(FileBackupCategory.Picture, new FileTypeBckRst(_mLabelTool.getLabel("IDS_BKP_159"), ResourceIDs.FileTypePictures));
            categoryInfo.Add(FileBackupCategory.Music, new FileTypeBckRst(_mLabelTool.getLabel("IDS_BKP_160"), ResourceIDs.FileTypeMusics));
            categoryInfo.Add(FileBackupCategory.Video, new FileTypeBckRst(_mLabelTool.getLabel("IDS_BKP_161"), ResourceIDs.FileTypeVideos));
            categoryInfo.Add(FileBackupCategory.Document, new FileTypeBckRst(_mLabelTool.getLabel("IDS_BKP_163"), ResourceIDs.FileTypeDocuments));
            categoryInfo.Add(FileBackupCategory.Email, new FileTypeBckRst(_mLabelTool.getLabel("IDS_BKP_164"), ResourceIDs.FileTypeEmails));
            categoryInfo.Add(FileBackupCategory.Financial, new FileTypeBckRst(_mLabelTool.getLabel("IDS_BKP_165"), ResourceIDs.FileTypeBackFinical));
        }

        /// <summary>
        /// set the category type
        /// </summary>
        /// <param name="fileType">file category type</param>
        public void SetFileType(FileBackupCategory fileType)
        {
            // An unknown category leaves FileType, the icon and the description unchanged.
            if (!categoryInfo.ContainsKey(fileType)) return;

            this.FileType = fileType;
            FileTypeBckRst info = categoryInfo[fileType];
            picCategory.Image = info.Image;
            lblDescription.Text = info.Label;
        }

        /// <summary>
        /// check if the category is checked
        /// </summary>
        /// <returns>return true if the category is checked</returns>
        public bool isChecked()
        {
            return chkCategory.Checked;
        }

        /// <summary>
        /// check the category
        /// </summary>
        /// <param name="check">true if check, false otherwise</param>
        public void setChecked(bool check)
        {
            chkCategory.Checked = check;
        }

        /// <summary>
        /// update the labels that show the number and the size of the category
        /// </summary>
        public void updateFilesInfos()
        {

            // Always re-reads the format string from the label tool.
            lblFilesNbr.Text = String.Format(_mLabelTool.getLabel("IDS_BKP_328"), (this.FilesNbr));

            // The unit steps down while the value is too small. For example, 5,000,000 bytes is
            // 0.00466 in the first unit, so it drops to 4.77 with IDS_BKP_229. 5,000 bytes goes
            // through 0.00477 and becomes 4.88 with IDS_BKP_353. 5 bytes falls all the way to 5
            // with IDS_BKP_352.
            float filesSpaceSize = FilesSpace / 1024.0f / 1024.0f / 1024.0f;
            string sizeFile = "IDS_BKP_218";
            if (filesSpaceSize < 0.9999)
            {
                filesSpaceSize = FilesSpace / 1024.0f / 1024.0f;
                sizeFile = "IDS_BKP_229";
            }

            if (filesSpaceSize < 0.01)
            {
                filesSpaceSize = FilesSpace / 1024.0f;
                sizeFile = "IDS_BKP_353";
            }

            if (filesSpaceSize < 0.01)
            {
                filesSpaceSize = FilesSpace;
                sizeFile = "IDS_BKP_352";
            }

            // The float is widened to double and rounded to two decimals before it is formatted.
            lblFilesSpace.Text = String.Format(_mLabelTool.getLabel(sizeFile), System.Math.Round(filesSpaceSize, 2));

        }

        #region UserControl EVENTS

        #region override OnCreateControl
        /// <summary>
        /// handles the OnCreateControl event
        /// </summary>
        protected override void OnCreateControl()
        {
            // let parent to proceed
            base.OnCreateControl();
            // Styles are skipped in the designer, where the shared style lookup is not used.
            if (!this.DesignMode)
            {
                SetVisualStyle();
            }
        }
        #endregion
        
        /// <summary>
        /// Both style lookups are optional. The plain style is read first so the focused fore color
        /// can fall back to it. If the focused style is absent, _focusedForeColor stays
        /// Color.Empty.
        /// </summary>
        public void SetVisualStyle()
        {
            var style = Common.Styles.GetStyle("FileCategory");
            if (style != null)
            {
                if (style.ForeColor != null)
                {
                    this.DefaultForeColor = style.ForeColor.Value;
                }
            }

            var style2 = Common.Styles.GetStyle("FileCategoryFocused");
            if (style2 != null)
            {
                if (style2.BackColor != null)
                {
                    this.focusColor = style2.BackColor.Value;
                }
                if(style2.ForeColor != null)
                {
                    this._focusedForeColor = style2.ForeColor.Value;
                }
                else
                {
                    this._focusedForeColor = this.DefaultForeColor; 
                }
            }

            
        }
        #endregion

        #region OnCheckedChanged
        /// <summary>
        /// handles the chkCategory_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCategory_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.CheckBoxClickFunc != null)
            {
                // An exception from the callback is logged and swallowed, so the check state
                // change itself still stands.
                try
                {
                    this.CheckBoxClickFunc();
                }
                catch (System.Exception exc)
                {
                    UILoger.Log("chkCategory_CheckedChanged error: " + exc.Message);
                }
            }
        }
        #endregion
        
        #region Gestion des evenements sur les labels et les pictures box
        /// <summary>
        /// add the mouse click event to its sons controls
        /// </summary>
        /// <param name="ctrl"></param>
        private void AddMousClickEvent(Control ctrl)
        {
            // The checkbox is excluded so that clicking it is not also routed to
            // FileCategory_Click, which toggles the check state a second time.
            if (ctrl.Name == "chkCategory") return;
            ctrl.Click += new EventHandler(ctrl_Click);
            foreach (Control subCtrl in ctrl.Controls)
            {
                // Recursion also reaches the labels nested inside paneFilesInfos.
                AddMousClickEvent(subCtrl);
            }
        }

        /// <summary>
        /// call the OnClick event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrl_Click(object sender, EventArgs e)
        {
           // Raises this control's own Click, which FileCategory_Click handles.
           this.InvokeOnClick(this, e);
        }

        /// <summary>
        /// change the category check state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileCategory_Click(object sender, EventArgs e)
        {
            chkCategory.Checked = !chkCategory.Checked;
            // Focus raises Enter, which sets IsFocused and applies the focused colors.
            this.Focus();
        }

        private void FileCategory_Leave(object sender, EventArgs e)
        {
            this.IsFocused = false;
        }

        private void FileCategory_Enter(object sender, EventArgs e)
        {
            this.IsFocused = true;
        }

        private void ChangeFocusColor(Control ctrl)
        {
            // The first call captures the background before any focus color has been applied. A
            // later external BackColor change is not picked up.
            if (backgroundColor == Color.Empty)
            {
                backgroundColor = this.BackColor;
            }

            // Every descendant gets the same colors, which replaces the Transparent background the
            // designer gives paneMain.
            ctrl.BackColor = this.IsFocused ? focusColor : backgroundColor;
            ctrl.ForeColor = this.IsFocused ? this._focusedForeColor : this.DefaultForeColor;
            
            foreach (Control sub in ctrl.Controls)
            {
                ChangeFocusColor(sub);
            }
            
            
        }
        #endregion
    }
}
