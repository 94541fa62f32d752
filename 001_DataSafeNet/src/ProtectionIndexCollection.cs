using System;
using System.Configuration;

namespace DataSafe.Net
{
    /// <summary>
    /// ProtectionIndexCollection
    /// </summary>
    public sealed class ProtectionIndexCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Override function to create new instance
        /// </summary>
        /// <returns></returns>
        protected override ConfigurationElement CreateNewElement()
        {
            return new ProtectionIndexElement();
        }

        /// <summary>
        /// Override function to get element key
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        protected override Object GetElementKey(ConfigurationElement element)
        {
            // Type is the map key, so two Index entries with the same type clash; the
            // configuration system decides whether that is an error or a replacement.
            return ((ProtectionIndexElement)element).Type;
        }

        /// <summary>
        /// Override function to detected if CollectionType is BasicMap or not
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // BasicMap means entries are plain Index elements, with no add, remove or clear
                // directives.
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        /// <summary>
        /// Override function to detected if ElementName is corret or not
        /// </summary>
        protected override string ElementName
        {
            get
            {
                // Child elements must be named Index to be read into this collection.
                return "Index";
            }
        }
    }
}
