/*
 * Shows the details of one log entry: the number of files backed up, the backup location, the
 * schedule plan, the exclusion rules and the result message. The constructor fills the fixed
 * captions once, and each assignment to LogInf rebuilds the value labels through updateFields. All
 * text comes from the shared LabelTool, whose loadFile call selects the label file that later
 * getLabel calls read, so every group of lookups is preceded by the loadFile for its file. A
 * Layout handler narrows the caption column at 120 DPI.
 */
using System.Collections.Generic;
using ValtaDor;
using STUICore;
using SftBRCC;
using System;
using System.Windows.Forms;

namespace DataSafe.Net.Flow
{
    public partial class FSBActivityInfo : UserControl
    {
        /// <summary>
        /// Managed the labels
        /// </summary>
        private LabelTool m_labelTool;
        private LogInfo logInf;

        public LogInfo LogInf
        {
            get { return logInf; }
            // Every assignment, null included, reruns updateFields; with null only the file count
            // and location are cleared before it returns.
            set { logInf = value; updateFields(); }
        }

        public FSBActivityInfo(LabelTool labelTool)
        {
            InitializeComponent();
            // The tool must be stored before changeLabels, which calls loadFile and getLabel on
            // it.
            this.m_labelTool = labelTool;
            changeLabels();
        }

        private void updateFields()
        {
            resetFields();
            // Loaded before the null check, so the tool is left on backup.lgg even when there is
            // nothing to show.
            m_labelTool.loadFile("backup.lgg");
            if (LogInf == null) return;

            if (LogInf.Location != null && LogInf.Location.DriveLetter != null)
                lblBackupLocationVal.Text = LogInf.Location.DriveLetter;
            else
                lblBackupLocationVal.Text = "";

            // -1 marks an unknown count; zero is still shown as "0".
            if (LogInf.NbFilesBackupedUp > -1)
                lblNbFileBackedupVal.Text = "" + LogInf.NbFilesBackupedUp;
            else
                lblNbFileBackedupVal.Text = "";

            if (LogInf.Scheduled == true && LogInf.SchedulerInfo != null && LogInf.SchedulerInfo.Type != -1)
            {
                string input;
                // Day picks one of four suffixes: Day "2" gives index 1 and the text IDS_BKP_182 +
                // " 2" + the second suffix; Day "12" gives index 11, past the array, so the fourth
                // suffix is kept.
                if (LogInf.SchedulerInfo.Type == 3)
                {
                    string[] prefixSuffix = new string[4] { m_labelTool.getLabel("IDS_BKP_183"), m_labelTool.getLabel("IDS_BKP_184"), m_labelTool.getLabel("IDS_BKP_185"), m_labelTool.getLabel("IDS_BKP_186") };

                    int index = int.Parse(LogInf.SchedulerInfo.Day) - 1;
                    string strDayLabel = prefixSuffix[3];
                    if (prefixSuffix.Length > index)
                    {
                        strDayLabel = prefixSuffix[index];
                    }
                    input = (m_labelTool.getLabel("IDS_BKP_182") + " " + LogInf.SchedulerInfo.Day + strDayLabel);
                }
                else if (LogInf.SchedulerInfo.Type == 2)
                {
                    List<string> monthly = new List<string>{
                                m_labelTool.getLabel("IDS_BKP_084"),
                                m_labelTool.getLabel("IDS_BKP_085"),
                                m_labelTool.getLabel("IDS_BKP_086"),
                                m_labelTool.getLabel("IDS_BKP_087"),
                                m_labelTool.getLabel("IDS_BKP_088"),
                                m_labelTool.getLabel("IDS_BKP_089"),
                                m_labelTool.getLabel("IDS_BKP_090")};
                    int iTabLabel;
                    // If Day does not parse, iTabLabel stays 0 and the first entry is used; Day
                    // "3" becomes index 2, while Day "9" becomes index 8, past the seven entries,
                    // leaving an empty value.
                    int.TryParse(LogInf.SchedulerInfo.Day, out iTabLabel);
                    if (iTabLabel > 0)
                    {
                        iTabLabel -= 1;
                    }
                    string strMonthlyVal = "";
                    if (iTabLabel < monthly.Count)
                    {
                        strMonthlyVal = monthly[iTabLabel];
                    }
                    input = (m_labelTool.getLabel("IDS_BKP_187") + " " + strMonthlyVal);
                }
                else
                {
                    input = m_labelTool.getLabel("IDS_BKP_188");
                }

                if (LogInf.SchedulerInfo.Hour != null)
                {
                    // Hour is read as HHMM: "0930" gives hour 9 and minute 30, and
                    // ToShortTimeString formats it in the current culture.
                    int hour = int.Parse(LogInf.SchedulerInfo.Hour.Substring(0, 2));

                    int min = int.Parse(LogInf.SchedulerInfo.Hour.Substring(2));

                    // The date part is only a holder so the time can be formatted.
                    DateTime time = new DateTime(1, 1, 1, hour, min, 0);
                    input = input + " " + m_labelTool.getLabel("IDS_BKP_189") + " " + time.ToShortTimeString();
                }
                // When Hour is null, the plan label shows the text without a time.
                lblPlanVal.Text = input;
            }
            else
            {
                // An unscheduled entry gets one of two fixed plan texts, chosen by IsOOBE.
                if (!LogInf.IsOOBE)
                    lblPlanVal.Text = m_labelTool.getLabel("IDS_BKP_142");
                else
                    lblPlanVal.Text = m_labelTool.getLabel("IDS_BKP_144");
            }

            if (LogInf.ExclusionRules != null)
            {
                if (LogInf.ExclusionRules.IsPhotos)
                {
                    paneExclusion.Controls.Add(createLabel(m_labelTool.getLabel("IDS_BKP_252")));
                }
                if (LogInf.ExclusionRules.IsAudios)
                {
                    paneExclusion.Controls.Add(createLabel(m_labelTool.getLabel("IDS_BKP_253")));
                }
                if (LogInf.ExclusionRules.IsVideos)
                {
                    paneExclusion.Controls.Add(createLabel(m_labelTool.getLabel("IDS_BKP_254")));
                }
                // Both -1 and 0 mean no size rule.
                if (LogInf.ExclusionRules.Size != -1 && LogInf.ExclusionRules.Size != 0)
                {
                    string exclValue = "";
                    int ruleValue = LogInf.ExclusionRules.Size;
                    // Values under 1000 use IDS_BKP_229 as they are; 2500 goes to IDS_BKP_218 as
                    // 2.5; either result is then placed into IDS_BKP_257.
                    if (ruleValue < 1000)
                    {
                        exclValue = string.Format(m_labelTool.getLabel("IDS_BKP_229"), ruleValue);
                    }
                    else
                    {
                        exclValue = string.Format(m_labelTool.getLabel("IDS_BKP_218"), ruleValue / 1000.0f);
                    }
                    paneExclusion.Controls.Add(createLabel(string.Format(m_labelTool.getLabel("IDS_BKP_257"), exclValue)));
                }
            }
            // Covers both a null rule set and one with no rule turned on, so the pane always shows
            // at least one line.
            if (paneExclusion.Controls.Count == 0)
            {
                paneExclusion.Controls.Add(createLabel(m_labelTool.getLabel("IDS_BKP_319")));
            }
            // The result text is read after switching files, and the tool stays on ActivityLog.lgg
            // afterwards.
            m_labelTool.loadFile("ActivityLog.lgg");
            // Only one leading CRLF is removed, and the trimmed text is written back into the
            // LogInf object itself.
            if (LogInf.ResultMessage != null && LogInf.ResultMessage.StartsWith("\r\n"))
                LogInf.ResultMessage = LogInf.ResultMessage.Substring("\r\n".Length);
            lblAdditionalInfoVal.Text = LogInf.ResultMessage;
        }

