using System.Configuration;

namespace DataSafe.Net
{
    /// <summary>
    /// Config section for ProtectionIndex
    /// </summary>
    public sealed class ProtectionIndexConfigSection : ConfigurationSection
    {
        /// <summary>
        /// Creates a new <see cref="ProtectionIndexConfigSection"/> instance.
        /// </summary>
        public ProtectionIndexConfigSection()
        {
        }

        /// <summary>
        /// The collection associated with the element defined in the section.
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public ProtectionIndexCollection ProtectionIndexCollection
        {
            get
            {
                // The empty property name paired with IsDefaultCollection lets the Index elements
                // sit directly inside the section without a wrapping collection element.
                return (ProtectionIndexCollection)this[""];
            }
        }
    }
}
