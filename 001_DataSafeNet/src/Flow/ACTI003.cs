/*
 * Shows the details of one activity log entry. InitForm fills the component-name table, reads the
 * LogInfo stored under "Log2Display" in the content handler, writes the component name, the date
 * and a result icon, and then swaps a component-specific detail control into row 3 of tblMain. The
 * Back and Cancel buttons hand navigation to the flow manager. The Layout handler resizes tblMain
 * to fit between the title pane and the button bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using ValtaDor;
using DataSafeResources;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public partial class ACTI003 : DynamicForm
    {
        /// <summary>
        /// Initial clears the icon and is used when no log entry is found. Success comes from an
        /// INFO entry, and Error from any other log type.
        /// </summary>
        public enum ResultState
        {
            Initial,
            Success,
            Error
        }

        /// <summary>
        /// Maps each component id to its display name. InitForm reads it with the indexer, so any
        /// component id that a displayed entry can carry needs an entry here.
        /// </summary>
        private Dictionary<LogInfo.Component, string> ComponentLabels;

        /// <summary>
        /// The detail control now in tblMain. It is kept so the next InitForm can remove it before
        /// adding another. It is null when the entry's component has no detail view.
        /// </summary>
        private Control ctrl = null;

        public ACTI003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flow manager is stored before layout is built; InitForm reads its host form's
        /// culture, and both button handlers navigate through it.
        /// </summary>
        public ACTI003(FlowManager flowManager)
        {
            m_FlowManager = flowManager;
            InitializeComponent();
        }

        public override void InitForm()
        {
            // ChangeLabel must run first, because the ComponentLabels lookup below depends on the
            // dictionary it builds.
            ChangeLabel();
            LogInfo info = (LogInfo)m_ContentHandler.Find("Log2Display");

            string date = "";
            string compVal = "";

            // Stays Initial when no entry is found, so the labels are left empty and the icon is
            // cleared.
            ResultState state = ResultState.Initial;

            if (info != null)
            {
                // Overrides the designer's 62 px first row with 75 px for FILE_RESTORE_NORMAL and
                // 50 px for every other component.
                if (info.ComponentId == LogInfo.Component.FILE_RESTORE_NORMAL)
                {
                    tblMain.RowStyles[0].Height = 75.0F;
                }
                else
                {
                    tblMain.RowStyles[0].Height = 50.0F;
                }

                // Date and time use the host form's original culture, not the thread's current
                // culture.
                System.Globalization.CultureInfo originalCulture = m_FlowManager.m_HostForm.OriginalCulture;
                string strDate = info.DateTime.ToString("d", originalCulture.DateTimeFormat);
                // For cultures whose name starts with "ar", the short-date parts are reversed
                // around the separator, so A/B/C becomes C/B/A. This assumes the date splits into
                // three parts.
                if (originalCulture.Name.Substring(0, 2).ToLower() == "ar")
                {
                    string[] dateSplits = strDate.Split(originalCulture.DateTimeFormat.DateSeparator.ToCharArray());
                    strDate = dateSplits[2] + originalCulture.DateTimeFormat.DateSeparator + dateSplits[1] + originalCulture.DateTimeFormat.DateSeparator + dateSplits[0];
                }
                // The short date and the short time are joined by a single space.
                date = string.Format("{0} {1}", strDate, info.DateTime.ToString("t", originalCulture.DateTimeFormat));
                UILoger.Log("component Id: " + info.ComponentId.ToString());
                compVal = ComponentLabels[info.ComponentId];
                if (info.Message != null)
                {
                    // When the message has at least two '|' segments, the second one is put before
                    // the name. For example, "x|Drive D" with the name "Backup" gives "Drive D -
                    // Backup".
                    var msgs = info.Message.Split('|');
                    if (msgs.Length > 1)
                    {
                        compVal = string.Format("{0} - {1}", msgs[1], compVal);
                    }
                }
                state = (info.Type == LogInfo.LogType.INFO ? ResultState.Success : ResultState.Error);
            }
            lblComponentVal.Text = compVal;
            lblDateVal.Text = date;
            updateResultImage(state);

            // Removing the previous detail control keeps repeated InitForm calls from stacking
            // controls in row 3.
            if (ctrl != null)
            {
                tblMain.Controls.Remove(ctrl);
            }
            ctrl = null;
            // Each case builds its detail control with the shared label tool and passes in the
            // entry through LogInf. Components with a name label but no case here, such as
            // NEW_BRCC or FILE_RESTORE_NORMAL, leave ctrl null and row 3 empty.
            if (info != null)
            switch (info.ComponentId)
            {
                case LogInfo.Component.CMPT_FSBR:
                case LogInfo.Component.FSB_BACKUP:
                    FSBActivityInfo fsb = new FSBActivityInfo(m_LabelTool);
                    fsb.LogInf = info;
                    ctrl = fsb;
                    break;
                case LogInfo.Component.FSB_IMPORT:
                    FSBActivityInfo fsbImport = new FSBActivityInfo(m_LabelTool);
                    fsbImport.LogInf = info;
                    ctrl = fsbImport;
                    break;
                case LogInfo.Component.FFB_BACKUP:
                    FFBActivityInfo ffb = new FFBActivityInfo(m_LabelTool);
                    ffb.LogInf = info;
                    ctrl = ffb;
                    break;
                case LogInfo.Component.RAPID_RESTORE_SET:
                    RmcActivityInfo rmc = new RmcActivityInfo(m_LabelTool);
                    rmc.LogInf = info;
                    ctrl = rmc;
                    break;
                case LogInfo.Component.MERGE:
                    MergeActivityInfo merge = new MergeActivityInfo(m_LabelTool);
                    merge.LogInf = info;
                    ctrl = merge;
                    break;
                case LogInfo.Component.DELETE:
                    DeleteActivityInfo del = new DeleteActivityInfo(m_LabelTool);
                    del.LogInf = info;
                    ctrl = del;
                    break;
                case LogInfo.Component.CFG_DELETE:
                    DeleteActivityInfo cfgDel = new DeleteActivityInfo(m_LabelTool);
                    cfgDel.LogInf = info;
                    ctrl = cfgDel;
                    break;
                case LogInfo.Component.STADR:
                    STADRActivityInfo adrBackup = new STADRActivityInfo(m_LabelTool);
                    adrBackup.LogInf = info;
                    ctrl = adrBackup;
                    break;
                case LogInfo.Component.RAPID_RESTORE:
                    RmcActivityInfo rapidRestore = new RmcActivityInfo(m_LabelTool);
                    rapidRestore.LogInf = info;
                    ctrl = rapidRestore;
                    break;
                case LogInfo.Component.PC_RECLAIM:
                    RmcActivityInfo pcReclaim = new RmcActivityInfo(m_LabelTool);
                    pcReclaim.LogInf = info;
                    ctrl = pcReclaim;
                    break;
                case LogInfo.Component.MAINTAINET:
                    RmcActivityInfo maintaine = new RmcActivityInfo(m_LabelTool);
                    maintaine.LogInf = info;
                    ctrl = maintaine;
                    break;
                case LogInfo.Component.RMC_RESTORE:
                    RmcActivityInfo rmcRestore = new RmcActivityInfo(m_LabelTool);
                    rmcRestore.LogInf = info;
                    ctrl = rmcRestore;
                    break;
                case LogInfo.Component.SPACE_REDUCE:
                    SpaceReclaimActivityInfo spaceReclaim = new SpaceReclaimActivityInfo(m_LabelTool);
                    spaceReclaim.LogInf = info;
                    ctrl = spaceReclaim;
                    break;
                case LogInfo.Component.MANUAL_BURN:
                case LogInfo.Component.MANUAL_BURN_NOPARAM:
                    ADRActivityInfo appDrive = new ADRActivityInfo(m_LabelTool);
                    appDrive.LogInf = info;
                    ctrl = appDrive;
                    break;
                case LogInfo.Component.fullconsolidation:
                    ArchiveActivityInfo archive = new ArchiveActivityInfo(m_LabelTool);
                    archive.LogInf = info;
                    ctrl = archive;
                    break;
            }
            if (ctrl != null)
            {
                // The control spans both columns of row 3. Because of Dock Fill, the cell sets its
                // final bounds, not the Location and Size given here.
                tblMain.SetColumnSpan(ctrl, 2);
                ctrl.Dock = DockStyle.Fill;
                ctrl.Location = new System.Drawing.Point(0, 168);
                ctrl.Margin = new System.Windows.Forms.Padding(0);
                ctrl.Size = new System.Drawing.Size(543, 291);
                ctrl.TabIndex = 18;
                tblMain.Controls.Add(ctrl, 0, 3);
            }
        }

        /// <summary>
        /// Initial sets no image. Success and Error load the completed or failed image from the
        /// shared resources.
        /// </summary>
        private void updateResultImage(ResultState result)
        {
            switch (result)
            {
                case ResultState.Initial:
                    picResult.Image = null;
                    break;
                case ResultState.Success:
                    picResult.Image = Resources.GetImage(ResourceIDs.IMAGE_COMPLETED);
                    break;
                case ResultState.Error:
                    picResult.Image = Resources.GetImage(ResourceIDs.IMAGE_FAILED);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Back and Cancel do nothing here besides asking the flow manager to navigate.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            m_FlowManager.GotoBack();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_FlowManager.GotoCancel();
        }

        /// <summary>
        /// Builds a new dictionary on every call, so repeated InitForm calls do not fail on
        /// Dictionary.Add with duplicate keys. Each group of getLabel calls follows the loadFile
        /// call for the file its IDs belong to. The title and field captions come last, after
        /// ActivityLog.lgg.
        /// </summary>
        private void ChangeLabel()
        {
            ComponentLabels = new Dictionary<LogInfo.Component, string>();
            ComponentLabels.Add(LogInfo.Component.FSB_IMPORT, m_LabelTool.getCommonLabel("IDS_DS_049"));
            ComponentLabels.Add(LogInfo.Component.FSB_BACKUP, m_LabelTool.getCommonLabel("IDS_DS_049"));
            ComponentLabels.Add(LogInfo.Component.NEW_BRCC, m_LabelTool.getCommonLabel("IDS_DS_085"));
            m_LabelTool.loadFile("AdrLgg.lgg");
            ComponentLabels.Add(LogInfo.Component.SPACE_REDUCE, m_LabelTool.getLabel("IDS_ADRLGG_029"));
            m_LabelTool.loadFile("RMC.lgg");
            ComponentLabels.Add(LogInfo.Component.RAPID_RESTORE_SET, m_LabelTool.getLabel("IDS_RMC_102"));
            ComponentLabels.Add(LogInfo.Component.STADR, m_LabelTool.getLabel("IDS_RMC_141"));
            ComponentLabels.Add(LogInfo.Component.RMC_RESTORE, m_LabelTool.getLabel("IDS_NAVIGATION_BAR_ITEM"));
            ComponentLabels.Add(LogInfo.Component.MANUAL_BURN, m_LabelTool.getLabel("IDS_RMC_092"));
            ComponentLabels.Add(LogInfo.Component.MANUAL_BURN_NOPARAM, m_LabelTool.getLabel("IDS_RMC_092"));
            m_LabelTool.loadFile("Misc.lgg");
            ComponentLabels.Add(LogInfo.Component.PC_RECLAIM, m_LabelTool.getLabel("IDS_MISC_051"));
            ComponentLabels.Add(LogInfo.Component.RAPID_RESTORE, m_LabelTool.getLabel("IDS_MISC_051"));
            ComponentLabels.Add(LogInfo.Component.MAINTAINET, m_LabelTool.getLabel("IDS_MISC_051"));
            m_LabelTool.loadFile("Settings.lgg");
            ComponentLabels.Add(LogInfo.Component.MERGE, m_LabelTool.getLabel("IDS_STGS_019"));
            ComponentLabels.Add(LogInfo.Component.DELETE, m_LabelTool.getLabel("IDS_STGS_021"));
            ComponentLabels.Add(LogInfo.Component.CFG_DELETE, m_LabelTool.getLabel("IDS_STGS_023"));
            m_LabelTool.loadFile("FileRestore.lgg");
            ComponentLabels.Add(LogInfo.Component.FILE_RESTORE_NORMAL, m_LabelTool.getLabel("IDS_FR_009"));
            ComponentLabels.Add(LogInfo.Component.FILE_OPEN_WITH_STADR, m_LabelTool.getLabel("IDS_FR_046"));
            m_LabelTool.loadFile("Backup.lgg");
            ComponentLabels.Add(LogInfo.Component.CMPT_FSBR, m_LabelTool.getLabel("IDS_BKP_036"));
            m_LabelTool.loadFile("Consolidation.lgg");
            ComponentLabels.Add(LogInfo.Component.fullconsolidation, m_LabelTool.getLabel("IDS_CONS_001"));
            m_LabelTool.loadFile("ActivityLog.lgg");
            ComponentLabels.Add(LogInfo.Component.FFB_BACKUP, m_LabelTool.getLabel("IDS_ACTL_007"));
            ComponentLabels.Add(LogInfo.Component.EXECUTE_NETUPDATE, m_LabelTool.getLabel("IDS_ACTL_008"));
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            lblTitle.Text = m_LabelTool.getLabel("IDS_ACTL_004");
            lblDate.Text = m_LabelTool.getLabel("IDS_ACTL_011");
            lblType.Text = m_LabelTool.getLabel("IDS_ACTL_012");
            lblComponent.Text = m_LabelTool.getLabel("IDS_ACTL_010");
        }

        /// <summary>
        /// At 120 DPI, the label column narrows from 291 to 175 px. If the scroll range is taller
        /// than the form, tblMain fills that range minus the title pane plus 10 px and minus the
        /// button bar: 800 - 65 - 46 = 689. Its width then matches the title pane. Otherwise it
        /// runs from its top to 5 px above the button bar, so with the designer positions that is
        /// 680 - 71 - 5 = 604.
        /// </summary>
        private void ACTI003_Layout(object sender, LayoutEventArgs e)
        {
            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
            {
                tblMain.ColumnStyles[0].Width = 175.0F;
            }
            UILoger.Log("Height: " + this.Height + " VerticalScroll.Maximum: " + VerticalScroll.Maximum);
            if (VerticalScroll.Maximum > this.Height)
            {
                tblMain.Height = VerticalScroll.Maximum - (10 + paneTitle.Height) - paneBtn.Height;
                tblMain.Width = paneTitle.Width;
            }
            else
            {
                tblMain.Height = paneBtn.Top - tblMain.Top - 5;
            }
        }
    }
}
