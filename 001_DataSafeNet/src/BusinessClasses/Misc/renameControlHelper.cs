using System;
using System.Windows.Forms;

namespace DataSafe.Net.BusinessClasses.Misc
{
    public class renameControlHelper
    {
        /// <summary>
        /// Change name control to add text text "ObjectRoot.name"
        /// </summary>
        /// <param name="objectRoot">Container control, use to change name control</param>
        /// <param name="objCurrent">Control change name first time, through of all container, this object current active</param>
        /// <remarks>Function call recurse</remarks>
        public static void changeNameControl(Control objectRoot, Control objCurrent)
        {
            if (objCurrent != null)
            {
                foreach (Control objSubControl in objCurrent.Controls)
                {
                    changeNameControl(objectRoot, objSubControl);
                }

                // The root is compared by name, not reference, so it keeps its own name; e.g.
                // child btn under root panel becomes btn_panel.
                if (objectRoot.Name != objCurrent.Name)
                    objCurrent.Name = objCurrent.Name + "_" + objectRoot.Name;
            }
        }

        /// <summary>
        /// Change name control to add name control
        /// </summary>
        /// <param name="nameToConcat">Name to concat name</param>
        /// <param name="objCurrent">Control to change name</param>
        public static void changeNameControl(String nameToConcat, Control objCurrent)
        {
            if (objCurrent != null)
            {
                foreach (Control objSubControl in objCurrent.Controls)
                {
                    changeNameControl(nameToConcat, objSubControl);
                }

                objCurrent.Name = objCurrent.Name + "_" + nameToConcat;
            }
        }
    }
}
