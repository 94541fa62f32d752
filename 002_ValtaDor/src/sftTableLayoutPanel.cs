using System.ComponentModel;
using System.Windows.Forms;

namespace ValtaDor
{
    /// <summary>
    /// Table layout panel created by a designer with its components container.
    /// </summary>
    public class sftTableLayoutPanel : TableLayoutPanel
    {
        /// <summary>
        /// The container disposes the panel with the components of its owner.
        /// </summary>
        public sftTableLayoutPanel(IContainer container)
        {
            container.Add(this);
        }
    }
}
