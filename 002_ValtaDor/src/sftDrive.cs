using System.Windows.Forms;

namespace ValtaDor
{
    /// <summary>
    /// Implemented by a page that lists drive tiles: it makes the tile flagged JustSelected the
    /// only selected one.
    /// </summary>
    public interface isftDriveContainer
    {
        void sftDrive_Selection();
    }

    /// <summary>
    /// Base of the drive tiles (hard disk, optical drive, USB key).
    /// </summary>
    public class sftDrive : UserControl
    {
        public delegate void SetSelectionFunction(bool selected);

        private SetSelectionFunction setSelectionFunc;
        private bool selected;
        private bool justSelected;

        /// <summary>
        /// Called with the new value whenever Selected is set, to restyle the tile.
        /// </summary>
        public SetSelectionFunction SetSelectionFunc
        {
            get { return setSelectionFunc; }
            set { setSelectionFunc = value; }
        }

        public virtual int DriveIndex { get; set; }

        public virtual string DriveLetter { get; set; }

        public virtual string DriveName { get; set; }

        public virtual bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                if (SetSelectionFunc != null)
                {
                    SetSelectionFunc(value);
                }
            }
        }

        /// <summary>
        /// True only while the container handles the selection of this tile.
        /// </summary>
        public bool JustSelected
        {
            get { return justSelected; }
        }

        /// <summary>
        /// Selects this tile through the first parent that is an isftDriveContainer, which
        /// deselects the other tiles. Without such a parent the tile selects itself.
        /// </summary>
        public void Selection()
        {
            Control parent = Parent;
            while (parent != null && !(parent is isftDriveContainer))
            {
                parent = parent.Parent;
            }
            if (parent == null)
            {
                Selected = true;
                return;
            }
            justSelected = true;
            try
            {
                ((isftDriveContainer)parent).sftDrive_Selection();
            }
            finally
            {
                justSelected = false;
            }
        }
    }
}
