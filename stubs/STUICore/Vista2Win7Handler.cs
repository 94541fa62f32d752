// Stand-in for STUICore.Vista2Win7Handler: the recovery points kept from Windows Vista, on the stand-in
// system drive in Drives/C/System Recovery Vista/ (Images.lst and one folder per point).
using System.IO;

namespace STUICore
{
    public class Vista2Win7Handler
    {
        private static string VistaFolder
        {
            get { return Machine.Folder("Drives", "C", "System Recovery Vista"); }
        }

        private static string CrashFlag
        {
            get { return Machine.ProgramData("VistaArchiving.flag"); }
        }

        /// <summary>Deletes the Vista recovery points; false when they could not all be deleted.</summary>
        public static bool deleteVistaRecovery()
        {
            try
            {
                if (Directory.Exists(VistaFolder))
                    Directory.Delete(VistaFolder, true);
                return true;
            }
            catch (IOException e)
            {
                UILoger.Log("deleteVistaRecovery: " + e.Message);
                return false;
            }
        }

        /// <summary>Marks an archiving of the Vista points as started, until rollBackVistaFile.</summary>
        public static void setArchivingCrashFlag()
        {
            File.WriteAllText(CrashFlag, "");
        }

        /// <summary>Keeps a copy of the Vista Images.lst while the archiving registers it.</summary>
        public static void copyImagesFileVista()
        {
            string list = Path.Combine(VistaFolder, "Images.lst");
            if (File.Exists(list))
                File.Copy(list, list + ".copy", true);
        }

        /// <summary>Puts the Vista Images.lst back from its copy and clears the archiving mark.</summary>
        public static void rollBackVistaFile()
        {
            string list = Path.Combine(VistaFolder, "Images.lst");
            if (File.Exists(list + ".copy"))
            {
                File.Copy(list + ".copy", list, true);
                File.Delete(list + ".copy");
            }
            File.Delete(CrashFlag);
        }
    }
}
