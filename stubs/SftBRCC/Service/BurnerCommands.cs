// Stand-in for the backup service's burner side: answers the RMC_* and IMGM_* commands of RmcHandler2 with
// its events (on message id 22), working on the stand-in burners and the files to burn (README, stand-ins).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using STUICore;

namespace SftBRCC.Service
{
    internal static class BurnerCommands
    {
        private const ushort RmcId = 22;
        private const uint DEVICE_INFO_MODEL_PATH = 519, DEVICE_INFO_MEDIAR_TYPE = 520, DEVICE_INFO_MEDIARW_TYPE = 521,
            DEVICE_INFO_MEDIABD_TYPE = 568, GET_DEVICES_COUNT_END = 522, PLEASE_INSERT_MEDIA = 517, RECEIVE_MEDIA_INFO = 534,
            RECEIVE_MEDIA_SIZE = 566, RMC_WAIT_CANCELED = 542, START_SPLIT = 555, END_SPLIT = 556, BEGIN_MEDIA_CREATION = 513,
            DETECTED_MEDIA = 514, END_MEDIA_CREATION = 518, PROCESS_CONTINUE = 549, BUILD_ABORTED = 563, CREATE_ISO_BEGIN = 524,
            CREATE_ISO_PROGRESS = 525, BURN_ABORTED = 564, BURN_ERROR = 516, BURN_ISO_BEGIN = 526, BURN_ISO_PROGRESS = 527,
            VERIFICATION_ERROR = 543, VERIFICATION_START = 544, VERIFICATION_END = 545, VERIFICATION_PROGRESS = 548,
            REUSE_ISO = 546, TRAY_RELOAD = 561, QUERY_RETRY = 567, NO_ODD_DEVICE = 572, BURN_INIT_STARTED = 575, COMMAND_END = 999;

        private static int targetDevice;
        private static List<object> lastFactoryImage;

        private static void Raise(BRCCHandlerBase brcc, uint id, params object[] values)
        {
            brcc.RaiseEventAndWait(RmcId, new BRCCEvent(id, values));
        }

        /// <summary>Every asynchronous command ends with 999 (0x3E7).</summary>
        private static bool End(BRCCHandlerBase brcc)
        {
            Raise(brcc, COMMAND_END);
            return true;
        }

        private static string SetFile()
        {
            return Machine.Folder("RP", "boot", "strcdc.ini");
        }

        [BrccCommand("RMC_SET_CB")]
        [BrccCommand("RMC_UNLOCKTRAY")]
        private static bool Accept(BRCCHandlerBase brcc, List<object> args)
        {
            return true;
        }

        [BrccCommand("RMC_SET_TARGET_DEVICE")]
        private static bool SetTargetDevice(BRCCHandlerBase brcc, List<object> args)
        {
            targetDevice = Convert.ToInt32(args[0]);
            return true;
        }

        [BrccCommand("RMC_RESET_RMC_SET")]
        private static bool ResetRmcSet(BRCCHandlerBase brcc, List<object> args)
        {
            if (File.Exists(SetFile()))
                File.Delete(SetFile());
            return true;
        }

        [BrccCommand("IMGM_CREATE_XML_FOR_BURN")]
        private static bool CreateXmlForBurn(BRCCHandlerBase brcc, List<object> args)
        {
            string folder = StandInMedia.Local(args[0].ToString());
            if (!Directory.Exists(folder))
                return false;
            StandInMedia.WriteBurnList(folder, StandInMedia.Local(args[1].ToString()));
            return true;
        }

        [BrccCommand("RMC_GET_DEVICES_COUNT")]
        private static bool GetDevicesCount(BRCCHandlerBase brcc, List<object> args)
        {
            Raise(brcc, GET_DEVICES_COUNT_END, StandInBurner.All().Count);
            return true;
        }

        /// <summary>A stand-in burner writes every kind of disc.</summary>
        [BrccCommand("RMC_GET_DEVICE_INFOS")]
        private static bool GetDeviceInfos(BRCCHandlerBase brcc, List<object> args)
        {
            StandInBurner burner = StandInBurner.Get(Convert.ToInt32(args[0]));
            if (burner != null)
            {
                Raise(brcc, DEVICE_INFO_MODEL_PATH, burner.Name, burner.Folder + "/");
                Raise(brcc, DEVICE_INFO_MEDIAR_TYPE, 1, 1, 1, 1, 1);
                Raise(brcc, DEVICE_INFO_MEDIARW_TYPE, 1, 1);
                Raise(brcc, DEVICE_INFO_MEDIABD_TYPE, 1, 1);
            }
            return End(brcc);
        }

