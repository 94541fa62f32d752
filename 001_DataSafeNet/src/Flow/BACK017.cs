/*
 * A fixed dialog reports a backup repository's size and free space, then lets the user pick how to
 * respond: Move, Archive or Merge. Setting any public property re-renders the image and message
 * through updateDisplayInformations. That method reads labels from m_LabelTool, so the LabelTool
 * constructor must run before any property is set. Each radio button's Tag holds a
 * ThresholdRepoDialogResult, which options_CheckedChanged copies into dlgResult. OK replaces that
 * with Adjust while the main pane is showing, and callers read the outcome through DlgResult after
 * the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;
using DataSafe.Net.Properties;

using STUICore;
using SftBRCC;
using DataSafeHelp;
using ValtaDor;



namespace DataSafe.Net.Flow
{
    public class BACK017 : Form
    {
        #region Private fields
        private QuotasHandler.ReservedSpaceEnum reservedSpace;  
        private int usedSpace;
        /// <summary>
        /// Written by options_CheckedChanged from the checked radio's Tag, then overwritten with
        /// Adjust by btnOk_Click if the main pane is still visible at close.
        /// </summary>
        private ThresholdRepoDialogResult dlgResult;
        private int repoDiskSize;
        private int repoAvailableDiskSize;
        private bool isUSB;
        /// <summary>
        /// Shared label source whose loaded file is switched by initForm and
        /// updateDisplayInformations, so later getLabel calls depend on which file was loaded last.
        /// </summary>
        public SftBRCC.LabelTool m_LabelTool;
        private ResourceManager ResourcesMgr;
        #endregion

        #region Public properties
        /// <summary>
        /// This setter and the other property setters store the value and then redraw right away,
        /// so labels and controls must already exist.
        /// </summary>
        public QuotasHandler.ReservedSpaceEnum ReservedSpace
        {
            get { return reservedSpace; }
            set { reservedSpace = value; updateDisplayInformations(); }
        }

        public int UsedSpace
        {
            get { return usedSpace; }
            set { usedSpace = value; updateDisplayInformations(); }
        }

        public ThresholdRepoDialogResult DlgResult
        {
            get { return this.dlgResult; }
            // Assignments are ignored; the result can only change through the radio buttons or the
            // OK button.
            set {  }
        }


        public int RepoDiskSize
        {
            get { return repoDiskSize; }
            set { repoDiskSize = value; updateDisplayInformations(); }
        }

        public int RepoAvailableDiskSize
        {
            get { return repoAvailableDiskSize; }
            set { repoAvailableDiskSize = value; updateDisplayInformations(); }
        }
        public bool IsUSB
        {
            get { return isUSB; }
            set { isUSB = value; updateDisplayInformations(); }
        }

        #endregion

        #region Privates Methods
        private void updateDisplayInformations()
        {
            switch (reservedSpace)
            {
                // Only this case also selects radMove, which through options_CheckedChanged sets
                // dlgResult to Move.
                case QuotasHandler.ReservedSpaceEnum.Quota80:
                    picQuotas.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.Ordinateur);
                    radMove.Checked = true;
                    break;
                case QuotasHandler.ReservedSpaceEnum.Quota90:
                    picQuotas.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.Ordinateur);
                    break;
                case QuotasHandler.ReservedSpaceEnum.Quota100:
                    picQuotas.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.Ordinateur);
                    break;
                case QuotasHandler.ReservedSpaceEnum.Quota110:
                    picQuotas.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.Ordinateur);
                    break;

                // Leaves picQuotas with whatever image it already had.
                case QuotasHandler.ReservedSpaceEnum.ExceedQuota:
                {
                    break;
                }
                default:
                    picQuotas.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.Ordinateur);
                    break;

            }

            // convert backupRepository information
            double currentDiskSize = System.Convert.ToDouble(RepoDiskSize) / 1024.0;
            // Example: RepoDiskSize 1536 gives 1536 / 1024 = 1.5, and 51200 gives 50.0.
            currentDiskSize = System.Math.Round(currentDiskSize, 1);   // display only 1 decimal

            double currentAvailableSize = System.Convert.ToDouble(RepoAvailableDiskSize) / 1024.0;
            currentAvailableSize = System.Math.Round(currentAvailableSize, 1);  // display only 1 decimal

            // Raw values from 0 to 51 round to 0.0, since 51 / 1024 ≈ 0.0498, so small but nonzero
            // sizes also take this branch.
            if ((currentAvailableSize == 0) && (currentDiskSize == 0))
            {
                String BackupMoreThanBackupRepoMessage=m_LabelTool.getLabel("IDS_BKP_329");
                // The extra label lives in another file, so the tool switches files and then
                // switches back so that later getLabel calls resolve against the backup labels
                // again.
                m_LabelTool.loadFile("Consolidation.lgg");
                BackupMoreThanBackupRepoMessage+=" "+m_LabelTool.getLabel("IDS_CONS_070");
                m_LabelTool.loadFile("backup.lgg");
                lblQuotasMessage.Text = string.Format(BackupMoreThanBackupRepoMessage, currentAvailableSize, currentDiskSize);
      

            }
            else
                lblQuotasMessage.Text = string.Format(m_LabelTool.getLabel("IDS_BKP_308"), currentAvailableSize, currentDiskSize);

            // Runs after the size branches and replaces whichever message they set, using the same
            // two numbers.
            if (IsUSB == true)
            {
                lblQuotasMessage.Text = string.Format(m_LabelTool.getLabel("IDS_BKP_258"), currentAvailableSize, currentDiskSize);
                picQuotas.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.Ordinateur);
            }
        }

        private void updateTitle()
        {

        }
        #endregion

        #region Form
        /// <summary>
        /// Leaves m_LabelTool null and skips initForm, so the property setters, which read labels,
        /// need the other constructor.
        /// </summary>
        public BACK017()
        {
            InitializeComponent();
        }

        public BACK017(SftBRCC.LabelTool labelTool)
        {
            InitializeComponent();

            m_LabelTool = labelTool;

            initForm();
                      

        }

        private string Quota80 = "";
        private string Quota90 = "";
        private string Quota100 = "";
        /// <summary>
        /// Localizes and styles the controls, then enables options by repository count; it must run
        /// after InitializeComponent because it writes to designer controls.
        /// </summary>
        private void initForm()
        {
            this.Name = "QUOTA_POPUP";
            this.Text = m_LabelTool.getCommonLabel("IDS_DS_000");
            ResourcesMgr = new ResourceManager(typeof(Resources));
            m_LabelTool.loadFile("Backup.lgg");
            Quota80 = m_LabelTool.getLabel("IDS_BKP_239");
            Quota90 = m_LabelTool.getLabel("IDS_BKP_240");
            Quota100 = m_LabelTool.getLabel("IDS_BKP_241");

            ValtaDor.Style form;

            form = ValtaDor.Common.Styles.GetStyle("DynamicForm");
            if (form != null)
            {
                if (form.BackColor != null)
                {
                    this.BackColor = (Color)form.BackColor;
                }

                if (form.Font != null)
                {
                    this.Font = form.Font;
                }
            }

            this.btnOk.Text = m_LabelTool.getCommonLabel("IDS_DS_040");
            this.btnAdvanced.Text = m_LabelTool.getCommonLabel("IDS_DS_074");
           
            radArchive.Text = m_LabelTool.getLabel("IDS_BKP_305");
            radMove.Text = m_LabelTool.getLabel("IDS_BKP_304");
            lblMerge.Text = m_LabelTool.getLabel("IDS_BKP_306");
            lblDefaultOption.Text = m_LabelTool.getLabel("IDS_BKP_311");
            // With no repositories, Advanced and all three options are disabled; Merge needs at
            // least two, so one repository gives Move and Archive but not Merge.
            int countRepos = RepoTools.GetCountRepos();
            if (countRepos == 0)
            {
                btnAdvanced.Enabled = false;
                lblDefaultOption.Visible = false;
            }
            else
            {
                btnAdvanced.Enabled = true;
                lblDefaultOption.Visible = true;
            }


            radMerge.Enabled = countRepos > 1;

            // When the DisabledControl style exists, the disabled look comes from the style name;
            // otherwise the label's own Enabled flag mirrors radMerge.
            if (ValtaDor.Common.Styles.GetStyle("DisabledControl") != null)
            {
                lblMerge.StyleName = radMerge.Enabled ? "" : "DisabledControl";

                ValtaDor.Common.SetVisualStyle(this.lblMerge, "sftLabel", this.lblMerge.StyleName);
            }
            else
            {
                this.lblMerge.Enabled = this.radMerge.Enabled;
            }
           
            radArchive.Enabled = countRepos > 0;
            radMove.Enabled = countRepos > 0;
            // Fires options_CheckedChanged, so dlgResult starts as Move.
            radMove.Checked = true;

            // Both panes sit in the same area of the form, and only one is visible at a time.
            paneMainOptions.Visible = true;
            tblAdvancedOptions.Visible = false;

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Closing from the main pane replaces any radio choice with Adjust; from the advanced
            // pane the last checked option stands.
            if (paneMainOptions.Visible)
            {
                dlgResult = ThresholdRepoDialogResult.Adjust;
            }

            Close();
        }

        private void options_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Any sender without a ThresholdRepoDialogResult Tag ends in the catch, so
                // dlgResult keeps its previous value.
                RadioButton sft = (RadioButton)sender;
                checkUniqueness(sft);
                if (sft.Checked == true)
                {
                    dlgResult = (ThresholdRepoDialogResult)sft.Tag;
                }
            }
            catch (Exception)
            {
                //No attribut named Tag...juste ignore
            }
            
            
        }

        /// <summary>
        /// The three radios live in different containers, so WinForms does not group them; radMerge
        /// sits alone in flowLayoutPanel1. This method clears the others by hand.
        /// </summary>
        private void checkUniqueness(RadioButton sender)
        {
            if (!sender.Checked)
            {
                return;
            }

            RadioButton[] radioButtons = new RadioButton[] {
                    this.radArchive, this.radMerge, this.radMove
            };

            foreach (RadioButton rb in radioButtons)
            {
                // sender.Checked is already true here, so this reduces to rb != sender. Each
                // uncheck fires options_CheckedChanged again, but this method then returns at once
                // and dlgResult is left alone.
                if (rb != sender || !sender.Checked)
                {
                    rb.Checked = false;
                }
            }
        }

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            // Toggles between the two panes and swaps the button caption to match.
            if (paneMainOptions.Visible == true)
            {
                btnAdvanced.Text = m_LabelTool.getCommonLabel("IDS_DS_075");
                paneMainOptions.Visible = false;
                tblAdvancedOptions.Visible = true;

                //check option selection uniqueness
                if (!radMerge.Checked && !radArchive.Checked && !radMove.Checked)
                {
                    radMove.Checked = true;
                }

            }
            else
            {
                paneMainOptions.Visible = true;
                tblAdvancedOptions.Visible = false;
                btnAdvanced.Text = m_LabelTool.getCommonLabel("IDS_DS_074");
            }
        }

        /// <summary>
        /// radMerge has no text of its own, so this label acts as its clickable caption and honours
        /// its enabled state.
        /// </summary>
        private void lblMerge_Click(object sender, EventArgs e)
        {
            if (radMerge.Enabled)
            {
                radMerge.Checked = true;
            }
        }

        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel pnlQuotasMessage;
        private System.Windows.Forms.PictureBox picQuotas;
        private ValtaDor.sftLabel lblQuotasMessage;
        private System.Windows.Forms.TableLayoutPanel tblAdvancedOptions;
        private ValtaDor.sftRadioButton radArchive;
        private ValtaDor.sftRadioButton radMove;
        private ValtaDor.sftRadioButton radMerge;
        private ValtaDor.sftButton btnOk;
        private System.Windows.Forms.FlowLayoutPanel paneMainOptions;
        private ValtaDor.sftLabel lblDefaultOption;
        private ValtaDor.sftButton btnAdvanced;
        private System.Windows.Forms.TableLayoutPanel paneBtn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftLabel lblMerge;

        /// <summary>
        /// Releases the designer container's components before the base Form cleanup.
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
        /// Builds the layout with the Tag values that drive dlgResult. Layout is suspended while
        /// controls are added and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlQuotasMessage = new System.Windows.Forms.TableLayoutPanel();
            this.picQuotas = new System.Windows.Forms.PictureBox();
            this.lblQuotasMessage = new ValtaDor.sftLabel();
            this.tblAdvancedOptions = new System.Windows.Forms.TableLayoutPanel();
            this.radArchive = new ValtaDor.sftRadioButton();
            this.radMove = new ValtaDor.sftRadioButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radMerge = new ValtaDor.sftRadioButton();
            this.lblMerge = new ValtaDor.sftLabel();
            this.paneMainOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDefaultOption = new ValtaDor.sftLabel();
            this.paneBtn = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdvanced = new ValtaDor.sftButton();
            this.btnOk = new ValtaDor.sftButton();
            this.pnlQuotasMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuotas)).BeginInit();
            this.tblAdvancedOptions.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.paneMainOptions.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlQuotasMessage
            // 
            this.pnlQuotasMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlQuotasMessage.ColumnCount = 2;
            this.pnlQuotasMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.43357F));
            this.pnlQuotasMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.56644F));
            this.pnlQuotasMessage.Controls.Add(this.picQuotas, 0, 0);
            this.pnlQuotasMessage.Controls.Add(this.lblQuotasMessage, 1, 0);
            this.pnlQuotasMessage.Location = new System.Drawing.Point(10, 10);
            this.pnlQuotasMessage.Name = "pnlQuotasMessage";
            this.pnlQuotasMessage.RowCount = 1;
            this.pnlQuotasMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlQuotasMessage.Size = new System.Drawing.Size(601, 100);
            this.pnlQuotasMessage.TabIndex = 0;
            // 
            // picQuotas
            // 
            this.picQuotas.Location = new System.Drawing.Point(3, 3);
            this.picQuotas.Name = "picQuotas";
            this.picQuotas.Size = new System.Drawing.Size(87, 84);
            this.picQuotas.TabIndex = 0;
            this.picQuotas.TabStop = false;
            // 
            // lblQuotasMessage
            // 
            this.lblQuotasMessage.AutoSize = true;
            this.lblQuotasMessage.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblQuotasMessage.Location = new System.Drawing.Point(101, 20);
            this.lblQuotasMessage.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.lblQuotasMessage.Name = "lblQuotasMessage";
            this.lblQuotasMessage.Size = new System.Drawing.Size(43, 17);
            this.lblQuotasMessage.TabIndex = 0;
            this.lblQuotasMessage.Text = "label1";
            // 
            // tblAdvancedOptions
            // 
            this.tblAdvancedOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblAdvancedOptions.ColumnCount = 1;
            this.tblAdvancedOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAdvancedOptions.Controls.Add(this.radArchive, 0, 1);
            this.tblAdvancedOptions.Controls.Add(this.radMove, 0, 0);
            this.tblAdvancedOptions.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tblAdvancedOptions.Location = new System.Drawing.Point(10, 118);
            this.tblAdvancedOptions.Name = "tblAdvancedOptions";
            this.tblAdvancedOptions.RowCount = 3;
            this.tblAdvancedOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblAdvancedOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblAdvancedOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblAdvancedOptions.Size = new System.Drawing.Size(599, 154);
            this.tblAdvancedOptions.TabIndex = 1;
            // 
            // radArchive
            // 
            this.radArchive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radArchive.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radArchive.Location = new System.Drawing.Point(3, 54);
            this.radArchive.Name = "radArchive";
            this.radArchive.Size = new System.Drawing.Size(593, 45);
            this.radArchive.TabIndex = 1;
            this.radArchive.Tag = ThresholdRepoDialogResult.Archive;
            this.radArchive.Text = "Archive my backups";
            this.radArchive.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radArchive.UseVisualStyleBackColor = true;
            this.radArchive.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
            // 
            // radMove
            // 
            this.radMove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radMove.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radMove.Location = new System.Drawing.Point(3, 3);
            this.radMove.Name = "radMove";
            this.radMove.Size = new System.Drawing.Size(593, 45);
            this.radMove.TabIndex = 2;
            this.radMove.Tag = ThresholdRepoDialogResult.Move;
            this.radMove.Text = "Move my Full System Backups on another drive \\r\\nThe next Full System Backups will be created on the selected drive";
            this.radMove.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radMove.UseVisualStyleBackColor = true;
            this.radMove.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.radMerge);
            this.flowLayoutPanel1.Controls.Add(this.lblMerge);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 102);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(599, 52);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // radMerge
            // 
            this.radMerge.AutoSize = true;
            this.radMerge.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radMerge.Location = new System.Drawing.Point(3, 3);
            this.radMerge.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.radMerge.MinimumSize = new System.Drawing.Size(15, 20);
            this.radMerge.Name = "radMerge";
            this.radMerge.Size = new System.Drawing.Size(15, 20);
            this.radMerge.TabIndex = 3;
            this.radMerge.Tag = ThresholdRepoDialogResult.Merge;
            this.radMerge.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radMerge.UseVisualStyleBackColor = true;
            this.radMerge.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
            // 
            // lblMerge
            // 
            this.lblMerge.AutoSize = true;
            this.lblMerge.Location = new System.Drawing.Point(19, 5);
            this.lblMerge.Margin = new System.Windows.Forms.Padding(0, 5, 3, 0);
            this.lblMerge.Name = "lblMerge";
            this.lblMerge.Size = new System.Drawing.Size(37, 13);
            this.lblMerge.StyleName = "sftLabelColor";
            this.lblMerge.TabIndex = 4;
            this.lblMerge.Text = "Merge";
            this.lblMerge.Click += new System.EventHandler(this.lblMerge_Click);
            // 
            // paneMainOptions
            // 
            this.paneMainOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMainOptions.Controls.Add(this.lblDefaultOption);
            this.paneMainOptions.Location = new System.Drawing.Point(12, 118);
            this.paneMainOptions.Name = "paneMainOptions";
            this.paneMainOptions.Size = new System.Drawing.Size(599, 154);
            this.paneMainOptions.TabIndex = 3;
            // 
            // lblDefaultOption
            // 
            this.lblDefaultOption.AutoSize = true;
            this.lblDefaultOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDefaultOption.Location = new System.Drawing.Point(3, 0);
            this.lblDefaultOption.Name = "lblDefaultOption";
            this.lblDefaultOption.Size = new System.Drawing.Size(331, 13);
            this.lblDefaultOption.TabIndex = 0;
            this.lblDefaultOption.Text = "Burn my old System Backups to DVD to make room for new backups";
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.ColumnCount = 2;
            this.paneBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneBtn.Controls.Add(this.btnAdvanced, 1, 0);
            this.paneBtn.Controls.Add(this.btnOk, 0, 0);
            this.paneBtn.Location = new System.Drawing.Point(10, 278);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.RowCount = 1;
            this.paneBtn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneBtn.Size = new System.Drawing.Size(603, 34);
            this.paneBtn.TabIndex = 6;
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.AutoSize = true;
            this.btnAdvanced.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAdvanced.HelpID = null;
            this.btnAdvanced.Location = new System.Drawing.Point(304, 3);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(75, 25);
            this.btnAdvanced.TabIndex = 4;
            this.btnAdvanced.TabStop = false;
            this.btnAdvanced.Text = "Advanced";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.WordWrap = false;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoSize = true;
            this.btnOk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnOk.HelpID = null;
            this.btnOk.Location = new System.Drawing.Point(223, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.WordWrap = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // BACK017
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 316);
            this.Controls.Add(this.paneBtn);
            this.Controls.Add(this.tblAdvancedOptions);
            this.Controls.Add(this.paneMainOptions);
            this.Controls.Add(this.pnlQuotasMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BACK017";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlQuotasMessage.ResumeLayout(false);
            this.pnlQuotasMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuotas)).EndInit();
            this.tblAdvancedOptions.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.paneMainOptions.ResumeLayout(false);
            this.paneMainOptions.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
