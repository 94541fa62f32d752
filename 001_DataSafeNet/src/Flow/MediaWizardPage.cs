/*
 * Base layout for short wizard pages about recovery media. Subclasses set the texts through
 * ChangeLabel and add device tiles through AddDrive. They read the choice from SelectedDrive and
 * override the Next and check-device handlers, which do nothing here. Back and Cancel follow the
 * flow unless overridden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Layout of the short recovery-media pages (RMC001, RMC003, RMU001, SDU002): a title, a message,
    /// a list of devices with its "check for devices" button, and Back, Cancel and Next.
    /// </summary>
    public abstract class MediaWizardPage : DynamicForm
    {
        protected sftLabel lblTitle;
        protected sftLabel lblMessage;
        protected FlowLayoutPanel flowDrives;
        protected sftButton btnCheckDevices;
        protected sftButton btnBack;
        protected sftButton btnCancel;
        protected sftButton btnNext;

        protected MediaWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>Labels of the page and of the buttons, and the nav bar entry of the page.</summary>
        protected void ChangeLabel(string title, string message)
        {
            lblTitle.Text = title;
            lblMessage.Text = message;
            btnCheckDevices.Text = m_LabelTool.getLabel("IDS_RMC_076");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            // The nav bar is rebuilt with this page alone, named by its title and form Name.
            NavBarContainer navBar = new NavBarContainer(m_FlowManager);
            navBar.AddElement(new NavBarElement(title, Name, false));
            RenderNavBar(navBar);
        }

        /// <summary>Adds a device tile; the first enabled one is selected.</summary>
        protected void AddDrive(sftDrive drive, int index)
        {
            drive.DriveIndex = index;
            // A tile is selected only if it is enabled and none is selected yet. For example,
            // adding disabled, enabled, enabled tiles selects the second one.
            drive.Selected = drive.Enabled && SelectedDrive < 0;
            // Each tile is as wide as the list, less its own horizontal margin and 25 more pixels.
            drive.Width = flowDrives.Width - drive.Margin.Horizontal - 25;
            flowDrives.Controls.Add(drive);
        }

        /// <summary>The selected device tile; a click on a tile selects it alone.</summary>
        protected int SelectedDrive
        {
            get
            {
                // The loop casts every control in flowDrives to sftDrive, so any other kind of
                // control there would throw.
                foreach (sftDrive drive in flowDrives.Controls)
                    if (drive.Selected)
                        return drive.DriveIndex;
                // -1 means no tile is selected, which also holds for an empty list.
                return -1;
            }
        }

        protected void DriveClicked(object sender, EventArgs e)
        {
            // Each tile's Selected flag is set to whether it is the sender, so at most one tile
            // stays selected.
            foreach (sftDrive drive in flowDrives.Controls)
                drive.Selected = drive == sender;
        }

        protected virtual void btnCheckDevices_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        protected virtual void btnNext_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Five rows: the title and message size to their text, the device list takes the rest of
        /// the height, the check button (hidden until shown) sizes to itself, and the bar is 47
        /// pixels. The buttons go into a right-to-left bar as Cancel, Next, Back, so from left to
        /// right they read Back, Next, Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            TableLayoutPanel tlpGeneral = new TableLayoutPanel();
            sftButtonBar paneBtn = new sftButtonBar();
            this.lblTitle = new sftLabel();
            this.lblMessage = new sftLabel();
            this.flowDrives = new FlowLayoutPanel();
            this.btnCheckDevices = new sftButton();
            this.btnBack = new sftButton();
            this.btnCancel = new sftButton();
            this.btnNext = new sftButton();
            tlpGeneral.SuspendLayout();
            paneBtn.SuspendLayout();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblTitle.Margin = new Padding(11, 8, 11, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblMessage.AutoSize = true;
            this.lblMessage.Margin = new Padding(11, 4, 11, 8);
            this.lblMessage.Name = "lblMessage";
            this.flowDrives.AutoScroll = true;
            this.flowDrives.Dock = DockStyle.Fill;
            this.flowDrives.FlowDirection = FlowDirection.TopDown;
            this.flowDrives.Margin = new Padding(11, 0, 11, 2);
            this.flowDrives.Name = "flowDrives";
            this.flowDrives.WrapContents = false;
            this.btnCheckDevices.AutoSize = true;
            this.btnCheckDevices.Margin = new Padding(11, 4, 11, 4);
            this.btnCheckDevices.Name = "btnCheckDevices";
            this.btnCheckDevices.Visible = false;
            this.btnCheckDevices.Click += new EventHandler(this.btnCheckDevices_Click);
            foreach (sftButton button in new sftButton[] { this.btnCancel, this.btnNext, this.btnBack })
            {
                button.Size = new Size(100, 32);
                button.StyleName = "sftButtonBar";
                paneBtn.Controls.Add(button);
            }
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            paneBtn.BackColor = Color.Gainsboro;
            paneBtn.Dock = DockStyle.Fill;
            paneBtn.FlowDirection = FlowDirection.RightToLeft;
            paneBtn.Margin = new Padding(0);
            paneBtn.Padding = new Padding(7, 6, 7, 6);
            tlpGeneral.ColumnCount = 1;
            tlpGeneral.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpGeneral.Controls.Add(this.lblTitle, 0, 0);
            tlpGeneral.Controls.Add(this.lblMessage, 0, 1);
            tlpGeneral.Controls.Add(this.flowDrives, 0, 2);
            tlpGeneral.Controls.Add(this.btnCheckDevices, 0, 3);
            tlpGeneral.Controls.Add(paneBtn, 0, 4);
            tlpGeneral.Dock = DockStyle.Fill;
            tlpGeneral.RowCount = 5;
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 47F));
            this.Controls.Add(tlpGeneral);
            this.Name = GetType().Name;
            paneBtn.ResumeLayout(false);
            tlpGeneral.ResumeLayout(false);
            tlpGeneral.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
