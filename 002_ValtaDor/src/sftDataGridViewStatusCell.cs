using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ValtaDor.Properties;

namespace ValtaDor
{
    /// <summary>
    /// Cell view with icon object
    /// </summary>
    public class sftDataGridViewStatusCell : DataGridViewTextBoxCell
    {

        /// <summary>
        /// Gets and sets image name.
        /// </summary>
        public string ImageName
        {
            get { return this.imageName; }
            set { this.imageName = value; }
        }

        /// <summary>
        /// Copies the image name to the cloned cell.
        /// </summary>
        public override object Clone()
        {
            sftDataGridViewStatusCell cell = (sftDataGridViewStatusCell)base.Clone();
            cell.ImageName = this.imageName;
            return cell;
        }

        /// <summary>
        /// DataGridViewTextBoxCell.Paint method override to paint the image and the text of the cell.
        /// </summary>
        protected override void Paint(
            Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts )
        {
            // Base painting is not called, so this method alone draws the cell: background, icon
            // and text.
            using (Brush cellBackground = new SolidBrush(cellStyle.BackColor))
            {
                using (Brush cellForegound = new SolidBrush(cellStyle.ForeColor))
                {
                    // Paint the cell's background.
                    graphics.FillRectangle(cellBackground, cellBounds);

                    // Text x-offset from the cell's left edge; stays 0 when there is no name or no
                    // matching image.
                    int startX = 0;
                    // Display the image
                    if (!string.IsNullOrEmpty(this.imageName))
                    {
                        // The image is looked up by name in the project resources on every paint;
                        // a missing name yields null and no icon.
                        ResourceManager rm = new ResourceManager(typeof(Resources));
                        using (Image image = rm.GetObject(this.imageName) as Image)
                        if (image != null)
                        {
                            // Drawn at full size at the top-left corner, not scaled to the cell.
                            graphics.DrawImage(image, cellBounds.Location);
                            // Text follows the icon: a 16-pixel-wide image in a cell starting at
                            // x=100 puts the text at x=116.
                            startX = image.Width;
                        }
                    }

                    // Paint the text of the cell.
                    graphics.DrawString(formattedValue.ToString(), this.DataGridView.Font,
                        cellForegound, new Point(cellBounds.Left + startX, cellBounds.Top));
                }
            }
        }

        #region Local Variable

        private string imageName;

        #endregion
    }
}
