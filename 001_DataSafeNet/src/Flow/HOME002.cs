/*
 * Shows a read-only grid comparing what the basic and premium editions offer, with an upgrade box
 * and a welcome checkbox, and moves on to the UPGR001 or HOME001 dialog. InitForm fills the grid
 * and its headers from Upgrade.lgg, while the Load handler sets the other texts from Toaster.lgg
 * and Misc.lgg. loadFile changes which file later getLabel calls read from, so each label lookup
 * must come after the load of its own file. The Layout handler fits the grid, upgrade box and
 * checkbox panel to the message panel, and OnLoad turns scrolling on when the content is taller
 * than the host's main panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using static ValtaDor.Common;
using System.Collections.Generic;
using DataSafeResources;
using Microsoft.Win32;


namespace DataSafe.Net.Flow
{
    public partial class HOME002 : DynamicForm
    {
        private bool isplay = false;
        private Image UpgradImageCache;
        public HOME002()
        {
            InitializeComponent();
        }

        //Sets the resourece labels with the specified language
        public override void InitForm()
        {
            this.upgradeBox.RightToLeft = this.RightToLeft;
            picLogo.Image = Resources.GetImage(ResourceIDs.TorritixDataSafeLogo);
            initDataSafeOptionGrid();

            // The style's BackColor is nullable, so the green fallback applies both when the style
            // is missing and when it has no colour.
            if (Styles.GetStyle("PremiumVersionStyle") != null && Styles.GetStyle("PremiumVersionStyle").BackColor != null)
                PremiumOption.DefaultCellStyle.BackColor = Styles.GetStyle("PremiumVersionStyle").BackColor.Value;
            else
                PremiumOption.DefaultCellStyle.BackColor = Color.FromArgb(133, 232, 67);

            // A click anywhere on the box goes to the upgrade dialog, as the Upgrade Now button
            // does.
            this.upgradeBox.ClickBoxFunction = btnUpgrade_Click;
        }

        private void changeLabel()
        {
            // Toaster.lgg supplies the upgrade box texts; Misc.lgg is then loaded for the rest.
            m_LabelTool.loadFile("Toaster.lgg");
            this.upgradeBox.Message = m_LabelTool.getLabel("IDS_TOAST_031");
            this.upgradeBox.BtnUpgradeNowText = m_LabelTool.getLabel("IDS_TOAST_032");

            m_LabelTool.loadFile("Misc.lgg");
            this.upgradeBox.BtnLearnMoreText = m_LabelTool.getLabel("IDS_MISC_042");
           
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_MISC_039");
            this.lblTitle2.Text = m_LabelTool.getLabel("IDS_MISC_040");

            this.chkShowWelcome.Text = m_LabelTool.getLabel("IDS_MISC_028");
        }

        


       private void MSG001_Load(object sender, System.EventArgs e)
        {
            changeLabel();
        }

     
        //Invokes the next dynamic dialog upon clicking the Next button.
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // The checkbox state is saved before leaving, and the menu and navigation bar are
            // enabled again for the next dialog.
            UpdateShowWelcome();
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);

            GotoNext("HOME001");
        }

        private void sftButton1_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Builds seven rows whose Name, ImageBasic and ImagePro properties feed the three bound
        /// columns; the first two rows pass true for both flags, the other five pass false then
        /// true.
        /// </summary>
        private void initDataSafeOptionGrid()
        {
            m_LabelTool.loadFile("Upgrade.lgg");
            
            List<DataSafeOption> options = new List<DataSafeOption>();
            DataSafeOption opt = null;

            opt = new DataSafeOption(m_LabelTool.getLabel("IDS_UPG_034"), true, true);
            options.Add(opt);

            opt = new DataSafeOption(m_LabelTool.getLabel("IDS_UPG_035"), true, true);
            options.Add(opt);

            opt = new DataSafeOption(m_LabelTool.getLabel("IDS_UPG_036"), false,true);
            options.Add(opt);

            opt = new DataSafeOption(m_LabelTool.getLabel("IDS_UPG_037"),false ,true);
            options.Add(opt);

            opt = new DataSafeOption(m_LabelTool.getLabel("IDS_UPG_038"),  false, true);
            options.Add(opt);

            opt = new DataSafeOption(m_LabelTool.getLabel("IDS_UPG_039"),  false, true);
            options.Add(opt);

            opt = new DataSafeOption(m_LabelTool.getLabel("IDS_UPG_040"),false, true);
            options.Add(opt);

            OptionName.HeaderText = m_LabelTool.getLabel("IDS_UPG_041");
            BasicOption.HeaderText = m_LabelTool.getLabel("IDS_UPG_042");
            PremiumOption.HeaderText = m_LabelTool.getLabel("IDS_UPG_043");

            bsDataSafeOptions.DataSource = options;

            dataSafeOptionsView.DataSource = bsDataSafeOptions;
            dataSafeOptionsView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataSafeOptionsView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dataSafeOptionsView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;

            BasicOption.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            PremiumOption.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Binding can leave a row or cell selected; clearing it keeps the comparison grid free
            // of highlight.
            foreach (DataGridViewRow dgr in dataSafeOptionsView.SelectedRows)
                dgr.Selected = false;
            if (dataSafeOptionsView.SelectedCells.Count > 0)
                dataSafeOptionsView.SelectedCells[0].Selected = false;
            
            dataSafeOptionsView.Columns["OptionName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataSafeOptionsView.Columns["OptionName"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dataSafeOptionsView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataSafeOptionsView.AutoSize = true;

            // Reloads Misc.lgg so lookups made after this method read from that file again.
            m_LabelTool.loadFile("Misc.lgg");
        }

        private void dataSafeOptionsView_SelectionChanged(object sender, EventArgs e)
        {
            // Any cell the user selects is deselected at once, so the grid stays display-only.
            if (dataSafeOptionsView.SelectedCells.Count > 0)
                dataSafeOptionsView.SelectedCells[0].Selected = false;
        }

        /// <summary>
        /// Shared by the old upgrade button and the upgrade box's Upgrade Now button.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            GotoNext("UPGR001");
        }

        private void HOME002_Layout(object sender, LayoutEventArgs e)
        {
            // With the designer sizes: 235 panel height minus its default bottom margin of 3, the
            // grid top of 51 and a grid bottom margin of 0 gives 181; the width works out as 553 -
            // 0 - 3 - 0 - 0 = 550.
            int dataSafeOptionsViewHeight = paneMessage.Height - paneMessage.Margin.Bottom -
                               dataSafeOptionsView.Top - dataSafeOptionsView.Margin.Bottom;

            dataSafeOptionsView.MinimumSize = new Size(dataSafeOptionsView.MinimumSize.Width, dataSafeOptionsViewHeight);
            dataSafeOptionsView.Height = dataSafeOptionsViewHeight;
            dataSafeOptionsView.Width = paneMessage.Width - paneMessage.Padding.Left - paneMessage.Padding.Right -
                                        dataSafeOptionsView.Margin.Left - dataSafeOptionsView.Margin.Right;
            // Under Mono an auto-sized grid with fill columns widens itself at every paint; its width stays the one set here.
            dataSafeOptionsView.MaximumSize = new Size(dataSafeOptionsView.Width, 0);
            // The upgrade box and checkbox panel follow the grid's width, and the box's height is
            // pinned to 50.
            this.upgradeBox.Width = dataSafeOptionsView.Width;
            this.upgradeBox.Height = 50;
            paneChk.Width = dataSafeOptionsView.Width;

        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Adds the labels, the summed row heights, the upgrade box and the checkbox panel; the
            // logo and spacing are not counted.
            int gridHeight = 0;
            foreach (DataGridViewRow row in this.dataSafeOptionsView.Rows)
            {
                gridHeight += row.Height;
            }
            int formHeight = m_FlowManager.m_HostForm.pnlMain.Height ;
                              int totalHeight = this.lblTitle.Height + this.lblTitle2.Height + gridHeight + this.upgradeBox.Height + this.paneChk.Height;
            if (totalHeight > formHeight)
            {
                this.AutoScroll = true;
            }
            else
                this.AutoScroll = false;

        }
        /// <summary>
        /// Update Show Welcome User Configuration value.
        /// </summary>
        private void chkShowWelcome_CheckedChanged(object sender, EventArgs e)
        {
            UpdateShowWelcome();
        }

        /// <summary>
        /// Update Show Welcome User Configuration value.
        /// </summary>
        private void UpdateShowWelcome()
        {
            // ShowWelcome is stored as the inverse of the checkbox, and the configuration is saved
            // on every change as well as on Next.
            m_FlowManager.m_HostForm.UserConfiguration.ShowWelcome = !this.chkShowWelcome.Checked;
            UserConfiguration.SaveUserConfiguration(m_FlowManager.m_HostForm.UserConfiguration);
        }
    }
}
