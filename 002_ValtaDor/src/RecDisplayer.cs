/*
 * Shows a clickable tile built on DisplayerBase, with a title and an image that switch with an
 * enabled state. Setting IsEnabled picks the enabled or disabled image and the hand or default
 * cursor. A click raises Clicked only while the tile is enabled. At 120 DPI the width is forced to
 * 640.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataSafeResources;
using STUICore;

namespace ValtaDor
{
    public class RecDisplayer : DisplayerBase
    {
        /// <summary>
        /// Raised from ProcessClick only while IsEnabled is true; an exception from a handler is
        /// logged and not rethrown.
        /// </summary>
        public event EventHandler Clicked;
        private System.ComponentModel.IContainer components = null;

        public RecDisplayer()
        {
            InitializeComponent();
            // The width is set after InitializeComponent, which sets a size of 530 by 91, so the
            // DPI width wins.
            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
                this.Width = 640;
        }

        public RecDisplayer(object ParentForm, SftBRCC.LabelTool LabelTool, string TitleID, ResourceIDs ImageID, ResourceIDs ImageID_Disabled)
            : base(ParentForm, LabelTool)
        {
            InitializeComponent();

            // Both image IDs are stored before ImageID is assigned, because setEnableInfos later
            // picks between them each time IsEnabled changes.
            ImageId_Enabled = ImageID;
            ImageId_Disabled = ImageID_Disabled;

            UseCommonLabel = false;
            this.TitleID = TitleID;
            this.ImageID = ImageId_Enabled;

            if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
                this.Width = 640;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override bool ProcessClick()
        {
            if (Clicked != null && IsEnabled)
            {
                try { Clicked(this, EventArgs.Empty); }
                catch (Exception ex) { UILoger.Log("ProcesClick error: " + ex.Message); }
            }
            // Returns true whether or not Clicked was raised, and also when a handler threw.
            return true;
        }
        protected override int LargeSizeHeight
        {
            get { return 206; }
        }
        protected override int SmallSizeHeight
        {
            get { return 100; }
        }

        private bool isEnabled = true;
        ResourceIDs ImageId_Enabled;
        ResourceIDs ImageId_Disabled;
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                this.setEnableInfos();
            }
        }

        private void setEnableInfos()
        {
            // Only the image and cursor follow IsEnabled; both labels are set to enabled in either
            // state.
            ImageID = IsEnabled ? ImageId_Enabled : ImageId_Disabled;
            this.Cursor = IsEnabled ? Cursors.Hand : Cursors.Default;
            lblHelpTxtCat.Enabled = true;
            lblTitle.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecDisplayer));
            this.SuspendLayout();
            // 
            // roundRect
            // 
            this.roundRect.Size = new System.Drawing.Size(530, 91);
            // 
            // pctCollapseExpand
            // 
            this.pctCollapseExpand.BackColor = System.Drawing.Color.White;
            this.pctCollapseExpand.Image = ((System.Drawing.Image)(resources.GetObject("pctCollapseExpand.Image")));
            this.pctCollapseExpand.Location = new System.Drawing.Point(245, 201);
            this.pctCollapseExpand.Size = new System.Drawing.Size(40, 15);
            // 
            // RecDisplayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "RecDisplayer";
            this.Size = new System.Drawing.Size(530, 91);
            this.ResumeLayout(false);
        }
    }
}
