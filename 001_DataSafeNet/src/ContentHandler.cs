using System.Collections.Generic;
using STUICore;
using STUICore.PowerManagement;

namespace DataSafe.Net
{
    /// <summary>
    /// Key/value store through which the pages hand each other data during a session, plus the
    /// objects every page shares.
    /// </summary>
    public class ContentHandler
    {
        private readonly Dictionary<string, object> content = new Dictionary<string, object>();

        public ContentHandler()
        {
            SystemBackup = new SystemBackup();
            Message = new DATA_Message();
            PowerManagement = new StPowerManagementHandler();
        }

        public SystemBackup SystemBackup { get; set; }

        /// <summary>The message the message page (BACK016) shows next.</summary>
        public DATA_Message Message { get; set; }

        public StPowerManagementHandler PowerManagement { get; set; }

        /// <summary>Stores a value under a key, replacing any value already stored there.</summary>
        public void Push(string key, object value)
        {
            content[key] = value;
        }

        /// <summary>The value stored under a key, or null.</summary>
        public object Find(string key)
        {
            object value;
            return content.TryGetValue(key, out value) ? value : null;
        }

        public void Pop(string key)
        {
            content.Remove(key);
        }

        public bool ContainsKey(string key)
        {
            return content.ContainsKey(key);
        }

        public bool GetValueKey(string key, out object value)
        {
            return content.TryGetValue(key, out value);
        }
    }
}