        /// <summary>A recovery set left unfinished (boot/strcdc.ini: discs burned, discs needed, media type).</summary>
        [BrccCommand("RMC_CHECK_PROCESS_CONTINUE")]
        private static bool CheckProcessContinue(BRCCHandlerBase brcc, List<object> args)
        {
            string[] set = File.Exists(SetFile()) ? File.ReadAllLines(SetFile()) : new string[] { "0", "0", "-1" };
            Raise(brcc, PROCESS_CONTINUE, set[0], set[1], set[2]);
            return End(brcc);
        }

        /// <summary>Waits for a blank disc, then tells how many of them the recovery set needs.</summary>
        [BrccCommand("RMC_WAITFORMEDIA")]
        private static bool WaitForMedia(BRCCHandlerBase brcc, List<object> args)
        {
            int device = Convert.ToInt32(args[0]);
            StandInBurner burner = StandInBurner.Get(device);
            if (burner == null)
                Raise(brcc, NO_ODD_DEVICE);
            else if (!WaitForBlank(brcc, burner, device, Convert.ToInt32(args[1])))
                Raise(brcc, RMC_WAIT_CANCELED);
            else
                Raise(brcc, RECEIVE_MEDIA_INFO, (int)burner.MediaType, StandInMedia.Split(StandInMedia.RecoveryFiles(), burner.Capacity).Count, device);
            return End(brcc);
        }

