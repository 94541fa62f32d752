/*
 * Implements a file-name search panel over a list of paths supplied by the host. FileList must be
 * set, and Init called with a LabelTool, before the user searches. Search hands the typed text and
 * FileList to a new BackgroundWorker, which matches names case-insensitively, reports progress to
 * the bar and binds the hits to the grid through a fresh BindingSource. "Take me to this file"
 * passes the selected row's full path to TakeMeToFileFunc and hides the panel. Abort hides it and
 * calls HideTreeFunc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SftBRCC;
using STUICore;

namespace ValtaDor
{
    public partial class TreeWatcher : UserControl
    {
        #region class + delegates

        /// <summary>
        /// Wraps one matching path so the grid column whose DataPropertyName is "FileName" can bind
        /// to it; the stored value is the full path from FileList, not only the name.
        /// </summary>
        private class clsFile
        {
            private string fileName;

            public clsFile(string fileName)
            {
                this.FileName = fileName;
            }

            public string FileName
            {
                set { fileName = value; }
                get { return fileName; }
            }
        }

        /// <summary>
        /// Receives the full path of the selected result, exactly as it appeared in FileList.
        /// </summary>
        public delegate void TakeMeToFileFunction(string FileName);

        public delegate void HideTreeFunction();

        #endregion

        #region properties

        private List<string> fileList;
        /// <summary>
        /// The paths searched by bgw_DoWork; the worker reads this same list reference, so it
        /// should not be modified while a search runs.
        /// </summary>
        public List<string> FileList
        {
            get { return fileList; }
            set { fileList = value; }
        }

        private string selectedFile;

        public string SelectedFile
        {
            get { return selectedFile; }
            set { selectedFile = value; }
        }

        BackgroundWorker bgw;
        BindingSource bs;

        private TakeMeToFileFunction takeMeToFileFunc;
        public TakeMeToFileFunction TakeMeToFileFunc
        {
            get { return takeMeToFileFunc; }
            set { takeMeToFileFunc = value; }
        }

        private HideTreeFunction hideTreeFunc;
        public HideTreeFunction HideTreeFunc
        {
            get { return hideTreeFunc; }
            set { hideTreeFunc = value; }
        }

        private LabelTool m_labelTool;
        public LabelTool LabelTool
        {
            get { return m_labelTool; }
            set { this.m_labelTool = value; }
        }

        private string styleName = "";
        #endregion

        #region constructor

        public TreeWatcher()
            : base()
        {
            InitializeComponent();
            bs = new BindingSource();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Styles are skipped in the designer, where the Common style store is not used.
            if (!this.DesignMode)
            {
                this.SetVisualStyle();
            }
        }
        #endregion

        #region init + translation

        public void SetVisualStyle()
       {
           Common.SetVisualStyle(this, "TreeWatcher", StyleName);
           // An empty StyleName falls back to the "TreeWatcher" style; only the colours and font
           // the style actually defines are applied, so unset ones keep their current values.
           string styleToApply = String.IsNullOrEmpty(StyleName) ? "TreeWatcher" : StyleName;

           Style s = Common.Styles.GetStyle(styleToApply);
           if (s != null)
           {
               if (s.ForeColor != null)
                   this.ForeColor = s.ForeColor.Value;

               if (s.BackColor != null)
                   this.BackColor = s.BackColor.Value;

               if (s.Font != null)
                   this.Font = s.Font;

           }
       }

        [Description("Style name of this instance"),
        DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }

        /// <summary>
        /// Resets the panel for a new search: loads the label file, translates the captions, clears
        /// results and progress, and leaves Search and "Take me to this file" disabled until there
        /// is text and results.
        /// </summary>
        public void Init(LabelTool LabelTool)
        {
            this.LabelTool = LabelTool;
            LabelTool.loadFile("FileRestore.lgg");

            // select fields
            txtSearchFile.Text = "";
            txtSearchFile.Focus();
            btnSearch.Enabled = false;

            btnSearch.Text = LabelTool.getLabel("IDS_FR_110");
            clnName.HeaderText = LabelTool.getLabel("IDS_FR_111");
            btnTakeMeToFile.Text = LabelTool.getLabel("IDS_FR_112");
            btnClose.Text = LabelTool.getLabel("IDS_FR_113"); 

            bs.Clear();
            btnTakeMeToFile.Enabled = false;
            progressSearch.Value = 0;
        }

        #endregion

        #region events

        void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = sender as BackgroundWorker;
            List<object> args = e.Argument as List<object>;

            // The order matches btnSearch_Click: index 0 is the raw search text, index 1 is the
            // file list.
            string SearchTxt = args[0].ToString();
            List<string> AllFiles = args[1] as List<string>;

            List<clsFile> listOk = new List<clsFile>();

            // convert the wilde card to a "real" text
            if (SearchTxt.Length > 2 && SearchTxt.Substring(SearchTxt.Length - 3) == "*.*") SearchTxt = SearchTxt.Substring(0, SearchTxt.Length - 3);
            // The length check keeps Substring in range; e.g. "report*.*" becomes "report", then
            // any remaining stars are removed, so "*log*" becomes "log".
            if (SearchTxt.IndexOf("*") != -1) SearchTxt = SearchTxt.Replace("*", "");

            // search the files
            int currentIdx = 0;
            int totalIdx = AllFiles.Count;
            int currentPercent = 0;
            int lastPercent = 0;

            foreach (string a in AllFiles)
            {
                currentIdx++;
                // Progress is reported only when the integer percent changes, so at most about 100
                // reports are made; with 250 files, files 1 and 2 give 0 and are not reported, and
                // file 3 gives 300/250 = 1.
                currentPercent = ((currentIdx * 100) / totalIdx);

                if (currentPercent != lastPercent)
                {
                    lastPercent = currentPercent;
                    bw.ReportProgress(currentPercent);
                }
                
                // Only the part after the last backslash is matched; a path without a backslash
                // gives LastIndexOf -1, so the whole string is used.
                string fileName = a.Substring(a.LastIndexOf('\\') + 1);

                if (fileName.ToUpperInvariant().Contains(SearchTxt.ToUpperInvariant()))
                {
                    listOk.Add(new clsFile(a));
                }
                else
                {
                    // When the whole text is not found, any single space-separated word suffices;
                    // e.g. "my rep" matches "REPORT_MY.TXT" through "my", and the loop stops after
                    // the first hit so the file is added once.
                    string[] searchs = SearchTxt.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    bool isFound = true;
                    for (int i = 0; isFound && i < searchs.Length; i++)
                    {
                        if (fileName.ToUpperInvariant().Contains(searchs[i].ToUpperInvariant()))
                        {
                            UILoger.Log(String.Format("{0} contient {1}", fileName, searchs[i]));
                            listOk.Add(new clsFile(a));
                            isFound = false; // consider we can't find it twice
                        }
                    }
                }
            }

            e.Result = listOk;
        }

        void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressSearch.Value = e.ProgressPercentage;
        }

        void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the thread that started the worker, so the grid can be updated here; a new
            // BindingSource replaces the previous results instead of merging with them.
            bs = new BindingSource();
            bs.DataSource = e.Result as List<clsFile>;

            lstFiles.HorizontalScrollingOffset = 0;
            lstFiles.DataSource = bs;

            // Navigation is only possible when there is at least one result, which gives
            // bs.Current a row.
            btnTakeMeToFile.Enabled = (bs.Count > 0);
        }

        private void btnTakeMeToFile_Click(object sender, EventArgs e)
        {
            lstFiles.HorizontalScrollingOffset = 0;
            
            // Current follows the selected grid row because the grid is bound to bs.
            clsFile ClsFile = bs.Current as clsFile;

            if (TakeMeToFileFunc != null)
            {
                try
                {
                    TakeMeToFileFunc.Invoke(ClsFile.FileName);
                }
                catch (Exception ex)
                {
                    UILoger.Log("btnTakeMeToFile_Click error: " + ex.Message);
                }
            }
            // The panel hides whether or not a callback is set; callback exceptions are logged
            // rather than propagated.
            this.Hide();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hiding comes first, so the panel is hidden even if HideTreeFunc throws; that
            // exception is only logged.
            this.Hide();
            if (HideTreeFunc != null)
            {
                try
                {
                    HideTreeFunc.Invoke();
                }
                catch (Exception ex)
                {
                    UILoger.Log("btnClose_Click error: " + ex.Message);
                }
            }
        }

        private void btnSearchingCancel_Click(object sender, EventArgs e)
        {
            bgw.CancelAsync();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text starts no search; otherwise the untrimmed text is
            // passed on.
            if (string.IsNullOrEmpty(txtSearchFile.Text.Trim())) return;

            // A new worker and handler set are built on every click, and bgw always refers to the
            // latest one.
            bgw = new BackgroundWorker();
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.ProgressChanged += new ProgressChangedEventHandler(bgw_ProgressChanged);
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
            bgw.WorkerReportsProgress = true;
            bgw.WorkerSupportsCancellation = true;

            List<object> args = new List<object>();
            args.Add(txtSearchFile.Text);
            args.Add(FileList);

            bgw.RunWorkerAsync(args);
        }

        private void txtSearchFile_TextChanged(object sender, EventArgs e)
        {
            this.btnSearch.Enabled = !String.IsNullOrEmpty(txtSearchFile.Text.Trim());
            // Any edit clears the progress bar; Search is enabled only while the trimmed text is
            // non-empty.
            this.progressSearch.Value = 0;
        }

        #endregion

        public void giveFocus2Component()
        {
            this.txtSearchFile.Focus();
        }
    }
}
