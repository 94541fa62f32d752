using System;
using DataSafeResources;
using SftBRCC;

namespace ValtaDor
{
    /// <summary>
    /// Dashboard tile of the recovery media sets: how many were made, out of how many allowed,
    /// and when the last one was made.
    /// </summary>
    public class RmcDisplayer : DisplayerBase
    {
        private int nbRmcDone;
        private int rmcAllowedNbr = -1;

        public RmcDisplayer(object parentForm, LabelTool labelTool)
            : base(parentForm, labelTool)
        {
            lblHelpTxtCat.Visible = true;
            TitleID = "IDS_DS_050";
            ImageID = ResourceIDs.ID_IMG_RMC_DISPLAYER_BOX_96;
        }

        public int NbRmcDone
        {
            get { return nbRmcDone; }
            set { nbRmcDone = value; }
        }

        /// <summary>
        /// Number of sets that may be made; zero or less means no limit.
        /// </summary>
        public int RmcAllowedNbr
        {
            get { return rmcAllowedNbr; }
            set { rmcAllowedNbr = value; }
        }

        /// <summary>
        /// Shows "made/allowed" when there is a limit, and the date of the last set once one was
        /// made.
        /// </summary>
        public void setRMCSetInfos(int nbDone, int allowedNbr, DateTime lastSet)
        {
            NbRmcDone = nbDone;
            RmcAllowedNbr = allowedNbr;
            string info = allowedNbr > 0 ? string.Format("{0}/{1}", nbDone, allowedNbr) : string.Empty;
            if (nbDone > 0 && lastSet != DateTime.MinValue)
            {
                info = (info + " " + lastSet.ToShortDateString()).Trim();
            }
            lblHelpTxtCat.Text = info;
        }

        /// <summary>
        /// A click does not expand the tile: it asks the page that shows it (HOME001) to start the
        /// recovery media creation, through its CreateRMC2.
        /// </summary>
        protected override bool ProcessClick()
        {
            ((iProfileDisplayer)ParentFormControl).CreateRMC2();
            return true;
        }
    }
}
