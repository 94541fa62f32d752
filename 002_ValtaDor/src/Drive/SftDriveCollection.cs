/*
 * Holds a list of drive entries and clears the Selected flag on every entry in one pass.
 */
namespace ValtaDor.Drive
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using STUICore;

    public class SftDriveCollection : List<SftUsbDrive>
    {
        public void UnSelectAll()
        {
            foreach (SftUsbDrive item in this)
            {
                item.Selected = false;
            }
        }
    }
}
