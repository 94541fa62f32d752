using System.Drawing;
using System.Windows.Forms;

namespace ValtaDor
{
    /// <summary>
    /// Shows one of its pages (one state of a screen) at a time, without tab headers: the
    /// selected page fills the whole control.
    /// </summary>
    public class sftStateView : TabControl
    {
        public override Rectangle DisplayRectangle
        {
            get { return this.ClientRectangle; }
        }
    }
}
