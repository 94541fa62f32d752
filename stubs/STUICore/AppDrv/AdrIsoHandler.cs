// Stand-in for STUICore.AppDrv.AdrIsoHandler: builds the application-drive image from the item store and burns it on one disc of a stand-in burner.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace STUICore.AppDrv
{
    /// <summary>
    /// Works on the burners of the recovery-media stand-in (StandInBurner): the image (the application drive's
    /// items, AdrArchiveCountManagement.AppDriveFiles) is built in the burner's image/ folder, written on the blank
    /// disc in the tray, checked, and the disc is taken out. Callbacks run on the thread of MainControl.
    /// </summary>
    public class AdrIsoHandler
    {
        /// <summary>Media families and what one disc of each holds.</summary>
        private static readonly KeyValuePair<long, ST_MEDIA_TYPE[]>[] Families =
        {
            new KeyValuePair<long, ST_MEDIA_TYPE[]>(700000000, new[] { ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_R, ST_MEDIA_TYPE.ST_MEDIA_TYPE_CD_RW }),
            new KeyValuePair<long, ST_MEDIA_TYPE[]>(4700000000, new[] { ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_MINUS_R, ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_R, ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_RW, ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVD_PLUS_RW }),
            new KeyValuePair<long, ST_MEDIA_TYPE[]>(8500000000, new[] { ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDMDL, ST_MEDIA_TYPE.ST_MEDIA_TYPE_DVDPDL }),
            new KeyValuePair<long, ST_MEDIA_TYPE[]>(25000000000, new[] { ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDR_SL, ST_MEDIA_TYPE.ST_MEDIA_TYPE_BDRE })
        };

        private volatile bool waiting;
        private volatile bool cancelled;

        public Control MainControl { get; set; }
        public bool IsSimulationActivated { get; set; }
        public int SelectedDriveIndex { get; set; }

        public Action<ST_MEDIA_TYPE, ST_DISC_TYPE, bool> MediaDetectedFunc { get; set; }
        public Action<ST_MEDIA_TYPE> ReceivedMediaInfoFunc { get; set; }
        public Action<int> ProgressChanged { get; set; }
        public Action InitializingFunc { get; set; }
        public Action BurnIsoStartFunc { get; set; }
        public Action BurnErrorFunc { get; set; }
        public Action VerificationStartFunc { get; set; }
        public Action EndMediaCreationFunc { get; set; }
        public Action CancelMediaCreationFunc { get; set; }

        /// <summary>Without the recovery tool (Root/RP/GRC/) the application drive is an image on a disc: there are items to put on it.</summary>
        public static bool IsAdrIsoAvailable()
        {
            return !GRCHandler.IsGRCAvailable() && AdrArchiveCountManagement.AppDriveItems().Count > 0;
        }

        public long GetAdrIsoSize()
        {
            return StandInMedia.Size(AdrArchiveCountManagement.AppDriveFiles());
        }

        /// <summary>The media that hold the image on one disc.</summary>
        public List<ST_MEDIA_TYPE> GetAllowedMediaType()
        {
            List<ST_MEDIA_TYPE> allowed = new List<ST_MEDIA_TYPE>();
            foreach (KeyValuePair<long, ST_MEDIA_TYPE[]> family in Families)
                if (family.Key >= GetAdrIsoSize())
                    allowed.AddRange(family.Value);
            return allowed;
        }

        public List<DeviceInfoEnum> GetLstDevices()
        {
            List<DeviceInfoEnum> devices = new List<DeviceInfoEnum>();
            foreach (StandInBurner burner in StandInBurner.All())
                devices.Add(new DeviceInfoEnum { DeviceModel = burner.Name, DevicePath = burner.Folder + "/", AvailableMedia = GetAllowedMediaType() });
            return devices;
        }

        /// <summary>Watches the selected burner until it holds a blank disc large enough, telling what it sees.</summary>
        public void WaitForMedia(Form owner)
        {
            waiting = true;
            StandInBurner burner = StandInBurner.Get(SelectedDriveIndex);
            new Thread(() =>
            {
                string seen = null;
                while (waiting && burner != null)
                {
                    string now = burner.HasDisc ? burner.MediaType + " " + burner.IsBlank : "";
                    if (now != seen && burner.HasDisc)
                    {
                        ST_MEDIA_TYPE type = burner.MediaType;
                        bool allowed = burner.IsBlank && burner.Capacity >= GetAdrIsoSize();
                        Post(() => MediaDetectedFunc(type, burner.IsBlank ? ST_DISC_TYPE.ST_DISC_TYPE_BLANK : ST_DISC_TYPE.ST_DISC_TYPE_DVD, allowed));
                        if (allowed)
                        {
                            waiting = false;
                            Post(() => ReceivedMediaInfoFunc(type));
                        }
                    }
                    seen = now;
                    Thread.Sleep(200);
                }
            }) { IsBackground = true, Name = "ADR ISO wait" }.Start();
        }

        public void RefreshWaitForMedia(Form owner)
        {
            CancelWaiting();
            WaitForMedia(owner);
        }

        public void CancelWaiting()
        {
            waiting = false;
        }

        /// <summary>Builds the image, writes it on the disc and checks it; in simulation nothing is written.</summary>
        public void BurnIso()
        {
            cancelled = false;
            StandInBurner burner = StandInBurner.Get(SelectedDriveIndex);
            List<MediaPiece> pieces = null;
            new Thread(() =>
            {
                Post(InitializingFunc);
                if (!IsSimulationActivated && burner != null)
                {
                    string image = Path.Combine(burner.Folder, "image");
                    StandInMedia.Empty(image);
                    StandInMedia.Write(StandInMedia.Pieces(AdrArchiveCountManagement.AppDriveFiles()), image, p => Post(() => ProgressChanged(p)), () => false);
                    pieces = StandInMedia.Copy(image);
                }
                Post(BurnIsoStartFunc);
                if (!IsSimulationActivated)
                {
                    if (burner == null || !burner.IsBlank || burner.IsDamaged)
                    {
                        Post(BurnErrorFunc);
                        return;
                    }
                    if (!StandInMedia.Write(pieces, burner.Tray, p => Post(() => ProgressChanged(p)), () => cancelled))
                    {
                        Post(CancelMediaCreationFunc);
                        return;
                    }
                }
                Post(VerificationStartFunc);
                if (!IsSimulationActivated)
                {
                    if (!StandInMedia.Verify(pieces, burner.Tray, p => Post(() => ProgressChanged(p))))
                    {
                        Post(BurnErrorFunc);
                        return;
                    }
                    burner.Eject("discs", true);
                    Directory.Delete(Path.Combine(burner.Folder, "image"), true);
                }
                Post(EndMediaCreationFunc);
            }) { IsBackground = true, Name = "ADR ISO burn" }.Start();
        }

        public void CancelBurning()
        {
            cancelled = true;
        }

        /// <summary>Runs a callback on MainControl's thread, waiting for it, so that they come in order.</summary>
        private void Post(Action callback)
        {
            if (callback == null || (MainControl != null && MainControl.IsDisposed))
                return;
            if (MainControl != null && MainControl.IsHandleCreated)
                MainControl.Invoke(callback);
            else
                callback();
        }
    }
}
