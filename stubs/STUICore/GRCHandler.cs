// Stand-in for STUICore.GRCHandler, recovery media on USB keys: the keys are Root/Usb/<name>/ (capacity in
// <name>.size); making one wipes the key's folder and copies the recovery set (or the application drive) into it. Each step reports
// through its done callback, on the thread that created the handler.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using SftBRCC;

namespace STUICore
{
    public class GRCHandler
    {
        public enum ErrorCode
        {
            GRC_OK, GENERIC_ERROR, ACCESS_DENIED, BACKUPPART_NOT_FOUND, COPY_IS_ALREADY_PROCESSING, DATAPART_NOT_FOUND,
            ERROR_VOLUME_INSUFFICIENT_SPACE, FILE_NOT_FOUND, FILE_NOT_IN_GRC, OBJECT_ID_NOT_FOUND, OUT_OF_MEMORY, PATH_NOT_FOUND,
            SHARING_VIOLATION, OPENMEDIA_ERROR_NO_BLANK_MEDIA, LOCALINSTALL_ERROR, LOCALINSTALL_CANCEL_ERROR,
            GRC_ERREUR_APPLY_LOADER, GRC_ERREUR_APPLY_LOADER_7, GRC_ERREUR_CD_BOOT_FAIL, GRC_ERREUR_CD_IMAGE_SIZE, GRC_ERREUR_COMMON,
            GRC_ERREUR_COPY_PHYS, GRC_ERREUR_FILE_NOT_FOUND, GRC_ERREUR_FMT_PARTITION, GRC_ERREUR_NOTENOUGH_MEMORY,
            GRC_ERREUR_NO_WINPE_ENV_FOUND, GRC_ERREUR_OPEN_COMP, GRC_ERREUR_OPEN_TRANSFER, GRC_ERREUR_PARTITION_EXISTS_ON_VOLUME,
            GRC_ERREUR_READ_EXT, GRC_ERREUR_READ_TRANSFER, GRC_ERREUR_UPDATE_PARTID, GRC_ERREUR_WRITE_EXT, GRC_ERREUR_WRITE_TRANSFER,
            GRC_ERREUR_WRITE_VOLUME, GRC_RECOVER_ERROR_INDEX, GRC_RECOVER_ERROR_INIT, GRC_RECOVER_ERROR_MEMORY,
            GRC_RECOVER_ERROR_NOT_ENABLE_USB_HDD_FORMAT, GRC_RECOVER_ERROR_NOT_ENOUGH_AVAILABLE_SPACE, GRC_RECOVER_ERROR_OPENSOURCE,
            GRC_RECOVER_ERROR_READFILE, GRC_RECOVER_ERROR_SET_ATTIB, GRC_RECOVER_ERROR_TARGET, GRC_RECOVER_ERROR_VERIFYCOPY,
            GRC_RECOVER_ERROR_WRITING, USB_COPYFILE_CANCEL_ERROR, USB_COPYFILE_ERROR, USB_CREATEPT_CANCEL_ERROR, USB_CREATEPT_ERROR,
            USB_FORMATPT_CANCEL_ERROR, USB_FORMATPT_ERROR, USB_WIPEDISK_CANCEL_ERROR, USB_WIPEDISK_ERROR, USB_WRITEMBR_CANCEL_ERROR,
            USB_WRITEMBR_ERROR
        }

        public delegate void GetFileSizeDoneFunction(long sizeInMB);
        public delegate void GetValidUSBCountDoneFunction(int count);
        public delegate void GetUSBInformationDoneFunction(DriveInformation drive);
        public delegate void CopyFilesErrorFunction(ErrorCode error);
        public delegate void WipeDiskDoneFunction();
        public delegate void CreatePartitionDoneFunction();
        public delegate void FormatPartitionDoneFunction();
        public delegate void WriteMBRDoneFunction();
        public delegate void CopyFilesStartFunction();
        public delegate void CopyFilesProgressFunction(int percent);
        public delegate void CopyFilesDoneFunction();
        public delegate void ProcessCanceledFunction();

        public GetFileSizeDoneFunction GetFileSizeDoneFunc;
        public GetValidUSBCountDoneFunction GetValidUSBCountDoneFunc;
        public GetUSBInformationDoneFunction GetUSBInformationDoneFunc;
        public CopyFilesErrorFunction CopyFilesErrorFunc;
        public WipeDiskDoneFunction WipeDiskDoneFunc;
        public CreatePartitionDoneFunction CreatePartitionDoneFunc;
        public FormatPartitionDoneFunction FormatPartitionDoneFunc;
        public WriteMBRDoneFunction WriteMBRDoneFunc;
        public CopyFilesStartFunction CopyFilesStartFunc;
        public CopyFilesProgressFunction CopyFilesProgressFunc;
        public CopyFilesDoneFunction CopyFilesDoneFunc;
        public ProcessCanceledFunction ProcessCanceledFunc;