        private void resetFields()
        {
            lblNbFileBackedupVal.Text = "";
            lblBackupLocationVal.Text = "";
        }

        private void changeLabels()
        {
            // Each loadFile must come before the getLabel calls for its keys, since the keys come
            // from two label files.
            m_labelTool.loadFile("ActivityLog.lgg");
            lblNbFileBackedup.Text = m_labelTool.getLabel("IDS_ACTL_013");
            lblBackupLocation.Text = m_labelTool.getLabel("IDS_ACTL_014");
            lblPlan.Text = m_labelTool.getLabel("IDS_ACTL_015");
            lblAdditionalInfo.Text = m_labelTool.getLabel("IDS_ACTL_019");

            m_labelTool.loadFile("backup.lgg");
            lblExclusion.Text = m_labelTool.getLabel("IDS_BKP_323");
        }

        private sftLabel createLabel(string text)
        {
            sftLabel lbl = new sftLabel();
            // Each created label gets its own Font instance.
            lbl.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            lbl.Text = text;
            lbl.AutoSize = true;
            return lbl;
        }

        private void FSBActivityInfo_Layout(object sender, LayoutEventArgs e)
        {
            // This runs on every Layout event and only sets the width at 120 DPI, reducing the
            // caption column from 220 to 175.
            if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
            {
                tblMain.ColumnStyles[0].Width = 175;
            }
        }

    }
}
