/*
 * Sets the column's cell template, so each new row in this column gets a
 * sftDataGridViewStatusCell.
 */
using System.Windows.Forms;

namespace ValtaDor
{
    public class sftDataGridViewStatusColumn : DataGridViewColumn
    {
        public sftDataGridViewStatusColumn()
            : base()
        {

            this.CellTemplate = new sftDataGridViewStatusCell();

        }
    }
}
