/*
 * Builds a screen listing the items that are over an archive limit, each with the date and time of
 * the last archiving event in its list, formatted in the host form's original culture. InitForm
 * sets the labels, reads the items from AdrArchiveCountManagement and turns each into an
 * OverArchiveLimit row. It then binds the rows to reposLst through bs. The back button calls
 * GotoBack.
 */
using System;
using System.Collections.Generic;
using STUICore;

namespace DataSafe.Net.Flow
{
    public partial class ADM004 : DynamicForm
    {

        public ADM004()
        {
            InitializeComponent();
        }

        #region Methods

        public override void InitForm()
        {
            ChangeLabel();

            // ChangeLabel leaves another label file loaded, and the format label read in the loop
            // comes from this file, so this load must follow that call.
            m_LabelTool.loadFile("backup.lgg");

            System.Globalization.CultureInfo culture = m_FlowManager.m_HostForm.OriginalCulture;

            AdrArchivingInfos archiveInfos = AdrArchiveCountManagement.GetAdrArchivingInfos();

            List<DescItem> m_overArchiveLimitItems = archiveInfos.GetOverArchiveLimitItems();

            List<OverArchiveLimit> overArchLimitList = new System.Collections.Generic.List<OverArchiveLimit>();

            DateTime date;
            string result;
            string strDate;
            string[] dates;

            foreach (DescItem item in m_overArchiveLimitItems)
            {
                // Reset on each pass so that an item with no events gets an empty string rather
                // than the previous item's date.
                date = DateTime.MinValue;

                if (item.ArchivingEvents.Count > 0)
                    date = item.ArchivingEvents[item.ArchivingEvents.Count - 1].Date;

                if (date == DateTime.MinValue)
                    result = "";
                else
                {
                    strDate = date.ToString("d", culture.DateTimeFormat);
                    // For culture names starting with "ar", the short date is split on the date
                    // separator and its three parts are put in reverse order, so "a/b/c" becomes
                    // "c/b/a".
                    if (culture.Name.Substring(0, 2).ToLower() == "ar")
                    {
                        dates = strDate.Split(culture.DateTimeFormat.DateSeparator.ToCharArray());
                        strDate = dates[2] + culture.DateTimeFormat.DateSeparator + dates[1] + culture.DateTimeFormat.DateSeparator + dates[0];
                    }
                        // The label is used as a format string: {0} takes the short date and {1}
                        // the short time.
                        result = String.Format(m_LabelTool.getLabel("IDS_BKP_339"), strDate, date.ToString("t", culture.DateTimeFormat));
                }

                 overArchLimitList.Add(new OverArchiveLimit(item.Desc, result));

            }

            bs.DataSource = overArchLimitList;
            reposLst.DataSource = bs;

        }

        public void ChangeLabel()
        {
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");

            // Each loadFile switches the file that getLabel reads from, so each header is read
            // right after its file is loaded.
            m_LabelTool.loadFile("activityLog.lgg");
            this.clnDesc.HeaderText = m_LabelTool.getLabel("IDS_ACTL_002");

            m_LabelTool.loadFile("adrlgg.lgg");
            this.clnLastDate.HeaderText = m_LabelTool.getLabel("IDS_ADRLGG_032");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_ADRLGG_033");
            this.lblInfo.Text = m_LabelTool.getLabel("IDS_ADRLGG_034");
        }

        #endregion

        #region Private event handler

        #region Action event

        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }

        #endregion

        #endregion

    }

        /// <summary>
        /// A plain row holding a description and an already formatted last archiving date, which
        /// can be an empty string.
        /// </summary>
        class OverArchiveLimit
        {
            #region Properties

            private string _description;
            private string _lastArchivingDate;

            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }
            public string LastArchivingDate
            {
                get { return _lastArchivingDate; }
                set { _lastArchivingDate = value; }
            }
            #endregion

            public OverArchiveLimit()
            {
            }
            public OverArchiveLimit(string description, string lastArchivingDate )
            {
                Description = description;
                LastArchivingDate = lastArchivingDate;
            }
        }


}
