/*
 * Lets the user pick which media types and which file-size limit to exclude, and keeps those
 * choices in the scheduler's exclusion record. InitForm disables the type and size controls, then
 * restores their state from ReadExclusionInSchedulerFile. The CheckedChanged handlers enable the
 * three type boxes and the size slider, and DisableControl restyles the labels next to them. On
 * Next, SetExclusions writes the flags and size back with SaveExclusionInSchedulerFile. It also
 * pushes a list of summary strings under "exclusionsResume" before navigation moves to BACK008.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// FileType and/or size to exclude. During imaging.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class BACK013 : DynamicForm
    {
        /// <summary>
        /// Slider value used when the stored size is out of range; it lies within the slider's 200
        /// to 4700 bounds.
        /// </summary>
        private const int DefaultExclusionSize = 650;

        #region Constructors

        public BACK013()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the flow manager that Back, Next and Cancel navigate through, before the designer
        /// controls are built.
        /// </summary>
        public BACK013(FlowManager flowManager)
        {

            m_FlowManager = flowManager;
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Starts from a fully disabled state, then re-derives each control's state from the saved
        /// exclusion record.
        /// </summary>
        public override void InitForm()
        {
            chkAudios.Enabled = false;
            chkPhotos.Enabled = false;
            chkVideos.Enabled = false;
            btnSelectAll.Enabled = false;
            btnUnselectAll.Enabled = false;
            trkbSize.Enabled = false;
            btnBack.Enabled = true;
            btnCancel.Enabled = true;

            // Show Icons
            chkAudios.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.ICON_VAULT_AUDIO);
            chkPhotos.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.ICON_VAULT_PICTURE);
            chkVideos.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.ICON_VAULT_VIDEO);

            // Calling the handlers directly with null arguments syncs enablement and label styles
            // to the current check states; neither handler reads its arguments.
            LblExludeTypeCheckedChanged(null, null);
            ChkExcludeSizeCheckedChanged(null, null);

            STUICore.ImageInfo exc = STUICore.ImageManagement.ReadExclusionInSchedulerFile();
            if (exc != null)
            {
                // SetExclusions saves -1 when size exclusion is off, so that value lands here: -1
                // is below 200, the slider falls back to 650 and the size box is unchecked. A
                // stored 2500 would be kept and the box checked.
                if (exc.ExclusionRules.Size < trkbSize.Minimum || exc.ExclusionRules.Size > trkbSize.Maximum)
                {
                    trkbSize.Value = DefaultExclusionSize;
                    chkExcludeSize.Checked = false;
                }
                else
                {
                    trkbSize.Value = exc.ExclusionRules.Size;
                    chkExcludeSize.Checked = true;
                }

                UpdatePercentLabel(lblSize, trkbSize.Value);

                chkPhotos.Checked = exc.ExclusionRules.IsPhotos;
                chkAudios.Checked = exc.ExclusionRules.IsAudios;
                chkVideos.Checked = exc.ExclusionRules.IsVideos;
            }

            // Type exclusion counts as on only if at least one type is checked. With none checked,
            // the type boxes stay disabled and the master box is cleared.
            bool isExluResults = chkPhotos.Checked || chkAudios.Checked || chkVideos.Checked;

            chkPhotos.Enabled = isExluResults;
            chkAudios.Enabled = isExluResults;
            chkVideos.Enabled = isExluResults;
            chkExludeType.Checked = isExluResults;

            // Run after the Enabled changes above, so each label takes the enabled or disabled
            // look of its own box.
            DisableControl(lblChkAudio, chkAudios);
            DisableControl(lblChkPhotos, chkPhotos);
            DisableControl(lblChkVideos, chkVideos);
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            m_FlowManager.GotoBack();
        }

        /// <summary>
        /// WriteScheduler runs before SetExclusions, which then re-reads and saves the exclusion
        /// record on its own.
        /// </summary>
        private void BtnNextClick(object sender, EventArgs e)
        {
            m_ContentHandler.SystemBackup.WriteScheduler();

            SetExclusions();

            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);

            btnNext.Enabled = true;
            btnCancel.Enabled = true;
            btnBack.Enabled = true;

            m_FlowManager.GotoNext("BACK008");
            // Both RemoveLast calls come after GotoNext, so they act on the history as it stands
            // once BACK008 has been reached.
            m_FlowManager.m_HistoryHandler.RemoveLast();
            m_FlowManager.m_HistoryHandler.RemoveLast();
        }

        /// <summary>
        /// Builds the summary list and persists the choices. A type counts only when its box is
        /// both checked and enabled.
        /// </summary>
        private void SetExclusions()
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);

            btnNext.Enabled = true;
            btnCancel.Enabled = true;
            btnBack.Enabled = true;

            List<string> Exclusions = new System.Collections.Generic.List<string>();

            if (chkExludeType.Checked)
            {
                if (chkPhotos.Checked && chkPhotos.Enabled)
                {
                    // Each entry is a category prefix followed by the localized text shown beside
                    // the box.
                    Exclusions.Add("PIC_" + lblChkPhotos.Text);
                }

                if (chkAudios.Checked && chkAudios.Enabled)
                {
                    Exclusions.Add("AUDIO_" + lblChkAudio.Text);
                }

                if (chkVideos.Checked && chkVideos.Enabled)
                {
                    Exclusions.Add("VIDEO_" + lblChkVideos.Text);
                }
            }
            else
            {
                // Uncheck all files exclusion types
                chkPhotos.Checked = false;
                // Clearing the boxes makes the flags saved below all false whenever type exclusion
                // is off, even if boxes were left checked.
                chkAudios.Checked = false;
                chkVideos.Checked = false;
            }

            // -1 is stored when size exclusion is off; InitForm treats it as out of range.
            int size = -1;
            if (chkExcludeSize.Checked)
            {
                string sizeLabel = "";

                size = trkbSize.Value;

                // Same threshold as UpdatePercentLabel: 650 is formatted with IDS_BKP_229 as 650,
                // while 2500 is formatted with IDS_BKP_218 as 2.5.
                if (size < 1000)
                {
                    sizeLabel = string.Format(m_LabelTool.getLabel("IDS_BKP_229"), size);
                }
                else
                {
                    sizeLabel = string.Format(m_LabelTool.getLabel("IDS_BKP_218"), size / 1000.0f);
                }

                Exclusions.Add("SIZE_" + string.Format(m_LabelTool.getLabel("IDS_BKP_257"), sizeLabel));
            }

            // The record is read fresh and only the four exclusion fields are overwritten before
            // saving, so its other contents are carried over.
            STUICore.ImageInfo exc = STUICore.ImageManagement.ReadExclusionInSchedulerFile();

            exc.ExclusionRules.IsAudios = chkAudios.Checked;
            exc.ExclusionRules.IsPhotos = chkPhotos.Checked;
            exc.ExclusionRules.IsVideos = chkVideos.Checked;
            exc.ExclusionRules.Size = size;

            STUICore.ImageManagement.SaveExclusionInSchedulerFile(exc);

            m_ContentHandler.Push("exclusionsResume", Exclusions);
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            m_FlowManager.GotoCancel();
        }

        private void Back008Load(object sender, EventArgs e)
        {
            ChangeLabel();
        }

        /// <summary>
        /// Replaces the designer texts with localized labels when the control loads.
        /// </summary>
        private void ChangeLabel()
        {
            lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_268");

            // Only the first line of the title label is kept; for example "A\r\nB" becomes "A".
            if (lblTitle.Text.IndexOf("\r\n") != -1)
            {
                lblTitle.Text = lblTitle.Text.Substring(0, lblTitle.Text.IndexOf("\r\n"));
            }

            chkExludeType.Text = m_LabelTool.getLabel("IDS_BKP_269");
            lblExludeTypeDesc.Text = m_LabelTool.getLabel("IDS_BKP_270");
            // The check boxes show only their icons, and the captions come from the labels beside
            // them.
            chkPhotos.Text = "";
            lblChkPhotos.Text = m_LabelTool.getLabel("IDS_BKP_252");
            chkAudios.Text = "";
            lblChkAudio.Text = m_LabelTool.getLabel("IDS_BKP_253");
            chkVideos.Text = "";
            lblChkVideos.Text = m_LabelTool.getLabel("IDS_BKP_254");

            btnSelectAll.Text = m_LabelTool.getLabel("IDS_BKP_059");
            btnUnselectAll.Text = m_LabelTool.getLabel("IDS_BKP_071");

            chkExcludeSize.Text = m_LabelTool.getLabel("IDS_BKP_271");
            lblExcludeSizeDesc.Text = m_LabelTool.getLabel("IDS_BKP_272");

            // 200 and 4700 match the slider's Minimum and Maximum in the designer, so the end
            // labels show its range.
            UpdatePercentLabel(lblSizeMin, 200.0f);
            UpdatePercentLabel(lblMaxSize, 4700.0f);
            UpdatePercentLabel(lblSize, trkbSize.Value);

            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_044");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
        }

        private void UpdateLabel(object sender, EventArgs e)
        {
            UpdatePercentLabel(lblSize, trkbSize.Value);
        }

        /// <summary>
        /// Values of 1000 or more are divided by 1000 and formatted with a different key. For
        /// example, 4700 is shown as 4.7 with IDS_BKP_218, and 200 stays 200 with IDS_BKP_229.
        /// </summary>
        private void UpdatePercentLabel(System.Windows.Forms.Control label, float value)
        {
            string key = "IDS_BKP_229";

            if (value >= 1000)
            {
                key = "IDS_BKP_218";
                value /= 1000;
            }

            label.Text = string.Format(m_LabelTool.getLabel(key), value);
        }

        /// <summary>
        /// Wired to the master type box. It enables the three type boxes and the Select All and
        /// Unselect All buttons together, then restyles their labels.
        /// </summary>
        private void LblExludeTypeCheckedChanged(object sender, EventArgs e)
        {
            chkAudios.Enabled = chkExludeType.Checked;
            chkPhotos.Enabled = chkExludeType.Checked;
            chkVideos.Enabled = chkExludeType.Checked;

            btnSelectAll.Enabled = (bool)chkExludeType.Checked;
            btnUnselectAll.Enabled = (bool)chkExludeType.Checked;

            DisableControl(lblChkAudio, chkAudios);
            DisableControl(lblChkPhotos, chkPhotos);
            DisableControl(lblChkVideos, chkVideos);
        }

        /// <summary>
        /// Enables the slider with its box. If the "DisabledControl" style exists, the three size
        /// labels are restyled, with an empty style name when enabled. Otherwise the labels'
        /// Enabled property is toggled instead.
        /// </summary>
        private void ChkExcludeSizeCheckedChanged(object sender, EventArgs e)
        {
            trkbSize.Enabled = chkExcludeSize.Checked;

            if (ValtaDor.Common.Styles.GetStyle("DisabledControl") != null)
            {
                lblSize.StyleName = (trkbSize.Enabled ? "" : "DisabledControl");
                lblMaxSize.StyleName = (trkbSize.Enabled ? "" : "DisabledControl");
                lblSizeMin.StyleName = (trkbSize.Enabled ? "" : "DisabledControl");

                ValtaDor.Common.SetVisualStyle(lblSize, "sftLabel", lblSize.StyleName);
                ValtaDor.Common.SetVisualStyle(lblMaxSize, "sftLabel", lblMaxSize.StyleName);
                ValtaDor.Common.SetVisualStyle(lblSizeMin, "sftLabel", lblSizeMin.StyleName);
            }
            else
            {
                lblSize.Enabled = chkExcludeSize.Checked;
                lblMaxSize.Enabled = chkExcludeSize.Checked;
                lblSizeMin.Enabled = chkExcludeSize.Checked;
            }
        }

        private void BtnSelectAllClick(object sender, EventArgs e)
        {
            chkAudios.Checked = true;
            chkPhotos.Checked = true;
            chkVideos.Checked = true;
        }

        private void BtnUnselectAllClick(object sender, EventArgs e)
        {
            chkAudios.Checked = false;
            chkPhotos.Checked = false;
            chkVideos.Checked = false;
        }

        /// <summary>
        /// Keeps the type-exclusion table 5 pixels narrower than its flow panel on every layout
        /// pass.
        /// </summary>
        private void Back013Layout(object sender, LayoutEventArgs e)
        {
            tlpExlude.Width = paneExclusions.Width - 5;
        }
        
        /// <summary>
        /// Uses styling when the "DisabledControl" style exists, otherwise the Enabled property.
        /// The normal style is "FsbSettingsCatLabel" when that style exists, otherwise an empty
        /// name.
        /// </summary>
        private static void DisableControl(ValtaDor.sftLabel lbl, System.Windows.Forms.Control chk)
        {
            if (ValtaDor.Common.Styles.GetStyle("DisabledControl") != null)
            {
                string normalStyle = "";

                if (ValtaDor.Common.Styles.GetStyle("FsbSettingsCatLabel") != null)
                {
                    normalStyle = "FsbSettingsCatLabel";
                }

                lbl.StyleName = (chk.Enabled ? normalStyle : "DisabledControl");
                ValtaDor.Common.SetVisualStyle(lbl, "sftLabel", lbl.StyleName);
            }
            else
            {
                lbl.Enabled = chk.Enabled;
            }
        }

        private void ChkAudiosEnabledChanged(object sender, EventArgs e)
        {
            DisableControl(lblChkAudio, chkAudios);
        }

        private void ChkPhotosEnabledChanged(object sender, EventArgs e)
        {
            DisableControl(lblChkPhotos, chkPhotos);
        }

        private void ChkVideosEnabledChanged(object sender, EventArgs e)
        {
            DisableControl(lblChkVideos, chkVideos);
        }
        /// <summary>
        /// Copies each parent's current background color onto the size and type tables and the size
        /// label each time the control is entered.
        /// </summary>
        private void Back013Enter(object sender, EventArgs e)
        {
            // Set label control background color
            tblPaneExclusions.BackColor = tblPaneExclusions.Parent.BackColor;
            tblPaneSize.BackColor = tblPaneSize.Parent.BackColor;
            lblSize.BackColor = lblSize.Parent.BackColor;
        }
        #endregion Methods 
    }
}
