/*
 * Clickable displayer box that hands every click to a caller-supplied delegate instead of
 * expanding. It builds on DisplayerBase: the labelled constructor loads Backup.lgg and sets the
 * help line and title, OnLoad adds the box image, and the base class routes mouse clicks and the
 * hidden button's click into ProcessClick. RmcAllowedNbr and NbRmcDone only store counts that
 * callers set and read.
 */
using System;
using System.Windows.Forms;
using SftBRCC;
using DataSafeResources;
using STUICore;

namespace ValtaDor
{
    public partial class CustomBackupRedirectDisplayer : DisplayerBase
    {
        public int RmcAllowedNbr
        {
            get
            {
                return rmcAllowedNbr;
            }
            set
            {
                rmcAllowedNbr = value;
            }
        }

        public delegate void ClickBackupMenuFunction();
        ClickBackupMenuFunction clickBackupMenuFunc;
        public ClickBackupMenuFunction ClickBackupMenuFunc
        {
            get
            {
                return clickBackupMenuFunc;
            }
            set
            {
                clickBackupMenuFunc = value;
            }
        }

        private int rmcAllowedNbr = -1;
        private int nbRmcDone = 0;
        private string rmcCountInfosMessage;

        public int NbRmcDone
        {
            get { return nbRmcDone; }
            set { nbRmcDone = value; }
        }

        public CustomBackupRedirectDisplayer()
        {
            InitializeComponent();
            //Shift the Remote Management box to left
            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
                this.Width = 648;
            this.pctCollapseExpand.TabStop = false;
        }
        public CustomBackupRedirectDisplayer(Object ParentForm, LabelTool LabelTool)
            : base(ParentForm, LabelTool)
        {
	        // Runs this class's own designer setup after the base constructor has run the base
	        // one, replacing the arrow image and position and shrinking the control to 505x91.
	        InitializeComponent();

	        lblHelpTxtCat.Visible = true;
	        LabelTool.loadFile("Backup.lgg");
	        lblHelpTxtCat.Text = labelTool.getLabel("IDS_BKP_278");
	        TitleID = "IDS_DS_063";
            //Shift the Remote Management box to left
            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
                this.Width = 648;
            this.pctCollapseExpand.TabStop = false;
        }

        protected override void OnLoad(EventArgs e)
        {
	        base.OnLoad(e);

	        TitleID = "IDS_DS_063";

            ImageID = ResourceIDs.ID_IMG_RMC_DISPLAYER_BOX_96;
        }

        /// <summary>
        /// Returning true tells DisplayerBase.control_MouseClick not to call CollapseExpand, so a
        /// click on the body never resizes this box; exceptions from the delegate are logged and
        /// swallowed so a failing handler does not escape the click event.
        /// </summary>
        protected override bool ProcessClick()
        {
            if (ClickBackupMenuFunc != null)
            {
                try
                {
                    ClickBackupMenuFunc();
                }
                catch (Exception ex)
                {
                    UILoger.Log("CustomBackupRedirectDisplayer.ProcessClick error: " + ex.Message);
                }
            }

            return true;
	    }

        /// <summary>
        /// These heights go through Common.AdaptDimensionToDPI in Expand and Collapse; 206 replaces
        /// the base class's 185, while the small height keeps 100.
        /// </summary>
        protected override int LargeSizeHeight
        {
            get
            {
                return 206;
            }
        }

        protected override int SmallSizeHeight
        {
            get
            {
                return 100;
            }
        }
    }
}
