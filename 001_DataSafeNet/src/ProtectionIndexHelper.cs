/*
 * Copies point values from the ProtectionIndex configuration section onto the matching items of
 * the shared ProtectionIndex.ProtectionIndexItems list, which is why that list must already be
 * filled.
 */
using System;
using System.Configuration;
using DsProtectionIndex.ProtectionIndexItems;
using STUICore;
using DsProtectionIndex;

namespace DataSafe.Net
{
    /// <summary>
    /// ProtectionIndexHelper = Manager ProtectionIndex
    /// </summary>
    public class ProtectionIndexHelper
    {
        /// <summary>
        /// Function Initialize Item from config root
        /// </summary>
        public static void InitiliazeItems()
        {
            ProtectionIndexConfigSection sectionProtectionIndex = ConfigurationManager.GetSection("ProtectionIndex") as ProtectionIndexConfigSection;

            // A missing section is only logged, and every item keeps its current AvailablePoint.
            if (sectionProtectionIndex == null)
            {
                UILoger.Log("ProtectionIndex section not available");
                return;
            }

            foreach (ProtectionIndexElement temp in sectionProtectionIndex.ProtectionIndexCollection)
            {
                ProtectionIndexType type = ProtectionIndexType.ParseString(temp.Type);

                // The first item whose Type equals the parsed type takes the configured value, and
                // the break stops the search there. Config entries that match no item are ignored.
                foreach (ProtectionIndexItem item in ProtectionIndex.ProtectionIndexItems)
                {
                    if (item.Type == type)
                    {
                        item.AvailablePoint = temp.Value;
                        break;
                    }
                }
            }
        }
    }
}
