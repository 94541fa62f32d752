// Stand-in for STUICore.STArchiverHandler, the operating system media writer over the archiver: it writes
// the OS media folder (Root/RP/OSMedia/) to the stand-in burners' discs (split disc by disc) or to a stand-in
// USB key. Its methods run on the caller's worker thread; callbacks run on the thread that created it
// (its SynchronizationContext), or, created on a thread without one, through MainControl.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using COMSFTArchiverLib;

namespace STUICore
{
    /// <summary>Where OS media go: a disc (GENERIC_TARGET, Media) or a USB key (REMOVABLE_MEDIA).</summary>
    public enum TargetType
    {
        GENERIC_TARGET,
        Media,
        REMOVABLE_MEDIA
    }

    public enum MediaStatus
    {
        ST_MEDIA_STATUS_NODISC,
        ST_MEDIA_STATUS_BLANK,
        ST_MEDIA_STATUS_NOT_BLANK
    }

    /// <summary>Progress of an archiver step.</summary>
    public class STProgressArg
    {
        public int Percent { get; set; }
    }

    public class STArchiverHandler
    {
        public delegate void LogFunction(string text);
        public delegate void ErrorFunction();
        public delegate void MediaInformation(ST_MEDIA_TYPE mediaType, int numberOfMedia);
        public delegate void MediaDetectedFuncDelegate(ST_MEDIA_TYPE mediaType, MediaStatus status, bool allowed);
        public delegate void ProcessStep();
        public delegate void ProgressionChanged(int percent);

        public LogFunction AppendTextToTextBoxAndScroll;
        public MediaInformation MediaReceived;
        public MediaDetectedFuncDelegate MediaDetected;
        public ProcessStep PrepareStarted, CopyStarted, VerifyStarted, ProcessDone;
        public ProgressionChanged PrepareProgress, BuildIsoProgress, CopyProgress, VerifyProgress;
        public ErrorFunction ProcessAborted, CopyingError;
        public Action ErrorDiskFull, UserMustCloseTrayOpenStarted, UserCloseTrayOpenFinished;
        public Func<bool> CopyFailOver, VerifyFailOver, UserMustCloseTrayMedia;
        public bool retryFailedOver;
        public object MainControl;
        public int SelectedTarget;

        private readonly TargetType target;
        /// <summary>The USB keys as the page listed them when it made the handler: SelectedTarget is an index into them.</summary>
        private readonly List<string> keys = StandInMedia.UsbKeys();
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        private volatile bool aborted;
        private volatile bool running;

        public STArchiverHandler(LogFunction log, TargetType targetType, string osMediaXml)
        {
            AppendTextToTextBoxAndScroll = log;
            target = targetType;
        }

        public bool IsProcessAborted
        {
            get { return aborted; }
            set { aborted = value; }
        }

        /// <summary>Size of the OS media in MB (rounded up).</summary>
        public long totalSizeToBurn
        {
            get { return StandInMedia.Megabytes(StandInMedia.Size(Files())); }
        }

        /// <summary>A key must hold the OS media (bytes).</summary>
        public bool IsUsbDriveSizeBigEnough(long size)
        {
            return size >= StandInMedia.Size(Files());
        }

        private static List<KeyValuePair<string, string>> Files()
        {
            return StandInMedia.FolderFiles(OsMediaManagement.Folder(), "");
        }

        /// <summary>The burners, or the USB keys for removable media.</summary>
        public object GetDevices()
        {
            List<IArchiverDeviceInfo> devices = new List<IArchiverDeviceInfo>();
            if (target == TargetType.REMOVABLE_MEDIA)
                foreach (string key in StandInMedia.UsbKeys())
                    devices.Add(new Device(key));
            else
                foreach (StandInBurner burner in StandInBurner.All())
                    devices.Add(new Device(burner.Folder));
            return devices;
        }

        public bool IsDeviceAvailable()
        {
            return SelectedTarget < ((List<IArchiverDeviceInfo>)GetDevices()).Count;
        }

        /// <summary>Waits for a blank disc in the selected burner, then tells how many discs the OS media need.</summary>
        public void WaitForMedia(string osMediaXml)
        {
            running = true;
            StandInBurner burner = StandInBurner.Get(SelectedTarget);
            if (burner != null && WaitForBlank(burner))
            {
                running = false;
                UI(MediaReceived, burner.MediaType, StandInMedia.Split(Files(), burner.Capacity).Count);
                return;
            }
            running = false;
            UI(ProcessAborted);
        }

        public void DoOSMedia(string osMediaXml)
        {
            running = true;
            bool done = target == TargetType.REMOVABLE_MEDIA ? ToKey() : ToDiscs();
            running = false;
            if (aborted)
                UI(ProcessAborted);
            if (done || aborted)
                UI(ProcessDone);
        }

        /// <summary>Stops the running step; with none running, the process is aborted at once.</summary>
        public void Abort()
        {
            aborted = true;
            if (!running)
                UI(ProcessAborted);
        }

