/*
 * Holds an option's name and whether it is available in the basic and pro editions, and turns each
 * flag into a check or uncheck image from the shared resources. The image properties read the
 * flags on every access, so a flag changed after construction shows in the next image read.
 */
using System.Drawing;
using DataSafeResources;

namespace DataSafe.Net
{
    public class DataSafeOption
    {
        private string name;
        private bool availableBasic;
        private bool availablePro;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public bool AvailableBasic
        {
            get { return availableBasic; }
            set { availableBasic = value; }
        }
        public bool AvailablePro
        {
            get { return availablePro; }
            set { availablePro = value; }
        }
        public Image ImageBasic
        {
            get
            {
                if (AvailableBasic)
                    return Resources.GetImage(ResourceIDs.CHECK_28);
                else
                    return Resources.GetImage(ResourceIDs.UNCHECK_29);
            }
        }
        public Image ImagePro
        {
            get
            {
                // Pro has its own check image but shares the unchecked image with basic, so an
                // unavailable option looks identical in both columns.
                if (AvailablePro)
                    return Resources.GetImage(ResourceIDs.CHECK_PRO);
                else
                    return Resources.GetImage(ResourceIDs.UNCHECK_29);
            }
        }
        public DataSafeOption(string optionName, bool onBasic, bool onPro)
        {
            this.Name = optionName;
            this.AvailableBasic = onBasic;
            this.AvailablePro = onPro;
        }
    }
}