        /// <summary>Burns disc number args[1] of the recovery set on burner args[2].</summary>
        [BrccCommand("RMC_CRT_FAC_IMG")]
        private static bool CreateFactoryImage(BRCCHandlerBase brcc, List<object> args)
        {
            // A retry after bad media repeats the command without arguments.
            if (args.Count == 0)
                args = lastFactoryImage;
            lastFactoryImage = args;
            int current = Convert.ToInt32(args[1]);
            int device = Convert.ToInt32(args[2]);
            StandInBurner burner = StandInBurner.Get(device);
            if (burner == null)
            {
                Raise(brcc, NO_ODD_DEVICE);
                return End(brcc);
            }
            List<List<MediaPiece>> discs = StandInMedia.Split(StandInMedia.RecoveryFiles(), burner.Capacity);
            Raise(brcc, BEGIN_MEDIA_CREATION, current, discs.Count);
            if (BurnDisc(brcc, burner, device, discs[current], current, discs.Count))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(SetFile()));
                File.WriteAllLines(SetFile(), new string[] { (current + 1).ToString(), discs.Count.ToString(), ((int)burner.MediaType).ToString() });
                Raise(brcc, END_MEDIA_CREATION);
            }
            return End(brcc);
        }

        [BrccCommand("RMC_GET_MEDIA_SIZE_FROM_XML")]
        private static bool GetMediaSizeFromXml(BRCCHandlerBase brcc, List<object> args)
        {
            int id;
            Raise(brcc, RECEIVE_MEDIA_SIZE, StandInMedia.Size(StandInMedia.BurnListFiles(args[0].ToString(), out id)));
            return End(brcc);
        }

        /// <summary>Waits for a blank disc, then tells how many of them the burn list needs (the split).</summary>
        [BrccCommand("RMC_GET_MEDIA_COUNT_FROM_XML")]
        private static bool GetMediaCountFromXml(BRCCHandlerBase brcc, List<object> args)
        {
            int device;
            List<KeyValuePair<string, string>> files = StandInMedia.BurnListFiles(args[0].ToString(), out device);
            if (device < 0)
                device = targetDevice;
            StandInBurner burner = StandInBurner.Get(device);
            if (burner == null)
                Raise(brcc, NO_ODD_DEVICE);
            else if (!WaitForBlank(brcc, burner, device, -1))
                Raise(brcc, RMC_WAIT_CANCELED);
            else
            {
                Raise(brcc, START_SPLIT);
                Raise(brcc, END_SPLIT, StandInMedia.Split(files, burner.Capacity).Count);
            }
            return End(brcc);
        }

        /// <summary>Burns the burn list, disc after disc.</summary>
        [BrccCommand("RMC_BURN_FROM_XML_EX")]
        private static bool BurnFromXml(BRCCHandlerBase brcc, List<object> args)
        {
            int device;
            List<KeyValuePair<string, string>> files = StandInMedia.BurnListFiles(args[0].ToString(), out device);
            if (device < 0)
                device = targetDevice;
            StandInBurner burner = StandInBurner.Get(device);
            if (burner == null)
            {
                Raise(brcc, NO_ODD_DEVICE);
                return End(brcc);
            }
            List<List<MediaPiece>> discs = StandInMedia.Split(files, burner.Capacity);
            Raise(brcc, BURN_INIT_STARTED);
            for (int i = 0; i < discs.Count; i++)
            {
                if (i > 0)
                    Raise(brcc, TRAY_RELOAD);
                Raise(brcc, BEGIN_MEDIA_CREATION, i, discs.Count);
                if (!BurnDisc(brcc, burner, device, discs[i], i, discs.Count))
                    return End(brcc);
            }
            Raise(brcc, END_MEDIA_CREATION);
            return End(brcc);
        }

        /// <summary>
        /// Waits until the burner holds a blank disc (of the given type when mediaType is not negative),
        /// telling what it sees. False when the user cancels (dwRetVal 0).
        /// </summary>
        private static bool WaitForBlank(BRCCHandlerBase brcc, StandInBurner burner, int device, int mediaType)
        {
            brcc.dwRetVal = 1;
            string seen = null;
            while (brcc.dwRetVal != 0)
            {
                string now = burner.HasDisc ? burner.MediaType + " " + burner.IsBlank : "";
                if (now != seen)
                {
                    seen = now;
                    if (!burner.HasDisc)
                        Raise(brcc, PLEASE_INSERT_MEDIA);
                    else
                    {
                        bool allowed = burner.IsBlank && (mediaType < 0 || (int)burner.MediaType == mediaType);
                        ST_DISC_TYPE disc = burner.IsBlank ? ST_DISC_TYPE.ST_DISC_TYPE_BLANK : ST_DISC_TYPE.ST_DISC_TYPE_DVD;
                        Raise(brcc, DETECTED_MEDIA, (int)burner.MediaType, (int)disc, allowed ? 1 : 0, null, device);
                        if (allowed)
                            return true;
                    }
                }
                Thread.Sleep(200);
            }
            return false;
        }

        /// <summary>
        /// One disc: builds its image (Burners/&lt;name&gt;/image/, re-used when the user agrees), writes it
        /// to the blank disc in the tray, verifies it, then moves the disc to discs/&lt;n&gt;/ and puts a
        /// blank in. A damaged disc asks whether to retry on another disc. False when it did not end well
        /// (the events telling why are sent).
        /// </summary>
        private static bool BurnDisc(BRCCHandlerBase brcc, StandInBurner burner, int device, List<MediaPiece> pieces, int index, int count)
        {
            Func<bool> cancelled = () => brcc.dwRetVal == 0;
            string image = Path.Combine(burner.Folder, "image");
            string mark = image + ".disc";
            brcc.dwRetVal = 1;
            bool reuse = false;
            // The kept image counts only for the same disc: what goes on it, each source as it is now.
            string key = index + "/" + count + string.Concat(pieces.Select(p => "\n" + p.Source + " " + p.Target + " " + p.Offset + " " + p.Length + " " + File.GetLastWriteTimeUtc(p.Source).Ticks));
            if (File.Exists(mark) && File.ReadAllText(mark) == key)
            {
                Raise(brcc, REUSE_ISO);
                reuse = brcc.dwRetVal == 2 || brcc.dwRetVal == 3;
                brcc.dwRetVal = 1;
            }
            if (!reuse)
            {
                Raise(brcc, CREATE_ISO_BEGIN);
                if (File.Exists(mark))
                    File.Delete(mark);
                StandInMedia.Empty(image);
                if (!StandInMedia.Write(pieces, image, p => Raise(brcc, CREATE_ISO_PROGRESS, p), cancelled))
                {
                    Raise(brcc, BUILD_ABORTED);
                    return false;
                }
                File.WriteAllText(mark, key);
            }
            List<MediaPiece> disc = StandInMedia.Copy(image);
            while (true)
            {
                if (!burner.IsBlank)
                {
                    if (!WaitForBlank(brcc, burner, device, -1))
                    {
                        Raise(brcc, BURN_ABORTED);
                        return false;
                    }
                    // The disc asked for is in: it is announced again (the pages waiting for it go on at this event).
                    Raise(brcc, BEGIN_MEDIA_CREATION, index, count);
                }
                Raise(brcc, BURN_ISO_BEGIN);
                if (burner.IsDamaged)
                {
                    brcc.dwRetVal = 1;
                    Raise(brcc, QUERY_RETRY);
                    if (brcc.dwRetVal == 3)
                    {
                        burner.Eject("rejected", false);
                        continue;
                    }
                    // Unanswered, the burn failed; No (ABORT_SETUP) aborts it, as the pages' Cancel does.
                    Raise(brcc, brcc.dwRetVal == 1 ? BURN_ERROR : BURN_ABORTED);
                    return false;
                }
                if (!StandInMedia.Write(disc, burner.Tray, p => Raise(brcc, BURN_ISO_PROGRESS, p), cancelled))
                {
                    Raise(brcc, BURN_ABORTED);
                    return false;
                }
                Raise(brcc, VERIFICATION_START);
                if (!StandInMedia.Verify(disc, burner.Tray, p => Raise(brcc, VERIFICATION_PROGRESS, p)))
                {
                    Raise(brcc, VERIFICATION_ERROR);
                    return false;
                }
                Raise(brcc, VERIFICATION_END);
                burner.Eject("discs", true);
                File.Delete(mark);
                Directory.Delete(image, true);
                return true;
            }
        }
    }
}
