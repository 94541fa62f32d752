/*
 * Displayer box that reflects whether an application path is set and forwards clicks to a
 * caller-supplied delegate. The labelled constructor builds a default help message and a longer
 * missing-path variant from Backup.lgg; assigning ApplicationPath calls RenderControl, which picks
 * the message and the normal or warning image. OnLoad sets only the image from the same test, and
 * ProcessClick returning true keeps clicks from expanding the box.
 */
using System;
using System.Windows.Forms;
using SftBRCC;
using DataSafeResources;
using STUICore;

namespace ValtaDor
{
    public partial class DsoDisplayer : DisplayerBase
    {
        public string ApplicationPath
        {
            get
            {
                return applicationPath;
            }
            set
            {
                applicationPath = value;
                RenderControl();
            }
        }

        public delegate void DsoDisplayer_ClickedFunction();
        DsoDisplayer_ClickedFunction dsoDisplayer_ClickedFunc;

        public DsoDisplayer_ClickedFunction DsoDisplayer_ClickedFunc
        {
            get
            {
                return dsoDisplayer_ClickedFunc;
            }
            set
            {
                dsoDisplayer_ClickedFunc = value;
            }
        }


        /// <summary>
        /// Starts empty, so the warning image is chosen at load until a path is assigned.
        /// </summary>
        private string applicationPath = string.Empty;
        string strDefaultMessage = "";
        /// <summary>
        /// Both messages stay empty unless the labelled constructor ran.
        /// </summary>
        string strDsoMissingMessage = "";

        public DsoDisplayer()
        {
            InitializeComponent();
            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
                this.Width = 640;
            this.pctCollapseExpand.TabStop = false;
        }
        public DsoDisplayer(Object ParentForm, LabelTool LabelTool)
            : base(ParentForm, LabelTool)
        {

	        InitializeComponent();

	        lblHelpTxtCat.Visible = true;
	        LabelTool.loadFile("Backup.lgg");
	        strDefaultMessage = LabelTool.getLabel("IDS_BKP_312");
	        // The missing-path text is the default message with the extra label on a new line.
	        strDsoMissingMessage = strDefaultMessage + "\r\n" + LabelTool.getLabel("IDS_BKP_313");
	        TitleID = "IDS_DS_078";
            //Shift the Cloud computing box to left
            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
                this.Width = 640;
            this.pctCollapseExpand.TabStop = false;
        }

        protected override void OnLoad(EventArgs e)
        {
	        base.OnLoad(e);

	        ImageID = String.IsNullOrEmpty(ApplicationPath) ? ResourceIDs.ID_IMG_DSO_WARNING : ResourceIDs.ID_IMG_DSO;
        }

        /// <summary>
        /// Returning true stops DisplayerBase.control_MouseClick from toggling the size; exceptions
        /// from the delegate are logged and swallowed.
        /// </summary>
        protected override bool ProcessClick()
        {
            if (DsoDisplayer_ClickedFunc != null)
            {
                try
                {
                    DsoDisplayer_ClickedFunc();
                }
                catch (Exception ex)
                {
                    UILoger.Log("DsoDisplayer.ProcessClick error: " + ex.Message);
                }
            }

            return true;
	    }

        void RenderControl()
        {
            // Null and empty both count as no path.
            if (String.IsNullOrEmpty(ApplicationPath))
            {
                lblHelpTxtCat.Text = strDsoMissingMessage;
                ImageID = ResourceIDs.ID_IMG_DSO_WARNING;
            }
            else
            {
                lblHelpTxtCat.Text = strDefaultMessage;
                ImageID = ResourceIDs.ID_IMG_DSO;
            }
        }
        /// <summary>
        /// Scaled by Common.AdaptDimensionToDPI in Expand and Collapse; 206 replaces the base
        /// class's 185.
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
