/*
 * A collapsible card that shows a title, a message, an icon and the last backup time, and when
 * extended adds a profile dropdown with buttons to create, delete, edit or back up a profile. The
 * host wires behaviour in through delegate properties. Each button handler turns the selected
 * ProfileItem's Id into an index into LstProfile, passes that FileBackupProfile to the matching
 * callback, and logs any exception instead of letting it escape. Setting LstProfile rebuilds the
 * dropdown and re-enables the buttons, while setting Icon, DisabledIcon or IsEnabled reapplies the
 * cursor and image. Collapse and Extend show or hide the lower rows and resize the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using SftBRCC;
using DataSafeResources;
using STUICore;
using System.ComponentModel;

namespace ValtaDor
{
    public partial class FFBDisplayer : UserControl
    {
        public delegate void CollapseFunction();

        public delegate void ExtendFunction();

        public delegate void CreateNewProfileFunction();

        /// <summary>
        /// Callback type for edit, delete and backup-now; it receives the FileBackupProfile that
        /// matches the selected dropdown entry.
        /// </summary>
        public delegate void ProfileFunction(FileBackupProfile fileBackupProfile);

        /// <summary>
        /// pctCollapseExpand_Click and control_MouseClick branch on this state to decide whether a
        /// click extends or collapses.
        /// </summary>
        private enum DisplayStateEnum
        {
            Extended,
            Collapsed
        }

        [Description("Title of the box")]
        public string Title
        {
            // The property has no backing field; it reads and writes the title label directly.
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        [Description("Message of the box")]
        public string Message
        {
            get { return lblLastBackup.Text; }
            set { lblLastBackup.Text = value; }
        }

        [Description("Icon of the box")]
        private Image icon;
        public Image Icon
        {
            get { return icon; }
            set
            {
                // Setting the icon reapplies the enabled state so that pctImage shows the right
                // image at once.
                icon = value;
                setEnableInfos();
            }
        }

        [Description("Icon of the box in state disabled")]
        private Image disabledIcon;
        public Image DisabledIcon
        {
            get { return disabledIcon; }
            set
            {
                disabledIcon = value;
                setEnableInfos();
            }
        }

        /// <summary>
        /// The field starts false; the constructor assigns IsEnabled = true so that setEnableInfos
        /// runs once at startup.
        /// </summary>
        private bool isEnabled;
        [DefaultValue(true)]
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                setEnableInfos();
            }
        }

        private LabelTool _mLabelTool;
        public LabelTool LabelTool
        {
            get { return _mLabelTool; }
            set { _mLabelTool = value; }
        }

        /// <summary>
        /// When set, this receives every mouse click on the card and its children, and
        /// control_MouseClick then skips the automatic extend.
        /// </summary>
        private roundContainer.ClickBoxFunction clickBoxFunction;
        public roundContainer.ClickBoxFunction ClickBoxFunction
        {
            get { return clickBoxFunction; }
            set { clickBoxFunction = value; }
        }

        private ExtendFunction _extendFunc;

        public ExtendFunction ExtendFunc
        {
            get { return _extendFunc; }
            set { _extendFunc = value; }
        }

        private CollapseFunction _collapseFunc;

        public CollapseFunction CollapseFunc
        {
            get { return _collapseFunc; }
            set { _collapseFunc = value; }
        }

        /// <summary>
        /// Holds Extended, the enum's zero value, until the constructor's Collapse call sets it to
        /// Collapsed.
        /// </summary>
        private DisplayStateEnum _displayState;
        private DateTime _lastBackupComplete;

        private List<FileBackupProfile> _lstProfile;
        private CreateNewProfileFunction _createNewProfileFunc;

        public DateTime LastBackupComplete
        {
            get { return _lastBackupComplete; }
            set
            {
                // DateTime.MinValue means no backup has completed, and UpdateLastBackupDisplay
                // shows a separate label for that case.
                _lastBackupComplete = value;
                UpdateLastBackupDisplay();
            }
        }

        public List<FileBackupProfile> LstProfile
        {
            get { return _lstProfile; }
            set
            {
                // Each dropdown item's Id is its position in this list, so the list has to be set
                // again whenever its order or length changes, or the button lookups go wrong.
                _lstProfile = value;
                SetProfiles();
            }
        }

        public CreateNewProfileFunction CreateNewProfileFunc
        {
            get { return _createNewProfileFunc; }
            set { _createNewProfileFunc = value; }
        }

        public ProfileFunction EditProfileFunc { get; set; }

        public ProfileFunction DeleteProfileFunc { get; set; }

        public ProfileFunction BackupNowFunc { get; set; }

        public FFBDisplayer(LabelTool labelTool)
        {
            // The order matters: LabelTool must be set before ChangeLabel uses it, SetClickEvent
            // must run after the child controls exist, and Collapse comes last to set the first
            // height and state.
            InitializeComponent();
            LabelTool = labelTool;
            ChangeLabel();
            IsEnabled = true;
            SetClickEvent(this);
            pctCollapseExpand.Image = Resources.GetImage(ResourceIDs.BkgExpand);
            pctCollapseExpand.BackColor = roundPane.BackColor;
            pctImage.BackColor = roundPane.BackColor;
            Collapse();
        }

        /// <summary>
        /// An enabled card shows Icon. A disabled card shows DisabledIcon when one is set and
        /// otherwise falls back to Icon.
        /// </summary>
        private void setEnableInfos()
        {
            //Set cursor
            this.Cursor = isEnabled ? Cursors.Hand : Cursors.Default;
            //set Icon
            if (IsEnabled)
            {
                pctImage.Image = Icon;
            }
            else if (DisabledIcon != null)
            {
                pctImage.Image = DisabledIcon;
            }
            else
            {
                pctImage.Image = Icon;
            }
        }

        //Set a click event on every control
        private void SetClickEvent(Control control)
        {
            // The recursion covers the whole control tree, so a click on any nested label or
            // picture reaches control_MouseClick.
            control.MouseClick += new MouseEventHandler(control_MouseClick);
            foreach (Control subControl in control.Controls)
            {
                SetClickEvent(subControl);
            }
        }

        /// <summary>
        /// A set ClickBoxFunction takes every click. Otherwise a click on a collapsed card extends
        /// it; the toggle icon is left out because its own Click handler already toggles. A click
        /// on an extended card does nothing here.
        /// </summary>
        protected void control_MouseClick(object sender, MouseEventArgs e)
        {
            if (ClickBoxFunction != null)
            {
                try
                {
                    ClickBoxFunction(sender, e);
                }
                catch (Exception exc)
                {
                    UILoger.Log("FFBDisplayer.control_MouseClick error: " + exc.Message);
                }
            }
            else if (sender != pctCollapseExpand && _displayState == DisplayStateEnum.Collapsed)
            {
                pctCollapseExpand_Click(sender, e);
            }
        }

        private void DisplayerN_Layout(object sender, LayoutEventArgs e)
        {
            // With a pane 525 wide and a left padding of 15, tblMain gets 525-15-5 = 505.
            // tblPaneBtn and tblPaneProfile have zero side margins, so each gets 525-15-10 = 500.
            tblMain.Width = roundPane.Width - roundPane.Padding.Left - 5;
            tblPaneBtn.Width = roundPane.Width - tblPaneBtn.Margin.Left - tblPaneBtn.Margin.Right - roundPane.Padding.Left - 10;
            tblPaneProfile.Width = roundPane.Width - tblPaneProfile.Margin.Left - tblPaneProfile.Margin.Right - roundPane.Padding.Left - 10;

            // Centres the toggle icon horizontally and places it 3 px above the control's bottom,
            // for example Left = (525-15)/2 = 255.
            pctCollapseExpand.Left = (Width - pctCollapseExpand.Width) / 2;
            pctCollapseExpand.Top = Height - pctCollapseExpand.Height - 3;
        }

        private void roundPane_BackColorChanged(object sender, EventArgs e)
        {
            // Matches the picture backgrounds to the pane so that they blend into its fill.
            pctImage.BackColor = roundPane.BackColor;
            pctCollapseExpand.BackColor = roundPane.BackColor;
        }

        private void pctCollapseExpand_Click(object sender, EventArgs e)
        {
            if (_displayState == DisplayStateEnum.Collapsed)
                Extend();
            else
                Collapse();
        }

        // adjust width of dropdown list so that items are readable
        private void cboProfile_DropDown(object sender, EventArgs e)
        {
            ComboBox senderComboBox = (ComboBox)sender;
            // The width only grows from its current value. Every item must be a ProfileItem or the
            // cast in the loop throws.
            int width = senderComboBox.DropDownWidth;
            Graphics g = senderComboBox.CreateGraphics();
            Font font = senderComboBox.Font;
            // The scrollbar width is added only when the list scrolls; with 10 items,
            // MaxDropDownItems 8 and a 17 px bar, a 300 px name needs 317.
            int vertScrollBarWidth = (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;

            foreach (ProfileItem s in ((ComboBox)sender).Items)
            {
                Size newWidth = TextRenderer.MeasureText(g, s.Name, font, new Size(Int32.MaxValue, Int32.MaxValue), TextFormatFlags.NoPadding);
                if (width < newWidth.Width + vertScrollBarWidth)
                    width = newWidth.Width + vertScrollBarWidth;
            }
            senderComboBox.DropDownWidth = width;
        }

        private void btnCreateProfile_Click(object sender, EventArgs e)
        {
            if (CreateNewProfileFunc != null)
            {
                try
                {
                    CreateNewProfileFunc();
                }
                catch (Exception exc)
                {
                    UILoger.Log("FFBDisplayer.btnCreateProfile_Click error: " + exc.Message);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a Yes answer goes on. An empty selection makes prf null, and the resulting
            // exception is caught and logged. The entry stays in the dropdown until
            // RemoveCurrentProfile or RemoveProfile is called.
            if (MessageBox.Show(LabelTool.getLabel("IDS_BKP_245"), LabelTool.getLabel("IDS_BKP_246"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (DeleteProfileFunc != null)
                {
                    try
                    {
                        ProfileItem prf = (ProfileItem)cboProfile.SelectedItem;
                        DeleteProfileFunc(LstProfile[prf.Id]);
                    }
                    catch (Exception exc)
                    {
                        UILoger.Log("FFBDisplayer.btnDelete_Click error: " + exc.Message);
                    }
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (EditProfileFunc != null)
            {
                try
                {
                    ProfileItem prf = (ProfileItem)cboProfile.SelectedItem;
                    EditProfileFunc(LstProfile[prf.Id]);
                }
                catch (Exception exc)
                {
                    UILoger.Log("FFBDisplayer.btnEdit_Click error: " + exc.Message);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as edit: a null callback does nothing, and lookup or callback
        /// failures are logged.
        /// </summary>
        private void btnBackupNow_Click(object sender, EventArgs e)
        {
            if (BackupNowFunc != null)
            {
                try
                {
                    ProfileItem prf = (ProfileItem)cboProfile.SelectedItem;
                    BackupNowFunc(LstProfile[prf.Id]);
                }
                catch (Exception exc)
                {
                    UILoger.Log("FFBDisplayer.btnBackupNow_Click error: " + exc.Message);
                }
            }
        }

        private void cboProfile_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ChangeLabel()
        {
            // Replaces the designer's placeholder button and label texts with localized labels.
            // Title and Message are left as they are.
            lblProfile.Text = LabelTool.getLabel("IDS_BKP_001");
            btnEdit.Text = LabelTool.getCommonLabel("IDS_DS_083");
            btnCreateProfile.Text = LabelTool.getLabel("IDS_BKP_233");
            btnDelete.Text = LabelTool.getLabel("IDS_BKP_260");
            btnBackupNow.Text = LabelTool.getLabel("IDS_BKP_116");
        }

        /// <summary>
        /// Public so that the host can fold the card. Unlike Extend, it calls no host callback.
        /// </summary>
        public void Collapse()
        {
            this.SetCursorStyle(this, Cursors.Hand);
            tblPaneBtn.Visible = false;
            tblPaneProfile.Visible = false;
            pctCollapseExpand.Image = Resources.GetImage(ResourceIDs.BkgExpand);

            // With tblMain at Top 15 and Height 82, both the pane and the control shrink to 97,
            // which hides the profile and button rows.
            roundPane.Height = tblMain.Top + tblMain.Height;
            Height = tblMain.Top + tblMain.Height;
            _displayState = DisplayStateEnum.Collapsed;
            roundPane.Invalidate();
        }

        /// <summary>
        /// ExtendFunc runs first. If it fails, the failure is logged and the card still extends.
        /// </summary>
        private void Extend()
        {
            if (ExtendFunc != null)
            {
                try
                {
                    ExtendFunc();
                }
                catch (Exception exc)
                {
                    UILoger.Log("FFBDisplayer.Extend error: " + exc.Message);
                }
            }
            this.SetCursorStyle(this, Cursors.Default);
            tblPaneBtn.Visible = true;
            tblPaneProfile.Visible = true;
            pctCollapseExpand.Image = Resources.GetImage(ResourceIDs.BkgCollapse);

            // With tblPaneBtn at Top 147 and Height 70, the height becomes 218, so the button row
            // fits inside the pane.
            roundPane.Height = tblPaneBtn.Top + tblPaneBtn.Height + 1;
            Height = tblPaneBtn.Top + tblPaneBtn.Height + 1;
            _displayState = DisplayStateEnum.Extended;
            roundPane.Invalidate();
        }

        /// <summary>
        /// Applies the cursor recursively, except that the toggle icon, matched by Name, always
        /// keeps the hand cursor so it looks clickable in both states.
        /// </summary>
        private void SetCursorStyle(Control control, Cursor cusror)
        {
            if (control.Name == pctCollapseExpand.Name)
                pctCollapseExpand.Cursor = Cursors.Hand;
            else
            {
                control.Cursor = cusror;
                foreach (Control subControl in control.Controls)
                {
                    this.SetCursorStyle(subControl, cusror);
                }
            }
        }

        private void UpdateLastBackupDisplay()
        {
            lblLastBackupVal.AutoSize = true;
            // MinValue shows the never-backed-up label. Any other value fills the localized
            // template with the short date as {0} and the short time as {1}.
            if (LastBackupComplete == DateTime.MinValue)
            {
                lblLastBackupVal.Text = LabelTool.getLabel("IDS_BKP_342");
            }
            else
            {

                lblLastBackupVal.Text = string.Format(LabelTool.getLabel("IDS_BKP_339"), LastBackupComplete.ToShortDateString(), LastBackupComplete.ToShortTimeString());
            }
        }

        /// <summary>
        /// A null LstProfile makes the loop throw. Each rebuild ends in CheckProfiles, which
        /// selects the first item.
        /// </summary>
        private void SetProfiles()
        {
            cboProfile.Items.Clear();
            int index = 0;
            foreach (FileBackupProfile itemPrf in LstProfile)
            {
                ProfileItem prf = new ProfileItem { Id = index, Name = itemPrf.Name }
                    ;
                // A null LastBackup makes ProfileItem.ToString show only the name.
                if (itemPrf.LastBackup != DateTime.MinValue)
                    prf.LastBackup = itemPrf.LastBackup.ToShortDateString() + " " + itemPrf.LastBackup.ToShortTimeString();
                else
                    prf.LastBackup = null;
                cboProfile.Items.Add(prf);
                index++;
            }
            CheckProfiles();
        }

        private void CheckProfiles()
        {
            btnCreateProfile.Focus();
            // With an empty list the dropdown and all three profile buttons are disabled.
            // Otherwise the first item is selected, which raises SelectedIndexChanged.
            bool canInteract = cboProfile.Items.Count > 0;
            cboProfile.Enabled = canInteract;
            btnEdit.Enabled = canInteract;
            btnBackupNow.Enabled = canInteract;
            btnDelete.Enabled = canInteract;
            if (canInteract)
                cboProfile.SelectedIndex = 0;
        }

        /// <summary>
        /// Removes the entry from the dropdown only. LstProfile is unchanged, so the Ids of the
        /// remaining items still index it correctly.
        /// </summary>
        public void RemoveCurrentProfile()
        {
            RemoveProfile((ProfileItem)cboProfile.SelectedItem);
        }

        public void RemoveProfile(ProfileItem prf)
        {
            cboProfile.Items.Remove(prf);
            // Afterwards the first remaining item is reselected, or the buttons are disabled if
            // none remain.
            CheckProfiles();
        }
    }

    /// <summary>
    /// Dropdown entry whose Id is the index of its FileBackupProfile in LstProfile.
    /// </summary>
    public class ProfileItem
    {
        private int id;
        private string name;
        private string lastBackup;

        public int Id { get { return id; } set { id = value; } }

        public string Name { get { return name; } set { name = value; } }

        public string LastBackup { get { return lastBackup; } set { lastBackup = value; } }

        /// <summary>
        /// The dropdown shows this text, in the form "Name - Last Backup: date time". A null or
        /// whitespace-only LastBackup shows just the name.
        /// </summary>
        public override string ToString()
        {
            if (lastBackup != null && lastBackup.Trim().Length > 0)
                return string.Format("{0} - Last Backup: {1}", Name, LastBackup);
            else
                return string.Format("{0}", Name);
        }

    }
}
