/*
 * Lists the recovery items for the AppDrvState stored under "AppDrvCurrentState" and hands the
 * clicked one on to APDR004. InitForm picks the title by the state's recovery kind, asks
 * AppDrvHandler for the items and adds one clickable DisplayerN per item. Item_Clicked writes the
 * chosen item, and for two kinds a changed kind, back into that same state object before moving
 * on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataSafe.Net.BusinessClasses.Misc;
using STUICore;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Lists the recovery items of the kind chosen on APDR001/APDR002 ("AppDrvCurrentState"); the clicked
    /// item goes to APDR004, which installs it.
    /// </summary>
    [ToolboxItem(false)]
    public class APDR003 : DynamicForm
    {
        private AppDrvState _state;

        public APDR003()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            _state = m_ContentHandler.Find("AppDrvCurrentState") as AppDrvState;
            // Without a state there is nothing to list, so the page leaves through cancel before
            // any control is filled.
            if (_state == null)
            {
                GotoCancel();
                return;
            }
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            m_LabelTool.loadFile("AdrLgg.lgg");
            lblTitle.Text = m_LabelTool.getLabel(_state.RecoveryType == RecoveryType.Utility ? "IDS_APPLICATION_RECOVERY"
                : _state.RecoveryType == RecoveryType.Application ? "IDS_SOFTWARE_RECOVERY" : "IDS_DEVICE_DRIVER_RECOVERY");

            // Old entries are cleared first, so a repeated InitForm does not add a second copy of
            // the list.
            flp.Controls.Clear();
            foreach (RecoveryItem item in new AppDrvHandler(m_BRCCHandler).GetRecoveryItems(_state))
            {
                DsRecoveryItem dsItem = new DsRecoveryItem(item);
                DisplayerN displayer = new DisplayerN();
                // The name is built from the item's Index; for example, index 2 gives
                // RECOVERY_ITEM_2.
                displayer.Name = "RECOVERY_ITEM_" + item.Index;
                displayer.Title = dsItem.Description;
                displayer.Message = dsItem.Version;
                displayer.Icon = dsItem.IconImage;
                displayer.Tag = dsItem;
                displayer.Width = flp.Width - 25;
                displayer.ClickBoxFunction += new roundContainer.ClickBoxFunction(Item_Clicked);
                renameControlHelper.changeNameControl(displayer, displayer);
                flp.Controls.Add(displayer);
            }

            NavBarContainer navBarContainer = new NavBarContainer(m_FlowManager);
            navBarContainer.AddElement(new NavBarElement(lblTitle.Text, "APDR003", false));
            RenderNavBar(navBarContainer);
        }

        /// <summary>The item is installed as the kind APDR004 installs: an application, a utility or a driver.</summary>
        private void Item_Clicked(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // The click can come from a child control inside the displayer, so the loop walks up
            // the parents to the DisplayerN whose Tag holds the item.
            while (!(control is DisplayerN))
            {
                control = control.Parent;
            }
            _state.RecoveryItem = (RecoveryItem)control.Tag;
            // Application becomes AppAdr and SingleMove becomes Driver; Utility and every other
            // kind pass on unchanged. The change is made on the stored state object itself, so
            // anything that later finds that key sees the new kind.
            if (_state.RecoveryType == RecoveryType.Application)
            {
                _state.RecoveryType = RecoveryType.AppAdr;
            }
            else if (_state.RecoveryType == RecoveryType.SingleMove)
            {
                _state.RecoveryType = RecoveryType.Driver;
            }
            GotoNext("APDR004");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }

        private sftLabel lblTitle;
        private FlowLayoutPanel flp;
        private sftButtonBar paneBtn;
        private sftButton btnCancel;
        private sftButton btnBack;
        private TableLayoutPanel tlpGeneral;

        private void InitializeComponent()
        {
            this.lblTitle = new sftLabel();
            this.flp = new FlowLayoutPanel();
            this.paneBtn = new sftButtonBar();
            this.btnCancel = new sftButton();
            this.btnBack = new sftButton();
            this.tlpGeneral = new TableLayoutPanel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StyleName = "HeaderLabel";
            // 
            // flp
            // 
            this.flp.AutoScroll = true;
            this.flp.Dock = DockStyle.Fill;
            this.flp.Name = "flp";
            // 
            // paneBtn
            // 
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = DockStyle.Fill;
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;
            this.paneBtn.Name = "paneBtn";
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Name = "btnBack";
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.Controls.Add(this.lblTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.flp, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneral.Dock = DockStyle.Fill;
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 41F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            // 
            // APDR003
            // 
            this.Controls.Add(this.tlpGeneral);
            this.Name = "APDR003";
            this.ResumeLayout(false);
        }
    }
}
