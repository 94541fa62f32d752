/*
 * Page for choosing where the files in FilesToExtract are restored to. The two radio buttons and
 * the folder text decide, through CheckNext, whether Next is enabled. Next writes each file into a
 * fixed file in the temp folder and pushes its path as ExtractionFilePath for REST010.
 */
namespace DataSafe.Net.Flow
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using STUICore;

    /// <summary>
    /// Where the files ticked in REST009 or REST017 (FilesToExtract) go back to: where they were, or
    /// into a folder. Next writes the extraction file REST010 hands to the restore (ExtractionFilePath).
    /// </summary>
    [ToolboxItem(false)]
    public class REST008 : DynamicForm
    {
        private TableLayoutPanel tlpGeneral;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftRadioButton radOriginal;
        private ValtaDor.sftRadioButton radFolder;
        private FlowLayoutPanel paneFolder;
        private ValtaDor.sftTextBox txtFolder;
        private ValtaDor.sftButton btnBrowse;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;

        public REST008()
        {
            this.InitializeComponent();
        }

        public override void InitForm()
        {
            m_LabelTool.loadFile("FileRestore.lgg");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_FR_RESTORE_WHERE");
            this.radOriginal.Text = m_LabelTool.getLabel("IDS_FR_RESTORE_ORIGINAL_LOCATION");
            this.radFolder.Text = m_LabelTool.getLabel("IDS_FR_RESTORE_TO_FOLDER");
            this.btnBrowse.Text = m_LabelTool.getCommonLabel("IDS_DS_028");
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");

            // Files of a partition with no drive letter have no place of their own to go back to.
            this.radOriginal.Enabled = !((RecoveryImageFileCollection)m_ContentHandler.Find("FilesToExtract")).PartitionNotAssigned;
            // Exactly one choice starts checked: the original location when allowed, otherwise the
            // folder.
            this.radOriginal.Checked = this.radOriginal.Enabled;
            this.radFolder.Checked = !this.radOriginal.Enabled;
            // Called directly because setting Checked raises no event when the value does not
            // change, so Next could start in the wrong state.
            this.CheckNext(null, null);
        }

        private void CheckNext(object sender, EventArgs e)
        {
            // Both radio buttons share a parent, so radOriginal's CheckedChanged also fires when
            // the folder option is picked. A folder text of only spaces trims to nothing and keeps
            // Next disabled.
            this.btnNext.Enabled = this.radOriginal.Checked || this.txtFolder.Text.Trim().Length > 0;
        }

        private void BtnBrowseClick(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtFolder.Text = dialog.SelectedPath;
                    // Picking a folder also switches to the folder option, so the chosen path is
                    // the one that gets used.
                    this.radFolder.Checked = true;
                }
            }
        }

        /// <summary>Extraction file: the target folder (empty = where the files were), then "point TAB file [TAB point date]" per file.</summary>
        private void BtnNextClick(object sender, EventArgs e)
        {
            StringBuilder extraction = new StringBuilder();
            // An empty first line stands for the original location; otherwise it holds the trimmed
            // folder.
            extraction.AppendLine(this.radOriginal.Checked ? "" : this.txtFolder.Text.Trim());
            foreach (RecoveryImageFile file in (RecoveryImageFileCollection)m_ContentHandler.Find("FilesToExtract"))
            {
                // The second tab is always written. A file with no date (DateTime.MinValue) gives
                // "point, TAB, file, TAB" with nothing after it, and the invariant culture keeps
                // the date digits the same on every system.
                extraction.AppendLine(file.ImageName + "\t" + file.ArchiveFileName + "\t"
                    + (file.ArchiveDate == DateTime.MinValue ? "" : file.ArchiveDate.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)));
            }
            // The same name in the temp folder is used on every run, and WriteAllText replaces any
            // earlier content.
            string extractionFile = Path.Combine(Path.GetTempPath(), "DataSafeExtraction.txt");
            File.WriteAllText(extractionFile, extraction.ToString());
            // The path is pushed before GotoNext, so REST010 can find it when it opens.
            m_ContentHandler.Push("ExtractionFilePath", extractionFile);
            this.GotoNext("REST010");
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.GotoBack();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            this.GotoCancel();
        }

        /// <summary>
        /// Rows: a 50-pixel title, the two radio buttons at their own size, the folder row taking
        /// the spare height, and a 37-pixel button bar. Only radOriginal and txtFolder are wired to
        /// CheckNext.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpGeneral = new TableLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.radOriginal = new ValtaDor.sftRadioButton();
            this.radFolder = new ValtaDor.sftRadioButton();
            this.paneFolder = new FlowLayoutPanel();
            this.txtFolder = new ValtaDor.sftTextBox();
            this.btnBrowse = new ValtaDor.sftButton();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();

            this.lblTitle.AutoSize = true;
            this.lblTitle.StyleName = "HeaderLabel";
            this.radOriginal.AutoSize = true;
            this.radOriginal.Name = "radOriginal";
            this.radOriginal.CheckedChanged += new EventHandler(this.CheckNext);
            this.radFolder.AutoSize = true;
            this.radFolder.Name = "radFolder";
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Width = 400;
            this.txtFolder.TextChanged += new EventHandler(this.CheckNext);
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.Click += new EventHandler(this.BtnBrowseClick);
            this.paneFolder.AutoSize = true;
            this.paneFolder.Controls.Add(this.txtFolder);
            this.paneFolder.Controls.Add(this.btnBrowse);
            foreach (ValtaDor.sftButton button in new[] { this.btnCancel, this.btnNext, this.btnBack })
            {
                button.AutoSize = true;
                button.StyleName = "sftButtonBar";
                this.paneBtn.Controls.Add(button);
            }
            this.btnNext.Name = "btnNext";
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.btnNext.Click += new EventHandler(this.BtnNextClick);
            this.btnBack.Click += new EventHandler(this.BtnBackClick);
            this.paneBtn.Dock = DockStyle.Fill;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;

            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.tlpGeneral.Controls.Add(this.lblTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.radOriginal, 0, 1);
            this.tlpGeneral.Controls.Add(this.radFolder, 0, 2);
            this.tlpGeneral.Controls.Add(this.paneFolder, 0, 3);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 4);
            this.Controls.Add(this.tlpGeneral);
            this.Name = "REST008";
        }
    }
}
