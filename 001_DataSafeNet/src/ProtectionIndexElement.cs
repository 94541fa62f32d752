/*
 * Maps one Index entry of the ProtectionIndex configuration section to a typed element. The
 * required type attribute is the key the collection uses to tell entries apart, and value is a
 * required integer.
 */
using System;
using System.Configuration;

namespace DataSafe.Net
{
    /// <summary>
    /// ProtectionIndexElement
    /// </summary>
    public sealed class ProtectionIndexElement : ConfigurationElement
    {
        /// <summary>
        /// Property Type of this instance
        /// </summary>
        [ConfigurationProperty("type", IsRequired = true, IsKey = true)]
        public string Type
        {
            get
            {
                return (string)this["type"];
            }
            set
            {
                this["type"] = value;
            }
        }

        /// <summary>
        /// Property Value of this instance
        /// </summary>
        [ConfigurationProperty("value", DefaultValue = (int)0, IsRequired = true)]
        public int Value
        {
            get
            {
                return (int)this["value"];
            }
            set
            {
                this["value"] = value;
            }
        }

        /// <summary>
        /// For example, type X with value 3 gives "ProtectionIndexElement: Type=X, Value=3".
        /// </summary>
        public override string ToString()
        {
            return String.Format("ProtectionIndexElement: Type={0}, Value={1}", Type, Value);
        }
    }
}
