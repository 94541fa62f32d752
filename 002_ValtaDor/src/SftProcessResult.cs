/*
 * Result panel for the end of a process. Setting Result picks the completed or failed image from
 * DataSafeResources and shows the control; None clears the image and hides it. ResultMessage reads
 * and writes the label's text directly, and no state change touches it.
 */
using System.Drawing;
using System.Windows.Forms;
using DataSafeResources;

namespace ValtaDor
{
    /// <summary>
    /// Result of a process, under its tasks: an icon for success or error and the result message.
    /// Hidden while the result is None.
    /// </summary>
    public class SftProcessResult : UserControl
    {
        public enum ResultState
        {
            None,
            Success,
            Error
        }

        private ResultState result = ResultState.None;
        private PictureBox picResult;
        private sftLabel lblResult;

        public SftProcessResult()
        {
            InitializeComponent();
            // The control starts hidden to match the initial None state, because the Result setter
            // is never run here.
            this.Visible = false;
        }

        public ResultState Result
        {
            get { return result; }
            set
            {
                result = value;
                switch (result)
                {
                    case ResultState.Success:
                        // Each state sets or clears the image on every assignment, so going from
                        // Error back to Success replaces the failed icon.
                        picResult.Image = Resources.GetImage(ResourceIDs.IMAGE_COMPLETED);
                        break;
                    case ResultState.Error:
                        picResult.Image = Resources.GetImage(ResourceIDs.IMAGE_FAILED);
                        break;
                    default:
                        picResult.Image = null;
                        break;
                }
                // Visibility follows only the state. Setting None after Success hides the control
                // but keeps the old message text in the label.
                this.Visible = (result != ResultState.None);
            }
        }

        public string ResultMessage
        {
            get { return lblResult.Text; }
            set { lblResult.Text = value; }
        }

        private void InitializeComponent()
        {
            this.picResult = new PictureBox();
            this.lblResult = new sftLabel();
            this.SuspendLayout();
            // 
            // picResult
            // 
            this.picResult.Dock = DockStyle.Left;
            this.picResult.Name = "picResult";
            this.picResult.Size = new Size(40, 40);
            this.picResult.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picResult.TabStop = false;
            // 
            // lblResult
            // 
            this.lblResult.Dock = DockStyle.Fill;
            this.lblResult.Name = "lblResult";
            this.lblResult.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SftProcessResult
            // 
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.picResult);
            this.Name = "SftProcessResult";
            this.Size = new Size(488, 60);
            this.ResumeLayout(false);
        }
    }
}