        /// <summary>The USB keys as the last scan (GetValidUSBCount) listed them: a page's disk index points into them.</summary>
        private static List<string> listed = new List<string>();
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        private long filesSize;
        private volatile bool cancelled;
        private volatile bool unregistered;

        public GRCHandler(BRCCHandlerBase brccHandler)
        {
        }

        /// <summary>GRC (the recovery tool the application-drive media carry) is installed: Root/RP/GRC/ exists.</summary>
        public static bool IsGRCAvailable()
        {
            return Directory.Exists(Machine.Folder("RP", "GRC"));
        }

        /// <summary>Size of the recovery set, reported in MB (rounded up).</summary>
        public void getFilesSize(int disk, string recoveryPartition)
        {
            filesSize = StandInMedia.Size(StandInMedia.RecoveryFiles());
            Report(GetFileSizeDoneFunc, StandInMedia.Megabytes(filesSize));
        }

        /// <summary>
        /// Collects the application drive (AdrArchiveCountManagement.AppDriveFiles) into the program's folder
        /// AppDrive/, which the disc's burn list names, and reports its size in MB (rounded up).
        /// </summary>
        public void getFilesSizeAppDriv(int disk, string recoveryPartition)
        {
            List<KeyValuePair<string, string>> files = AdrArchiveCountManagement.AppDriveFiles();
            string image = PathHelper.GetInstallationPath() + "AppDrive";
            StandInMedia.Empty(image);
            StandInMedia.Write(StandInMedia.Pieces(files), image, p => { }, () => false);
            filesSize = StandInMedia.Size(files);
            Report(GetFileSizeDoneFunc, StandInMedia.Megabytes(filesSize));
        }

        /// <summary>A key must hold the recovery set measured by getFilesSize.</summary>
        public bool IsUsbDriveSizeBigEnough(long size)
        {
            return size >= filesSize;
        }

        public void GetValidUSBCount()
        {
            listed = StandInMedia.UsbKeys();
            Report(GetValidUSBCountDoneFunc, listed.Count);
        }

        public void GetUSBInformation(int index)
        {
            string key = listed[index];
            DriveInformation drive = new DriveInformation { Name = Path.GetFileName(key), RealIndex = index, Size = Machine.TotalSpace(key) };
            Report(GetUSBInformationDoneFunc, drive);
        }

        public void CreateBootableUSB(int disk, string recoveryPartition)
        {
            new Thread(() => MakeKey(disk, StandInMedia.RecoveryFiles())) { IsBackground = true, Name = "GRC USB" }.Start();
        }

        /// <summary>An application-drive key carries the items of the application drive.</summary>
        public void CreateBootableUSBAppDriv(int disk, string target)
        {
            new Thread(() => MakeKey(disk, AdrArchiveCountManagement.AppDriveFiles())) { IsBackground = true, Name = "GRC USB" }.Start();
        }

        public void CancelProcess()
        {
            cancelled = true;
        }

        /// <summary>No callback reaches the page after this.</summary>
        public void Unregister()
        {
            unregistered = true;
        }

        private void MakeKey(int disk, List<KeyValuePair<string, string>> files)
        {
            List<string> keys = listed;
            if (disk < 0 || disk >= keys.Count || !Directory.Exists(keys[disk]))
            {
                Report(CopyFilesErrorFunc, ErrorCode.USB_WIPEDISK_ERROR);
                return;
            }
            string key = keys[disk];
            List<MediaPiece> pieces = StandInMedia.Pieces(files);
            if (Machine.TotalSpace(key) < StandInMedia.Size(files))
            {
                Report(CopyFilesErrorFunc, ErrorCode.ERROR_VOLUME_INSUFFICIENT_SPACE);
                return;
            }
            StandInMedia.Empty(key);
            Report(WipeDiskDoneFunc);
            Report(CreatePartitionDoneFunc);
            Report(FormatPartitionDoneFunc);
            Report(WriteMBRDoneFunc);
            Report(CopyFilesStartFunc);
            bool copied;
            try
            {
                copied = StandInMedia.Write(pieces, key, p => Report(CopyFilesProgressFunc, p), () => cancelled);
            }
            catch (IOException)
            {
                Report(CopyFilesErrorFunc, ErrorCode.USB_COPYFILE_ERROR);
                return;
            }
            if (copied)
                Report(CopyFilesDoneFunc);
            else
                Report(ProcessCanceledFunc);
        }

        /// <summary>Runs a callback on the creating thread, unless it is unset or the handler was unregistered.</summary>
        private void Report(Delegate callback, params object[] args)
        {
            SendOrPostCallback run = state =>
            {
                if (callback != null && !unregistered)
                    callback.DynamicInvoke(args);
            };
            if (context == null)
                run(null);
            else
                context.Post(run, null);
        }
    }
}
