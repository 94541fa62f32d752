// Stand-in for DataSafeHelp.HelpManager, the context help: texts from the help file (DataSafeHelp.xml,
// &lt;help&gt;&lt;item control="name" lang="en-US"&gt;text&lt;/item&gt;...) shown as a tooltip of the control.
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DataSafeHelp
{
    public class HelpManager
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();
        private ToolTip toolTip;

        public HelpManager(string helpFile, Control form, string language)
        {
            if (!File.Exists(helpFile))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(helpFile);
            foreach (XmlElement item in doc.DocumentElement.SelectNodes("item"))
                if (item.GetAttribute("lang") == language || !texts.ContainsKey(item.GetAttribute("control")))
                    texts[item.GetAttribute("control")] = item.InnerText;
        }

        public void ContextHelp(Control control)
        {
            string text;
            if (control == null || !texts.TryGetValue(control.Name, out text))
                return;
            if (toolTip == null)
                toolTip = new ToolTip();
            toolTip.Show(text, control, 0, control.Height, 5000);
        }
    }
}
