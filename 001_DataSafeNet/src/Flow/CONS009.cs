/*
 * Implements one wizard page: the user chooses to archive to a burner, to delete and then create,
 * or only to delete. A device scan decides which of these choices are available. InitForm sets the
 * labels and images and locks navigation, then CheckForDevices registers a fresh RmcHandler2 with
 * m_BRCCHandler and asks it for device details. GetDevicesInfosDone receives the list. With
 * several burners it builds one selectable card per device through GetDeviceInfoDone; with one or
 * none it finishes at once. Both paths end in GetAllDeviceInfoDone, which unlocks the page.
 * btnNext_Click then routes the user based on the checked radio button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;
using DataSafeResources;
using STUICore;

namespace DataSafe.Net.Flow
{
    [System.ComponentModel.ToolboxItem(false)]
    public class CONS009 : DynamicForm, isftDriveContainer
    {
        private string strNormalText = "";
        private string strCheckingText = "";
        /// <summary>
        /// Replaced by a new instance on every scan; its RMCPInfo.LstDevices supplies the cards,
        /// and it receives the chosen index through setTargetDevice.
        /// </summary>
        private RmcHandler2 rmcH = null;
        /// <summary>
        /// Count from the latest scan; GetDeviceInfoDone compares nbBurningDeviceIdx against it to
        /// detect the last card.
        /// </summary>
        private Int32 nbBurningDeviceFound = 0;
        /// <summary>
        /// DriveIndex for the next card, counted from 0 and reset at the start of each scan.
        /// </summary>
        private Int32 nbBurningDeviceIdx = 0;
        /// <summary>
        /// Index into LstDevices that is passed to setTargetDevice; it is 0 when only one burner
        /// exists.
        /// </summary>
        private Int32 selectedBurningDeviceIdx = 0;

        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftLabel lblDescription;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private System.Windows.Forms.FlowLayoutPanel paneConsoDesc;
        private System.Windows.Forms.TableLayoutPanel tblDescription;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.FlowLayoutPanel flpCreateRecoveryMedia;
        private ValtaDor.sftButton btnCreateRecoveryMedia;
        private ValtaDor.sftLabel lblNote;
        private System.Windows.Forms.FlowLayoutPanel flowDrives;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ValtaDor.sftLabel lblNoDevicesFound;
        private ValtaDor.sftButton btnCheckDevices;
        private ValtaDor.sftRadioButton radArchive;
        private ValtaDor.sftRadioButton radDeleteCreate;
        private ValtaDor.sftRadioButton radDelete;
        private System.Windows.Forms.FlowLayoutPanel paneMain;
        private System.Windows.Forms.TableLayoutPanel flpDevicesMissing;

        public CONS009()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Next, Back, Cancel, the menu and the nav bar are disabled here, so the user cannot leave
        /// mid-scan; GetAllDeviceInfoDone turns Next, Cancel, the menu and the nav bar back on.
        /// </summary>
        public override void InitForm()
        {
            this.changeLabel();

            pictureBox1.Image = Resources.GetImage(DataSafeResources.ResourceIDs.IDR_RESTORE_010_RECOVERYCD_ICON);
            picTitle.Image = Resources.GetImage(DataSafeResources.ResourceIDs.IDR_TITLE_CONSOLIDATION);

            btnNext.Enabled = false;
            btnBack.Enabled = false;
            btnCreateRecoveryMedia.Enabled = false;

            // At 120 DPI, both the description label and the recovery-media button get a right
            // margin of 70.
            if (Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
            {
                Padding temPaddingForDescription = lblDescription.Margin;
                temPaddingForDescription.Right = 70;
                lblDescription.Margin = temPaddingForDescription;
                temPaddingForDescription = btnCreateRecoveryMedia.Margin;
                temPaddingForDescription.Right = 70;
                btnCreateRecoveryMedia.Margin = temPaddingForDescription;
            }
            
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            btnCancel.Enabled = false;

            // Hide missing device elements
            flpDevicesMissing.Visible = false;
            btnCheckDevices.Visible = false;

            CheckForDevices();
        }

        private void changeLabel()
        {
            // NAv Bar
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");

            // IDS_RMC_ labels are read after RMC.lgg is loaded and IDS_CONS_ labels after
            // Consolidation.lgg, so keep each getLabel call below the loadFile for its own file.
            m_LabelTool.loadFile("RMC.lgg");
            lblNoDevicesFound.Text = m_LabelTool.getLabel("IDS_RMC_075");
            btnCheckDevices.Text = m_LabelTool.getLabel("IDS_RMC_076");

            m_LabelTool.loadFile("Consolidation.lgg");
            btnCreateRecoveryMedia.Text = m_LabelTool.getLabel("IDS_CONS_059");

            lblTitle.Text = m_LabelTool.getLabel("IDS_CONS_063");
            lblDescription.Text = m_LabelTool.getLabel("IDS_CONS_064");
            lblNote.Text = m_LabelTool.getLabel("IDS_CONS_065");

            radArchive.Text = m_LabelTool.getLabel("IDS_CONS_066");
            radDeleteCreate.Text = m_LabelTool.getLabel("IDS_CONS_067");
            radDelete.Text = m_LabelTool.getLabel("IDS_CONS_068");
        }

        /// <summary>
        /// Re-enables the menu, nav bar and Cancel before leaving, which undoes the lock applied in
        /// InitForm.
        /// </summary>
        private void goToMessageFrame()
        {
            m_ContentHandler.Message.SetMessage("Consolidation.lgg", "IDS_CONS_015");
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            btnCancel.Enabled = true;
            m_FlowManager.GotoNext("BACK016");
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            GotoCancel();
        }

        private void btnBack_Click(System.Object sender, System.EventArgs e)
        {
            GotoBack();
        }

		/// <summary>
		/// Archive sets the target burner and goes to CONS010. Either delete choice first calls
		/// deleteVistaRecovery: on success it goes to AUTOLOCAL for delete-and-create or DEL002 for
		/// delete only, and on failure it goes to DEL003.
		/// </summary>
		private void btnNext_Click(System.Object sender, System.EventArgs e)
		{
			if (radArchive.Checked)
			{
				rmcH.setTargetDevice(selectedBurningDeviceIdx);
				
				GotoNext("CONS010");
			}
			else
			{
                if (Vista2Win7Handler.deleteVistaRecovery())
                {
                    if (radDeleteCreate.Checked)
                    {
                        GotoNext("AUTOLOCAL");
                    }
                    else 
                    {
                        GotoNext("DEL002");
                    }
                }
                else
                {
                    GotoNext("DEL003");
                }
			}
        }

        private void btnCheckDevices_Click(System.Object sender, System.EventArgs e)
        {
            CheckForDevices();
        }

        private void btnCreateRecoveryMedia_Click(System.Object sender, System.EventArgs e)
        {
            // Pushes RMC_BEFORE_ARCHIVE with value 1 into the content handler before moving to
            // RMC001.
            m_ContentHandler.Push("RMC_BEFORE_ARCHIVE", 1);
            GotoNext("RMC001");
        }

        /// <summary>
        /// Can run again from btnCheckDevices, so it clears the old cards, resets both counters and
        /// builds a new handler; the two registrations made here are undone on every completion
        /// path.
        /// </summary>
        private void CheckForDevices()
        {
            // Clear all the drive UI cards
            flowDrives.Controls.Clear();

            // By default hide the missing device message and show the drives
            flpDevicesMissing.Visible = false;
            btnCheckDevices.Visible = false;
            flowDrives.Visible = true;

            nbBurningDeviceFound = 0;
            nbBurningDeviceIdx = 0;

            rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Register(rmcH, 0);
            // The callback must be set before GetDevicesInfos starts, or the list has nowhere to
            // go.
            rmcH.GetDevicesInfosDoneFunc = GetDevicesInfosDone;
            rmcH.GetDevicesInfos();
        }

		/// <summary>The handler has every burner's details (it requests them one by one).</summary>
		private void GetDevicesInfosDone()
		{
			// Example: with 3 devices, cards get DriveIndex 0, 1 and 2, and the third card
			// completes the scan.
			nbBurningDeviceFound = rmcH.RMCPInfo.LstDevices.Count;

			nbBurningDeviceIdx = 0;

			// Cards are shown only when there is a choice to make. With exactly one
			// burner, index 0 is used without showing any card.
			if (nbBurningDeviceFound > 1)
			{
				foreach (DeviceInfoEnum deviceInfo in rmcH.RMCPInfo.LstDevices)
					GetDeviceInfoDone(deviceInfo);
			}
			else
			{
				// The handler is unregistered here because GetDeviceInfoDone, which otherwise does
				// it, is never reached on this path.
				m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
				m_BRCCHandler.Unregister(rmcH, 0);

                // Hide the device cards
                flowDrives.Visible = false;

				// With one device, archive is checked and enabled. With none, the missing-device
				// panel and retry button appear, archive is disabled and delete-and-create is
				// checked instead.
				if (nbBurningDeviceFound > 0)
				{
					selectedBurningDeviceIdx = 0;
					radArchive.Enabled = true;
					radArchive.Checked = true;
				}
				else
				{
                    // Show the missing device elements
                    flpDevicesMissing.Visible = true;
                    btnCheckDevices.Visible = true;

                    radArchive.Enabled = false;
                    radDeleteCreate.Checked = true;
                }

				GetAllDeviceInfoDone();
			}
		}

        /// <summary>
        /// Adds one unselected card and wires its click to ChangeDriveSelection; it is driven only
        /// by the loop in GetDevicesInfosDone.
        /// </summary>
        private void GetDeviceInfoDone(DeviceInfoEnum deviceInfo)
        {
            SftOddDrive currentDrive = new SftOddDrive(m_LabelTool);
            currentDrive.Initialize(deviceInfo.DeviceModel, deviceInfo.DevicePath);

            // DriveIndex follows the list's order, which is the index later passed to
            // setTargetDevice.
            currentDrive.DriveIndex = nbBurningDeviceIdx;
            currentDrive.ClickBoxFunction = ChangeDriveSelection;
            currentDrive.Selected = false;
            flowDrives.Controls.Add(currentDrive);

            nbBurningDeviceIdx++;
            // The last burner's card ends the scan.
            if (nbBurningDeviceIdx == nbBurningDeviceFound)
            {
                m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
                m_BRCCHandler.Unregister(rmcH, 0);

                // Controls[0] is the first card, because CheckForDevices cleared flowDrives before
                // the scan.
                SftOddDrive firstDrive = (SftOddDrive)flowDrives.Controls[0];
                firstDrive.Selected = true;
                selectedBurningDeviceIdx = firstDrive.DriveIndex;

                radArchive.Enabled = true;
                radArchive.Checked = true;

                GetAllDeviceInfoDone();
            }

        }

        /// <summary>
        /// Common end of every scan outcome; it unlocks the navigation that InitForm disabled.
        /// </summary>
        private void GetAllDeviceInfoDone()
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            btnNext.Enabled = true;

            btnCancel.Enabled = true;
        }

        /// <summary>
        /// Keeps a single card selected: every other SftOddDrive is cleared, and the sender's
        /// DriveIndex becomes the target for archiving.
        /// </summary>
        private void ChangeDriveSelection(System.Object sender, System.EventArgs e)
        {
            foreach (Control currentControl in flowDrives.Controls)
            {
                if ((currentControl is SftOddDrive) && (currentControl != sender))
                {
                    ((SftOddDrive)currentControl).Selected = false;
                }
            }
            ((SftOddDrive)sender).Selected = true;
            selectedBurningDeviceIdx = ((SftOddDrive)sender).DriveIndex;
        }

        /// <summary>
        /// Returns the DriveLetter of the first selected sftDrive in flowDrives, or an empty string
        /// when none is selected.
        /// </summary>
        public string GetSelectedDriveId()
        {
            foreach (Control t in this.flowDrives.Controls)
            {
                if (t is sftDrive)
                {
                    sftDrive sftDrive = t as sftDrive;
                    if (sftDrive.Selected)
                    {
                        return sftDrive.DriveLetter;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Selects each card flagged JustSelected and clears the rest; if several are flagged, the
        /// last one's DriveIndex is the one kept.
        /// </summary>
        public void sftDrive_Selection()
        {
            foreach (Control t in this.flowDrives.Controls)
            {
                if (t is sftDrive)
                {
                    sftDrive sftDrive = t as sftDrive;
                    if (sftDrive.JustSelected)
                    {
                        sftDrive.Selected = true;
                        selectedBurningDeviceIdx = sftDrive.DriveIndex;
                    }
                    else
                    {
                        sftDrive.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base form release its controls.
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
        /// Builds the layout. The button bar flows right to left (Cancel, Next, Back, Check for
        /// devices), the recovery-media panel starts hidden, and most placeholder texts are
        /// replaced by changeLabel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CONS009));
            this.btnCancel = new ValtaDor.sftButton();
            this.tblDescription = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescription = new ValtaDor.sftLabel();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.btnCheckDevices = new ValtaDor.sftButton();
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.paneConsoDesc = new System.Windows.Forms.FlowLayoutPanel();
            this.flpCreateRecoveryMedia = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCreateRecoveryMedia = new ValtaDor.sftButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblNoDevicesFound = new ValtaDor.sftLabel();
            this.flowDrives = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNote = new ValtaDor.sftLabel();
            this.radArchive = new ValtaDor.sftRadioButton();
            this.radDeleteCreate = new ValtaDor.sftRadioButton();
            this.radDelete = new ValtaDor.sftRadioButton();
            this.paneMain = new System.Windows.Forms.FlowLayoutPanel();
            this.flpDevicesMissing = new System.Windows.Forms.TableLayoutPanel();
            this.tblDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.paneBtn.SuspendLayout();
            this.paneTitle.SuspendLayout();
            this.paneConsoDesc.SuspendLayout();
            this.flpCreateRecoveryMedia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.paneMain.SuspendLayout();
            this.flpDevicesMissing.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tblDescription
            // 
            this.tblDescription.ColumnCount = 2;
            this.tblDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.47637F));
            this.tblDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 87.52363F));
            this.tblDescription.Controls.Add(this.lblDescription, 1, 0);
            this.tblDescription.Controls.Add(this.picTitle, 0, 0);
            this.tblDescription.Location = new System.Drawing.Point(4, 4);
            this.tblDescription.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tblDescription.Name = "tblDescription";
            this.tblDescription.RowCount = 1;
            this.tblDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblDescription.Size = new System.Drawing.Size(716, 224);
            this.tblDescription.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(96, 0);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(7, 0, 4, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(79, 20);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Welcome";
            // 
            // picTitle
            // 
            this.picTitle.Location = new System.Drawing.Point(4, 4);
            this.picTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(59, 50);
            this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTitle.TabIndex = 1;
            this.picTitle.TabStop = false;
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Controls.Add(this.btnCheckDevices);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 656);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 49);
            this.paneBtn.TabIndex = 2;
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(525, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 32);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(417, 10);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 32);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCheckDevices
            // 
            this.btnCheckDevices.AutoSize = true;
            this.btnCheckDevices.HelpID = null;
            this.btnCheckDevices.Location = new System.Drawing.Point(236, 10);
            this.btnCheckDevices.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCheckDevices.Name = "btnCheckDevices";
            this.btnCheckDevices.Size = new System.Drawing.Size(173, 33);
            this.btnCheckDevices.TabIndex = 0;
            this.btnCheckDevices.Text = "Check for devices";
            this.btnCheckDevices.UseVisualStyleBackColor = true;
            this.btnCheckDevices.WordWrap = false;
            this.btnCheckDevices.Click += new System.EventHandler(this.btnCheckDevices_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(144, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "Consolidation";
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(13, 12);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(724, 55);
            this.paneTitle.TabIndex = 15;
            // 
            // paneConsoDesc
            // 
            this.paneConsoDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneConsoDesc.Controls.Add(this.flpCreateRecoveryMedia);
            this.paneConsoDesc.Location = new System.Drawing.Point(13, 251);
            this.paneConsoDesc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.paneConsoDesc.Name = "paneConsoDesc";
            this.paneConsoDesc.Size = new System.Drawing.Size(703, 310);
            this.paneConsoDesc.TabIndex = 19;
            // 
            // flpCreateRecoveryMedia
            // 
            this.flpCreateRecoveryMedia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpCreateRecoveryMedia.Controls.Add(this.btnCreateRecoveryMedia);
            this.flpCreateRecoveryMedia.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpCreateRecoveryMedia.Location = new System.Drawing.Point(0, 12);
            this.flpCreateRecoveryMedia.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.flpCreateRecoveryMedia.Name = "flpCreateRecoveryMedia";
            this.flpCreateRecoveryMedia.Size = new System.Drawing.Size(720, 60);
            this.flpCreateRecoveryMedia.TabIndex = 1;
            this.flpCreateRecoveryMedia.Visible = false;
            // 
            // btnCreateRecoveryMedia
            // 
            this.btnCreateRecoveryMedia.AutoSize = true;
            this.btnCreateRecoveryMedia.HelpID = null;
            this.btnCreateRecoveryMedia.Location = new System.Drawing.Point(603, 4);
            this.btnCreateRecoveryMedia.Margin = new System.Windows.Forms.Padding(4, 4, 8, 4);
            this.btnCreateRecoveryMedia.Name = "btnCreateRecoveryMedia";
            this.btnCreateRecoveryMedia.Size = new System.Drawing.Size(109, 33);
            this.btnCreateRecoveryMedia.TabIndex = 0;
            this.btnCreateRecoveryMedia.Text = "sftButton1";
            this.btnCreateRecoveryMedia.UseVisualStyleBackColor = true;
            this.btnCreateRecoveryMedia.WordWrap = false;
            this.btnCreateRecoveryMedia.Click += new System.EventHandler(this.btnCreateRecoveryMedia_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 55);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblNoDevicesFound
            // 
            this.lblNoDevicesFound.AutoSize = true;
            this.lblNoDevicesFound.Location = new System.Drawing.Point(94, 0);
            this.lblNoDevicesFound.Margin = new System.Windows.Forms.Padding(5, 0, 4, 0);
            this.lblNoDevicesFound.Name = "lblNoDevicesFound";
            this.lblNoDevicesFound.Size = new System.Drawing.Size(66, 17);
            this.lblNoDevicesFound.StyleName = "RedLabel";
            this.lblNoDevicesFound.TabIndex = 1;
            this.lblNoDevicesFound.Text = "sftLabel1";
            // 
            // flowDrives
            // 
            this.flowDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowDrives.AutoScroll = true;
            this.flowDrives.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.flowDrives.Location = new System.Drawing.Point(13, 577);
            this.flowDrives.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.flowDrives.Name = "flowDrives";
            this.flowDrives.Size = new System.Drawing.Size(720, 73);
            this.flowDrives.TabIndex = 21;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.paneMain.SetFlowBreak(this.lblNote, true);
            this.lblNote.Location = new System.Drawing.Point(4, 244);
            this.lblNote.Margin = new System.Windows.Forms.Padding(4, 12, 4, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(66, 17);
            this.lblNote.TabIndex = 2;
            this.lblNote.Text = "sftLabel1";
            // 
            // radArchive
            // 
            this.radArchive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMain.SetFlowBreak(this.radArchive, true);
            this.radArchive.Location = new System.Drawing.Point(8, 265);
            this.radArchive.Margin = new System.Windows.Forms.Padding(8, 4, 4, 0);
            this.radArchive.Name = "radArchive";
            this.radArchive.Size = new System.Drawing.Size(695, 49);
            this.radArchive.TabIndex = 23;
            this.radArchive.TabStop = true;
            this.radArchive.Text = "Archive";
            this.radArchive.UseVisualStyleBackColor = true;
            // 
            // radDeleteCreate
            // 
            this.radDeleteCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMain.SetFlowBreak(this.radDeleteCreate, true);
            this.radDeleteCreate.Location = new System.Drawing.Point(8, 318);
            this.radDeleteCreate.Margin = new System.Windows.Forms.Padding(8, 4, 4, 0);
            this.radDeleteCreate.Name = "radDeleteCreate";
            this.radDeleteCreate.Size = new System.Drawing.Size(695, 49);
            this.radDeleteCreate.TabIndex = 24;
            this.radDeleteCreate.TabStop = true;
            this.radDeleteCreate.Text = "Delete and Create";
            this.radDeleteCreate.UseVisualStyleBackColor = true;
            // 
            // radDelete
            // 
            this.radDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMain.SetFlowBreak(this.radDelete, true);
            this.radDelete.Location = new System.Drawing.Point(8, 371);
            this.radDelete.Margin = new System.Windows.Forms.Padding(8, 4, 4, 0);
            this.radDelete.Name = "radDelete";
            this.radDelete.Size = new System.Drawing.Size(695, 49);
            this.radDelete.TabIndex = 25;
            this.radDelete.TabStop = true;
            this.radDelete.Text = "Delete";
            this.radDelete.UseVisualStyleBackColor = true;
            // 
            // paneMain
            // 
            this.paneMain.Controls.Add(this.tblDescription);
            this.paneMain.Controls.Add(this.lblNote);
            this.paneMain.Controls.Add(this.radArchive);
            this.paneMain.Controls.Add(this.radDeleteCreate);
            this.paneMain.Controls.Add(this.radDelete);
            this.paneMain.Location = new System.Drawing.Point(13, 75);
            this.paneMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.paneMain.Name = "paneMain";
            this.paneMain.Size = new System.Drawing.Size(720, 475);
            this.paneMain.TabIndex = 20;
            // 
            // flpDevicesMissing
            // 
            this.flpDevicesMissing.ColumnCount = 2;
            this.flpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.47637F));
            this.flpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 87.52363F));
            this.flpDevicesMissing.Controls.Add(this.pictureBox1, 0, 0);
            this.flpDevicesMissing.Controls.Add(this.lblNoDevicesFound, 1, 0);
            this.flpDevicesMissing.Location = new System.Drawing.Point(16, 554);
            this.flpDevicesMissing.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.flpDevicesMissing.Name = "flpDevicesMissing";
            this.flpDevicesMissing.RowCount = 1;
            this.flpDevicesMissing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.flpDevicesMissing.Size = new System.Drawing.Size(716, 94);
            this.flpDevicesMissing.TabIndex = 2;
            // 
            // CONS009
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpDevicesMissing);
            this.Controls.Add(this.paneMain);
            this.Controls.Add(this.paneBtn);
            this.Controls.Add(this.paneTitle);
            this.Controls.Add(this.paneConsoDesc);
            this.Controls.Add(this.flowDrives);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "CONS009";
            this.Controls.SetChildIndex(this.flowDrives, 0);
            this.Controls.SetChildIndex(this.paneConsoDesc, 0);
            this.Controls.SetChildIndex(this.paneTitle, 0);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.paneMain, 0);
            this.Controls.SetChildIndex(this.flpDevicesMissing, 0);
            this.tblDescription.ResumeLayout(false);
            this.tblDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneConsoDesc.ResumeLayout(false);
            this.flpCreateRecoveryMedia.ResumeLayout(false);
            this.flpCreateRecoveryMedia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.paneMain.ResumeLayout(false);
            this.paneMain.PerformLayout();
            this.flpDevicesMissing.ResumeLayout(false);
            this.flpDevicesMissing.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
