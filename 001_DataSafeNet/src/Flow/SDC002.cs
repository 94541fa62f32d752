/*
 * Runs the page where the user picks an optical drive and inserts a blank disc before burning.
 * InitForm resets the controls and starts a worker thread that creates or reuses the
 * STArchiverHandler. That worker posts the total size and the device list back to the UI thread
 * through BeginInvoke. displayDevices then shows the missing-device panel, waits for media on the
 * only drive, or lists the drives for the user to choose from. After that, the handler's
 * MediaDetected and MediaReceived callbacks update the labels and enable Next, and a second Next
 * stores media count, type and target and moves the flow to SDC003. Cancel and Back run
 * abortProcess on a separate thread, and flags such as oddSelected, waitMedia and refreshDevices,
 * shared by the UI thread, the workers and the USB callbacks, decide which branch each step takes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using COMSFTArchiverLib;
using DataSafe.Net.BusinessClasses.Misc;
using STUICore;
using ValtaDor;
using System.Xml;
using System.IO;
using System.Threading;


namespace DataSafe.Net.Flow
{
    public partial class SDC002 : DynamicForm, isftDriveContainer
    {
        /// <summary>
        /// Archiver handler built once by DoDisplayDevices and reused by every later listing; Next
        /// hands it to the flow manager.
        /// </summary>
        private STArchiverHandler _stah;
        /// <summary>
        /// Media type and number of media reported by MediaReceived, pushed as burn_mediaType and
        /// burn_mediaNbr when Next leaves the page.
        /// </summary>
        private ST_MEDIA_TYPE _mediaType;
        private int _nbMediaNeeded;
        
        /// <summary>
        /// True once a drive is chosen, either automatically when only one device exists or by the
        /// first Next on a list. While true, Next leaves for SDC003 instead of starting a media
        /// wait, and USB insert events only set a flag.
        /// </summary>
        bool oddSelected;
     
        /// <summary>
        /// Worker threads use these delegates with BeginInvoke to post the size and the device list
        /// to the UI thread.
        /// </summary>
        delegate void UpdateSize(long sise);
        UpdateSize _updateSize;

        delegate void DisplayDevices(List<IArchiverDeviceInfo> devices);
        DisplayDevices _displayDevices;

        /// <summary>
        /// Set by Cancel, cleared by ResetControl and by Check for devices; when set,
        /// DoDisplayDevices skips GetDevices and displayDevices starts no media wait.
        /// </summary>
        bool _processCancelled;

        /// <summary>
        /// Worker threads: the first listing from InitForm, the media wait for a single device, the
        /// media wait for a drive picked in the list, listings from Back or Check for devices, and
        /// the abort started by Back. Later joins reach them through these fields.
        /// </summary>
        Thread _osMediaThreadDoDisplayDevices;
        Thread _osMediaWaitThreadDoWaitForMedia;
        Thread _osMediaWaitDoWaitForMediaSelectedDevice;
        Thread _osMediaDisplayDevicesThreadCheckDevices;
        Thread _osMediaAbort;

        /// <summary>
        /// Wraps ProcessCanceled so abortProcess can run it on the UI thread with Invoke.
        /// </summary>
        delegate void CancelProcess();
        CancelProcess _CancelProcess;

        /// <summary>
        /// When assigned, DoWaitForMedia invokes it on the UI thread before starting the wait.
        /// </summary>
        delegate void refreshBack();
        refreshBack _refreshBack;


        /// <summary>
        /// Becomes true when the first device list reaches displayDevices; both USB callbacks do
        /// nothing before that.
        /// </summary>
        bool getDevicesOk;

        /// <summary>
        /// Set by Back. Afterwards DoDisplayDevices skips handler setup and only waits for the
        /// abort thread. Only InitForm sets it back to false.
        /// </summary>
        bool refreshDevices;

        /// <summary>
        /// Set when a list is displayed, cleared when a media wait starts or media is received.
        /// </summary>
        bool checkedDevices;

        /// <summary>
        /// True while a media wait is pending, and also set by Cancel. While it is true, USB events
        /// set autoDetectingDevice instead of rechecking devices.
        /// </summary>
        bool waitMedia;
        bool isAborting;

        /// <summary>
        /// True after Cancel, false after Back. ProcessCanceled re-enables menu and nav bar and
        /// resets the flow only when it is true.
        /// </summary>
        bool _BackToHome;
        /// <summary>
        /// Device count of the last list, 0 when the list was null.
        /// </summary>
        int nbDevices;

        /// <summary>
        /// Set by the USB callbacks whenever they skip a recheck.
        /// </summary>
        bool autoDetectingDevice;

        /// <summary>
        /// Messages read from the RMC labels in ChangeLabel and reused by MediaDetected;
        /// strInvalidMedia is a format string that takes the media type label.
        /// </summary>
        private string strNotBlankMedia;
        private string strInvalidMedia;
        private string strNoRewritableMedia;

        #region Constructor

        public SDC002()
        {
        	InitializeComponent();
        }
        #endregion
        
        #region Base Overrides

        /// <summary>
        /// Called each time the page is shown: every flag goes back to its start value, labels are
        /// loaded, controls are reset and the first listing thread starts. The delegates are
        /// created before that thread, because it posts through them.
        /// </summary>
        public override void InitForm()
        {
            // reset the animation picture.
            picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;

            UILoger.Log("No Event DETECT USB");
            getDevicesOk = false;
            autoDetectingDevice = false;
            refreshDevices = false;
            checkedDevices = false;
       
            waitMedia = false;
            isAborting = false;
          
            picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;

            pictureBox1.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.MediaInvalid);

            // The nav bar item and the RMC keys at the start of ChangeLabel are read after this
            // load and before ChangeLabel loads MISC.lgg.
            m_LabelTool.loadFile("RMC.lgg");
            NavBarContainer navBC = new NavBarContainer(m_FlowManager);
            navBC.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_NAVIGATION_BAR_ITEM"), "SDC002", false));
            this.RenderNavBar(navBC);


            ChangeLabel();
            lblMediaSelected.Visible = false;
            lblMediaSelected.Text = "";

            lblInstruction.Visible = true;
            lblInstruction.AutoSize = true;
            lblFilesSize.Text = " ";
            pnlInvalidMedia.Visible = false;
            _nbMediaNeeded = 0;
            _mediaType = ST_MEDIA_TYPE.ST_MEDIA_NONE;

            oddSelected = false;
       
            // ResetControl also marks the host process as running and disables menu and nav bar
            // until a listing or a cancel ends.
            ResetControl();
           
            _updateSize = new UpdateSize(updateSize);
            _displayDevices = new DisplayDevices(displayDevices);
            _CancelProcess = new CancelProcess(ProcessCanceled);
            // Back and Next stay disabled until displayDevices or MediaReceived enables them.
            btnBack.Enabled = btnNext.Enabled = false;
            btnCancel.Enabled = true;
            
            _processCancelled = false;
            // The worker posts its results to this page, which needs its window for that.
            CreateHandle();
          
            try
            {
                _osMediaThreadDoDisplayDevices = new Thread(DoDisplayDevices);
                _osMediaThreadDoDisplayDevices.Name = "DoDisplayDevices";
                _osMediaThreadDoDisplayDevices.Start();
            }
            catch (ArgumentNullException e)
            {
                UILoger.Log("SDC002 : Initform : ArgumentNullException :" + e.Message);
            }
            catch (Exception e)
            {
                UILoger.Log("SDC002 : Initform : Exception :" + e.Message);
            }

            this.resizingComponant();

        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Routes the host form's USB insert and remove notifications to this page;
        /// deActivateUSBHdler clears the flag and both delegates.
        /// </summary>
        private void activateUSBHdler()
        {

            m_FlowManager.m_HostForm.activeUsbEvent = true;
            m_FlowManager.m_HostForm._usbInserted = new HostForm1.usbAction(onUsbInserted);
            m_FlowManager.m_HostForm._usbRemoved = new HostForm1.usbAction(onUsbRemoved);

        }

        private void deActivateUSBHdler()
        {     
            m_FlowManager.m_HostForm.activeUsbEvent = false;
            m_FlowManager.m_HostForm._usbInserted = null;
            m_FlowManager.m_HostForm._usbRemoved = null;
        }

        /// <summary>
        /// Ignored until a list has been shown. During a media wait, or once a drive is chosen, it
        /// only sets autoDetectingDevice. Otherwise it reruns the Check for devices click on the UI
        /// thread through Invoke.
        /// </summary>
        private void onUsbInserted()
        {
            
            if (getDevicesOk)
            {

                UILoger.Log("Event Usb Insert recheck Devices : ");

                    if (waitMedia || oddSelected)
                    {
                        autoDetectingDevice = true;
                        return;
                    }


                    UILoger.Log("USB Insert Recheck Devices");
                    this.Invoke(new EventHandler(this.btnCheckDevices_Click));

                    

               
            }
        }

        /// <summary>
        /// Like onUsbInserted, except that once a drive is chosen it rechecks only when the handler
        /// reports the selected device unavailable. Removing some other USB device therefore keeps
        /// the current choice.
        /// </summary>
        private void onUsbRemoved()
        {

            if (getDevicesOk)
            {
               UILoger.Log("Event Usb Removed recheck Devices");

               
              
                    if (waitMedia)
                    {
                        autoDetectingDevice = true;
                        return;
                    }

                    if (oddSelected)
                    {

                        if (!_stah.IsDeviceAvailable())
                        {
                            UILoger.Log("USB Removed Recheck Devices");
                            this.Invoke(new EventHandler(this.btnCheckDevices_Click));
                        }
                    }
                    else
                    {
                        UILoger.Log("USB Removed Recheck Devices");
                        this.Invoke(new EventHandler(this.btnCheckDevices_Click));
                    }

               
            }

        }

        #region Log

        /// <summary>
        /// Static wrapper handed to STArchiverHandler as its log function.
        /// </summary>
        private static void Log(string text)
        {
            UILoger.Log(text);
        }
        #endregion

        private void SDC002_SizeChanged(object sender, EventArgs e)
        {
            resizingComponant();
        }

        /// <summary>
        /// Width comes from the host panel. For example, with an 800-pixel panel and a 10-pixel
        /// horizontal page margin, flowMediaInserted is 790. Subtracting its own and paneBody's
        /// margins, say 8 and 6, gives 776 for the drive list, wait panel and missing-device panel.
        /// </summary>
        private void resizingComponant()
        {
            flowMediaInserted.SuspendLayout();
            flowMediaInserted.Width = this.m_FlowManager.m_HostForm.pnlMain.Width - this.Margin.Horizontal;
            this.flpDevicesMissing.Width = this.flowDrives.Width = tlpWait.Width = flowMediaInserted.Width - flowMediaInserted.Margin.Horizontal - paneBody.Margin.Horizontal;
            this.tlpDevicesMissing.Width = flpDevicesMissing.Width - tlpDevicesMissing.Margin.Horizontal;
            this.paneBtnRetry.Width = flpDevicesMissing.Width - paneBtnRetry.Margin.Horizontal;

            // Each drive tile is stretched to the list width minus its own margins, the same rule
            // displayDevices uses when it adds tiles.
            foreach (Control c in flowDrives.Controls)
            {
                c.SuspendLayout();
                c.Width = flowDrives.Width - c.Margin.Horizontal;
                c.ResumeLayout(false);
            }
            flowMediaInserted.ResumeLayout(false);
        }

        /// <summary>
        /// Sets waitMedia so USB events stop triggering rechecks, disables all three buttons, and
        /// marks both the page and the handler as aborted. abortProcess then runs on a new thread
        /// so its join does not block the UI thread.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            waitMedia = true;

            _BackToHome = true;

            UILoger.Log("Cancel Requested");

            btnNext.Enabled = btnBack.Enabled = btnCancel.Enabled = false;

            _processCancelled = true;
                   
            if (_stah != null)
            {
                _stah.IsProcessAborted = true;
            }

            Thread osMediaCancelThread = new Thread(new ThreadStart(abortProcess));
            osMediaCancelThread.Start();


        }

      
        /// <summary>
        /// Runs off the UI thread. It first waits for the first listing thread, so the handler has
        /// finished its setup, then asks the handler to abort. With no handler there is nothing to
        /// abort, so ProcessCanceled runs on the UI thread directly.
        /// </summary>
        private void abortProcess()
        {


            if (_osMediaThreadDoDisplayDevices != null && _osMediaThreadDoDisplayDevices.IsAlive)
            {

                try
                {
                    UILoger.Log("Do Display Devices Is Alive - Wait");
                    _osMediaThreadDoDisplayDevices.Join();
                    UILoger.Log("Do Display Devices Is Alive - Stop");
                
                }
                catch (Exception ex)
                {
                    UILoger.Log("Do Display Devices Is Alive Exception :"+ex.Message);
                }
               
            }

            if (_stah != null)
            {
                _stah.Abort();
            }
            else
            {
                UILoger.Log("ST Archiver null");
                this.Invoke(this._CancelProcess);
            }
    
        }

        /// <summary>
        /// Order matters here. refreshDevices and _osMediaAbort are set before the new listing
        /// thread starts, because that thread joins _osMediaAbort instead of building a handler.
        /// _BackToHome is false, so ProcessCanceled keeps the flow on this page.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            

                UILoger.Log("Back Requested");
              

                _BackToHome = false;

                UILoger.Log("Abort");

                refreshDevices = true;
                _osMediaAbort = new Thread(new ThreadStart(abortProcess));
                _osMediaAbort.Start();

                UILoger.Log("Start thread Display Devices");
              
                ResetControl();

                _osMediaDisplayDevicesThreadCheckDevices = new Thread(DoDisplayDevices);
                _osMediaDisplayDevicesThreadCheckDevices.Name = "DoDisplayDevices";
                _osMediaDisplayDevicesThreadCheckDevices.Start();
                       
        }

        /// <summary>
        /// Second press, once a drive is chosen: hand off to SDC003. First press on a list: lock in
        /// the highlighted drive and wait for media in it.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
           
           
            if (oddSelected)
            {

                // These joins block the UI thread until the first listing and the single-device
                // media wait have returned, and only then is the handler passed on.
                if (_osMediaThreadDoDisplayDevices != null && _osMediaThreadDoDisplayDevices.IsAlive)
                {
                    UILoger.Log("Do Display Devices Is Alive - Wait");
                    _osMediaThreadDoDisplayDevices.Join();
                    UILoger.Log("Do Display Devices Is Alive - Stop");
                }
                 
                if (_osMediaWaitThreadDoWaitForMedia != null && _osMediaWaitThreadDoWaitForMedia.IsAlive)
                {
                    UILoger.Log("Do Wait For Media Is Alive - Wait");
                    _osMediaWaitThreadDoWaitForMedia.Join();
                    UILoger.Log("Do Wait For Media Is Alive - Stop");
                }
             
                btnNext.Enabled = false;

                // SelectedTarget holds the DriveIndex chosen in the list, or 0 when only one
                // device was found.
                m_ContentHandler.Push("burn_mediaNbr", _nbMediaNeeded);
                m_ContentHandler.Push("burn_mediaType", _mediaType);
                m_ContentHandler.Push("SDU_SELECTED_DEVICE_PATH", _stah.SelectedTarget);


                m_FlowManager.StArchiverHdler = _stah;
                m_FlowManager.GotoNext("SDC003");
                return;                         
            }
            else
            {

                // The list is hidden and the wait panel shown while the new thread waits for
                // media. MediaReceived re-enables Next for the second press.
                oddSelected = true;
                btnNext.Enabled = false;
                btnBack.Enabled = false;
                flowDrives.Visible = false;
                lblSelectODD.Visible = false;
                tlpWait.Visible = true;


                waitMedia = true;

                _osMediaWaitDoWaitForMediaSelectedDevice = new Thread(DoWaitForMedia);
                _osMediaWaitDoWaitForMediaSelectedDevice.Name = "DoWaitForMedia Selected Devices";


                UILoger.Log("Begin Thread Wait Media");
                _osMediaWaitDoWaitForMediaSelectedDevice.Start();

            }

        }

        /// <summary>
        /// The USB callbacks also reach this handler through Invoke. It clears the tiles and the
        /// selection, resets the cancel flag and starts a fresh listing; after a Back,
        /// refreshDevices is still true, so this listing reuses the handler.
        /// </summary>
        private void btnCheckDevices_Click(object sender, EventArgs e)
        {       

            tlpWait.Visible = true;

            flowDrives.Controls.Clear();
            flowDrives.Visible = false;
            flpDevicesMissing.Visible = false;
            lblSelectODD.Visible = false;

            m_FlowManager.m_HostForm.IsProcessRunning = true;

            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            _processCancelled = false;
            oddSelected = false;


            _osMediaDisplayDevicesThreadCheckDevices = new Thread(DoDisplayDevices);
            _osMediaDisplayDevicesThreadCheckDevices.Name = "DoDisplayDevices";


            UILoger.Log("Check Devices Begin Thread Display Devices");
            _osMediaDisplayDevicesThreadCheckDevices.Start();

  
        }

       
        #endregion

        #region External Managed events
        UInt32 _startHandle;
        UInt32 _endHandle;
        STProgressArg _arg;


        /// <summary>
        /// Worker thread body. It either sets up the handler, or after Back waits for the abort,
        /// then lists devices and posts the result to displayDevices.
        /// </summary>
        private void DoDisplayDevices(object parameters)
        {
            UILoger.Log("SDC002 : DoDisplayDevices ");

            try
            {

                if (!refreshDevices)
                {


                    // The handler is created only once, but its callbacks and MainControl are
                    // wired again on every first-branch call.
                    if (_stah == null)
                    {
                        _stah = new STArchiverHandler(new STArchiverHandler.LogFunction(Log),TargetType.GENERIC_TARGET,
                       "Components\\RMCCpn\\OSMedia.xml");
                    }

                    _stah.MainControl = this;
                    _stah.ProcessAborted = new STArchiverHandler.ErrorFunction(ProcessCanceled);

                    _stah.MediaReceived = new STArchiverHandler.MediaInformation(MediaReceived);
                    _stah.MediaDetected = new STArchiverHandler.MediaDetectedFuncDelegate(MediaDetected);

                    UILoger.Log("SDC002 : DoDisplayDevices : File Size to Burn");
                    
                    // BeginInvoke does not wait. The size update is queued to the UI thread ahead
                    // of the device list, while this thread goes on to GetDevices.
                    this.BeginInvoke(_updateSize, new object[] { _stah.totalSizeToBurn });
                }
                else
                {
                    UILoger.Log("Do Display Devices : Wait Abort Process");
                    
                    // After Back, the abort must finish before the handler is cleared and queried
                    // again.
                    if (_osMediaAbort != null && _osMediaAbort.IsAlive)
                    {
                        _osMediaAbort.Join();
                    }

                    UILoger.Log("Do Display Devices : Abort Process");
                }


                // Cancel sets this flag on the handler; it is cleared here before every listing.
                _stah.IsProcessAborted = false;

                if (!_processCancelled)
                {
                    UILoger.Log("SDC002 : DoDisplayDevices : Get Devices");
                    // GetDevices runs on this worker; only its result is marshalled to the UI
                    // thread.
                    this.BeginInvoke(_displayDevices, new object[] { _stah.GetDevices() });
                }
                else
                {
                    UILoger.Log("SDC002 : DoDisplayDevices : Get Devices process Canceled");
                  
                }

           
            }
            catch (Exception ex)
            {
                // Any exception ends the listing after it is logged. displayDevices is not called,
                // so the wait panel stays as it was.
                UILoger.Log("Unhandled Exeception SDC002 Except :" + ex.Message);
                return;
            }

        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke. A null or empty list shows the missing-device
        /// panel and enables only Back. One device is selected as target 0 and its media wait
        /// starts at once. Two or more become selectable tiles, with the first one preselected and
        /// Next enabled.
        /// </summary>
        private void displayDevices(List<IArchiverDeviceInfo> devices)
        {

            getDevicesOk = true;

            checkedDevices = true;

            nbDevices = devices != null ? devices.Count : 0;

            UILoger.Log("SDC002 : displayDevices : ");

            if (devices == null || devices.Count == 0)
            {

                UILoger.Log("devices missing");
                tlpWait.Visible = false;
                flpDevicesMissing.Visible = true;

                m_FlowManager.m_HostForm.IsProcessRunning = false;
                btnBack.Enabled = true;
                return;
            }

            UILoger.Log("devices.Count " + devices.Count);

            // With one device there is nothing to choose, so oddSelected is set here and the next
            // Next goes straight to SDC003 once MediaReceived enables it.
            if (devices.Count == 1)
            {
                oddSelected = true;
                _stah.SelectedTarget = 0;
                if (!_processCancelled)
                {

                    UILoger.Log("call DoWaitForMedia");

                    _osMediaWaitThreadDoWaitForMedia = new Thread(DoWaitForMedia);
                    _osMediaWaitThreadDoWaitForMedia.Start();
                }
             
            }
            else
            {
                // For three devices this builds tiles with DriveIndex 0, 1 and 2, in the order
                // GetDevices returned them.
                flowDrives.Controls.Clear();
                SftOddDrive firstDrive = null;

                int i = 0;
                foreach (IArchiverDeviceInfo device in devices)
                {
                    SftOddDrive item = new SftOddDrive(m_LabelTool);


                    item.Initialize(device.GetName(), device.GetDeviceLetter());
                  
                    item.DriveIndex = i;
                    item.Selected = false;

                    item.ClickBoxFunction = new roundContainer.ClickBoxFunction(this.ChangeDriveSelection);
                    flowDrives.Controls.Add(item);
                    item.Width = flowDrives.Width - item.Margin.Left - item.Margin.Right;

                    if (firstDrive == null)
                       firstDrive = item;
                    
                    i++;

                    // Names follow the tile count, so the tiles are named drive_0, drive_1 and so
                    // on, matching their DriveIndex.
                    renameControlHelper.changeNameControl("drive_" + (flowDrives.Controls.Count - 1), item);
                }

                if (firstDrive != null)
                {

                    firstDrive.Selected = true;

                    _stah.SelectedTarget = firstDrive.DriveIndex;

                   btnNext.Enabled = true;
                   

                    // we must enable btn BACK again behovre to dispay next screen.

                    tlpWait.Visible = false;
                    flowDrives.Visible = true;
                    btnBack.Enabled = true;
               
                }
                

            }

            btnCancel.Enabled = true;
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            
            this.Invalidate();

            // Reasserts the first tile as the only selected one and sets SelectedTarget from it,
            // passing null event args.
            if (flowDrives.Controls.Count > 0)
            {
                ChangeDriveSelection(flowDrives.Controls[0], null);
            }
        }

        /// <summary>
        /// Click callback of each tile. It clears Selected on every other SftOddDrive, selects the
        /// sender, and makes its DriveIndex the handler's target.
        /// </summary>
        private void ChangeDriveSelection(object sender, EventArgs e)
        {
            if (flowDrives != null)
            {
                //clear all selection.
                foreach (Control c in this.flowDrives.Controls)
                {
                    if (c is SftOddDrive)
                    {
                        if (c != sender)

                            (c as SftOddDrive).Selected = false;


                    }
                }

                (sender as SftOddDrive).Selected = true;
                _stah.SelectedTarget = (sender as SftOddDrive).DriveIndex;

            }
        }


        /// <summary>
        /// Divides at most once. 900 stays 900 with IDS_BKP_229, and 2560 becomes 2.5 with
        /// IDS_BKP_218; the result is rounded to two decimals and inserted into the IDS_MISC_049
        /// sentence.
        /// </summary>
        private void updateSize(long filesSize)
        {
           

            UILoger.Log("File Size: " + filesSize);
            m_LabelTool.loadFile("Backup.lgg");


            float size = filesSize;
            string rsKo = "IDS_BKP_229";
          
            if (size >= 1024)
            {
                rsKo = "IDS_BKP_218";
                
                size /= 1024;
            }

            // The unit key is read after Backup.lgg is loaded; the sentence key is read after
            // Misc.lgg is loaded.
            string value = string.Format(m_LabelTool.getLabel(rsKo), Math.Round(size, 2));

           
                m_LabelTool.loadFile("Misc.lgg");
                lblFilesSize.Text = string.Format(m_LabelTool.getLabel("IDS_MISC_049"), value);
                lblFilesSize.Visible = true;
           
          

        }

        /// <summary>
        /// Re-enables Back and Cancel and restores the default wait text.
        /// </summary>
        private void refreshBtnBack()
        {
            btnBack.Enabled = btnCancel.Enabled = true;
            m_LabelTool.loadFile("Misc.lgg");
            lblWait.Text = m_LabelTool.getLabel("IDS_MISC_008");


        }

        /// <summary>
        /// Worker body for both media waits. It waits out a pending abort, clears checkedDevices,
        /// sets waitMedia, then calls WaitForMedia. This page then updates from the MediaDetected
        /// and MediaReceived callbacks wired in DoDisplayDevices.
        /// </summary>
        private void DoWaitForMedia(object parameters)
        {
            if (_osMediaAbort != null && _osMediaAbort.IsAlive)
            {
                _osMediaAbort.Join();
            }

         checkedDevices = false;
       
            waitMedia = true;
            if (_refreshBack != null)
            {
                this.Invoke(_refreshBack);
            }

             _stah.WaitForMedia("Components\\RMCCpn\\OSMedia.xml");

        }

        /// <summary>
        /// Explains a disc that cannot be used. An empty drive gives IDS_DS_086, and rewritable
        /// types give strNoRewritableMedia. Other discs get the BDR_SL message or the not-blank
        /// message. A blank disc of another type gets strInvalidMedia.
        /// </summary>
        private void MediaDetected(ST_MEDIA_TYPE mediaType, MediaStatus mediaStatus, bool mediaAllow)
        {
            m_LabelTool.loadFile("rmc.lgg");
            lblMediaSelected.Text = "";
            if (!mediaAllow)
            {
                if (mediaType == ST_MEDIA_TYPE.ST_MEDIA_NONE
                    || mediaType == ST_MEDIA_TYPE.ST_MEDIA_NONE
                    || mediaStatus == MediaStatus.ST_MEDIA_STATUS_NODISC)
                {
                        lblMediaSelected.Text = m_LabelTool.getCommonLabel("IDS_DS_086");
                }
                else
                    if (mediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_RW || mediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_RW
                        || mediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDMDL || mediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDRE
                        || mediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_RW)
                    {
                        lblMediaSelected.Text = strNoRewritableMedia;
                    }
                    else
                        if (mediaType == ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDR_SL)
                        {
                            // The type label key is built from the enum name, for example
                            // IDS_RMC_ST_MEDIA_TYPE_BDR_SL.
                            lblMediaSelected.Text = string.Format(m_LabelTool.getLabel("IDS_RMC_153"), m_LabelTool.getLabel("IDS_RMC_" + mediaType));
                        }
                        else
                        {
                            if (mediaStatus != MediaStatus.ST_MEDIA_STATUS_BLANK)
                                lblMediaSelected.Text = strNotBlankMedia;
                            else
                                lblMediaSelected.Text = string.Format(strInvalidMedia, m_LabelTool.getLabel("IDS_RMC_" + mediaType));
                        }
                lblMediaSelected.Visible = true;
            }
            else lblMediaSelected.Visible = false;
        }

        /// <summary>
        /// Ends the media wait. It stores the type and count for Next, shows the result and enables
        /// Next and Back.
        /// </summary>
        private void MediaReceived(ST_MEDIA_TYPE mediaType, int numberOfMedia)
        {
            
            
          

            waitMedia = false;
            checkedDevices = false;

            m_LabelTool.loadFile("rmc.lgg");
            _mediaType = mediaType;
            _nbMediaNeeded = numberOfMedia;




            string value = m_LabelTool.getLabel("IDS_RMC_" + mediaType);

            m_LabelTool.loadFile("misc.lgg");
            // Count 1 uses IDS_MISC_052; any other count, for example 3, uses IDS_MISC_013. Both
            // receive the type label and the count as arguments 0 and 1.
            string fmt = (numberOfMedia == 1) ? "IDS_MISC_052" : "IDS_MISC_013";
            lblMediaSelected.Text = string.Format(m_LabelTool.getLabel(fmt), value, numberOfMedia);
            tlpWait.Visible = false;
            lblInstruction.Visible = false;
            lblMediaSelected.Visible = true;


            btnNext.Enabled = true;
            btnBack.Enabled = true;

        }

        #endregion

        #region Internal Misc Function
        private void CopyError()
        {
            flpDevicesMissing.Visible = true;

        }

        /// <summary>
        /// Final step of Cancel or Back on the UI thread. It clears the running state and
        /// re-enables menu and nav bar only when going home. It also refreshes the recovery
        /// partition letter if the content handler holds one, and after Cancel it resets the whole
        /// flow.
        /// </summary>
        private void ProcessCanceled()
        {
            this.Cursor = Cursors.Default;
          
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(_BackToHome);
            EnableDisabledNavBar(_BackToHome);
            RecoveryPartition recPart = m_ContentHandler.Find("RecoveryPartition") as RecoveryPartition;
            if (recPart != null)
            {
                recPart.getRPLetter();
               
            }
            if (_BackToHome)
                m_FlowManager.ResetFlow();
               
        }

        /// <summary>
        /// Puts the page into its checking state, as btnCheckDevices_Click does, but also disables
        /// Back and starts no thread.
        /// </summary>
        private void CheckForDevices()
        {
            tlpWait.Visible = true;
            if (flowDrives.Controls.Count > 0)
            {
                flowDrives.Controls.Clear();
            }
            flowDrives.Visible = false;
            flpDevicesMissing.Visible = false;
            lblSelectODD.Visible = false;
            btnBack.Enabled = false;
            m_FlowManager.m_HostForm.IsProcessRunning = true;

            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

        }

        /// <summary>
        /// Returns the DriveLetter of the first selected sftDrive in the list, or an empty string
        /// when none is selected.
        /// </summary>
        public string GetSelectedDriveId()
        {
            foreach (Control c in flowDrives.Controls)
            {
                if (c is sftDrive)
                {
                    sftDrive drive = c as sftDrive;
                    if (drive.Selected)
                    {
                        return drive.DriveLetter;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Syncs Selected with JustSelected for every sftDrive in the list. If several are
        /// JustSelected, the last one in list order becomes the handler's target.
        /// </summary>
        public void sftDrive_Selection()
        {
            foreach (Control c in flowDrives.Controls)
            {
                if (c is sftDrive)
                {
                    sftDrive drive = c as sftDrive;
                    if (drive.JustSelected)
                    {
                        drive.Selected = true;
                        _stah.SelectedTarget = drive.DriveIndex;
                    }
                    else
                    {
                        drive.Selected = false;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Rewrites the install path inside one CDATA value of an XML file. The file is left as it
        /// was when it is missing, the node is not found or its first child is not CDATA; XML
        /// errors are logged.
        /// </summary>
        private void updateXmlFile(string xmlFilePath)
        {
            string xPath = "/Factory/FILE/FullPath[@sft='%installPath%']";
            string removeIt = @"C:\%installPath%";
            string removeAttrN = "sft";
            if (File.Exists(xmlFilePath))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                doc.XmlResolver = null;
                try
                {
                    doc.Load(xmlFilePath);
                    doc.CreateNavigator();
                    XmlNode n = doc.SelectSingleNode(xPath);
                    if (n != null)
                    {
                        if (n.HasChildNodes && n.FirstChild.NodeType == XmlNodeType.CDATA)
                        {
                            // For example, a CDATA value of C:\%installPath%\bin\tool.exe with an
                            // installation path of D:\App becomes D:\App\bin\tool.exe.
                            string newVal = n.FirstChild.Value.Replace(removeIt, PathHelper.GetInstallationPath());
                            n.Attributes.Remove(doc.CreateAttribute(removeAttrN));
                            // RemoveAll drops the node's children and attributes, leaving only the
                            // new CDATA section appended next.
                            n.RemoveAll();
                            n.AppendChild(doc.CreateCDataSection(newVal));

                            using (XmlTextWriter tw = new XmlTextWriter(xmlFilePath, Encoding.Unicode))
                            {
                                try
                                {
                                    doc.WriteTo(tw);
                                    tw.Formatting = System.Xml.Formatting.Indented;
                                    tw.Flush();
                                    tw.Close();
                                }
                                catch (XmlException e)
                                {
                                    UILoger.Log("FAILED TO CREATE DEFAULT PROFILE " + e.Message);
                                }
                            }
                        }
                    }
                }
                catch (XmlException e)
                {
                    UILoger.Log("Error Occured updateXmlFile XmlException : " + e.Message);
                    return;
                }
                finally
                {
                    doc = null;
                }
            }
            else UILoger.Log("Xml File not exist");
        }

        /// <summary>
        /// Shared by InitForm and Back. Clears the selection and cancel flags, empties and hides
        /// the drive list and shows the wait panel. It also marks the host process as running, with
        /// menu and nav bar disabled.
        /// </summary>
        private void ResetControl()
        {
            _processCancelled = false;
            oddSelected = false;
          
            m_LabelTool.loadFile("Misc.lgg");
            lblWait.Text = m_LabelTool.getLabel("IDS_MISC_008");
            lblMediaSelected.Visible = false;
            lblInstruction.Visible = true;
            lblMediaSelected.Text = "";
            flowDrives.Controls.Clear();
            flowDrives.Visible = false;
            flpDevicesMissing.Visible = false;
            lblSelectODD.Visible = false;
            btnBack.Enabled = btnNext.Enabled = false;
            pnlInvalidMedia.Visible = false;
            tlpWait.Visible = true;

            m_FlowManager.m_HostForm.IsProcessRunning = true;


            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
        }

        /// <summary>
        /// Reads RMC keys first, while the label file loaded before the call is current, then loads
        /// MISC.lgg for the title, the drive prompt and the wait text.
        /// </summary>
        private void ChangeLabel()
        {
            lblNoDevicesFound.Text = m_LabelTool.getLabel("IDS_RMC_075");
            btnCheckDevices.Text = m_LabelTool.getLabel("IDS_RMC_076");
            // The instruction has three parts: the box description, a blank line, the insert-media
            // text and, on the next line, the unsupported-media note.
            lblInstruction.Text = string.Format("{0}\r\n\r\n{1}\r\n{2}",
                m_LabelTool.getLabel("IDS_BOX_DESCRIPTION"), m_LabelTool.getLabel("IDS_INSERT_MEDIA_DESCRIPTION"),
                m_LabelTool.getLabel("IDS_BDDL_NOT_SUPPORTED"));
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");

            strNotBlankMedia = m_LabelTool.getLabel("IDS_RMC_063");
            strInvalidMedia = m_LabelTool.getLabel("IDS_RMC_074");
            strNoRewritableMedia = m_LabelTool.getLabel("IDS_RMC_113");


            m_LabelTool.loadFile("MISC.lgg");


          
            lblTitle.Text = m_LabelTool.getLabel("IDS_MISC_009");
            lblSelectODD.Text = m_LabelTool.getLabel("IDS_MISC_050");
            m_LabelTool.loadFile("MISC.lgg");

            lblWait.Text = m_LabelTool.getLabel("IDS_MISC_008");

        }

    }
}
