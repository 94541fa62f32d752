/*
 * Shows one backup profile as a row: a radio button holding the profile name and a label holding
 * the last backup date. Setting Id, Name or LastBackup only stores the value, so callers call
 * updateUI afterwards to show it. Because Name hides Control.Name, the designer's Name assignment
 * stores "FFBackupProfile" in this field until a caller replaces it.
 */
using System;
using System.Windows.Forms;

namespace ValtaDor
{
    public partial class FFBackupProfile : UserControl
    {
        private string id;
        private string name;
        private DateTime lastBackup;

        /// <summary>
        /// Get set the FFBackupProfile ID
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Get or set the FFBackupProfile Name
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        
        public DateTime LastBackup
        {
            get
            {
                return this.lastBackup;
            }
            set
            {
                this.lastBackup = value;
            }
        }

        public FFBackupProfile()
        {
            InitializeComponent();
        }

        public void updateUI()
        {
            this.radProfile.Text = this.Name;
            // The date is day/month/year without zero padding, so 3 January 2008 shows as
            // "3/1/2008" and an unset DateTime shows "1/1/1".
            this.lblLastBackup.Text = this.LastBackup.Day + "/" + this.LastBackup.Month + "/" + this.LastBackup.Year;
        }
    }
}
