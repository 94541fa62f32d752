/*
 * Drives an external disc-burning engine through m_BRCCHandler: it lists burning devices, waits
 * for a disc, sizes and splits a burn set, builds and burns images, and runs verification. The
 * methods that start event-producing commands, such as WaitForMedia, CreateFactoryImage and
 * burnFromXMLEx, first register the engine callback with RMC_SET_CB and then send their own
 * command. The engine answers through Notify, which only reaches this instance after Register has
 * subscribed it; GetDevicesInfos calls Register itself. Notify fires progress callbacks at once,
 * but for most outcomes it only records a RmcCurrentStatus and some values in fields. When event
 * 0x3E7 arrives, exitFormRmcApi calls the completion callback that matches the recorded status,
 * and values are also shared through ContentHandler keys such as RMC_DEVICE, RMC_MEDIA_TYPE and
 * RMC_CURRENT_MEDIA.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SftBRCC;
using STUICore;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Management;

namespace DataSafe.Net
{
    /// <summary>
    /// Implements iBRCCCallBackAbonne so that Register can hand this instance to m_BRCCHandler,
    /// which then delivers engine events to Notify. Callers plug their reactions into the public
    /// delegate properties, and any property left null simply drops its event.
    /// </summary>
    public class RmcHandler2 : iBRCCCallBackAbonne
    {
        /// <summary>
        /// One of the two priorities that Register subscribes with, the other being 0. Unregister
        /// must pass the same pair, or the instance stays subscribed at the priority that was left
        /// out.
        /// </summary>
        public const int HIGHID = 22;

        #region Define result value
        // ==============================================
        // = @Description Define  all event value       =
        // ==============================================

        // The next results are given in RMC wait for media event
        // success results
        public const uint DEVICE_INFO_MODEL_PATH = 519;
        /// <summary>
        /// DEVICE_INFO_MEDIAR_TYPE, DEVICE_INFO_MEDIARW_TYPE and DEVICE_INFO_MEDIABD_TYPE are flag
        /// events. They add media types to the device that DEVICE_INFO_MODEL_PATH created, so they
        /// must arrive after it.
        /// </summary>
        public const uint DEVICE_INFO_MEDIAR_TYPE = 520;
        public const uint DEVICE_INFO_MEDIARW_TYPE = 521;
        public const uint DEVICE_INFO_MEDIABD_TYPE = 568;
        /// <summary>
        /// Carries the device count in VP1, and Notify answers it by asking for the infos of device
        /// 0.
        /// </summary>
        public const uint GET_DEVICES_COUNT_END = 522;

        /// <summary>
        /// EVENT. Event id: 0x205, 517
        /// </summary>
        public const uint PLEASE_INSERT_MEDIA = 0x205;

        /// <summary>
        /// Answer to a media wait: VP1 is the media type, VP2 the number of discs needed and VP3
        /// the device, as UpdateMediaInfo reads them.
        /// </summary>
        public const uint RECEIVE_MEDIA_INFO = 534;
        public const uint RECEIVE_MEDIA_SIZE = 566;
        /// <summary>
        /// Nothing in Notify handles RMC_WAIT_LOOP, so such events are only logged.
        /// </summary>
        public const uint RMC_WAIT_LOOP = 541;
        /// <summary>
        /// Only records WaitForMediaCanceled; WaitForMediaCanceledFunc runs later, when 0x3E7
        /// closes the wait.
        /// </summary>
        public const uint RMC_WAIT_CANCELED = 542;

        /// <summary>
        /// The split start is forwarded at once. The end carries the resulting disc count in VP1,
        /// which is held until 0x3E7 delivers it to NotifyEndSplitFunc.
        /// </summary>
        public const uint RMC_NOTIFY_START_SPLIT = 555;
        public const uint RMC_NOTIFY_END_SPLIT = 556;
        public const uint MCC_NOTIFY_SPLIT_FAILED = 559;

        // The next results are given in RMC create media event

        /// <summary>
        /// EVENT. Event id: 0x201, 513
        /// VP1: index current disc 
        /// VP2: Total disc number need to burn
        /// </summary>
        public const uint RMC_BEGIN_MEDIA_CREATION = 0x201;

        public const uint RMC_INSERT_MEDIA = 0x0205;

        /// <summary>
        /// EVENT. Event id: 0x202, 514
        /// VP1: media type
        /// VP2: disc type
        /// VP3: allowed media ?
        /// VP5: deviceId
        /// </summary>
        public const uint RMC_DECTECTED_MEDIA = 0x202;


        /// <summary>
        /// EVENT. Event id: 0x206, 518
        /// Image creation is done
        /// </summary>
        public const uint RMC_END_MEDIA_CREATION = 0x206;

        /// <summary>
        /// EVENT. Event id: 0x225, 549
        /// Continue burn loop
        /// </summary>
        public const uint RMC_NOTIFY_PROCESS_CONTINUE = 0x225;

        /// <summary>
        /// Forwarded at once to NotifyRpTooBigFunc, with no change of status.
        /// </summary>
        public const uint MCC_NOTIFY_RP_TOO_BIG = 540;


        /// <summary>
        /// EVENT. Event id: 0x70, 112,Recovery Partition disk full
        /// VP1: real used space in KB
        /// VP4: total space in KB
        /// </summary>
        public const uint RMC_ERROR_DISK_FULL = 112;

        /// <summary>
        /// RMC_BUILD_ABORTED, RMC_BURN_ABORTED and VERIFICATION_ABORTED all set CancelProcess, so a
        /// single CancelMediaCreationFunc call at 0x3E7 covers an abort from any of the three
        /// stages.
        /// </summary>
        public const uint RMC_BUILD_ABORTED = 563;

        /// <summary>
        /// EVENT. Event id: 0x203, 515
        /// Image creation error
        /// </summary>
        public const uint RMC_BUILD_ERROR = 0x203;

        /// <summary>
        /// EVENT. Event id: 0x20C, 524
        /// ISO creation start
        /// </summary>
        public const uint RMC_CREATE_ISO_BEGIN = 0x20C;

        /// <summary>
        /// EVENT. Event id: 0x20D, 525
        /// VP1: pourcentage
        /// </summary>
        public const uint RMC_CREATE_ISO_PROGRESS = 0x20D;

        public const uint RMC_BURN_ABORTED = 564;

        /// <summary>
        /// EVENT. Event id: 0x204, 516
        /// </summary>
        public const uint RMC_BURN_ERROR = 0x204;
        public const uint RMC_BURN_ISO_BEGIN = 0x20E;
        public const uint RMC_BURN_ISO_PROGRESS = 0x20F;

        public const uint VERIFICATION_ABORTED = 565;

        /// <summary>
        /// The four VERIFICATION_ events except VERIFICATION_ABORTED reach their callbacks directly
        /// from Notify. VERIFICATION_START is the exception: it is diverted while the status is
        /// QueryRetry.
        /// </summary>
        public const uint VERIFICATION_ERROR = 543;
        public const uint VERIFICATION_START = 544;
        public const uint VERIFICATION_END = 545;
        public const uint VERIFICATION_PROGRESS = 548;
        /// <summary>
        /// Forwarded at once to ReUseIsoFunc.
        /// </summary>
        public const uint REUSE_ISO = 546;

        /// <summary>
        /// Forwarded at once to NotifyBurnTrayReloadFunc.
        /// </summary>
        public const uint RMC_NOTIFY_TRAY_RELOAD = 561;

        /// <summary>
        /// Sets status QueryRetry. From then on a VERIFICATION_START event re-raises the retry
        /// query instead of starting verification, and the closing 0x3E7 calls RetryBurnFunc.
        /// </summary>
        public const uint MCC_QUERY_RETRY_ON_BURNING_ERROR = 567;
        public const uint MCC_FAILURE_INVALID_ENGINE = 570; // boot engine version too old.
        public const uint MCC_FAILURE_NO_ODD_MANAGER = 571; // ODD manager is missed
        public const uint MCC_FAILURE_NO_ODD_DEVICE = 572; // No one burning device found on the system.

        public const uint MCC_NOTIFY_SPLIT_PROGRESS = 573; // Split progress can be indicated
        public const uint MCC_NOTIFY_SPLIT_ABORTED = 574; // Split aborted.
        public const uint MCC_NOTIFY_BURN_INIT_STARTED = 575; // Burn Init: Formatting BD
        public const uint MCC_NOTIFY_BURN_INIT_PROGRESS = 576; // Burn Init: time consumed
        public const uint MCC_NOTIFY_BURN_INIT_END = 577; // Burn Init Done.
        public const uint MCC_NOTIFY_BURN_INIT_ABORTED = 578; // Burn Init aborted.

        #endregion
        /// <summary>
        /// Holds LstDevices, which device enumeration fills one DeviceInfoEnum at a time, and
        /// SelectedDevice, which setTargetDevice and UpdateDeviceId read.
        /// </summary>
        public RMCProcessInfo RMCPInfo;
        /// <summary>
        /// Number read from the first line of strcdcFile when the instance is built with a
        /// ContentHandler; otherwise it stays 0.
        /// </summary>
        private int NbMediaBurned = 0;
        /// <summary>
        /// Stays empty with the one-argument constructor, and then CheckMediaBurned is never
        /// called.
        /// </summary>
        string strcdcFile = "";

        private SftBRCC.BRCCHandlerBase m_BRCCHandler;
        private ContentHandler m_ContentHandler;
        private List<DriveInfo> drivesInfo;
        /// <summary>
        /// Media type from the last RECEIVE_MEDIA_INFO, passed to ReceivedMediaInfoFunc at 0x3E7.
        /// WaitForMedia declares its own local with the same name and does not change this field.
        /// </summary>
        public ST_MEDIA_TYPE MediaType;

        /// <summary>
        /// Written by both RMC_BEGIN_MEDIA_CREATION (from VP2) and UpdateMediaInfo, so whichever
        /// event came last decides the value ReceivedMediaInfoFunc gets.
        /// </summary>
        private int NB_MEDIA_NEEDED = 0;
        /// <summary>
        /// Disc index from VP1 of RMC_BEGIN_MEDIA_CREATION; it keeps its old value when VP1 is
        /// null.
        /// </summary>
        private int MEDIA_INDEX;
        /// <summary>
        /// Set only by CreateFactoryImage from the RMC_CURRENT_MEDIA content key; it stays 0 until
        /// then and is reported through ReceivedMediaInfoFunc.
        /// </summary>
        private int CURRENT_MEDIA;
        /// <summary>
        /// Device count from GET_DEVICES_COUNT_END. exitFormRmcApi compares it with
        /// nbBurningDeviceIdx to decide whether to request another device or to finish.
        /// </summary>
        private int DEVICE_COUNT;
        /// <summary>
        /// Disc count from RMC_NOTIFY_END_SPLIT; a non-numeric VP1 makes TryParse store 0.
        /// </summary>
        private int NotifySplitEndValue = 0;
        private int VerifRange = 0;
        /// <summary>
        /// These two hold VP1 and VP2 of RMC_NOTIFY_PROCESS_CONTINUE as ints until 0x3E7 hands them
        /// to NotifyProcessContinueFunc.
        /// </summary>
        private int tmpCurrentMedia4ProcessContinue;
        private int tmpTotalMedia4ProcessContinue;
        /// <summary>
        /// Device being assembled during enumeration. DEVICE_INFO_MODEL_PATH replaces it, the media
        /// flag events fill its AvailableMedia, and exitFormRmcApi appends it to
        /// RMCPInfo.LstDevices.
        /// </summary>
        private DeviceInfoEnum CurrentDevice;
        /// <summary>
        /// Index of the next device to query. It is reset to 0 on every device count and advanced
        /// only in exitFormRmcApi.
        /// </summary>
        private int nbBurningDeviceIdx = 0;

        /// <summary>
        /// Backing fields for the public callback properties. Each one is checked for null before
        /// it is invoked, so an unset callback means the event has no effect beyond the status
        /// change.
        /// </summary>
        private PleaseInsertMediaFunction pleaseInsertMediaFunc;
        private ReceivedMediaInfoFunction receivedMediaInfoFunc;
        private MediaDetectedFunction mediaDetectedFunc;
        private WaitForMediaCanceledFunction waitForMediaCanceledFunc;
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
        private GetDevicesInfosDoneFunction getDevicesInfosDoneFunc;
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

        #region CallBack delegation
        /// <summary>
        /// Receives the raw event, so the subscriber can read its VP values itself.
        /// </summary>
        public delegate void PleaseInsertMediaFunction(BRCCEvent evt);

        /// <summary>
        /// At 0x3E7 the arguments come from the MediaType field, NB_MEDIA_NEEDED and CURRENT_MEDIA
        /// rather than from the closing event.
        /// </summary>
        public delegate void ReceivedMediaInfoFunction(ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia);

        /// <summary>
        /// isAllowedMedia is true only when VP3 of the detection event is the text "1".
        /// </summary>
        public delegate void MediaDetectedFunction(ST_MEDIA_TYPE MediaType, ST_DISC_TYPE DiscType, bool isAllowedMedia);

        public delegate void WaitForMediaCanceledFunction();

        /// <summary>
        /// IndexCurrentMedia and NbMediaTotal come from VP1 and VP2 of RMC_BEGIN_MEDIA_CREATION.
        /// </summary>
        public delegate void BeginMediaCreationFunction(int IndexCurrentMedia, int NbMediaTotal);

        public delegate void CreateIsoBeginFunction();

        /// <summary>
        /// Receives VP1 of RMC_CREATE_ISO_PROGRESS, or 0 when VP1 is null or not numeric.
        /// </summary>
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

        // Macrovision part.
        public delegate void VerificationStartFunction();

        /// <summary>
        /// Never receives 0: Notify raises a value of 0, or text that does not parse, to 1.
        /// </summary>
        public delegate void VerificationProgressFunction(int Position);

        public delegate void VerificationEndFunction();

        public delegate void VerificationErrorFunction();

        /// <summary>
        /// Both values are parsed from VP1 and VP2 of RMC_NOTIFY_PROCESS_CONTINUE but delivered
        /// only at 0x3E7.
        /// </summary>
        public delegate void NotifyProcessContinueFunction(int nbMediaBurned, int nbMediaTotal);

        public delegate void GetDeviceCountFunction(int nbDevices);

        /// <summary>
        /// Called once per enumerated device, after that device has been added to
        /// RMCPInfo.LstDevices.
        /// </summary>
        public delegate void GetDeviceInfosFunction(DeviceInfoEnum deviceInfo);

        public delegate void GetDevicesInfosDoneFunction();

        public delegate void NotifyStartSplitFunction();

        /// <summary>
        /// nbMedia is the VP1 disc count kept from RMC_NOTIFY_END_SPLIT.
        /// </summary>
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

        #endregion
        #region Watcher call back
            public delegate void NotifySplitProgressFunction();

    		public delegate void NotifySplitAbortedFunction();
		
        	public delegate void NotifyBurnInitStartedFunction();

        	public delegate void NotifyBurnInitAbortedFunction();
        #endregion
           

        /// <summary>
        /// Records what the last significant event was, so that the closing event 0x3E7 can be
        /// routed. exitFormRmcApi has no case for CreateIso, WaitingForMedia, GetDeviceCount or
        /// NULL, so 0x3E7 does nothing in those states.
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
            NotifySplitFailed,
            NotifyProcessContinue,
            QueryRetry,
            FailureInvalidEngine,
            FailureNoODDManager,
            FailureNoODDDevice,
            SplitCanceled,
            InitCanceled,
            NULL,
        }

		/// <summary>
		/// The failure, split-abort and init-abort cases in Notify and CheckProcessContinue write
		/// this field directly and skip the logging in the property setter.
		/// </summary>
		private RmcCurrentStatus currentStatus = RmcCurrentStatus.NULL;
        /// <summary>
        /// Every assignment through this property is logged. exitFormRmcApi reads the value but
        /// never resets it, so a second 0x3E7 repeats the same dispatch.
        /// </summary>
        public RmcCurrentStatus CurrentStatus
        {
            get { return currentStatus; }
            set { currentStatus = value;
            UILoger.Log("currentStatus change to : " + value.ToString());
            }
        }

        /// <summary>
        /// These properties only expose the backing fields; assigning one replaces any earlier
        /// subscriber instead of adding to it.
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
        public GetDevicesInfosDoneFunction GetDevicesInfosDoneFunc
        {
            get { return getDevicesInfosDoneFunc; }
            set { getDevicesInfosDoneFunc = value; }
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
        
        #region Watcher call back

        public NotifySplitProgressFunction  NotifySplitProgressFunc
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
        #endregion

        /// <summary>
        /// Builds a handler with no ContentHandler. Code paths that push to or read content keys,
        /// such as WaitForMedia, CreateFactoryImage, RECEIVE_MEDIA_INFO and
        /// RMC_NOTIFY_PROCESS_CONTINUE, then throw; only RMC_DECTECTED_MEDIA checks for that.
        /// </summary>
        public RmcHandler2(SftBRCC.BRCCHandlerBase m_BRCCHandler)
        {
            this.m_BRCCHandler = m_BRCCHandler;
            RMCPInfo = new RMCProcessInfo();
        }

        /// <summary>
        /// Builds the full handler and reads from the recovery partition how many media were
        /// already burned.
        /// </summary>
        public RmcHandler2(SftBRCC.BRCCHandlerBase m_BRCCHandler, ContentHandler m_ContentHandler)
        {
            this.m_BRCCHandler = m_BRCCHandler;
            this.m_ContentHandler = m_ContentHandler;
            RMCPInfo = new RMCProcessInfo();
            // Plain concatenation, so the recovery partition path must already end with a
            // directory separator.
            strcdcFile = PathHelper.GetRecoveryPartitionLetterPath() + @"boot\strcdc.ini";
            NbMediaBurned = CheckMediaBurned();
        }

        /// <summary>
        /// Same effect as AbortCurrent, but it logs dwRetVal before and after setting it to 0.
        /// </summary>
        public void CancelProcess()
        {
            UILoger.Log(string.Format("Before Cancel: {0}", m_BRCCHandler.dwRetVal.ToString()));
            m_BRCCHandler.dwRetVal = 0;
            UILoger.Log(string.Format("After Cancel: {0}", m_BRCCHandler.dwRetVal.ToString()));
        }

        /// <summary>
        /// Returns the integer on the first line of strcdcFile. It returns 0 when the file is
        /// missing, cannot be opened or read, or holds an empty or non-numeric first line; for
        /// example, a first line "3" gives 3 and "x" gives 0.
        /// </summary>
        private int CheckMediaBurned()
        {
            if (!File.Exists(strcdcFile))
                return 0;
            string currentMedia = null;
            try
            {
                // Opening errors and reading errors are caught separately and only logged, and the
                // using block closes the reader in both cases.
                using (StreamReader sr = new StreamReader(strcdcFile))
                {
                    try
                    {
                        currentMedia = sr.ReadLine();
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
            if (string.IsNullOrEmpty(currentMedia))
                return 0;
            int cm = 0;
            // The result of TryParse is ignored on purpose: on failure it sets cm to 0, which is
            // the value wanted.
            Int32.TryParse(currentMedia, out cm);
            return cm;
        }

        /// <summary>
        /// Sends RMC_UNLOCKTRAY with -1 as its only argument and without RMC_SET_CB, so no events
        /// are expected back.
        /// </summary>
        public void UnlockTray()
        {
            List<object> paras = new List<object>();
            paras.Add(-1);
            m_BRCCHandler.execCommand("RMC_UNLOCKTRAY", paras, false);
        }
        /// <summary>
        /// Starts the wait for a disc on devicePath. The media type stored under RMC_MEDIA_TYPE is
        /// sent along, or -1 when that key is absent, and the answers come through
        /// PLEASE_INSERT_MEDIA, RECEIVE_MEDIA_INFO or RMC_WAIT_CANCELED, then 0x3E7.
        /// </summary>
        public void WaitForMedia(int devicePath)
        {
            drivesInfo = new List<DriveInfo>();
            // Register call back
            List<object> paras = new List<object>();
            paras.Add(m_BRCCHandler.BrccCallBack);
            m_BRCCHandler.execCommand("RMC_SET_CB", paras, false);
            // A local variable that shadows the public MediaType field, so the field keeps the
            // value from the last RECEIVE_MEDIA_INFO.
            ST_MEDIA_TYPE MediaType;
            if (m_ContentHandler.Find("RMC_MEDIA_TYPE") != null)
            {
                MediaType = (ST_MEDIA_TYPE)m_ContentHandler.Find("RMC_MEDIA_TYPE");
                UILoger.Log("On a un media type " + MediaType.ToString());
            }
            else
            {
                // -1 is sent as the media type when no type has been stored yet.
                MediaType = (ST_MEDIA_TYPE)(-1);
                UILoger.Log("On a pas de media type " + MediaType.ToString());
            }
            UILoger.Log("DSUI:RMC_WAITFORMEDIA:" + devicePath + ":" + (int)MediaType);
            paras.Clear();
            paras.Add(devicePath);
            paras.Add((int)MediaType);
            m_BRCCHandler.execCommand("RMC_WAITFORMEDIA", paras, true);
            // The status is set only after the command has been sent.
            CurrentStatus = RmcCurrentStatus.WaitingForMedia;
        }
        /// <summary>
        /// Starts building a factory image for the disc index stored under RMC_CURRENT_MEDIA, on
        /// the device stored under RMC_DEVICE. Int32.Parse and UInt32.Parse throw on text that is
        /// not numeric, and neither is caught here.
        /// </summary>
        public void CreateFactoryImage(uint deviceId)
        {
            CURRENT_MEDIA = Int32.Parse(m_ContentHandler.Find("RMC_CURRENT_MEDIA").ToString());
            // Set before the command is sent, so that a 0x3E7 arriving with no other status change
            // in between is routed to RetryBurnFunc.
            CurrentStatus = RmcCurrentStatus.CreateFactoryImage;
            UILoger.Log("DSUI:CreateFactoryImage:CURRENT_MEDIA:" + CURRENT_MEDIA + ";RMC_DEVICE:" + UInt32.Parse(m_ContentHandler.Find("RMC_DEVICE").ToString()));
            List<object> paras = new List<object>();
            paras.Add(m_BRCCHandler.BrccCallBack);
            m_BRCCHandler.execCommand("RMC_SET_CB", paras, false);
            paras.Clear();
            paras.Add("");
            paras.Add(CURRENT_MEDIA);
            // RMC_DEVICE may hold a uint pushed by RMC_DECTECTED_MEDIA or a string pushed by
            // UpdateMediaInfo; going through ToString and UInt32.Parse accepts both.
            paras.Add(UInt32.Parse(m_ContentHandler.Find("RMC_DEVICE").ToString()));
            m_BRCCHandler.execCommand("RMC_CRT_FAC_IMG", paras, true);
        }

        /// <summary>
        /// Stops the engine's current command as the pages' Cancel does: the engine reads a dwRetVal
        /// of 0 as cancel and ends with its abort event (a burn: CancelMediaCreationFunc on 0x3E7).
        /// </summary>
        public void AbortCurrent()
        {
            m_BRCCHandler.dwRetVal = 0;
        }

        /// <summary>
        /// Asks the engine whether an earlier multi-disc run can be continued. The answer,
        /// RMC_NOTIFY_PROCESS_CONTINUE, stores the disc position, and the closing 0x3E7 calls
        /// NotifyProcessContinueFunc because of the status set here.
        /// </summary>
        public void CheckProcessContinue()
        {
            // Written to the field, so this status change is not logged.
            currentStatus = RmcCurrentStatus.NotifyProcessContinue;
            // enregistrer le callback
            List<object> paras = new List<object>();
            paras.Add(m_BRCCHandler.BrccCallBack);
            m_BRCCHandler.execCommand("RMC_SET_CB", paras, false);

            paras.Clear();
            m_BRCCHandler.execCommand("RMC_CHECK_PROCESS_CONTINUE", new List<object>(), true);
        }

        /// <summary>
        /// Starts device enumeration. GET_DEVICES_COUNT_END sets the count and requests device 0,
        /// and each device's events are followed by a 0x3E7 that stores the device and requests the
        /// next one, until GetDevicesInfosDoneFunc runs.
        /// </summary>
        public void GetDevicesInfos()
        {
            // Subscribes this instance, which Notify needs for the enumeration events to arrive.
            // It is the only method here that calls Register.
            Register();
            // enregistrer le callback
            List<object> paras = new List<object>();
            paras.Add(m_BRCCHandler.BrccCallBack);
            m_BRCCHandler.execCommand("RMC_SET_CB", paras, false);

            paras.Clear();
            paras = new List<object>();
            // Sent with false as the last flag; the count still comes back as the
            // GET_DEVICES_COUNT_END event.
            m_BRCCHandler.execCommand("RMC_GET_DEVICES_COUNT", paras, false);
        }
        /// <summary>
        /// Requests the model, path and media flags of device index. Notify calls it for index 0,
        /// and exitFormRmcApi calls it for each following index.
        /// </summary>
        public void GetDeviceInfo(int index)
        {
            // enregistrer le callback
            List<object> paras = new List<object>();
            paras.Add(m_BRCCHandler.BrccCallBack);
            m_BRCCHandler.execCommand("RMC_SET_CB", paras, false);

            paras.Clear();
            paras = new List<object>();
            paras.Add(index);
            m_BRCCHandler.execCommand("RMC_GET_DEVICE_INFOS", paras, true);
        }
        /// <summary>
        /// Sends any command name with no arguments and without registering the callback first.
        /// </summary>
        public void sendSimuCommand(string commandName)
        {
            m_BRCCHandler.execCommand(commandName, new List<object>(), true);
        }

        /// <summary>
        /// The only command here whose result is returned, as the bool from execCommand; it uses no
        /// callback.
        /// </summary>
        public bool createXML4Burn(string repoLocation, string fileName)
        {
            List<object> paras = new List<object>();
            UILoger.Log(string.Format("createXML4Burn: {0}-{1}", repoLocation, fileName));
            paras.Add(repoLocation);
            paras.Add(fileName);
            return m_BRCCHandler.execCommand("IMGM_CREATE_XML_FOR_BURN", paras, false);
        }

        /// <summary>
        /// Sends the XML path with the callback registered; Notify has no case for
        /// RECEIVE_MEDIA_SIZE, so answers with that id are only logged.
        /// </summary>
        public void getMediaSizeFromXml(string xmlFilePath)
        {
            // enregistrer le callback
            List<object> paras = new List<object>();
            paras.Add(m_BRCCHandler.BrccCallBack);
            m_BRCCHandler.execCommand("RMC_SET_CB", paras, false);

            paras.Clear();
            paras.Add(xmlFilePath);
            m_BRCCHandler.execCommand("RMC_GET_MEDIA_SIZE_FROM_XML", paras, true);
        }

        /// <summary>
        /// Sends RMCPInfo.SelectedDevice as the target; the overload below sends an explicit id
        /// instead.
        /// </summary>
        public void setTargetDevice()
        {
            List<object> paras = new List<object>();
            paras.Add(RMCPInfo.SelectedDevice);
            m_BRCCHandler.execCommand("RMC_SET_TARGET_DEVICE", paras, false);
        }

        public void setTargetDevice(int deviceId)
        {
            List<object> paras = new List<object>();
            paras.Add(deviceId);
            m_BRCCHandler.execCommand("RMC_SET_TARGET_DEVICE", paras, false);
        }

        /// <summary>
        /// Resets the status to NULL, so the closing 0x3E7 triggers nothing unless an event in
        /// between, such as RECEIVE_MEDIA_INFO or a split result, sets a new status.
        /// </summary>
        public void getMediaCountFromXml(string xmlFilePath)
        {
            CurrentStatus = RmcCurrentStatus.NULL;
            // enregistrer le callback
            List<object> paras = new List<object>();
            paras.Add(m_BRCCHandler.BrccCallBack);
            m_BRCCHandler.execCommand("RMC_SET_CB", paras, false);

            paras.Clear();
            paras.Add(xmlFilePath);
            paras.Add("");
            m_BRCCHandler.execCommand("RMC_GET_MEDIA_COUNT_FROM_XML", paras, true);
            UILoger.Log("RMC_GET_MEDIA_COUNT_FROM_XML en async");
        }

        /// <summary>
        /// Starts the burn described by the XML file, which UpdateDeviceId may already have tagged
        /// with the device Id. Progress, errors, verification and the final EndMediaCreation or
        /// CancelProcess arrive through Notify.
        /// </summary>
        public void burnFromXMLEx(string xmlFilePath)
        {
            // enregistrer le callback
            List<object> paras = new List<object>();
            paras.Add(m_BRCCHandler.BrccCallBack);
            m_BRCCHandler.execCommand("RMC_SET_CB", paras, false);

            paras.Clear();
            paras.Add(xmlFilePath);
            paras.Add("");
            m_BRCCHandler.execCommand("RMC_BURN_FROM_XML_EX", paras, true);
        }

        /// <summary>
        /// Synchronous reset with no arguments and no callback.
        /// </summary>
        public void resetRMCSet()
        {
            m_BRCCHandler.execCommand("RMC_RESET_RMC_SET", new List<object>(), false);
        }

        /// <summary>
        /// Only registers the engine callback, for commands sent later without it, such as
        /// sendSimuCommand.
        /// </summary>
        public void initRMC()
        {
            // enregistrer le callback
            List<object> paras = new List<object>();
            paras.Add(m_BRCCHandler.BrccCallBack);
            m_BRCCHandler.execCommand("RMC_SET_CB", paras, false);
        }


        /// <summary>
        /// Entry point for every engine event. It logs the id with VP1 and VP2, then either calls a
        /// callback right away (progress, errors, verification) or stores a status and values for
        /// exitFormRmcApi, which runs on 0x3E7.
        /// </summary>
        public void Notify(BRCCEvent evenement)
        {

            // VP1 and VP2 are added only when present, so events without them still log cleanly.
            string log = "FROM UI RMC : " + evenement.MessageId;

            if (!(evenement.VP1 == null))
                log += " " + evenement.VP1.ToString();
            if (!(evenement.VP2 == null))
                log += "-" + evenement.VP2.ToString();
            UILoger.Log(log);

            // Parse failures and null VP values inside any case are caught below and only logged.
            // Callbacks placed after the failing line in that case do not run, and the status may
            // stay at its old value.
            try
            {
                switch (evenement.MessageId)
                {
                    case RECEIVE_MEDIA_INFO:
                        // If UpdateMediaInfo throws, the status is not moved to WaitForMediaDone,
                        // and the closing 0x3E7 falls back to whatever status was set before.
                        UpdateMediaInfo(evenement);
                        CurrentStatus = RmcCurrentStatus.WaitForMediaDone;
                        break;

                    //==============================================================================
                    case PLEASE_INSERT_MEDIA:
                        // Handled at once and also records WaitingForMedia, which exitFormRmcApi
                        // ignores, so an earlier pending status is dropped.
                        CurrentStatus = RmcCurrentStatus.WaitingForMedia;
                        if(PleaseInsertMediaFunc != null)
                            PleaseInsertMediaFunc(evenement);
                        break;

                    //Waitting for decting device removed
                    //==============================================================================
                    case RMC_WAIT_CANCELED:
                        CurrentStatus = RmcCurrentStatus.WaitForMediaCanceled;
                        break;


                    //==============================================================================
                    case RMC_BEGIN_MEDIA_CREATION:
                        if (evenement.VP1 != null)
                        {
                            // On text that does not parse, TryParse writes 0 into the field; a
                            // null VP1 leaves the earlier value.
                            Int32.TryParse(evenement.VP1.ToString(), out MEDIA_INDEX);
                            UILoger.Log("callBack RMC_BEGIN_MEDIA_CREATION VP1 : MEDIA_INDEX=" + evenement.VP1.ToString());
                        }
                        if (evenement.VP2 != null)
                        {
                            Int32.TryParse(evenement.VP2.ToString(), out NB_MEDIA_NEEDED);
                            UILoger.Log("callBack RMC_BEGIN_MEDIA_CREATION VP1 : MEDIA_INDEX=" + evenement.VP2.ToString());
                        }
                        if (BeginMediaCreationFunc != null)
                        {
                            UILoger.Log("callBack BeginMediaCreationFunc(" + MEDIA_INDEX + "," + NB_MEDIA_NEEDED + ")");
                            BeginMediaCreationFunc(MEDIA_INDEX, NB_MEDIA_NEEDED);
                        }
                        break;

                    case RMC_BUILD_ERROR: //error building iso
                        {
                            if (CreateIsoErrorFunc != null)
                            {
                                CreateIsoErrorFunc();
                            }
                        }
                        break;
                    //==============================================================================
                    case RMC_CREATE_ISO_BEGIN:
                        {
                            if (CreateIsoBeginFunc != null)
                                CreateIsoBeginFunc();
                        }
                        break;
                    case RMC_CREATE_ISO_PROGRESS:
                        // Stays 0 when VP1 is null or not numeric, so the callback still receives
                        // a value.
                        int pourcent = 0;
                        if (evenement.VP1 != null)
                            Int32.TryParse(evenement.VP1.ToString(), out pourcent);

                        if (CreateIsoProgressFunc != null)
                            CreateIsoProgressFunc(pourcent);
                        break;
                    //==============================================================================
                    case RMC_BURN_ISO_BEGIN:
                        if (BurnIsoBeginFunc != null)
                            BurnIsoBeginFunc();
                        break;
                    case RMC_BURN_ISO_PROGRESS:
                        // Same fallback to 0 as the image progress above.
                        int percent_burn = 0;
                        if (evenement.VP1 != null)
                            Int32.TryParse(evenement.VP1.ToString(), out percent_burn);
                        if (BurnIsoProgressFunc != null)
                            BurnIsoProgressFunc(percent_burn);
                        else
                            MessageBox.Show("BurnIsoProgressFunc null");
                        break;
                    case RMC_BURN_ERROR:
                        if (BurnErrorFunc != null)
                            BurnErrorFunc();
                        break;
                    //==============================================================================

                    case RMC_DECTECTED_MEDIA:
                        // A value that ST_MEDIA_TYPE does not define is reported as ST_MEDIA_NONE.
                        // VP1 or VP2 text that is not numeric throws, which skips both detection
                        // callbacks.
                        ST_MEDIA_TYPE mt = (ST_MEDIA_TYPE)(int.Parse(evenement.VP1.ToString()));
                        if (Enum.IsDefined(typeof(ST_MEDIA_TYPE), mt) && mt != ST_MEDIA_TYPE.ST_MEDIA_NONE)
                        {
                        }
                        else
                        {
                            mt = ST_MEDIA_TYPE.ST_MEDIA_NONE;
                        }
                        ST_DISC_TYPE dt = (ST_DISC_TYPE)(int.Parse(evenement.VP2.ToString()));

                        // Only the exact text "1" counts as allowed; every other value gives
                        // false.
                        bool _allowedMedia = evenement.VP3.ToString() == "1";

                        uint id;
                        // A VP5 that does not parse as an unsigned integer is reported and stored
                        // as device 0.
                        if (!uint.TryParse(evenement.VP5.ToString(), out id))
                            id = 0;

                        UILoger.Log("RMC_DEVICE " + id);
                        // Handlers made without a content handler (FFB005, ADM002) only log it.
                        if (m_ContentHandler != null)
                            m_ContentHandler.Push("RMC_DEVICE", id);
                        // Both detection callbacks get the same values; only MediaDetectedFunc
                        // also receives the allowed flag.
                        if (MediaDetectedFunc != null)
                            MediaDetectedFunc(mt, dt, _allowedMedia);
                        if (DetectedMediaFunc != null)
                            DetectedMediaFunc(mt, dt);
                        break;

                    case RMC_END_MEDIA_CREATION:
                        // EndMediaCreationFunc is deferred to 0x3E7.
                        CurrentStatus = RmcCurrentStatus.EndMediaCreation;
                        UILoger.Log("this.CurrentStatus = RmcCurrentStatus.EndMediaCreation;");
                        break;
                    case RMC_BURN_ABORTED:
                        CurrentStatus = RmcCurrentStatus.CancelProcess;
                        break;
                    case RMC_BUILD_ABORTED:
                        CurrentStatus = RmcCurrentStatus.CancelProcess;
                        break;
                    case VERIFICATION_ABORTED:
                        CurrentStatus = RmcCurrentStatus.CancelProcess;
                        break;

                    case MCC_NOTIFY_RP_TOO_BIG:
                        if (NotifyRpTooBigFunc != null)
                            NotifyRpTooBigFunc();
                        break;

                    case RMC_ERROR_DISK_FULL:
                        if (ErrorDiskFullFunc != null)
                            ErrorDiskFullFunc();
                        break;

                    case VERIFICATION_START:
                        {
                            // After MCC_QUERY_RETRY_ON_BURNING_ERROR, a VERIFICATION_START
                            // re-raises the retry query instead of starting verification. The
                            // status stays QueryRetry until another event changes it.
                            if (CurrentStatus == RmcCurrentStatus.QueryRetry)
                            {
                                if (QueryRetryOnBurningErrorFunc != null)
                                    QueryRetryOnBurningErrorFunc();
                            }
                            else
                            {
                                if (VerificationStartFunc != null)
                                    VerificationStartFunc();
                            }
                        }
                        break;
                    case VERIFICATION_PROGRESS:
                        {
                            // Position de la vérification sur la plage demandée
                            int verifPercent = 0;
                            // A null VP1 throws and is caught, so no progress is sent. Text that
                            // is not numeric parses to 0, and 0 is raised to 1; for example, VP1
                            // "0" reports 1 and VP1 "45" reports 45.
                            Int32.TryParse(evenement.VP1.ToString(), out verifPercent);
                            if (verifPercent == 0) verifPercent = 1;

                            // Envoi de l'évènement
                            if (VerificationProgressFunc != null)
                                VerificationProgressFunc(verifPercent);
                        }
                        break;
                    case VERIFICATION_END:
                        if (VerificationEndFunc != null)
                            VerificationEndFunc();
                        break;
                    case VERIFICATION_ERROR:
                        {
                            UILoger.Log("VERIFICATION_ERROR " + VERIFICATION_ERROR);
                            if (VerificationErrorFunc != null)
                            {
                                UILoger.Log("appel fonction VerificationErrorFunc");
                                VerificationErrorFunc();
                            }
                            else
                            {
                                UILoger.Log("VerificationErrorFunc = null");
                            }
                        }
                        break;
                    case RMC_NOTIFY_PROCESS_CONTINUE:
                        {
                            // Pushed as strings, and CreateFactoryImage later parses
                            // RMC_CURRENT_MEDIA with Int32.Parse. Int32.Parse on these same values
                            // throws if VP1 or VP2 is not numeric, leaving the temporary counts
                            // unset.
                            m_ContentHandler.Push("RMC_CURRENT_MEDIA", evenement.VP1.ToString());
                            m_ContentHandler.Push("RMC_NB_MEDIA_NEEDED", evenement.VP2.ToString());
                            tmpCurrentMedia4ProcessContinue = Int32.Parse(evenement.VP1.ToString());
                            tmpTotalMedia4ProcessContinue = Int32.Parse(evenement.VP2.ToString());
                            // The media type in VP3 is stored only when a disc position above 0 is
                            // reported; a 0 keeps any type already stored.
                            if (tmpCurrentMedia4ProcessContinue > 0)
                            {
                                ST_MEDIA_TYPE MediaType = (ST_MEDIA_TYPE)Int32.Parse(evenement.VP3.ToString());
                                m_ContentHandler.Push("RMC_MEDIA_TYPE", MediaType);
                            }
                        }
                        break;
                    case GET_DEVICES_COUNT_END:
                        // Fires GetDeviceCountFunc, then always requests device 0 and resets the
                        // index, even when no devices were reported.
                        CurrentStatus = RmcCurrentStatus.GetDeviceCount;
                        DEVICE_COUNT = Int32.Parse(evenement.VP1.ToString());
                        if (GetDeviceCountFunc != null)
                            GetDeviceCountFunc(DEVICE_COUNT);
                        // With no devices, the status jumps to GetDeviceInfos so that the next
                        // 0x3E7 takes the DEVICE_COUNT == 0 branch and signals completion; with
                        // devices, DEVICE_INFO_MODEL_PATH sets that status.
                        if (DEVICE_COUNT == 0)
                            CurrentStatus = RmcCurrentStatus.GetDeviceInfos;
                        nbBurningDeviceIdx = 0;
                        GetDeviceInfo(nbBurningDeviceIdx);
                        break;
                    case DEVICE_INFO_MODEL_PATH:
                        CurrentStatus = RmcCurrentStatus.GetDeviceInfos;
                        // Starts a fresh device with an empty media list; the media flag events
                        // that follow add to this object.
                        CurrentDevice = new DeviceInfoEnum();
                        CurrentDevice.DeviceModel = evenement.VP1.ToString();
                        CurrentDevice.DevicePath = evenement.VP2.ToString();
                        CurrentDevice.AvailableMedia = new List<ST_MEDIA_TYPE>();
                        break;
                    case DEVICE_INFO_MEDIAR_TYPE:
                        // Each VP carries "1" when the device supports that write-once type. A
                        // null VP throws and skips the flags after it.
                        if (evenement.VP1.ToString() == "1")
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_R);
                        if (evenement.VP2.ToString() == "1")
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_MINUS_R);
                        if (evenement.VP3.ToString() == "1")
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_R);
                        if (evenement.VP4.ToString() == "1")
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDMDL);
                        if (evenement.VP5.ToString() == "1")
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDPDL);
                        break;
                    case DEVICE_INFO_MEDIARW_TYPE:
                        if (evenement.VP1.ToString() == "1")
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_RW);
                        // A single flag adds two rewritable DVD types.
                        if (evenement.VP2.ToString() == "1")
                        {
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_RW);
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_RW);
                        }
                        break;
                    case DEVICE_INFO_MEDIABD_TYPE:
                        if (evenement.VP1.ToString() == "1")
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDR_SL);
                        if (evenement.VP2.ToString() == "1")
                            CurrentDevice.AvailableMedia.Add(ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDRE);
                        break;
                    case MCC_QUERY_RETRY_ON_BURNING_ERROR:
                        CurrentStatus = RmcCurrentStatus.QueryRetry;
                        if (QueryRetryOnBurningErrorFunc != null)
                        {
                            QueryRetryOnBurningErrorFunc();
                        }
                        break;
                    case REUSE_ISO: //if burn iso is done , can reuse it
                        {
                            if (ReUseIsoFunc != null)
                            {
                                ReUseIsoFunc();
                            }
                        }
                        break;
                    case MCC_FAILURE_INVALID_ENGINE:
                        // The three failure cases only store a status in the field, without
                        // logging; 0x3E7 then calls the specific failure callback, or
                        // FailureGenericDeviceErrorFunc when that one is unset.
                        currentStatus = RmcCurrentStatus.FailureInvalidEngine;
						break;
                    case MCC_FAILURE_NO_ODD_MANAGER:
                        currentStatus = RmcCurrentStatus.FailureNoODDManager;
						break;
                    case MCC_FAILURE_NO_ODD_DEVICE:
                        currentStatus = RmcCurrentStatus.FailureNoODDDevice;
						break;
                    case RMC_NOTIFY_END_SPLIT:
                        UILoger.Log("RMC_NOTIFY_END_SPLIT");
                        CurrentStatus = RmcCurrentStatus.NotifySplitEnd;
                        // The disc count is held until 0x3E7 hands it to NotifyEndSplitFunc.
                        Int32.TryParse(evenement.VP1.ToString(), out NotifySplitEndValue);
                        break;
                    case RMC_NOTIFY_START_SPLIT:
                        if (NotifyStartSplitFunc != null)
                            NotifyStartSplitFunc();
                        break;
                    case MCC_NOTIFY_SPLIT_FAILED:
                        CurrentStatus = RmcCurrentStatus.NotifySplitFailed;
                        break;
                    case RMC_NOTIFY_TRAY_RELOAD:
                        if (NotifyBurnTrayReloadFunc != null)
                            NotifyBurnTrayReloadFunc();
                        break;

                    // Watcher
                    case MCC_NOTIFY_SPLIT_ABORTED:
                        // NotifySplitAbortedFunc runs at 0x3E7.
                        currentStatus = RmcCurrentStatus.SplitCanceled;
                        break;

                    case MCC_NOTIFY_BURN_INIT_STARTED:
                        if (NotifyBurnInitStartedFunc != null)
                            NotifyBurnInitStartedFunc();
                        break;

                     case MCC_NOTIFY_BURN_INIT_ABORTED:
                        currentStatus = RmcCurrentStatus.InitCanceled;
                        break;

					case 0x3E7:
						// 0x3E7 closes the current command; exitFormRmcApi turns the status stored
						// so far into exactly one completion callback, or none.
						exitFormRmcApi();
						break;


                }
            }
            catch (Exception ex)
            {
                // Also catches exceptions thrown by subscriber callbacks, so a failing callback
                // never propagates back into the engine's call.
                UILoger.Log("Notify error:" + ex.Message);
                if (evenement != null)
                    UILoger.Log("Evenement received: " + evenement.ToString());
                else
                    UILoger.Log("Evenement is null");
            }
        }

		/// <summary>
		/// Called only for event 0x3E7. It reads CurrentStatus, invokes the matching stored
		/// callback with values kept in fields, and for device enumeration drives the loop to the
		/// next device. Exceptions are logged, and the status is left unchanged.
		/// </summary>
		void exitFormRmcApi()
		{
			UILoger.Log("exitFormRmcApi " + CurrentStatus.ToString());
			try
			{
				switch (CurrentStatus)
				{
					case RmcCurrentStatus.WaitForMediaCanceled:
						if (WaitForMediaCanceledFunc != null)
						{
							UILoger.Log("WaitForMediaCanceledFunc exists");
							WaitForMediaCanceledFunc();
						}
						else
						{
							UILoger.Log("WaitForMediaCanceledFunc exists pas ");
						}
						break;
					case RmcCurrentStatus.GetDeviceInfos:
						// The count of 0 reported by GET_DEVICES_COUNT_END ends enumeration
						// straight away, without adding a device.
						if (DEVICE_COUNT == 0)
						{
							if (GetDevicesInfosDoneFunc != null)
								GetDevicesInfosDoneFunc();
						}
						else
						{
							// Adds the device assembled since DEVICE_INFO_MODEL_PATH.
							// RMCPInfo.LstDevices is never cleared here, so repeated enumerations
							// keep adding to it.
							RMCPInfo.LstDevices.Add(CurrentDevice);
							if (GetDeviceInfosFunc != null)
								GetDeviceInfosFunc(CurrentDevice);
							// For example, with DEVICE_COUNT 2: the first 0x3E7 stores device 0,
							// the index becomes 1 and device 1 is requested; the second 0x3E7
							// stores device 1, the index becomes 2, and GetDevicesInfosDoneFunc
							// runs.
							nbBurningDeviceIdx++;
							if (nbBurningDeviceIdx < DEVICE_COUNT)
								GetDeviceInfo(nbBurningDeviceIdx);
							else
							{
								if (GetDevicesInfosDoneFunc != null)
									GetDevicesInfosDoneFunc();
							}
						}
						break;
					case RmcCurrentStatus.EndMediaCreation:
						if (EndMediaCreationFunc != null)
							EndMediaCreationFunc();
						break;
					case RmcCurrentStatus.WaitForMediaDone:
						if (ReceivedMediaInfoFunc != null)
							ReceivedMediaInfoFunc(MediaType, NB_MEDIA_NEEDED, CURRENT_MEDIA);
						break;
					case RmcCurrentStatus.CancelProcess:
						if (CancelMediaCreationFunc != null)
							CancelMediaCreationFunc();
						break;
					case RmcCurrentStatus.InitCanceled:
						if (notifyBurnInitStartedFunc != null)
							notifyBurnInitStartedFunc();
						break;
					case RmcCurrentStatus.SplitCanceled:
						if (NotifySplitAbortedFunc != null)
							NotifySplitAbortedFunc();
						break;
					case RmcCurrentStatus.NotifySplitEnd:
                        UILoger.Log("NotifyEndSplitFunc " + (NotifyEndSplitFunc != null).ToString());
						if (NotifyEndSplitFunc != null)
							NotifyEndSplitFunc(NotifySplitEndValue);
						break;
					case RmcCurrentStatus.NotifySplitFailed:
                        UILoger.Log("NotifySplitFailedFunc " + (NotifySplitFailedFunc != null).ToString());
						if (NotifySplitFailedFunc != null)
							NotifySplitFailedFunc();
						break;
					// An end of the factory image build without any other status change in between
					// is routed to RetryBurnFunc, the same as an end in the QueryRetry state.
					case RmcCurrentStatus.CreateFactoryImage:
						UILoger.Log("Call retryBurnFunc");
						if (retryBurnFunc != null)
							retryBurnFunc();
						break;
					case RmcCurrentStatus.QueryRetry:
						UILoger.Log("Call retryBurnFunc");
						if (retryBurnFunc != null)
							retryBurnFunc();
						break;
					case RmcCurrentStatus.NotifyProcessContinue:
						// Passes the disc position and total stored from
						// RMC_NOTIFY_PROCESS_CONTINUE; both stay at their previous values if that
						// event failed to parse.
						if (NotifyProcessContinueFunc != null)
							NotifyProcessContinueFunc(tmpCurrentMedia4ProcessContinue, tmpTotalMedia4ProcessContinue);
						break;
                    // Each of the three failure states prefers its own callback and falls back to
                    // FailureGenericDeviceErrorFunc only when that callback is unset.
                    case RmcCurrentStatus.FailureInvalidEngine:
                        if (FailureInvalidEngineFunc != null)
                            FailureInvalidEngineFunc();
                        else if (FailureGenericDeviceErrorFunc != null)
                            FailureGenericDeviceErrorFunc();
						break;
                    case RmcCurrentStatus.FailureNoODDDevice:
                        if (FailureNoODDDeviceFunc != null)
                            FailureNoODDDeviceFunc();
                        else if (FailureGenericDeviceErrorFunc != null)
                            FailureGenericDeviceErrorFunc();
						break;
                    case RmcCurrentStatus.FailureNoODDManager:
                        if (FailureNoODDManagerFunc != null)
                            FailureNoODDManagerFunc();
                        else if (FailureGenericDeviceErrorFunc != null)
                            FailureGenericDeviceErrorFunc();
						break;
				}
			}
			catch (Exception ex)
			{
				UILoger.Log("exitFormRmcApi error:" + ex.Message);
			}
		}

        /// <summary>
        /// Subscribes this instance at HIGHID and at priority 0, so events from either priority
        /// reach Notify.
        /// </summary>
        public void Register()
        {
            m_BRCCHandler.Register(this, HIGHID);
            m_BRCCHandler.Register(this, 0);//Réception des messages avec une priorité égale à 0 
        }
        /// <summary>
        /// Removes both subscriptions made by Register.
        /// </summary>
        public void Unregister()
        {
            m_BRCCHandler.Unregister(this, HIGHID);
            m_BRCCHandler.Unregister(this, 0);
        }
        /// <summary>
        /// Reads VP1 as the media type, VP2 as the disc count and VP3 as the device, keeps the
        /// first two in fields and pushes all three to the content keys used by WaitForMedia and
        /// CreateFactoryImage. It throws on a null VP or non-numeric text, and needs a
        /// ContentHandler.
        /// </summary>
        private void UpdateMediaInfo(BRCCEvent evenement)
        {
            MediaType = (ST_MEDIA_TYPE)Int32.Parse(evenement.VP1.ToString());
            NB_MEDIA_NEEDED = Int32.Parse(evenement.VP2.ToString());
            m_ContentHandler.Push("RMC_NB_MEDIA_NEEDED", NB_MEDIA_NEEDED);
            m_ContentHandler.Push("RMC_MEDIA_TYPE", MediaType);
            // Stored as text here; CreateFactoryImage parses it back with UInt32.Parse.
            m_ContentHandler.Push("RMC_DEVICE", evenement.VP3.ToString());
        }

        /// <summary>
        /// Création de Dellcd.boot et Dellcd.sys
        /// sur le lecteur d'installation et sur la partition de récupération
        /// </summary>
        public static void CreateRMCFlags()
        {
            // Increments the RMC-made counter first, then creates the same two hidden flag files
            // both on the recovery partition and in the installation folder, four files in all.
            // Each file is handled separately, so one failure does not stop the others.
            RMCSetInfoHandler.incrementRmcMade();
            // Lettre du lecteur où est installé DATASAFEONLINE
            string installationPath = PathHelper.GetInstallationPath();
            // Lettre du lecteur de la partition de récupération
            string rpLetterPath = PathHelper.GetRecoveryPartitionLetterPath();
            // Création des flags de lancement de Rmc
            CreateFile(Path.Combine(rpLetterPath, "Dellcd.boot"));

            CreateFile(Path.Combine(rpLetterPath, "Dellcd.sys"));

            CreateFile(Path.Combine(installationPath, "Dellcd.boot"));

            CreateFile(Path.Combine(installationPath, "Dellcd.sys"));

        }

        /// <summary>
        /// Creates an empty file when it is missing and then marks it hidden. Any exception is
        /// logged and swallowed, so callers cannot tell whether the flag exists.
        /// </summary>
        private static void CreateFile(string filePath)
        {
            try
            {
                if(!File.Exists(filePath))
                {
                    // The stream returned by File.Create is disposed at once, so the file is not
                    // left open and can be deleted later.
                    using (File.Create(filePath))
                    {
                    }
                }
                
                FileInfo fileInfo = new FileInfo(filePath);
                // Assigning Hidden replaces all other attributes, so an existing file also loses
                // flags such as ReadOnly.
                fileInfo.Attributes = FileAttributes.Hidden;
            }
            catch (Exception ex)
            {
                UILoger.Log("CreateFile error: " + ex.Message);
            }
        }

        /// <summary>
        /// Définition de l'identifiant du périphérique dans le xml de burn
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>true si l'identifiant a été enregistré, sinon false</returns>
        public bool UpdateDeviceId(string filePath)
        {
            // Uses RMCPInfo.SelectedDevice cast to uint as the Id.
            return UpdateDeviceId(filePath, (uint)RMCPInfo.SelectedDevice);
        }

        /// <summary>
        /// Writes deviceId as the Id attribute of the first Media element in the burn XML at
        /// filePath, creating that element under the first Factory element when none exists. It
        /// returns false for a missing or malformed file, and true once the document has been
        /// rewritten.
        /// </summary>
        public bool UpdateDeviceId(string filePath, uint deviceId)
        {
            XmlDocument xdBurnCommand = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            xdBurnCommand.XmlResolver = null;
            if (!File.Exists(filePath))
                return false;
            try
            { xdBurnCommand.Load(filePath); }
            catch (XmlException)
            { return false; }
            string nameSpaceURI = xdBurnCommand.NamespaceURI;
            XmlNodeList headerNode = xdBurnCommand.GetElementsByTagName("Media", nameSpaceURI);
            XmlNode mediaNode;
            // The file must contain a Media element or a Factory element; with neither,
            // noFactoryNode[0] is null and the call on it throws, because only XmlException is
            // caught.
            if (headerNode.Count > 0)
                mediaNode = headerNode[0];
            else
            {
                XmlNodeList noFactoryNode = xdBurnCommand.GetElementsByTagName("Factory", nameSpaceURI);
                mediaNode = noFactoryNode[0].AppendChild(xdBurnCommand.CreateNode(XmlNodeType.Element, "Media", nameSpaceURI));
            }

            XmlAttribute xaDeviceId = xdBurnCommand.CreateAttribute("Id");
            xaDeviceId.Value = "" + deviceId;
            // Appending an attribute whose name already exists replaces the old one, so rerunning
            // with a new id, for example 2 after 0, leaves a single Id="2".
            mediaNode.Attributes.Append(xaDeviceId);

            XmlTextWriter xtOutPreModify;
            try
            {
                // Overwrites the file in the system's default ANSI encoding. Only XmlException is
                // caught, so I/O errors such as a locked file propagate to the caller.
                xtOutPreModify = new XmlTextWriter(filePath, System.Text.Encoding.Default);
                xdBurnCommand.WriteTo(xtOutPreModify);
                xtOutPreModify.Formatting = Formatting.Indented;
                xtOutPreModify.Flush();
                xtOutPreModify.Close();
                return true;
            }
            catch (XmlException)
            { return false; }

          
        }


        /// <summary>
        /// Deletes one file under the recovery partition path if it exists. It does nothing when
        /// either argument is null, and any deletion error is swallowed.
        /// </summary>
        public static void deleteFakeRMCFile(string rpLetterPath, string filePath2Delete)
        {
            if (rpLetterPath == null || filePath2Delete == null)
                return;
            // Joined by plain concatenation, so rpLetterPath must end with a separator or
            // filePath2Delete must start with one.
            string path = rpLetterPath + filePath2Delete;
            if (File.Exists(path))
            {
                try { File.Delete(path); }
                catch { }
            }
        }

    }
}
