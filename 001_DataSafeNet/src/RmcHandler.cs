/*
 * Wraps removable-media commands sent through a BRCCHandlerBase and turns the numeric events that
 * come back into calls on delegates the UI assigns. Each async command method first re-registers
 * the handler's callback with RMC_SET_CB and then runs its command. Notify receives every event.
 * Some events fire a delegate at once, while many only record a RmcCurrentStatus and some data;
 * the matching delegate runs later, when message 999 reaches exitFormRmcApi. Media counts, device
 * ids and media types are shared with the rest of the program through ContentHandler keys such as
 * RMC_DEVICE and RMC_CURRENT_MEDIA. Static helpers also create hidden flag files and delete a
 * named file on the recovery partition.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SftBRCC;
using STUICore;
using System.Windows.Forms;
using System.IO;
using System.Xml;
namespace DataSafe.Net
{
    using System.Windows.Forms;

    /// <summary>
    /// Implements iBRCCCallBackAbonne so the BRCC handler can deliver events to Notify. One
    /// instance holds the status, counters and device data that those events build up.
    /// </summary>
    public class RmcHandler : iBRCCCallBackAbonne
    {
        /// <summary>
        /// Subscription id passed to m_BRCCHandler.Unregister, together with 0, when this
        /// subscriber detaches.
        /// </summary>
        public const int HIGHID = 22;

        /// <summary>
        /// Path of the recovery-partition INI file whose first line CheckMediaBurned reads; it is
        /// set in the constructor.
        /// </summary>
        private String strcdcFile = "";
        /// <summary>
        /// Count read from that INI file at construction; it is 0 when the file is absent, empty or
        /// not numeric.
        /// </summary>
        private int NbMediaBurned = 0;

        /// <summary>
        /// Event message ids compared against BRCCEvent.MessageId in Notify. Those used as case
        /// labels must stay distinct from each other, or the switch will not compile.
        /// </summary>
        public const UInt32 DEVICE_INFO_MODEL_PATH = 519;
        public const UInt32 DEVICE_INFO_MEDIAR_TYPE = 520;
        public const UInt32 DEVICE_INFO_MEDIARW_TYPE = 521;
        public const UInt32 DEVICE_INFO_MEDIABD_TYPE = 568;
        public const UInt32 GET_DEVICES_COUNT_END = 522;
        public const UInt32 PLEASE_INSERT_MEDIA = 517;
        public const UInt32 RECEIVE_MEDIA_INFO = 534;
        public const UInt32 RECEIVE_MEDIA_SIZE = 566;
        public const UInt32 RMC_WAIT_LOOP = 541;
        public const UInt32 RMC_WAIT_CANCELED = 542;
        public const UInt32 RMC_NOTIFY_START_SPLIT = 555;
        public const UInt32 RMC_NOTIFY_END_SPLIT = 556;
        public const UInt32 MCC_NOTIFY_SPLIT_FAILED = 559;
        public const UInt32 RMC_BEGIN_MEDIA_CREATION = 513;
        /// <summary>
        /// Has the same value, 517, as PLEASE_INSERT_MEDIA, so Notify can have a case for only one
        /// of the two names; the RMC_INSERT_MEDIA case handles 517 for both.
        /// </summary>
        public const UInt32 RMC_INSERT_MEDIA = 517;
        public const UInt32 RMC_DECTECTED_MEDIA = 514;
        public const UInt32 RMC_END_MEDIA_CREATION = 518;
        public const UInt32 RMC_NOTIFY_PROCESS_CONTINUE = 549;
        public const UInt32 MCC_NOTIFY_RP_TOO_BIG = 540;
        public const UInt32 RMC_ERROR_DISK_FULL = 112;
        public const UInt32 RMC_BUILD_ABORTED = 563;
        public const UInt32 RMC_BUILD_ERROR = 515;
        public const UInt32 RMC_CREATE_ISO_BEGIN = 524;
        public const UInt32 RMC_CREATE_ISO_PROGRESS = 525;
        public const UInt32 RMC_BURN_ABORTED = 564;
        public const UInt32 RMC_BURN_ERROR = 516;
        public const UInt32 RMC_BURN_ISO_BEGIN = 526;
        public const UInt32 RMC_BURN_ISO_PROGRESS = 527;
        public const UInt32 VERIFICATION_ABORTED = 565;
        public const UInt32 VERIFICATION_ERROR = 543;
        public const UInt32 VERIFICATION_START = 544;
        public const UInt32 VERIFICATION_END = 545;
        public const UInt32 VERIFICATION_PROGRESS = 548;
        public const UInt32 REUSE_ISO = 546;
        public const uint RMC_NOTIFY_TRAY_RELOAD = 561;
        public const uint MCC_QUERY_RETRY_ON_BURNING_ERROR = 567;
        public const uint MCC_FAILURE_INVALID_ENGINE = 570;
        public const uint MCC_FAILURE_NO_ODD_MANAGER = 571;
        public const uint MCC_FAILURE_NO_ODD_DEVICE = 572;
        public const uint MCC_NOTIFY_SPLIT_PROGRESS = 573;
        public const uint MCC_NOTIFY_SPLIT_ABORTED = 574;
        public const uint MCC_NOTIFY_BURN_INIT_STARTED = 575;
        public const uint MCC_NOTIFY_BURN_INIT_PROGRESS = 576;
        public const uint MCC_NOTIFY_BURN_INIT_END = 577;
        public const uint MCC_NOTIFY_BURN_INIT_ABORTED = 578;

        /// <summary>
        /// Phase recorded by Notify and some command methods. When message 999 arrives,
        /// exitFormRmcApi reads it to pick which deferred delegate to run, so recording a different
        /// value changes which UI callback fires.
        /// </summary>
        public enum RmcCurrentStatus
        {
            CreateIso,
            CreateFactoryImage,
            WaitForMediaCanceled,
            WaitingForMedia,
            GetDeviceCount,
            GetDeviceInfos,
            EndMediaCreation,
            WaitForMediaDone,
            CancelProcess,
            NotifySplitEnd,
            NotifyProcessContinue,
            QueryRetry,
            FailureInvalidEngine,
            FailureNoODDManager,
            FailureNoODDDevice,
            SplitCanceled,
            InitCanceled,
            /// <summary>
            /// Initial value until the first command or event records a real phase; exitFormRmcApi
            /// does nothing for it.
            /// </summary>
            NULL
        }

        /// <summary>
        /// Every assignment through this property is logged. The failure, split-abort, init-abort
        /// and process-continue paths assign the currentStatus field directly and so leave no log
        /// line.
        /// </summary>
        public RmcCurrentStatus CurrentStatus
        {
            get { return this.currentStatus; }
            set
            {
                this.currentStatus = value;
                UILoger.Log("currentStatus change to : " + value.ToString());
            }
        }

        /// <summary>
        /// Execution command & call BRCC Handler
        /// </summary>
        private BRCCHandlerBase m_BRCCHandler;

        /// <summary>
        /// Signature Processor Handler
        /// </summary>
        private ContentHandler m_ContentHandler;

        /// <summary>
        /// List of drives info
        /// </summary>
        private List<DriveInfo> drivesInfo;

        /// <summary>
        /// Media Type
        /// </summary>
        public ST_MEDIA_TYPE MediaType;

        /// <summary>
        /// Media count needed. It is set from VP2 of RMC_BEGIN_MEDIA_CREATION and from
        /// RECEIVE_MEDIA_INFO through UpdateMediaInfo, and is passed to ReceivedMediaInfoFunc.
        /// </summary>
        private int NB_MEDIA_NEEDED;
        /// <summary>
        /// Index taken from VP1 of RMC_BEGIN_MEDIA_CREATION and passed straight to
        /// BeginMediaCreationFunc.
        /// </summary>
        private int MEDIA_INDEX;
        /// <summary>
        /// Set only by CreateFactoryImage from the RMC_CURRENT_MEDIA content value; exitFormRmcApi
        /// reports it through ReceivedMediaInfoFunc.
        /// </summary>
        private int CURRENT_MEDIA;
        /// <summary>
        /// Count from GET_DEVICES_COUNT_END, which is also pushed as RMC_DEVICE_COUNT.
        /// </summary>
        private int DEVICE_COUNT;
        /// <summary>
        /// Collects each device completed by the device-info event sequence. Entries are only ever
        /// added, so repeated enumerations keep growing the list.
        /// </summary>
        private List<DeviceInfoEnum> lstDevices;

        /// <summary>
        /// Value return by event BU_ErrorCode.RMC_NOTIFY_END_SPLIT
        /// </summary>
        private int NotifySplitEndValue;

        private int VerifRange;
        private RmcCurrentStatus currentStatus = RmcCurrentStatus.NULL;

        /// <summary>
        /// VP1 and VP2 of RMC_NOTIFY_PROCESS_CONTINUE, held until exitFormRmcApi passes them to
        /// NotifyProcessContinueFunc; both are 0 if that event never arrived.
        /// </summary>
        int tmpCurrentMedia4ProcessContinue = 0;
        int tmpTotalMedia4ProcessContinue = 0;
        /// <summary>
        /// Device being assembled from DEVICE_INFO_* events. DEVICE_INFO_MODEL_PATH replaces it,
        /// the media-type events add to it, and exitFormRmcApi stores it in lstDevices.
        /// </summary>
        DeviceInfoEnum CurrentDevice = new DeviceInfoEnum();

        /// <summary>
        /// Callback signatures the UI supplies through the properties below. An unassigned one
        /// stays null, and the dispatch code checks for null before invoking, so an unset callback
        /// just drops that notification. The exception is BurnIsoProgressFunc, whose absence shows
        /// a message box.
        /// </summary>
        public delegate void PleaseInsertMediaFunction();
        public delegate void ReceivedMediaInfoFunction(ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia);
        public delegate void MediaDetectedFunction(ST_MEDIA_TYPE MediaType, ST_DISC_TYPE DiscType, bool isAllowedMedia);
        public delegate void WaitForMediaCanceledFunction();
        public delegate void WaitForMediaErrorFunction();
        public delegate void BeginMediaCreationFunction(int IndexCurrentMedia, int NbMediaTotal);
        public delegate void CreateIsoBeginFunction();
        public delegate void CreateIsoProgressFunction(int pourcent);
        public delegate void CreateIsoErrorFunction();
        public delegate void BurnIsoBeginFunction();
        public delegate void BurnIsoProgressFunction(int pourcent);
        public delegate void BurnErrorFunction();
        public delegate void DetectedMediaFunction(ST_MEDIA_TYPE MediaType, ST_DISC_TYPE DiscType);
        public delegate void EndMediaCreationFunction();
        public delegate void CancelMediaCreationFunction();
        public delegate void NotifyRpTooBigFunction();
        public delegate void ErrorDiskFullFunction();
        public delegate void VerificationStartFunction();
        public delegate void VerificationProgressFunction(int Position);
        public delegate void VerificationEndFunction();
        public delegate void VerificationErrorFunction();
        public delegate void NotifyProcessContinueFunction(int nbMediaBurned, int nbMediaTotal);
        public delegate void GetDeviceCountFunction(int nbDevices);
        public delegate void GetDeviceInfosFunction(DeviceInfoEnum deviceInfo);
        public delegate void NotifyStartSplitFunction();
        public delegate void NotifyEndSplitFunction(int nbMedia);
        public delegate void NotifySplitFailedFunction();
        public delegate void NotifyBurnTrayReloadFunction();
        public delegate void QueryRetryOnBurningErrorFunction();
        public delegate void ReUseIsoFunction();
        public delegate void RetryBurnFunction();
        public delegate void FailureInvalidEngine();
        public delegate void FailureNoODDManager();
        public delegate void FailureNoODDDevice();
        public delegate void FailureGenericDeviceError();
        public delegate void NotifySplitProgressFunction();
        public delegate void NotifySplitAbortedFunction();
        public delegate void NotifyBurnInitStartedFunction();
        public delegate void NotifyBurnInitAbortedFunction();

        /// <summary>
        /// Backing fields for the callback properties. exitFormRmcApi reads
        /// notifyBurnInitStartedFunc and retryBurnFunc through these fields rather than through the
        /// properties.
        /// </summary>
        private PleaseInsertMediaFunction pleaseInsertMediaFunc;
        private ReceivedMediaInfoFunction receivedMediaInfoFunc;
        private MediaDetectedFunction mediaDetectedFunc;
        private WaitForMediaCanceledFunction waitForMediaCanceledFunc;
        private WaitForMediaErrorFunction waitForMediaErrorFunc;
        private BeginMediaCreationFunction beginMediaCreationFunc;
        private CreateIsoBeginFunction createIsoBeginFunc;
        private CreateIsoProgressFunction createIsoProgressFunc;
        private CreateIsoErrorFunction createIsoErrorFunc;
        private BurnIsoBeginFunction burnIsoBeginFunc;
        private BurnIsoProgressFunction burnIsoProgressFunc;
        private BurnErrorFunction burnErrorFunc;
        private DetectedMediaFunction detectedMediaFunc;
        private EndMediaCreationFunction endMediaCreationFunc;
        private CancelMediaCreationFunction cancelMediaCreationFunc;
        private NotifyRpTooBigFunction notifyRpTooBigFunc;
        private ErrorDiskFullFunction errorDiskFullFunc;
        private VerificationStartFunction verificationStartFunc;
        private VerificationProgressFunction verificationProgressFunc;
        private VerificationEndFunction verificationEndFunc;
        private VerificationErrorFunction verificationErrorFunc;
        private NotifyProcessContinueFunction notifyProcessContinueFunc;
        private GetDeviceCountFunction getDeviceCountFunc;
        private GetDeviceInfosFunction getDeviceInfosFunc;
        private NotifyStartSplitFunction notifyStartSplitFunc;
        private NotifyEndSplitFunction notifyEndSplitFunc;
        private NotifySplitFailedFunction notifySplitFailedFunc;
        private NotifyBurnTrayReloadFunction notifyBurnTrayReloadFunc;
        private QueryRetryOnBurningErrorFunction queryRetryOnBurningErrorFunc;
        private ReUseIsoFunction reUseIsoFunc;
        private RetryBurnFunction retryBurnFunc;
        private FailureInvalidEngine failureInvalidEngineFunc;
        private FailureNoODDManager failureNoODDManagerFunc;
        private FailureNoODDDevice failureNoODDDeviceFunc;
        private FailureGenericDeviceError failureGenericDeviceErrorFunc;
        private NotifySplitProgressFunction notifySplitProgressFunc;
        private NotifySplitAbortedFunction notifySplitAbortedFunc;
        private NotifyBurnInitStartedFunction notifyBurnInitStartedFunc;
        private NotifyBurnInitAbortedFunction notifyBurnInitAbortedFunc;



        /// <summary>
        /// Plain get/set wrappers. Assigning replaces any previous delegate rather than combining
        /// with it, so only one subscriber per notification is kept.
        /// </summary>
        public PleaseInsertMediaFunction PleaseInsertMediaFunc
        {
            get { return pleaseInsertMediaFunc; }
            set { pleaseInsertMediaFunc = value; }
        }

        public ReceivedMediaInfoFunction ReceivedMediaInfoFunc
        {
            get { return receivedMediaInfoFunc; }
            set { receivedMediaInfoFunc = value; }
        }

        public MediaDetectedFunction MediaDetectedFunc
        {
            get { return mediaDetectedFunc; }
            set { mediaDetectedFunc = value; }
        }

        public WaitForMediaCanceledFunction WaitForMediaCanceledFunc
        {
            get { return waitForMediaCanceledFunc; }
            set { waitForMediaCanceledFunc = value; }
        }

        public WaitForMediaErrorFunction WaitForMediaErrorFunc
        {
            get { return waitForMediaErrorFunc; }
            set { waitForMediaErrorFunc = value; }
        }

        public BeginMediaCreationFunction BeginMediaCreationFunc
        {
            get { return beginMediaCreationFunc; }
            set { beginMediaCreationFunc = value; }
        }

        public CreateIsoBeginFunction CreateIsoBeginFunc
        {
            get { return createIsoBeginFunc; }
            set { createIsoBeginFunc = value; }
        }
        public CreateIsoProgressFunction CreateIsoProgressFunc
        {
            get { return createIsoProgressFunc; }
            set { createIsoProgressFunc = value; }
        }
        public CreateIsoErrorFunction CreateIsoErrorFunc
        {
            get { return createIsoErrorFunc; }
            set { createIsoErrorFunc = value; }
        }
        public BurnIsoBeginFunction BurnIsoBeginFunc
        {
            get { return burnIsoBeginFunc; }
            set { burnIsoBeginFunc = value; }
        }
        public BurnIsoProgressFunction BurnIsoProgressFunc
        {
            get { return burnIsoProgressFunc; }
            set { burnIsoProgressFunc = value; }
        }
        public BurnErrorFunction BurnErrorFunc
        {
            get { return burnErrorFunc; }
            set { burnErrorFunc = value; }
        }

        public DetectedMediaFunction DetectedMediaFunc
        {
            get { return detectedMediaFunc; }
            set { detectedMediaFunc = value; }
        }

        public EndMediaCreationFunction EndMediaCreationFunc
        {
            get { return endMediaCreationFunc; }
            set { endMediaCreationFunc = value; }
        }

        public CancelMediaCreationFunction CancelMediaCreationFunc
        {
            get { return cancelMediaCreationFunc; }
            set { cancelMediaCreationFunc = value; }
        }

        public NotifyRpTooBigFunction NotifyRpTooBigFunc
        {
            get { return notifyRpTooBigFunc; }
            set { notifyRpTooBigFunc = value; }
        }

        public ErrorDiskFullFunction ErrorDiskFullFunc
        {
            get { return errorDiskFullFunc; }
            set { errorDiskFullFunc = value; }
        }

        public VerificationStartFunction VerificationStartFunc
        {
            get { return verificationStartFunc; }
            set { verificationStartFunc = value; }
        }
        public VerificationProgressFunction VerificationProgressFunc
        {
            get { return verificationProgressFunc; }
            set { verificationProgressFunc = value; }
        }
        public VerificationEndFunction VerificationEndFunc
        {
            get { return verificationEndFunc; }
            set { verificationEndFunc = value; }
        }

        public VerificationErrorFunction VerificationErrorFunc
        {
            get { return verificationErrorFunc; }
            set { verificationErrorFunc = value; }
        }

        public NotifyProcessContinueFunction NotifyProcessContinueFunc
        {
            get { return notifyProcessContinueFunc; }
            set { notifyProcessContinueFunc = value; }
        }

        public GetDeviceCountFunction GetDeviceCountFunc
        {
            get { return getDeviceCountFunc; }
            set { getDeviceCountFunc = value; }
        }

        public GetDeviceInfosFunction GetDeviceInfosFunc
        {
            get { return getDeviceInfosFunc; }
            set { getDeviceInfosFunc = value; }
        }

        public NotifyStartSplitFunction NotifyStartSplitFunc
        {
            get { return notifyStartSplitFunc; }
            set { notifyStartSplitFunc = value; }
        }

        public NotifyEndSplitFunction NotifyEndSplitFunc
        {
            get { return notifyEndSplitFunc; }
            set { notifyEndSplitFunc = value; }
        }

        public NotifySplitFailedFunction NotifySplitFailedFunc
        {
            get { return notifySplitFailedFunc; }
            set { notifySplitFailedFunc = value; }
        }

        public NotifyBurnTrayReloadFunction NotifyBurnTrayReloadFunc
        {
            get { return notifyBurnTrayReloadFunc; }
            set { notifyBurnTrayReloadFunc = value; }
        }

        public QueryRetryOnBurningErrorFunction QueryRetryOnBurningErrorFunc
        {
            get { return queryRetryOnBurningErrorFunc; }
            set { queryRetryOnBurningErrorFunc = value; }
        }

        public ReUseIsoFunction ReUseIsoFunc
        {
            get { return reUseIsoFunc; }
            set { reUseIsoFunc = value; }
        }

        public RetryBurnFunction RetryBurnFunc
        {
            get { return retryBurnFunc; }
            set { retryBurnFunc = value; }
        }

        public FailureInvalidEngine FailureInvalidEngineFunc
        {
            get { return failureInvalidEngineFunc; }
            set { failureInvalidEngineFunc = value; }
        }

        public FailureNoODDManager FailureNoODDManagerFunc
        {
            get { return failureNoODDManagerFunc; }
            set { failureNoODDManagerFunc = value; }
        }

        public FailureNoODDDevice FailureNoODDDeviceFunc
        {
            get { return failureNoODDDeviceFunc; }
            set { failureNoODDDeviceFunc = value; }
        }

        public FailureGenericDeviceError FailureGenericDeviceErrorFunc
        {
            get { return failureGenericDeviceErrorFunc; }
            set { failureGenericDeviceErrorFunc = value; }
        }

        public NotifySplitProgressFunction NotifySplitProgressFunc
        {
            get { return notifySplitProgressFunc; }
            set { notifySplitProgressFunc = value; }
        }

        public NotifySplitAbortedFunction NotifySplitAbortedFunc
        {
            get { return notifySplitAbortedFunc; }
            set { notifySplitAbortedFunc = value; }
        }

        public NotifyBurnInitStartedFunction NotifyBurnInitStartedFunc
        {
            get { return notifyBurnInitStartedFunc; }
            set { notifyBurnInitStartedFunc = value; }
        }

        public NotifyBurnInitAbortedFunction NotifyBurnInitAbortedFunc
        {
            get { return notifyBurnInitAbortedFunc; }
            set { notifyBurnInitAbortedFunc = value; }
        }

        /// <summary>
        /// Keeps the two shared handlers and builds the INI path by appending to the
        /// recovery-partition path, so that path must end with a separator. It reads the
        /// burned-media count immediately, so a missing or unreadable file only yields 0.
        /// </summary>
        public RmcHandler(BRCCHandlerBase m_BRCCHandler, ContentHandler m_ContentHandler)
        {
            this.m_BRCCHandler = m_BRCCHandler;
            this.m_ContentHandler = m_ContentHandler;
            this.strcdcFile = PathHelper.GetRecoveryPartitionLetterPath() + "boot\\strcdc.ini";
            this.NbMediaBurned = CheckMediaBurned();
            this.lstDevices = new List<DeviceInfoEnum>();
        }

        /// <summary>
        /// Cancel current execution command
        /// </summary>
        public void CancelProcess()
        {
            // Zeroes the BRCC handler's dwRetVal, logging it before and after; what that does to a
            // running command is decided by BRCCHandlerBase.
            UILoger.Log(String.Format("Before Cancel: {0}", m_BRCCHandler.dwRetVal));
            this.m_BRCCHandler.dwRetVal = 0;
            UILoger.Log(String.Format("After Cancel: {0}", m_BRCCHandler.dwRetVal));
        }
        /// <summary>
        /// Returns the integer on the first line of strcdcFile. It returns 0 when the file is
        /// missing, cannot be opened or read, the line is empty, or the text is not a whole number.
        /// </summary>
        private int CheckMediaBurned()
        {
            if (!File.Exists(strcdcFile))
            {
                return 0;
            }

            String strRead = null;
            try
            {
                // Open failures are caught by the outer try and read failures by the inner one.
                // Either leaves strRead null, which leads to the return 0 below.
                using (StreamReader strcdcReader = new StreamReader(strcdcFile))
                {
                    try
                    {
                        strRead = strcdcReader.ReadLine();
                    }
                    catch (Exception ex)
                    {
                        UILoger.Log("Check media burned error: " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                UILoger.Log("Check media burned StreamReader init error: " + ex.Message);
            }

            if (string.IsNullOrEmpty(strRead))
            {
                return 0;
            }
            else
            {
                int result;
                // TryParse sets result to 0 on failure, so a line "3" gives 3 while "3 discs" or
                // "abc" gives 0; its boolean return is not needed.
                Int32.TryParse(strRead, out result);
                return result;
            }
        }

        /// <summary>
        /// Sends RMC_UNLOCKTRAY synchronously with the single argument -1, without re-registering
        /// the callback first.
        /// </summary>
        public void UnlockTray()
        {
            List<Object> list = new List<Object>();
            list.Add(-1);
            this.m_BRCCHandler.execCommand("RMC_UNLOCKTRAY", list, false);
        }
        /// <summary>
        /// Execution of command RMC_WAITFORMEDIA
        /// </summary>
        /// <param name="devicePath">Path command on drive</param>
        public void WaitForMedia(int devicePath)
        {
            drivesInfo = new List<System.IO.DriveInfo>();

            // Re-registers the BRCC callback before the command so its events reach Notify; every
            // async command method here repeats this step.
            List<Object> list = new List<Object>();
            list.Add(m_BRCCHandler.BrccCallBack);
            this.m_BRCCHandler.execCommand("RMC_SET_CB", list, false);

            ST_MEDIA_TYPE mediaFilter;
            // An RMC_MEDIA_TYPE value pushed earlier narrows the wait. UpdateMediaInfo pushes one,
            // and so does an RMC_NOTIFY_PROCESS_CONTINUE event whose current media is above 0.
            // Without one, NO_FILTER is sent.
            if (this.m_ContentHandler.Find("RMC_MEDIA_TYPE") != null)
            {
                mediaFilter = (ST_MEDIA_TYPE)this.m_ContentHandler.Find("RMC_MEDIA_TYPE");
                UILoger.Log("On a un media type " + mediaFilter.ToString());
            }
            else
            {
                mediaFilter = ST_MEDIA_TYPE.NO_FILTER;
                UILoger.Log("On a pas de media type " + mediaFilter.ToString());
            }

            UILoger.Log("DSUI:RMC_WAITFORMEDIA:" + devicePath + ":" + (int)mediaFilter);

            // The same list object is reused, so it must be cleared to hold only the device path
            // and the filter as an int.
            list.Clear();
            list.Add(devicePath);
            list.Add((int)mediaFilter);

            // The trailing true marks this as one of the async calls. The status recorded next
            // makes a later 999 event call WaitForMediaErrorFunc unless RECEIVE_MEDIA_INFO or
            // RMC_WAIT_CANCELED changes the status first.
            this.m_BRCCHandler.execCommand("RMC_WAITFORMEDIA", list, true);
            this.CurrentStatus = RmcCurrentStatus.WaitingForMedia;
        }

        public void CreateFactoryImage(uint deviceId)
        {
            // Requires RMC_CURRENT_MEDIA and RMC_DEVICE in the content handler. Both go through
            // ToString and Parse, so a missing key or a non-numeric value makes this method throw.
            CURRENT_MEDIA = Int32.Parse(this.m_ContentHandler.Find("RMC_CURRENT_MEDIA").ToString());
            // Recorded before the command starts, so a 999 event during this run calls
            // retryBurnFunc in exitFormRmcApi.
            this.CurrentStatus = RmcCurrentStatus.CreateFactoryImage;

            UILoger.Log("DSUI:CreateFactoryImage:CURRENT_MEDIA:" + CURRENT_MEDIA + ";RMC_DEVICE:" + uint.Parse(m_ContentHandler.Find("RMC_DEVICE").ToString()));

            List<Object> list;
            list = new List<Object>();
            list.Add(m_BRCCHandler.BrccCallBack);
            this.m_BRCCHandler.execCommand("RMC_SET_CB", list, false);

            list.Clear();
            // Arguments are an empty string, the media number and the device id, in that order.
            list.Add("");
            list.Add(CURRENT_MEDIA);
            // RMC_DEVICE may hold a uint (pushed on media detection) or a string (pushed by
            // UpdateMediaInfo); parsing its ToString accepts either form.
            list.Add(uint.Parse(m_ContentHandler.Find("RMC_DEVICE").ToString()));
            this.m_BRCCHandler.execCommand("RMC_CRT_FAC_IMG", list, true);
        }

        public void AbortCurrent()
        {
        }

        /// <summary>
        /// Sets the status field directly and then sends RMC_CHECK_PROCESS_CONTINUE asynchronously.
        /// An RMC_NOTIFY_PROCESS_CONTINUE reply stores the counts, and the following 999 event
        /// hands them to NotifyProcessContinueFunc.
        /// </summary>
        public void CheckProcessContinue()
        {
            currentStatus = RmcCurrentStatus.NotifyProcessContinue;
            List<object> list;
            list = new List<object>();
            list.Add(m_BRCCHandler.BrccCallBack);
            this.m_BRCCHandler.execCommand("RMC_SET_CB", list, false);
            list.Clear();
            this.m_BRCCHandler.execCommand("RMC_CHECK_PROCESS_CONTINUE", new List<object>(), true);
        }

        /// <summary>
        /// Execution of command RMC_GET_DEVICES_COUNT
        /// </summary>
        public void GetDevicesCount()
        {
            // Runs RMC_GET_DEVICES_COUNT synchronously. Notify takes the count from the
            // GET_DEVICES_COUNT_END event and calls GetDeviceCountFunc right away.
            List<object> list;
            list = new List<object>();
            list.Add(m_BRCCHandler.BrccCallBack);
            this.m_BRCCHandler.execCommand("RMC_SET_CB", list, false);
            list.Clear();
            list = new List<object>();
            this.m_BRCCHandler.execCommand("RMC_GET_DEVICES_COUNT", list, false);
        }

        /// <summary>
        /// Asks asynchronously for the device at index. Notify builds a DeviceInfoEnum from
        /// DEVICE_INFO_MODEL_PATH and the media-type events, and the next 999 event stores it and
        /// passes it on. Because only one CurrentDevice exists, query indexes one at a time.
        /// </summary>
        public void GetDeviceInfo(int index)
        {
            List<object> list;
            list = new List<object>();
            list.Add(m_BRCCHandler.BrccCallBack);
            this.m_BRCCHandler.execCommand("RMC_SET_CB", list, false);
            list.Clear();
            list = new List<object>();
            list.Add(index);
            this.m_BRCCHandler.execCommand("RMC_GET_DEVICE_INFOS", list, true);
        }
        /// <summary>
        /// Sends any named command asynchronously with no arguments and without re-registering the
        /// callback.
        /// </summary>
        public void sendSimuCommand(string commandName)
        {
            this.m_BRCCHandler.execCommand(commandName, new List<object>(), true);
        }
        /// <summary>
        /// Runs IMGM_CREATE_XML_FOR_BURN synchronously with the location and file name, and returns
        /// the handler's result unchanged.
        /// </summary>
        public bool createXML4Burn(String repoLocation, String fileName)
        {
            List<object> list = new List<object>();
            UILoger.Log(String.Format("createXML4Burn: {0}-{1}", repoLocation, fileName));
            list.Add(repoLocation);
            list.Add(fileName);
            return this.m_BRCCHandler.execCommand("IMGM_CREATE_XML_FOR_BURN", list, false);
        }
        /// <summary>
        /// Execution of command RMC_GET_MEDIA_SIZE_FROM_XML on Async Mode
        /// </summary>
        public void getMediaSizeFromXml(String xmlFilePath)
        {
            List<object> list;

            list = new List<object>();
            list.Add(m_BRCCHandler.BrccCallBack);
            this.m_BRCCHandler.execCommand("RMC_SET_CB", list, false);

            list.Clear();
            // Only the XML path is passed; nothing is returned, so any result must come back as an
            // event to Notify.
            list.Add(xmlFilePath);
            this.m_BRCCHandler.execCommand("RMC_GET_MEDIA_SIZE_FROM_XML", list, true);
        }
        /// <summary>
        /// Synchronous and without callback registration; the id is passed as an int, unlike the
        /// uint device ids parsed elsewhere in this class.
        /// </summary>
        public void setTargetDevice(int deviceId)
        {
            List<object> list = new List<object>();
            list.Add(deviceId);
            this.m_BRCCHandler.execCommand("RMC_SET_TARGET_DEVICE", list, false);
        }
        /// <summary>
        /// Same callback-then-async pattern as getMediaSizeFromXml, with a second, empty argument
        /// after the path.
        /// </summary>
        public void getMediaCountFromXml(String xmlFilePath)
        {
            List<object> list;

            list = new List<object>();
            list.Add(m_BRCCHandler.BrccCallBack);
            this.m_BRCCHandler.execCommand("RMC_SET_CB", list, false);

            list.Clear();
            list.Add(xmlFilePath);
            list.Add(""); // deviceId
            this.m_BRCCHandler.execCommand("RMC_GET_MEDIA_COUNT_FROM_XML", list, true);
            UILoger.Log("RMC_GET_MEDIA_COUNT_FROM_XML en async");
        }

        /// <summary>
        /// Execution of command RMC_BURN_FROM_XML_EX on Async Mode
        /// </summary>
        public void burnFromXMLEx(String xmlFilePath)
        {
            List<object> list;

            list = new List<object>();
            list.Add(m_BRCCHandler.BrccCallBack);
            this.m_BRCCHandler.execCommand("RMC_SET_CB", list, false);

            list.Clear();
            list.Add(xmlFilePath);
            list.Add(""); // deviceId
            // Same argument layout as getMediaCountFromXml: the XML path followed by an empty
            // device-id string.
            this.m_BRCCHandler.execCommand("RMC_BURN_FROM_XML_EX", list, true);
        }

        /// <summary>
        /// Execution of command RMC_RESET_RMC_SET
        /// </summary>
        public void resetRMCSet()
        {
            // Synchronous, with no arguments and no callback registration.
            this.m_BRCCHandler.execCommand("RMC_RESET_RMC_SET", new List<object>(), false);
        }

        /// <summary>
        /// Execution of command RMC_SET_CB
        /// </summary>
        public void initRMC()
        {
            // Only the registration step that the other command methods repeat before their own
            // command.
            List<object> list;
            list = new List<object>();
            list.Add(m_BRCCHandler.BrccCallBack);
            this.m_BRCCHandler.execCommand("RMC_SET_CB", list, false);
        }


        /// <summary>
        /// Method report by Interface iBRCCCallBackAbonne
        /// Receive BRCC Event and dispatch it
        /// </summary>
        /// <param name="evenement">BRCC Event</param>
        public void Notify(BRCCEvent evenement)
        {
            // The id and the first two values are logged for every event, before any parsing that
            // could throw.
            String log = "FROM UI RMC : " + evenement.MessageId;

            if (evenement.VP1 != null)
            {
                log += " " + evenement.VP1.ToString();
            }

            if (evenement.VP2 != null)
            {
                log += "-" + evenement.VP2.ToString();
            }
            UILoger.Log(log);
            try
            {
                // Any exception in a case, such as ToString on a null VP field or Int32.Parse on
                // non-numeric text, is caught below and logged. The rest of that case is skipped,
                // so no delegate after the failing line runs.
                switch (evenement.MessageId)
                {
                    case RMC_INSERT_MEDIA:
                        // The status stays WaitingForMedia, so a 999 that arrives before media
                        // info makes exitFormRmcApi call WaitForMediaErrorFunc.
                        this.CurrentStatus = RmcCurrentStatus.WaitingForMedia;
                        if (this.PleaseInsertMediaFunc != null)
                        {
                            this.PleaseInsertMediaFunc();
                        }
                        break;
                    case RECEIVE_MEDIA_INFO:
                        // UpdateMediaInfo runs first; if its parsing throws, the status is not
                        // moved to WaitForMediaDone.
                        this.UpdateMediaInfo(evenement);
                        this.CurrentStatus = RmcCurrentStatus.WaitForMediaDone;
                        break;
                    case RMC_WAIT_CANCELED:
                        this.CurrentStatus = RmcCurrentStatus.WaitForMediaCanceled;
                        break;
                    case RMC_BEGIN_MEDIA_CREATION:
                        // Each value is optional. A null one keeps the previous MEDIA_INDEX or
                        // NB_MEDIA_NEEDED, and a non-numeric one becomes 0. For example, VP1 "2"
                        // and VP2 "3" lead to BeginMediaCreationFunc(2, 3).
                        if (evenement.VP1 != null)
                        {
                            Int32.TryParse(evenement.VP1.ToString(), out MEDIA_INDEX);
                            UILoger.Log("callBack RMC_BEGIN_MEDIA_CREATION VP1 : MEDIA_INDEX=" + evenement.VP1.ToString());
                        }
                        if (evenement.VP2 != null)
                        {
                            Int32.TryParse(evenement.VP2.ToString(), out NB_MEDIA_NEEDED);
                            UILoger.Log("callBack RMC_BEGIN_MEDIA_CREATION VP1 : MEDIA_INDEX=" + evenement.VP2.ToString());
                        }

                        if (this.BeginMediaCreationFunc != null)
                        {
                            UILoger.Log("callBack BeginMediaCreationFunc(" + MEDIA_INDEX + "," + NB_MEDIA_NEEDED + ")");

                            this.BeginMediaCreationFunc(MEDIA_INDEX, NB_MEDIA_NEEDED);
                        }
                        break;
                    case RMC_BUILD_ERROR:
                        if (this.CreateIsoErrorFunc != null)
                        {
                            this.CreateIsoErrorFunc();
                        }
                        break;
                    case RMC_CREATE_ISO_BEGIN:
                        if (this.CreateIsoBeginFunc != null)
                        {
                            this.CreateIsoBeginFunc();
                        }
                        break;
                    case RMC_CREATE_ISO_PROGRESS:
                        // Defaults to 0 when VP1 is missing or not a number, so the callback
                        // always gets a value.
                        Int32 percentageBuild = 0;
                        if (evenement.VP1 != null)
                        {
                            Int32.TryParse(evenement.VP1.ToString(), out percentageBuild);
                        }

                        if (this.CreateIsoProgressFunc != null)
                        {
                            this.CreateIsoProgressFunc(percentageBuild);
                        }
                        break;
                    case RMC_BURN_ISO_BEGIN:
                        if (this.BurnIsoBeginFunc != null)
                        {
                            this.BurnIsoBeginFunc();
                        }
                        break;

                    case RMC_BURN_ISO_PROGRESS:
                        // Same defaulting as the build progress: a missing or non-numeric VP1
                        // reports 0 percent.
                        Int32 percentageBurn = 0;
                        if (evenement.VP1 != null)
                        {
                            Int32.TryParse(evenement.VP1.ToString(), out percentageBurn);
                        }

                        if (this.BurnIsoProgressFunc != null)
                        {
                            this.BurnIsoProgressFunc(percentageBurn);
                        }
                        else
                        {
                            // When no progress callback is assigned, every progress event shows a
                            // message box instead.
                            MessageBox.Show("BurnIsoProgressFunc null");
                        }
                        break;

                    case RMC_BURN_ERROR:
                        if (this.BurnErrorFunc != null)
                        {
                            this.BurnErrorFunc();
                        }
                        break;
                    case RMC_DECTECTED_MEDIA:
                        // VP1 is required here. A cast to an enum accepts any int, so a value
                        // outside the ST_MEDIA_TYPE members, or NO_MEDIA_TYPE itself, is reported
                        // as NO_VALID_DISK_TYPE.
                        ST_MEDIA_TYPE mediaType = (ST_MEDIA_TYPE)Int32.Parse(evenement.VP1.ToString());
                        if (!Enum.IsDefined(typeof(ST_MEDIA_TYPE), mediaType) || mediaType == ST_MEDIA_TYPE.NO_MEDIA_TYPE)
                        {
                            mediaType = ST_MEDIA_TYPE.NO_VALID_DISK_TYPE;
                        }
                        ST_DISC_TYPE discType = (ST_DISC_TYPE)Int32.Parse(evenement.VP2.ToString());

                        // Only the exact string "1" marks the media as allowed; VP3 must be
                        // present or the case throws.
                        bool isAllowedMedia = (evenement.VP3.ToString() == ("1") ? true : false);
                        uint deviceId;
                        // VP5 carries the device id; a non-numeric value becomes 0 rather than
                        // failing.
                        if (!UInt32.TryParse(evenement.VP5.ToString(), out deviceId))
                        {
                            deviceId = 0;
                        }
                        // Pushed before the callbacks run, so they and a later CreateFactoryImage
                        // can read the device id.
                        m_ContentHandler.Push("RMC_DEVICE", deviceId);
                        UILoger.Log("RMC_DEVICE " + deviceId);
                        // Both detection callbacks fire when both are set, first the one with the
                        // allowed flag.
                        if (this.MediaDetectedFunc != null)
                        {
                            this.MediaDetectedFunc(mediaType, discType, isAllowedMedia);
                        }
                        if (this.DetectedMediaFunc != null)
                        {
                            this.DetectedMediaFunc(mediaType, discType);
                        }
                        break;
                    case RMC_END_MEDIA_CREATION:
                        // Only records the phase; EndMediaCreationFunc fires on the next 999
                        // event.
                        this.CurrentStatus = RmcCurrentStatus.EndMediaCreation;
                        UILoger.Log("this.CurrentStatus = RmcCurrentStatus.EndMediaCreation;");
                        break;
                    // All three abort events share one status, so exitFormRmcApi cannot tell them
                    // apart and calls CancelMediaCreationFunc for each.
                    case RMC_BUILD_ABORTED:
                        this.CurrentStatus = RmcCurrentStatus.CancelProcess;
                        break;
                    case RMC_BURN_ABORTED:
                        this.CurrentStatus = RmcCurrentStatus.CancelProcess;
                        break;
                    case VERIFICATION_ABORTED:
                        this.CurrentStatus = RmcCurrentStatus.CancelProcess;
                        break;
                    case RMC_ERROR_DISK_FULL:
                        if (this.ErrorDiskFullFunc != null)
                        {
                            this.ErrorDiskFullFunc();
                        }
                        break;
                    case MCC_NOTIFY_RP_TOO_BIG:
                        if (this.NotifyRpTooBigFunc != null)
                        {
                            this.NotifyRpTooBigFunc();
                        }
                        break;
                    case VERIFICATION_START:
                        // While a retry query is pending, a verification start goes to
                        // QueryRetryOnBurningErrorFunc instead of VerificationStartFunc.
                        if (this.CurrentStatus == RmcCurrentStatus.QueryRetry)
                        {
                            {
                                if (this.QueryRetryOnBurningErrorFunc != null)
                                {
                                    this.QueryRetryOnBurningErrorFunc();
                                }
                            }

                        }
                        else
                        {
                            if (this.VerificationStartFunc != null)
                            {
                                this.VerificationStartFunc();
                            }
                        }
                        break;
                    case VERIFICATION_PROGRESS:
                        Int32 pos = 0;
                        // VP1 is required. A value of 0, or non-numeric text, becomes 1, so the
                        // callback never gets 0; other values, negatives included, pass through
                        // unchanged.
                        Int32.TryParse(evenement.VP1.ToString(), out pos);
                        if (pos == 0) pos = 1;
                        if (this.VerificationProgressFunc != null)
                        {
                            this.VerificationProgressFunc(pos);
                        }
                        break;
                    case VERIFICATION_END:
                        if (this.VerificationEndFunc != null)
                        {
                            this.VerificationEndFunc();
                        }
                        break;
                    case VERIFICATION_ERROR:
                        // GetHashCode of a UInt32 is the value itself, so this logs 543.
                        UILoger.Log("VERIFICATION_ERROR " + RmcHandler.VERIFICATION_ERROR.GetHashCode());
                        if (this.VerificationErrorFunc != null)
                        {
                            UILoger.Log("appel fonction VerificationErrorFunc");
                            this.VerificationErrorFunc();
                        }
                        else
                        {
                            UILoger.Log("VerificationErrorFunc = null");
                        }

                        break;
                    case RMC_NOTIFY_PROCESS_CONTINUE:
                        // Stored as strings here; CreateFactoryImage later parses
                        // RMC_CURRENT_MEDIA back with Int32.Parse.
                        m_ContentHandler.Push("RMC_CURRENT_MEDIA", evenement.VP1.ToString());
                        m_ContentHandler.Push("RMC_NB_MEDIA_NEEDED", evenement.VP2.ToString());

                        // Kept as ints for the deferred call. For example, VP1 "2" and VP2 "3"
                        // lead to NotifyProcessContinueFunc(2, 3) on the next 999 event, provided
                        // the status is still NotifyProcessContinue.
                        tmpCurrentMedia4ProcessContinue = Int32.Parse(evenement.VP1.ToString());
                        tmpTotalMedia4ProcessContinue = Int32.Parse(evenement.VP2.ToString());


                        // Only a current media above 0 reads a media type from VP3, which
                        // WaitForMedia later uses as its filter.
                        if (tmpCurrentMedia4ProcessContinue > 0)
                        {
                            ST_MEDIA_TYPE mediaType2 = (ST_MEDIA_TYPE)Int32.Parse(evenement.VP3.ToString());
                            m_ContentHandler.Push("RMC_MEDIA_TYPE", mediaType2);
                        }
                        break;
                    case GET_DEVICES_COUNT_END:
                        // The status changes, but the count callback fires immediately rather than
                        // waiting for 999.
                        this.CurrentStatus = RmcCurrentStatus.GetDeviceCount;
                        this.DEVICE_COUNT = Int32.Parse(evenement.VP1.ToString());
                        m_ContentHandler.Push("RMC_DEVICE_COUNT", DEVICE_COUNT);
                        if (this.GetDeviceCountFunc != null)
                        {
                            this.GetDeviceCountFunc(DEVICE_COUNT);
                        }
                        break;
                    case DEVICE_INFO_MODEL_PATH:
                        // Starts a new device record. The media-type events that follow add to it
                        // until a 999 event commits it to lstDevices.
                        this.CurrentStatus = RmcCurrentStatus.GetDeviceInfos;
                        CurrentDevice = new DeviceInfoEnum();
                        CurrentDevice.DeviceModel = evenement.VP1.ToString();
                        CurrentDevice.DevicePath = evenement.VP2.ToString();
                        CurrentDevice.AvailableMedia = new List<ST_MEDIA_TYPE>();
                        break;

                    case DEVICE_INFO_MEDIAR_TYPE:
                        // Each flag counts only when it is exactly "1". VP1 to VP5 must all be
                        // present, or the first missing one throws and the later flags are
                        // skipped.
                        if (evenement.VP1.ToString() == "1") // CD
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.CDR_MEDIA_TYPE);
                        if (evenement.VP2.ToString() == "1") //DVD
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.DVDR_MEDIA_TYPE);
                        if (evenement.VP3.ToString() == "1") // DL
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.DLR_MEDIA_TYPE);
                        if (evenement.VP4.ToString() == "1") // BDR
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.BDR_MEDIA_TYPE);
                        if (evenement.VP5.ToString() == "1") // BDRE
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.BDRE_MEDIA_TYPE);
                        break;
                    case DEVICE_INFO_MEDIARW_TYPE:
                        if (evenement.VP1.ToString() == "1") // CD
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.CDRW_MEDIA_TYPE);
                        // A set DVD rewritable flag adds both the DVD and the dual-layer
                        // rewritable types.
                        if (evenement.VP2.ToString() == "1") //DVD
                        {
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.DVDRW_MEDIA_TYPE);
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.DLRW_MEDIA_TYPE);
                        }
                        break;
                    case DEVICE_INFO_MEDIABD_TYPE:
                        // Adds the two Blu-ray types from this event's first two flags; VP1 and
                        // VP2 must be present.
                        if (evenement.VP1.ToString() == "1") // BR
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.BD_MEDIA_TYPE);
                        if (evenement.VP2.ToString() == "1") // BRE
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.BDE_MEDIA_TYPE);
                        break;

                    case RMC_NOTIFY_START_SPLIT:
                        if (this.NotifyStartSplitFunc != null)
                        {
                            this.NotifyStartSplitFunc();
                        }
                        break;
                   case RMC_NOTIFY_END_SPLIT:
                        UILoger.Log("RMC_NOTIFY_END_SPLIT");
                        this.CurrentStatus = RmcCurrentStatus.NotifySplitEnd;
                        // The media count is kept for NotifyEndSplitFunc, which runs on the next
                        // 999 event; a non-numeric VP1 gives 0.
                        Int32.TryParse(evenement.VP1.ToString(), out NotifySplitEndValue);

                        break;
                    case MCC_NOTIFY_SPLIT_FAILED:
                        if (this.NotifySplitFailedFunc != null)
                        {
                            this.NotifySplitFailedFunc();
                        }
                        break;
                    case RMC_NOTIFY_TRAY_RELOAD:
                        if (this.NotifyBurnTrayReloadFunc != null)
                        {
                            this.NotifyBurnTrayReloadFunc();
                        }
                        break;
                    case MCC_QUERY_RETRY_ON_BURNING_ERROR:
                        // Recorded before the callback runs, so a following VERIFICATION_START
                        // goes to the same callback and a 999 event calls retryBurnFunc.
                        this.CurrentStatus = RmcCurrentStatus.QueryRetry;
                        if (this.QueryRetryOnBurningErrorFunc != null)
                        {
                            this.QueryRetryOnBurningErrorFunc();
                        }
                        break;
                    case REUSE_ISO:
                        if (this.ReUseIsoFunc != null)
                        {
                            this.ReUseIsoFunc();
                        }
                        break;
                    case MCC_FAILURE_INVALID_ENGINE:
                        // These failure and abort ids assign the field directly, so no status log
                        // line is written; their delegates run on the next 999 event.
                        this.currentStatus = RmcCurrentStatus.FailureInvalidEngine;
                        break;
                    case MCC_FAILURE_NO_ODD_MANAGER:
                        this.currentStatus = RmcCurrentStatus.FailureNoODDManager;
                        break;
                    case MCC_FAILURE_NO_ODD_DEVICE:
                        this.currentStatus = RmcCurrentStatus.FailureNoODDDevice;
                        break;
                    case MCC_NOTIFY_SPLIT_ABORTED:
                        this.currentStatus = RmcCurrentStatus.SplitCanceled;
                        break;
                    case MCC_NOTIFY_BURN_INIT_STARTED:
                        if (this.NotifyBurnInitStartedFunc != null)
                        {
                            this.NotifyBurnInitStartedFunc();
                        }
                        break;
                    case MCC_NOTIFY_BURN_INIT_ABORTED:
                        this.currentStatus = RmcCurrentStatus.InitCanceled;
                        break;
                    // Message 999 carries no data used here; it runs the delegate chosen by the
                    // status recorded so far.
                    case 999:
                        exitFormRmcApi();
                        break;

                    // Ids without a case, such as RECEIVE_MEDIA_SIZE, RMC_WAIT_LOOP and the split
                    // and init progress ids, are only logged.
                    default:
                        break;
                }

            }
            catch(Exception ex)
            {
                UILoger.Log("Notify Error:" + ex.Message);
                if (evenement != null)
                {
                    UILoger.Log("Evenement received: " + evenement.ToString());
                }
                else
                {
                    UILoger.Log("Evenement is null");
                }
            }
        }


        /// <summary>
        /// Runs the deferred delegate for the status that Notify or a command method recorded. The
        /// status is not reset afterwards, so a second 999 event repeats the same callback.
        /// </summary>
        private void exitFormRmcApi()
        {
            UILoger.Log("exitFormRmcApi " + this.CurrentStatus.ToString());
            try
            {
                switch (this.CurrentStatus)
                {
                    // Cancellation of the wait is reported here rather than when RMC_WAIT_CANCELED
                    // arrives.
                    case RmcCurrentStatus.WaitForMediaCanceled:
                        if (this.WaitForMediaCanceledFunc != null)
                        {
                            UILoger.Log("WaitForMediaCanceledFunc exists");
                            this.WaitForMediaCanceledFunc();
                        }
                        else
                        {
                            UILoger.Log("WaitForMediaCanceledFunc exists pas ");
                        }
                        break;
                    case RmcCurrentStatus.GetDeviceInfos:
                        // Adds the current device before notifying, so lstDevices already includes
                        // it when GetDeviceInfosFunc runs.
                        lstDevices.Add(CurrentDevice);
                        if (this.GetDeviceInfosFunc != null)
                        {
                            this.GetDeviceInfosFunc(CurrentDevice);
                        }
                        break;
                    case RmcCurrentStatus.EndMediaCreation:
                        if (this.EndMediaCreationFunc != null)
                        {
                            this.EndMediaCreationFunc();
                        }
                        break;
                    case RmcCurrentStatus.WaitingForMedia:
                        if (this.WaitForMediaErrorFunc != null)
                        {
                            this.WaitForMediaErrorFunc();
                        }
                        break;
                    case RmcCurrentStatus.WaitForMediaDone:
                        if (this.ReceivedMediaInfoFunc != null)
                        {
                            // Passes MediaType and NB_MEDIA_NEEDED from the last
                            // RECEIVE_MEDIA_INFO, and CURRENT_MEDIA from the last
                            // CreateFactoryImage call (0 if that was never called).
                            this.ReceivedMediaInfoFunc(MediaType, NB_MEDIA_NEEDED, CURRENT_MEDIA);
                        }
                        break;
                    case RmcCurrentStatus.CancelProcess:
                        if (this.CancelMediaCreationFunc != null)
                        {
                            this.CancelMediaCreationFunc();
                        }
                        break;
                    case RmcCurrentStatus.InitCanceled:
                        if (this.notifyBurnInitStartedFunc != null)
                        {
                            this.notifyBurnInitStartedFunc();
                        }
                        break;
                    case RmcCurrentStatus.SplitCanceled:
                        if (this.NotifySplitAbortedFunc != null)
                        {
                            this.NotifySplitAbortedFunc();
                        }
                        break;
                    case RmcCurrentStatus.NotifySplitEnd:
                        // Logs whether a handler is assigned before passing it the stored split
                        // count.
                        UILoger.Log("NotifyEndSplitFunc " + (NotifyEndSplitFunc != null));


                        if (this.NotifyEndSplitFunc != null)
                        {
                            this.NotifyEndSplitFunc(NotifySplitEndValue);
                        }
                        break;
                    // Both the factory-image status and a pending retry query end in the same
                    // retry callback.
                    case RmcCurrentStatus.CreateFactoryImage:
                        UILoger.Log("Call retryBurnFunc");
                        if (this.retryBurnFunc != null)
                        {
                            this.retryBurnFunc();
                        }
                        break;
                    case RmcCurrentStatus.QueryRetry:
                        UILoger.Log("Call retryBurnFunc");
                        if (this.retryBurnFunc != null)
                        {
                            this.retryBurnFunc();
                        }
                        break;
                    case RmcCurrentStatus.NotifyProcessContinue:

                        if (this.NotifyProcessContinueFunc != null)
                        {
                            this.NotifyProcessContinueFunc(tmpCurrentMedia4ProcessContinue, tmpTotalMedia4ProcessContinue);
                        }
                        break;
                    // Each failure status prefers its specific callback and falls back to
                    // FailureGenericDeviceErrorFunc only when the specific one is unset.
                    case RmcCurrentStatus.FailureInvalidEngine:
                        if (this.FailureInvalidEngineFunc != null)
                        {
                            this.FailureInvalidEngineFunc();
                        }
                        else if (this.FailureGenericDeviceErrorFunc != null)
                        {
                            this.FailureGenericDeviceErrorFunc();
                        }
                        break;
                    case RmcCurrentStatus.FailureNoODDDevice:
                        if (this.FailureNoODDDeviceFunc != null)
                        {
                            this.FailureNoODDDeviceFunc();
                        }
                        else if (this.FailureGenericDeviceErrorFunc != null)
                        {
                            this.FailureGenericDeviceErrorFunc();
                        }
                        break;
                    case RmcCurrentStatus.FailureNoODDManager:
                        if (this.FailureNoODDManagerFunc != null)
                        {
                            this.FailureNoODDManagerFunc();
                        }
                        else if (this.FailureGenericDeviceErrorFunc != null)
                        {
                            this.FailureGenericDeviceErrorFunc();
                        }
                        break;


                    // Statuses with no case here, such as CreateIso, GetDeviceCount and NULL, do
                    // nothing.
                    default:
                        break;
                }
            }
            catch(Exception ex)
            {
                // Exceptions thrown by a UI callback are logged and swallowed here, so they never
                // reach Notify's own handler.
                UILoger.Log("exitFormRmcApi Error:" + ex.Message);
            }
        }




        /// <summary>
        /// VP1 to VP3 are required, and the first two must be numeric. The public MediaType is
        /// overwritten on each call, and RMC_DEVICE is pushed as a string, unlike the uint pushed
        /// on media detection.
        /// </summary>
        private void UpdateMediaInfo(BRCCEvent evenement)
        {
            this.MediaType = (ST_MEDIA_TYPE)Int32.Parse(evenement.VP1.ToString());
            this.NB_MEDIA_NEEDED = Int32.Parse(evenement.VP2.ToString());

            m_ContentHandler.Push("RMC_NB_MEDIA_NEEDED", this.NB_MEDIA_NEEDED);
            m_ContentHandler.Push("RMC_MEDIA_TYPE", this.MediaType);
            m_ContentHandler.Push("RMC_DEVICE", evenement.VP3.ToString());
        }

        /// <summary>
        /// Detaches from both subscription ids, HIGHID and 0.
        /// </summary>
        public void Unregister()
        {
            this.m_BRCCHandler.Unregister(this, (ushort)HIGHID);
            this.m_BRCCHandler.Unregister(this, (ushort)0);
        }


        /// <summary>
        /// Records another media set through RMCSetInfoHandler, then creates two empty hidden flag
        /// files on the recovery partition and the same two in the installation folder.
        /// Path.Combine means neither base path needs a trailing separator.
        /// </summary>
        public static void CreateRMCFlags()
        {
            RMCSetInfoHandler.incrementRmcMade();

            string UIPath = PathHelper.GetInstallationPath();
            string recoveryLetter = PathHelper.GetRecoveryPartitionLetterPath();

            CreateFile(Path.Combine(recoveryLetter, "Dellcd.boot"));
            CreateFile(Path.Combine(recoveryLetter, "Dellcd.sys"));
            CreateFile(Path.Combine(UIPath, "Dellcd.boot"));
            CreateFile(Path.Combine(UIPath, "Dellcd.sys"));

        }

        /// <summary>
        /// Creates the file if absent and closes the handle at once, then sets its attributes. Any
        /// failure, such as a missing folder, is only logged, so the caller goes on to the next
        /// file.
        /// </summary>
        private static void CreateFile(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    // Create a file to write to, dispose it quickly
                    using (File.Create(filePath))
                    {
                    }
                }

                // Then set the file to hidden.
                FileInfo info = new FileInfo(filePath);
                // Assigning Hidden replaces every other attribute, so an existing read-only or
                // archive flag is cleared.
                info.Attributes = FileAttributes.Hidden;
            }
            catch (Exception ex)
            {
                UILoger.Log("CreateFile error: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes deviceId as the Id attribute of the first Media element, creating a Media element
        /// under the first Factory element when none exists. Returns false when the file is missing
        /// or is not well-formed XML.
        /// </summary>
        public bool UpdateDeviceId(String filePath, uint deviceId)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            xmlDocument.XmlResolver = null;
            if (!File.Exists(filePath))
            {
                return false;
            }
            try
            {
                xmlDocument.Load(filePath);
            }
            catch (XmlException)
            {
                return false;
            }
            String ns = xmlDocument.NamespaceURI;
            XmlNodeList nodeListMedia = xmlDocument.GetElementsByTagName("Media", ns);

            XmlNode MediaNode;
            
            if (nodeListMedia.Count > 0)
            {
                MediaNode = nodeListMedia[0];
            }
            else
            {
                // Reached only when no Media element exists; the document must then contain a
                // Factory element.
                XmlNodeList nodeListFactory = xmlDocument.GetElementsByTagName("Factory", ns);
                MediaNode = nodeListFactory[0].AppendChild(xmlDocument.CreateNode(System.Xml.XmlNodeType.Element, "Media", ns));
            }

            XmlAttribute newAttribute;
            newAttribute = xmlDocument.CreateAttribute("Id");
            newAttribute.Value = deviceId + "";
            // Appending an attribute with the same name replaces an existing Id, so repeated calls
            // overwrite it rather than add another; a deviceId of 3 gives Id="3".
            MediaNode.Attributes.Append(newAttribute);

            try
            {
                // Overwrites the file in place with the system default encoding; only XmlException
                // is turned into a false result.
                XmlTextWriter xw = new XmlTextWriter(filePath, Encoding.Default);
                xmlDocument.WriteTo(xw);
                xw.Formatting = Formatting.Indented;
                xw.Flush();
                xw.Close();
                return true;
            }
            catch (XmlException)
            {
                return false;
            }

        }

        /// <summary>
        /// Joins the two strings without adding a separator, so the first must end with one. A null
        /// argument, a missing file or a failed delete all return quietly.
        /// </summary>
        public static void deleteFakeRMCFile(string rpLetterPath, string filePath2Delete)
        {
            if (rpLetterPath == null || filePath2Delete == null)
            {
                return;
            }
            string fakeRMCFile = rpLetterPath + filePath2Delete;
            if (File.Exists(fakeRMCFile))
            {
                try
                {
                    File.Delete(fakeRMCFile);
                }
                catch { }
            }
        }

    }
}
