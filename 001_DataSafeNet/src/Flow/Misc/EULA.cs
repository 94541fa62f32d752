/*
 * Shows a license-consent dialog with two opt-in checkboxes and writes the user's choices back
 * through Helper. The constructor builds the designer layout, then applies brand and contrast
 * styling, then sizes the window to the screen, then fills in localized text and the stored
 * checkbox states. Static system events re-run the styling or sizing later while the form lives.
 * Clicking Finish saves both checkbox states and closes the form. Links clicked in any of the
 * three text boxes go to OpenUrl, which hands the link text to the operating system as a process
 * to start.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using ValtaDor;
using SftBRCC;
using DataSafeResources;
using STUICore;

namespace DataSafe.Net.Flow.Misc
{
    public partial class EULA : Form
    {
        #region construction

       public EULA()
        {
            // Must run first, because every later step reads or changes the designer-created
            // controls.
            InitializeComponent();
            ChangeStyle();
            // Uses the MinimumSize and MaximumSize set in the designer, so it has to follow
            // InitializeComponent.
            ChangeSize();
            Init();
            // These are static events, so the handlers are reached through the static SystemEvents
            // class while this form exists.
            SystemEvents.UserPreferenceChanged += new
           UserPreferenceChangedEventHandler(SystemEvents_UserPreferenceChanged);
            SystemEvents.DisplaySettingsChanged += new EventHandler(SystemEvents_DisplaySettingsChanged);
        }

        void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            this.ChangeSize();
        }

        void SystemEvents_UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            this.ChangeStyle();
        }
        /// <summary>
        /// Init the form.
        /// </summary>
        private void Init()
        {
            //Set Logo
            pictLogo.Image = Resources.GetImage(ResourceIDs.Img_DataSafeLocalGUI);
            //Set Label
            LabelTool LT = new LabelTool();
            //Set arabic layout configuration
            this.RightToLeftLayout = System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft;
            // Both properties are needed to mirror the form: RightToLeftLayout flips the layout
            // and RightToLeft flips text direction, and both follow the current UI culture.
            this.RightToLeft = (this.RightToLeftLayout) ? RightToLeft.Yes : RightToLeft.No;


            this.Text = LT.getLabel("IDS_EULA_TITLE");
            lblEulaTitle.Text = LT.getLabel("IDS_EULA_TITLE");
            lblEulaE1Prompt.Text = LT.getLabel("IDS_EULA_E1TITLE");
            lblEulaE2Prompt.Text = LT.getLabel("IDS_EULA_E2TITLE");
            rtbEulaIntro.Text = LT.getLabel("IDS_EULA_INTRO");
            rtbEulaE1Text.Text = LT.getLabel("IDS_EULA_E1TEXT");
            rtbEulaE2Text.Text = LT.getLabel("IDS_EULA_E2TEXT");
            chkAutomaticUpdate.Text = LT.getLabel("IDS_EULA_E1PROMPT");
            chkSendData.Text = LT.getLabel("IDS_EULA_E2PROMPT");
            btnFinish.Text = LT.getLabel("IDS_EULA_BUTTON");
            btnFinish.AccessibleName = btnFinish.AccessibleDescription = LT.getLabel("IDS_EULA_BUTTON"); 
            //Check registry for initial states for both checkboxes
            if (Helper.EulaUpdateValueExist())
            {
                // A checkbox is set only when a stored value exists; otherwise it keeps the
                // designer default, which is unchecked.
                chkAutomaticUpdate.Checked = Helper.GetEulaUpdateValue();
            }
            if (Helper.EulaUsageDataExist())
            {
                chkSendData.Checked = Helper.GetEulaUsageData();
            }
            //Clear Label
            LT = null;
        }
        #endregion construction

        /// <summary>
        /// Also runs again on every user preference change, so a switch into or out of high
        /// contrast recolors the controls while the form is open.
        /// </summary>
        private void ChangeStyle()
        {
            //For the alternate brand picLogo2 replaces the brand header, otherwise picLogo2 is hidden
            if (Resources.Brand == "CYBEREL")
            {
                // For this brand the 66-pixel header row of tlpMain drops the logo-and-title strip
                // and shows picLogo2 stretched to fill the whole row instead.
                tlpMain.Controls.Remove(FLPBrand);
                FLPBrand.Visible = false;
                lblEulaTitle.Visible = false;
                pictLogo.Visible = false;                
                picLogo2.Image = Resources.GetImage(ResourceIDs.Img_DataSafeLocalGUI);
                picLogo2.SizeMode = PictureBoxSizeMode.StretchImage;
                picLogo2.Dock = DockStyle.Fill;
                tlpMain.Controls.Add(picLogo2, 0, 0);
            }
            else{
                picLogo2.Visible = false;
            }

            //Check the SystemInformation
            if (SystemInformation.HighContrast)
            {
                // High contrast replaces the custom styling with the system window and text
                // colors; SetVisualStyle is then skipped entirely.
                btnFinish.BackColor = SystemColors.Window;
                lblEulaTitle.BackColor = SystemColors.Window;
                chkAutomaticUpdate.BackColor = SystemColors.Window;
                chkSendData.BackColor = SystemColors.Window;
                rtbEulaIntro.BackColor = SystemColors.Window;
                rtbEulaE1Text.BackColor = SystemColors.Window;
                rtbEulaE2Text.BackColor = SystemColors.Window;
                lblEulaE1Prompt.BackColor = SystemColors.Window;
                lblEulaE2Prompt.BackColor = SystemColors.Window;

                btnFinish.ForeColor = SystemColors.WindowText;
                lblEulaTitle.ForeColor = SystemColors.WindowText;
                chkAutomaticUpdate.ForeColor = SystemColors.WindowText;
                chkSendData.ForeColor = SystemColors.WindowText;
                rtbEulaIntro.ForeColor = SystemColors.WindowText;
                rtbEulaE1Text.ForeColor = SystemColors.WindowText;
                rtbEulaE2Text.ForeColor = SystemColors.WindowText;
                lblEulaE1Prompt.ForeColor = SystemColors.WindowText;
                lblEulaE2Prompt.ForeColor = SystemColors.WindowText;
            }
            else
            {
                this.SetVisualStyle();
            }
        }


        #region SetVisualStyle
        /// <summary>
        /// Uses ValtaDor styles to apply new look to certain controls
        /// </summary>
        public void SetVisualStyle()
        {
            // A relative path, so it is resolved against the process's current working directory
            // rather than the executable folder.
            string sStylesFilePath = "styles.xml";

            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
            {
                sStylesFilePath = "styles120.xml";
            }
            
            // When the file is missing, nothing is loaded here and the GetStyle lookups below run
            // against Common.Styles as it already stands.
            if (File.Exists(sStylesFilePath))
            {
                using (StreamReader streamreader = new StreamReader(sStylesFilePath))
                {
                    Common.SetStylesFromXml(streamreader.ReadToEnd());
                }
            }

            Style myStyle = Common.Styles.GetStyle("EulaForm");

            if (myStyle != null)
            {
                if (myStyle.BackColor != null)
                    this.BackColor = myStyle.BackColor.Value;
            }

            // These defaults apply when no style is found: the checkboxes get black text and a
            // null Font, which in WinForms makes them take the parent's font.
            Color colorForeColor = Color.Black;
            Font fontToUse = null;

            Style styles = null;

            // The brand decides which named style supplies the checkbox text color and font.
            if (Resources.Brand == "CYBEREL")
            {
                styles = Common.Styles.GetStyle("sftLabel");
            }
            else
            {
                styles = Common.Styles.GetStyle("sftRichTextBox");
            }


            if (styles != null)
            {
                if (styles.ForeColor != null)
                    colorForeColor = styles.ForeColor.Value;

                if (styles.Font != null)
                    fontToUse = styles.Font;
            }

            chkSendData.ForeColor = colorForeColor;
            chkAutomaticUpdate.ForeColor = colorForeColor;

            chkSendData.Font = fontToUse;
            chkAutomaticUpdate.Font = fontToUse;
        }
        #endregion SetVisualStyle
        /// <summary>
        /// A working area of 600 pixels or less in height gives the 563x573 minimum size; for
        /// example, a working area 728 pixels high gives the 780x616 maximum size.
        /// </summary>
        private void ChangeSize()
        { 
            //Check the screen resulution to determinate the Minimum/Maximum size
             this.Size = (Screen.GetWorkingArea(this).Height <= 600) ? this.MinimumSize : this.MaximumSize;
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            //Set Update and upload checkboxes to registry
            Helper.SetEulaUpdateValue(chkAutomaticUpdate.Checked);
            // Both values are written on every Finish, even when unchanged. With ControlBox off,
            // this button is the form's only built-in way to close.
            Helper.SetEulaUsageData(chkSendData.Checked);
            this.Close();
        }

        private void rtbEulaIntro_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // An empty or null link text is ignored, so no process is started.
            if (!string.IsNullOrEmpty(e.LinkText))
            {
                OpenUrl(e.LinkText);
            }
        }

        private void rtbEulaE1Text_LinkClicked(object sender, LinkClickedEventArgs e)
        {
           if (!string.IsNullOrEmpty(e.LinkText))
            {
                OpenUrl(e.LinkText);
            }
        }

        private void rtbEulaE2Text_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.LinkText))
            {
                OpenUrl(e.LinkText);
            }
        }

        /// <summary>
        /// Open the URL in a browser window
        /// </summary>
        /// <param name="TargetLink"></param>
        private void OpenUrl(string TargetLink)
        {
            // Any exception from Start is rethrown unchanged to the LinkClicked handler. The using
            // block disposes only the Process object, not the program it launched.
            try
            {
                using (Process MyProcess = new Process())
                {
                    MyProcess.StartInfo.FileName = TargetLink;
                    MyProcess.Start();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
