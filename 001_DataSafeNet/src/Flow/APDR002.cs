/*
 * Lists the device-driver categories the user can recover and starts recovery for the one they
 * click. InitForm loads the button and heading texts from label files, adds one clickable
 * DisplayerN tile for each category whose driver count from AppDrvHandler is above zero, and
 * renders a one-element navigation bar. Clicking a tile pushes an AppDrvState (SingleMove
 * recovery, chosen DriverType) into the content handler under "AppDrvCurrentState" and moves the
 * flow to "APDR003". When the form gains focus, generateFlow stretches every tile to the panel's
 * usable width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DataSafe.Net.BusinessClasses.Misc;
using DataSafeResources;
using ValtaDor;
using DataSafeHelp;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Hidden from the designer toolbox; the form is built in code and driven through InitForm.
    /// </summary>
    [ToolboxItem(false)]
    public class APDR002 : DynamicForm
    {
        private int _flpAutoScrollMinSize;
        private System.ComponentModel.IContainer components;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private System.Windows.Forms.FlowLayoutPanel flp;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftLabel lblDescription;
        private System.Windows.Forms.FlowLayoutPanel paneDescription;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;

        public APDR002()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitForm and CreateOptions read m_FlowManager, and only this constructor assigns it
        /// here, so the flow should build the form through this overload.
        /// </summary>
        public APDR002(FlowManager flowManager)
        {
            m_FlowManager = flowManager;
            InitializeComponent();
        }

        public override void InitForm()
        {
            _flpAutoScrollMinSize = 0;
            // ChangeLabel must run before CreateOptions because it loads the label file the tile
            // titles and descriptions are read from.
            ChangeLabel();
            CreateOptions();
            // navbar
            NavBarContainer navBarContainer = new NavBarContainer(m_FlowManager);
            // The label file is loaded again before IDS_PROGRAMS is read for the single navigation
            // bar entry.
            this.m_LabelTool.loadFile("adrlgg.lgg");
            navBarContainer.AddElement(new NavBarElement(this.m_LabelTool.getLabel("IDS_PROGRAMS"), "APDR002", false));
            RenderNavBar(navBarContainer);
        }
		
        public void CreateOptions() 
        {
            // Clearing first means a repeated call replaces the tiles instead of appending
            // duplicates.
            flp.Controls.Clear();
            STUICore.AppDrvHandler appHandler = new STUICore.AppDrvHandler(m_FlowManager.m_BRCCHandler);
            // Each test below uses the dictionary indexer, so every DriverType checked must be a
            // key or a KeyNotFoundException is thrown.
            Dictionary<STUICore.DriverType, int> numbers = appHandler.GetDriversNumber();

            // Tiles are added in this fixed order, and a category with a zero count gets no tile.
            // For example, counts of Com_And_Sys 2, Input 0 and Sound 1 give just two tiles:
            // communication/system, then sound.
            if (numbers[STUICore.DriverType.UDT_Com_And_Sys] > 0)
            {
                DisplayerN displayer1 = new DisplayerN();
                displayer1.Name = "COMM_SYS_RECOVERY";
                displayer1.Title = m_LabelTool.getLabel("IDS_DRV_COM_AND_SYS");
                displayer1.Message = m_LabelTool.getLabel("IDS_DRV_COM_AND_SYS_DESC");
                displayer1.Icon = Resources.GetImage(ResourceIDs.icoAP_COMM_SYS);
                displayer1.ClickBoxFunction += new roundContainer.ClickBoxFunction(ComSysRecovery_Clicked);
                TableAddControl(displayer1);
            }

            if (numbers[STUICore.DriverType.UDT_Input] > 0)
            {
                DisplayerN displayer2 = new DisplayerN();
                displayer2.Name = "INPUT_RECOVERY";
                displayer2.Title = m_LabelTool.getLabel("IDS_DRV_INPUT_DEVICES");
                displayer2.Message = m_LabelTool.getLabel("IDS_DRV_INPUT_DEVICES_DESC");
                displayer2.Icon = Resources.GetImage(ResourceIDs.icoAP_INPUTDEVICE);
                displayer2.ClickBoxFunction += new roundContainer.ClickBoxFunction(InputRecovery_Clicked);
                TableAddControl(displayer2);
            }

            if (numbers[STUICore.DriverType.UDT_Printer_Scanner] > 0)
            {
                DisplayerN displayer3 = new DisplayerN();
                displayer3.Name = "PRINTER_SCANNER_RECOVERY";
                displayer3.Title = m_LabelTool.getLabel("IDS_DRV_PRINTERS_SCANNERS");
                displayer3.Message = m_LabelTool.getLabel("IDS_DRV_PRINTERS_SCANNERS_DESC");
                displayer3.Icon = Resources.GetImage(ResourceIDs.icoAP_PRINTER);
                displayer3.ClickBoxFunction += new roundContainer.ClickBoxFunction(PrinterScannerRecovery_Clicked);
                TableAddControl(displayer3);
            }

            if (numbers[STUICore.DriverType.UDT_Dispaly] > 0)
            {
                DisplayerN displayer4 = new DisplayerN();
                displayer4.Name = "DISPLAY_RECOVERY";
                displayer4.Title = m_LabelTool.getLabel("IDS_DRV_DISPLAY");
                displayer4.Message = m_LabelTool.getLabel("IDS_DRV_DISPLAY_DESC");
                displayer4.Icon = Resources.GetImage(ResourceIDs.icoAP_SCREEN);
                displayer4.ClickBoxFunction += new roundContainer.ClickBoxFunction(DisplayRecovery_Clicked);
                TableAddControl(displayer4);
            }

            if (numbers[STUICore.DriverType.UDT_Sound] > 0)
            {
                DisplayerN displayer5 = new DisplayerN();
                displayer5.Name = "SOUND_RECOVERY";
                displayer5.Title = m_LabelTool.getLabel("IDS_DRV_SOUND");
                displayer5.Message = m_LabelTool.getLabel("IDS_DRV_SOUND_DESC");
                displayer5.Icon = Resources.GetImage(ResourceIDs.icoAP_SOUND);
                displayer5.ClickBoxFunction += new roundContainer.ClickBoxFunction(SoundRecovery_Clicked);
                TableAddControl(displayer5);
            }

            if (numbers[STUICore.DriverType.UDT_Other] > 0)
            {
                DisplayerN displayer6 = new DisplayerN();
                displayer6.Name = "OTHER_RECOVERY";
                displayer6.Title = m_LabelTool.getLabel("IDS_DRV_OTHER");
                displayer6.Message = m_LabelTool.getLabel("IDS_DRV_OTHER_DESC");
                displayer6.Icon = Resources.GetImage(ResourceIDs.icoAP_OTHER);
                displayer6.ClickBoxFunction += new roundContainer.ClickBoxFunction(OtherRecovery_Clicked);
                TableAddControl(displayer6);
            }
        }
        /// <summary>
        /// change the content label of minititile and title
        /// </summary>
        public void ChangeLabel()
        {
            // The common button labels are read before loadFile switches to the driver-recovery
            // label file; the title and description are read after it.
            this.btnBack.Text = this.m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnNext.Text = this.m_LabelTool.getCommonLabel("IDS_DS_039");
            this.btnCancel.Text = this.m_LabelTool.getCommonLabel("IDS_DS_029");
            this.m_LabelTool.loadFile("AdrLgg.lgg");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_DEVICE_DRIVER_RECOVERY");
            this.lblDescription.Text = m_LabelTool.getLabel("IDS_DEVICE_DRIVER_RECOVERY_SELECT_ONE_CATEGORY");
        }

        /// <summary>
        /// Every tile handler funnels into this method. The state is pushed before GotoNext, so it
        /// is already stored under "AppDrvCurrentState" when the flow moves to APDR003.
        /// </summary>
        private void NextFlow(STUICore.DriverType dt)
        {
            STUICore.AppDrvState state = new STUICore.AppDrvState();
            state.RecoveryType = STUICore.RecoveryType.SingleMove;
            state.DriverType = dt;
            m_ContentHandler.Push("AppDrvCurrentState", state);
            GotoNext("APDR003");
        }
        /// <summary>
        /// Only the vertical margin is set here; each tile's width is assigned later by
        /// generateFlow.
        /// </summary>
        private void TableAddControl(Control control)
        {
            renameControlHelper.changeNameControl(control, control);
            flp.Controls.Add(control);
            control.Margin = new Padding(0, 3, 0, 3);
        }
        private void ComSysRecovery_Clicked(object sender, EventArgs e)
        {
            NextFlow(STUICore.DriverType.UDT_Com_And_Sys);
        }
        private void InputRecovery_Clicked(object sender, EventArgs e)
        {
            NextFlow(STUICore.DriverType.UDT_Input);
        }
        private void PrinterScannerRecovery_Clicked(object sender, EventArgs e)
        {
            NextFlow(STUICore.DriverType.UDT_Printer_Scanner);
        }
        private void DisplayRecovery_Clicked(object sender, EventArgs e)
        {
            NextFlow(STUICore.DriverType.UDT_Dispaly);
        }
        private void SoundRecovery_Clicked(object sender, EventArgs e)
        {
            NextFlow(STUICore.DriverType.UDT_Sound);
        }
        private void OtherRecovery_Clicked(object sender, EventArgs e)
        {
            NextFlow(STUICore.DriverType.UDT_Other);
        }

        #region System Event
        private void APDR002_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }

        #endregion

        /// <summary>
        /// Each time the form gains focus, the tiles are resized to the current panel width.
        /// </summary>
        private void APDR002_Enter(object sender, EventArgs e)
        {
            generateFlow();
        }

        private void generateFlow()
        {
            this.SuspendLayout();
            // Usable width is the panel width minus its horizontal margin. With the designer
            // values, 738 minus (11 + 2) gives 725. If a vertical scrollbar is visible or the
            // working area is 600 pixels high or less, the system scrollbar width is also
            // subtracted, e.g. 725 − 17 = 708.
            int nControlWidth = flp.Width - flp.Margin.Horizontal;
            // On short screens the scrollbar width is reserved even when the bar is not yet
            // visible.
            if (flp.VerticalScroll.Visible || Screen.GetWorkingArea(this).Height <= 600)
            {
                nControlWidth -= SystemInformation.VerticalScrollBarWidth;
            }
            // Layout is suspended so all width changes are applied in one layout pass when
            // ResumeLayout(true) runs.
            flp.SuspendLayout();
            foreach (Control control in flp.Controls)
            {
                control.Width = nControlWidth;
            }
            flp.ResumeLayout(true);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Giving the panel focus on mouse enter or hover, here and in the three handlers below,
        /// sends mouse-wheel input to the scrolling tile panel.
        /// </summary>
        private void flp_MouseEnter(object sender, EventArgs e)
        {
            flp.Focus();
        }

        private void flp_MouseHover(object sender, EventArgs e)
        {
            flp.Focus();
        }

        private void tlpGeneral_MouseEnter(object sender, EventArgs e)
        {
            flp.Focus();
        }

        private void tlpGeneral_MouseHover(object sender, EventArgs e)
        {
            flp.Focus();
        }

        /// <summary>
        /// Disposes the designer components container when disposing managed resources, then lets
        /// the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column table with four rows: title (51 px), description (47 px), the
        /// scrolling tile panel taking all remaining height, and the button bar (47 px). btnNext
        /// starts disabled and has no Click handler; moving forward happens only through the tiles.
        /// Only Back and Cancel are wired to flow navigation.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APDR002));
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.lblDescription = new ValtaDor.sftLabel();
            this.paneDescription = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.paneDescription.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(194, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Recover Your Files";
            // 
            // paneTitle
            // 
            this.paneTitle.BackColor = System.Drawing.Color.Transparent;
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTitle.Location = new System.Drawing.Point(4, 2);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 47);
            this.paneTitle.TabIndex = 1;
            // 
            // flp
            // 
            this.flp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flp.AutoScroll = true;
            this.flp.AutoSize = true;
            this.flp.BackColor = System.Drawing.Color.Transparent;
            this.flp.Location = new System.Drawing.Point(11, 98);
            this.flp.Margin = new System.Windows.Forms.Padding(11, 0, 2, 0);
            this.flp.Name = "flp";
            this.flp.Size = new System.Drawing.Size(738, 560);
            this.flp.TabIndex = 0;
            this.flp.MouseHover += new System.EventHandler(this.flp_MouseHover);
            this.flp.MouseEnter += new System.EventHandler(this.flp_MouseEnter);
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = (System.Drawing.Image)resources.GetObject("paneBtn.BackgroundImage");
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
            this.paneBtn.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(525, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 32);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(417, 10);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 32);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(4, 0);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(79, 17);
            this.lblDescription.TabIndex = 40;
            this.lblDescription.Text = "Description";
            // 
            // paneDescription
            // 
            this.paneDescription.Controls.Add(this.lblDescription);
            this.paneDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneDescription.Location = new System.Drawing.Point(4, 53);
            this.paneDescription.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.paneDescription.Name = "paneDescription";
            this.paneDescription.Size = new System.Drawing.Size(743, 43);
            this.paneDescription.TabIndex = 41;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 3);
            this.tlpGeneral.Controls.Add(this.flp, 0, 2);
            this.tlpGeneral.Controls.Add(this.paneDescription, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 4;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 0;
            this.tlpGeneral.MouseHover += new System.EventHandler(this.tlpGeneral_MouseHover);
            this.tlpGeneral.MouseEnter += new System.EventHandler(this.tlpGeneral_MouseEnter);
            // 
            // APDR002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "APDR002";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.APDR002_Layout);
            this.Enter += new System.EventHandler(this.APDR002_Enter);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneDescription.ResumeLayout(false);
            this.paneDescription.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.tlpGeneral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