        public void resetArchiver(bool full)
        {
            aborted = false;
        }

        private bool ToKey()
        {
            if (SelectedTarget >= keys.Count || !Directory.Exists(keys[SelectedTarget]))
                return Error(CopyingError);
            string key = keys[SelectedTarget];
            UI(PrepareStarted);
            if (Machine.TotalSpace(key) < StandInMedia.Size(Files()))
                return Error((Delegate)ErrorDiskFull ?? CopyingError);
            StandInMedia.Empty(key);
            UI(PrepareProgress, 100);
            List<MediaPiece> pieces = StandInMedia.Pieces(Files());
            UI(CopyStarted);
            if (!StandInMedia.Write(pieces, key, p => UI(CopyProgress, p), () => aborted))
                return false;
            UI(VerifyStarted);
            return StandInMedia.Verify(pieces, key, p => UI(VerifyProgress, p)) || Error(CopyingError);
        }

        /// <summary>The steps are told once for the whole media set; the discs after the first only show progress.</summary>
        private bool ToDiscs()
        {
            StandInBurner burner = StandInBurner.Get(SelectedTarget);
            if (burner == null)
                return Error(CopyingError);
            UI(PrepareStarted);
            Delegate copyStarted = CopyStarted, verifyStarted = VerifyStarted;
            foreach (List<MediaPiece> disc in StandInMedia.Split(Files(), burner.Capacity))
            {
                string image = Path.Combine(burner.Folder, "image");
                StandInMedia.Empty(image);
                if (!StandInMedia.Write(disc, image, p => UI(BuildIsoProgress, p), () => aborted))
                    return false;
                List<MediaPiece> pieces = StandInMedia.Copy(image);
                while (true)
                {
                    if (!burner.IsBlank)
                    {
                        UI(UserMustCloseTrayOpenStarted);
                        if (!WaitForBlank(burner))
                            return false;
                        UI(UserCloseTrayOpenFinished);
                    }
                    UI(copyStarted);
                    copyStarted = null;
                    if (burner.IsDamaged)
                    {
                        burner.Eject("rejected", false);
                        if (FailOver(CopyFailOver))
                            continue;
                        return false;
                    }
                    if (!StandInMedia.Write(pieces, burner.Tray, p => UI(CopyProgress, p), () => aborted))
                        return false;
                    UI(verifyStarted);
                    verifyStarted = null;
                    if (StandInMedia.Verify(pieces, burner.Tray, p => UI(VerifyProgress, p)))
                        break;
                    burner.Eject("rejected", false);
                    if (!FailOver(VerifyFailOver))
                        return false;
                }
                burner.Eject("discs", true);
                Directory.Delete(image, true);
            }
            return true;
        }

        /// <summary>After a failed disc: the page's fail-over question (true = retry), else the copy error.</summary>
        private bool FailOver(Func<bool> question)
        {
            if (question != null && retryFailedOver)
                return (bool)UI(question);
            UI(CopyingError);
            return false;
        }

        private bool Error(Delegate callback)
        {
            UI(callback);
            return false;
        }

        private bool WaitForBlank(StandInBurner burner)
        {
            string seen = null;
            while (!aborted)
            {
                string now = burner.HasDisc ? burner.MediaType + " " + burner.IsBlank : "";
                if (now != seen)
                {
                    seen = now;
                    MediaStatus status = !burner.HasDisc ? MediaStatus.ST_MEDIA_STATUS_NODISC
                        : burner.IsBlank ? MediaStatus.ST_MEDIA_STATUS_BLANK : MediaStatus.ST_MEDIA_STATUS_NOT_BLANK;
                    UI(MediaDetected, burner.HasDisc ? burner.MediaType : ST_MEDIA_TYPE.ST_MEDIA_NONE, status, burner.IsBlank);
                    if (burner.IsBlank)
                        return true;
                }
                Thread.Sleep(200);
            }
            return false;
        }

        /// <summary>
        /// Runs a callback on the creating thread (else on MainControl's) and returns its result; unset
        /// callbacks are skipped. The archiver's calls come from worker threads: a page still being
        /// opened gets a moment to have its window on the UI thread (under Mono, IsHandleCreated is
        /// true before InvokeRequired is).
        /// </summary>
        private object UI(Delegate callback, params object[] args)
        {
            if (callback == null)
                return null;
            object result = null;
            if (context != null)
            {
                context.Send(state => result = callback.DynamicInvoke(args), null);
                return result;
            }
            Control control = MainControl as Control;
            for (int wait = 0; control != null && !control.InvokeRequired && wait < 500; wait++)
                Thread.Sleep(10);
            if (control != null && control.InvokeRequired)
                return control.Invoke(callback, args);
            return callback.DynamicInvoke(args);
        }

        private class Device : IArchiverDeviceInfo
        {
            private readonly string folder;

            public Device(string folder)
            {
                this.folder = folder;
            }

            public string GetName()
            {
                return Path.GetFileName(folder);
            }

            public string GetDeviceLetter()
            {
                return folder + "/";
            }
        }
    }
}
