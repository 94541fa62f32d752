/*
 * A panel that uses the same 0x20 extended-style flag and the same empty background paint as
 * TransparentPanel, but without an OnPaint fill. The panel itself draws nothing, so only its
 * children and Paint handlers produce output.
 */
using System.Windows.Forms;

namespace ValtaDor
{
    public class TransparentPanel2 : Panel
    {
        public TransparentPanel2()
            : base()
        {
            
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams paramsnew = base.CreateParams;
                paramsnew.ExStyle |= 0x20;
                return paramsnew;
            }
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //do nothing   
        }
    }
}
