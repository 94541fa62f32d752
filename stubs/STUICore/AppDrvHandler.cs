// Stand-in for STUICore.AppDrvHandler: the applications, utilities and drivers saved on the recovery partition.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using SftBRCC;

namespace STUICore
{
    /// <summary>
    /// The items are the folders of the item store Root/RP/Apdr: Applications/&lt;item&gt;/, Utilities/&lt;item&gt;/ and
    /// Drivers/&lt;DriverType name&gt;/&lt;item&gt;/ (the folder's name is the item's description). Installing an item copies
    /// its files onto the system drive (Root/Drives/C), keeping their paths below the item's folder.
    /// </summary>
    public class AppDrvHandler
    {
        public delegate void InstallationDoneFunction(InstallationStatus status);

        private readonly SynchronizationContext context = SynchronizationContext.Current;

        public AppDrvHandler(BRCCHandlerBase brccHandler)
        {
        }

        public Action InitializeDoneFunc { get; set; }
        public InstallationDoneFunction InstallationDoneFunc { get; set; }

        public void Initialize()
        {
            if (InitializeDoneFunc != null)
                InitializeDoneFunc();
        }

        public int GetApplicationsCount()
        {
            return Items("Applications").Count;
        }

        public int GetUtilitiesCount()
        {
            return Items("Utilities").Count;
        }

        public int GetDriversCount()
        {
            return Items("Drivers").Count;
        }

        /// <summary>Number of drivers of every category.</summary>
        public Dictionary<DriverType, int> GetDriversNumber()
        {
            Dictionary<DriverType, int> numbers = new Dictionary<DriverType, int>();
            foreach (DriverType type in Enum.GetValues(typeof(DriverType)))
                numbers[type] = StandInMedia.SortedFolders(Path.Combine(Store, "Drivers", type.ToString())).Count;
            return numbers;
        }

        /// <summary>The items of the state's kind (of its driver category for SingleMove).</summary>
        public List<RecoveryItem> GetRecoveryItems(AppDrvState state)
        {
            string kind = Kind(state.RecoveryType);
            List<string> items = Items(kind);
            List<RecoveryItem> result = new List<RecoveryItem>();
            for (int i = 0; i < items.Count; i++)
            {
                if (state.RecoveryType == RecoveryType.SingleMove && Path.GetFileName(Path.GetDirectoryName(items[i])) != state.DriverType.ToString())
                    continue;
                string name = Path.GetFileName(items[i]);
                DescItem desc = new DescItem { Desc = name, Type = kind, TypeForDisplay = kind };
                result.Add(new RecoveryItem { Index = i, Description = name, DescItem = desc });
            }
            return result;
        }

        public void InstallApplication(int index)
        {
            Install(Items("Applications"), index);
        }

        public void InstallUtility(int index)
        {
            Install(Items("Utilities"), index);
        }

        public void InstallDriver(int index)
        {
            Install(Items("Drivers"), index);
        }

        /// <summary>Keeps the item being installed (Root/ProgramData/AppDrvRecoveryItem.txt), for a restart during the installation.</summary>
        public static void SaveRecoveryItemFromRestart(AppDrvState state, string message)
        {
            File.WriteAllText(Machine.ProgramData("AppDrvRecoveryItem.txt"),
                string.Join("\t", state.RecoveryType, state.RecoveryItem.Index, state.RecoveryItem.Description, message));
        }

        public static void DeleteRecoveryItem()
        {
            File.Delete(Machine.ProgramData("AppDrvRecoveryItem.txt"));
        }

        /// <summary>Copies the item's files onto the system drive on a worker thread; a missing item or a failed copy is an error.</summary>
        private void Install(List<string> items, int index)
        {
            string item = index >= 0 && index < items.Count ? items[index] : null;
            new Thread(() =>
            {
                InstallationStatus status = InstallationStatus.Error;
                try
                {
                    if (item != null && StandInMedia.Write(StandInMedia.Pieces(StandInMedia.FolderFiles(item, "")), Machine.Folder("Drives", "C"), p => { }, () => false))
                        status = InstallationStatus.Success;
                }
                catch (Exception e)
                {
                    UILoger.Log("APDR: installing " + item + " failed: " + e.Message);
                }
                Done(status);
            }) { IsBackground = true, Name = "APDR install" }.Start();
        }

        private void Done(InstallationStatus status)
        {
            SendOrPostCallback report = s =>
            {
                if (InstallationDoneFunc != null)
                    InstallationDoneFunc(status);
            };
            if (context == null)
                report(null);
            else
                context.Post(report, null);
        }

        private static string Kind(RecoveryType type)
        {
            if (type == RecoveryType.Application || type == RecoveryType.AppAdr)
                return "Applications";
            return type == RecoveryType.Utility ? "Utilities" : "Drivers";
        }

        /// <summary>The item store on the recovery partition.</summary>
        internal static string Store
        {
            get { return Machine.Folder("RP", "Apdr"); }
        }

        /// <summary>The item folders of one kind (Applications, Utilities, Drivers), in order: drivers by category, then by name.</summary>
        internal static List<string> Items(string kind)
        {
            if (kind != "Drivers")
                return StandInMedia.SortedFolders(Path.Combine(Store, kind));
            List<string> items = new List<string>();
            foreach (DriverType type in Enum.GetValues(typeof(DriverType)))
                items.AddRange(StandInMedia.SortedFolders(Path.Combine(Store, kind, type.ToString())));
            return items;
        }
    }
}
