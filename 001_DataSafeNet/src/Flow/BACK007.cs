/*
 * Shows one step of a backup wizard where the user picks manual backups or an automatic daily,
 * weekly or monthly schedule with a time of day. InitForm fills the labels, nav bar and
 * drop-downs, then loads any saved SchedulerInfo into the controls. Changing the frequency or day
 * reloads the day list and marks the coming run dates on the calendar. btnNext_Click writes the
 * choice back into SchedulerInfo, pushes a readable summary into the content handler, and moves on
 * to BACK008.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

using ValtaDor;

using DataSafe.Net.BusinessClasses.Misc;
using DataSafe.Net;
namespace DataSafe.Net.Flow
{
	[ToolboxItem(false)]
	public class BACK007 : DynamicForm
	{
        #region Inner types
        /// <summary>
        /// Combo-box entry whose ItemId is always kept as a string, so SelectedValue on the bound
        /// combos is a string such as "2", which is what FrequencyChange and btnNext_Click compare
        /// against.
        /// </summary>
        private struct ListItem
        {
            private string _Id;
            private string _Desc;
            public string ItemId { get { return _Id; } set { _Id = value; } }
            public string ItemDesc { get { return _Desc; } set { _Desc = value; } }
            public ListItem(int id, string desc)
            {
                _Id = id.ToString();
                _Desc = desc;
            }
            public ListItem(string id, string desc)
            {
                _Id = id.ToString();
                _Desc = desc;
            }
            public override string ToString()
            {
                return ItemDesc;
            }
        }
        #endregion
        #region Constants
		/// <summary>
		/// These values match SchedulerInfo.Type and the ItemId of the frequency entries; -1 in
		/// SchedulerInfo.Type means manual, as written by btnNext_Click.
		/// </summary>
		private const int FreqDaily     = 1;
		private const int FreqWeekly    = 2;
		private const int FreqMonthly   = 3;
		#endregion
		#region Fields
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel paneTitle;
		private ValtaDor.sftLabel lblTitle;
		private System.Windows.Forms.TableLayoutPanel paneRadios;
		private ValtaDor.sftRadioButton rbAuto;
		private ValtaDor.sftRadioButton rbManual;
		private ValtaDor.sftButtonBar paneBtn;
		private ValtaDor.sftButton btnCancel;
		private ValtaDor.sftButton btnNext;
		private ValtaDor.sftButton btnBack;
		private ValtaDor.sftLabel lbl_At;
		private ValtaDor.sftComboBox ddlDayWeek;
		private System.Windows.Forms.TableLayoutPanel tlpChoosePeriod;
		private ValtaDor.sftLabel lblPeriod;
		private System.Windows.Forms.FlowLayoutPanel pnlAuto;
		private ValtaDor.sftCalendar calendar;
		private ValtaDor.sftTime Time;
		private ValtaDor.sftLabel lblDescription;
		private ValtaDor.sftLabel lblNotice;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ValtaDor.sftLabel lbl_On;
		private ValtaDor.sftComboBox ddlFrequency;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralBACK007;
        private System.Windows.Forms.TableLayoutPanel tlpTime;
		#endregion
        #region Constructor(s)
        public BACK007()
		{
			InitializeComponent();
		}
		public BACK007(FlowManager flowManager)
		{
			// The flow manager is stored before InitializeComponent runs, so it is already set
			// when any handler wired there fires.
			m_FlowManager = flowManager;
			InitializeComponent();
		}
		#endregion
        #region Overrides
		public override void InitForm()
		{
			// Loads the label file first, so every later getLabel call in this method reads from
			// it.
			changeLabel();
			NavBarContainer navBar = new NavBarContainer(m_FlowManager);
			// The first nav-bar link and its label depend on which page the history handler
			// reports through GetLastLast.
			if (m_FlowManager.m_HistoryHandler.GetLastLast() == "BACK009")
				navBar.AddElement(new NavBarElement(
					m_LabelTool.getLabel("IDS_BKP_105"), "BACK003", true));
			else
				navBar.AddElement(new NavBarElement(
					m_LabelTool.getLabel("IDS_BKP_104"), "BACK004", true));
			navBar.AddElement(new NavBarElement(
				m_LabelTool.getLabel("IDS_BKP_178"), "BACK009", false));
			RenderNavBar(navBar);
			this.lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_232");
            if (this.m_ContentHandler.SystemBackup == null)
            {
                MessageBox.Show("m_ContentHandler.SystemBackup==null");
            }
            if (m_ContentHandler.SystemBackup.SchedulerInfo == null)
            {
                m_ContentHandler.SystemBackup.ReadScheduler();
            }
            // A saved Type of -1 selects manual; any other value selects automatic.
            this.rbAuto.Checked = m_ContentHandler.SystemBackup.SchedulerInfo.Type !=-1 ;
            this.rbManual.Checked = !this.rbAuto.Checked;
			// The frequency list must be bound before the saved frequency is assigned through
			// SelectedValue below.
			ChargerListes();
            this.Time.Display24Hours = STUICore.EnvironmentHelper.Is24Hours();
            // Picks between this control's MinimumSize and MaximumSize and a matching left margin,
            // depending on whether the system uses a 24-hour clock.
            this.Time.Size = this.Time.Display24Hours ? this.MinimumSize : this.MaximumSize;  
            this.Time.Margin = this.Time.Display24Hours ? new Padding(150, 0, 3, 0) : new Padding(140, 0, 3, 0);
            // Passes each child of the time control's first inner control to
            // renameControlHelper.changeNameControl.
            foreach (System.Windows.Forms.Control ctlChild in Time.Controls[0].Controls)
            {
                renameControlHelper.changeNameControl(ctlChild, ctlChild);
            } 
            if (m_ContentHandler.SystemBackup.SchedulerInfo.Type != -1)
			{
				// Charger la fréquence
				this.ddlFrequency.SelectedValue = m_ContentHandler.SystemBackup.SchedulerInfo.Type.ToString();
				// Called explicitly so the day list fits the saved frequency before the saved Day
				// is assigned; otherwise that value would be looked up in the wrong list.
				this.FrequencyChange();
				// Charger le jour
				this.ddlDayWeek.SelectedValue = m_ContentHandler.SystemBackup.SchedulerInfo.Day;
				// Charger l'heure
				int heure = 0, min = 0;
				// Hour is stored as four digits, hours then minutes, as produced by BackupHour;
				// "0905" gives 9 and 5. A part that fails to parse leaves 0.
				int.TryParse(m_ContentHandler.SystemBackup.SchedulerInfo.Hour.Substring(0, 2), out heure);
				int.TryParse(m_ContentHandler.SystemBackup.SchedulerInfo.Hour.Substring(2, 2), out min);
                Time.Time = new TimeSpan(heure, min, 0); 
			}
			this.calendar.WeekDaysUnderline = false;
			this.calendar.MonthNameBackColor = SystemColors.ActiveCaption;
			// Replaces the fixed CurrentDate set in InitializeComponent with today.
			this.calendar.CurrentDate = DateTime.Today;
        }
        #endregion
        #region Private members
		/// <summary>
		/// Enables and fills the day drop-down for the selected frequency: disabled for daily,
		/// weekdays for weekly, day numbers for monthly. Does nothing while no value is selected.
		/// </summary>
		private void FrequencyChange()
		{
			if (this.ddlFrequency.SelectedValue == null)
				return;
			switch (this.ddlFrequency.SelectedValue.ToString())
			{
				case "1":
					this.ddlDayWeek.Enabled = false;
					return;
				case "2":
					this.ddlDayWeek.Enabled = true;
					this.LoadListDayWeek(false);
					return;
				case "3":
					this.ddlDayWeek.Enabled = true;
					this.LoadListDayWeek(true);
					return;
			}
		}
		/// <summary>
		/// Order is monthly, weekly, daily, so index 0 makes monthly ("3") the default until
		/// InitForm applies a saved type.
		/// </summary>
		private void ChargerListes()
		{
			List<ListItem> list = new List<ListItem>();

			list.Clear();
			list.Add(new ListItem(FreqMonthly,  m_LabelTool.getLabel("IDS_BKP_179"))); // Monthly
			list.Add(new ListItem(FreqWeekly,   m_LabelTool.getLabel("IDS_BKP_180"))); // Weekly
			list.Add(new ListItem(FreqDaily,    m_LabelTool.getLabel("IDS_BKP_181"))); // Daily
			this.ddlFrequency.DisplayMember = "ItemDesc";
			this.ddlFrequency.ValueMember   = "ItemId";
			this.ddlFrequency.DataSource = list;
			this.ddlFrequency.SelectedIndex = 0;
		}
		/// <summary>
		/// With Day true the list holds day numbers 1 to 28 only, so every month has the chosen
		/// day; otherwise it holds Monday to Sunday with ids 1 to 7. Either way the first entry is
		/// selected.
		/// </summary>
		private void LoadListDayWeek(bool Day)
		{
			List<ListItem> list;

			if (Day)
			{
				list = new List<ListItem>();
				list.Clear();
				for (int I = 1; I < 29; I++)
				{
					list.Add(new ListItem(I, I.ToString()));
				}
			}
			else
			{
				list = new List<ListItem>();
				list.Clear();
				list.Add(new ListItem(1, m_LabelTool.getLabel("IDS_BKP_084"))); // Monday
				list.Add(new ListItem(2, m_LabelTool.getLabel("IDS_BKP_085"))); // Tuesday
				list.Add(new ListItem(3, m_LabelTool.getLabel("IDS_BKP_086"))); // Wednesday
				list.Add(new ListItem(4, m_LabelTool.getLabel("IDS_BKP_087"))); // Thursday
				list.Add(new ListItem(5, m_LabelTool.getLabel("IDS_BKP_088"))); // Friday
				list.Add(new ListItem(6, m_LabelTool.getLabel("IDS_BKP_089"))); // Saturday
				list.Add(new ListItem(7, m_LabelTool.getLabel("IDS_BKP_090"))); // Sunday
            }

			this.ddlDayWeek.DisplayMember = "ItemDesc";
			this.ddlDayWeek.ValueMember = "ItemId";
			this.ddlDayWeek.DataSource = list;
			this.ddlDayWeek.SelectedIndex = 0;
		}
		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.m_FlowManager.GotoCancel();
		}
		private void btnBack_Click(System.Object sender, System.EventArgs e)
		{
			// When GetLastLast reports BACK006 the wizard goes back three steps; otherwise it goes
			// back one.
			if (this.m_FlowManager.m_HistoryHandler.GetLastLast() == "BACK006")
			{
				this.GotoBack(3);
			}
			else
			{
				this.GotoBack();
			}
		}
		private int BackupType
		{ 
			get
			{ 
				// Throws if nothing is selected or the value is not numeric.
				return Int32.Parse(this.ddlFrequency.SelectedValue.ToString());
			} 
		}
		private string BackupDay
		{ 
			get 
			{ 
				// Daily schedules store "0" as the day, whatever the day drop-down holds.
				if (BackupType == FreqDaily)
				{
					return "0";
				}
				return this.ddlDayWeek.SelectedValue.ToString();
			} 
		}
		
		private string BackupHour
		{ 
			get 
			{					
				// Two digits each for hours and minutes: 9:05 gives "0905".
				return String.Format("{0:00}{1:00}", Time.Time.Hours, Time.Time.Minutes);
			} 
		}

		private string FormatedBackupHour
		{ 
			get 
			{
                // The date part is a placeholder; only the time is formatted, in the current
                // culture's short time format.
                DateTime val = new DateTime(1,1,1, Time.Time.Hours, Time.Time.Minutes, 0);
	            return val.ToShortTimeString();
			} 
		}

		private void btnNext_Click(System.Object sender, System.EventArgs e)
		{
			// The schedule fields are written even for a manual choice; the manual branch below
			// then overrides Type with -1.
			m_ContentHandler.SystemBackup.SchedulerInfo.Type = BackupType;
			m_ContentHandler.SystemBackup.SchedulerInfo.Day = BackupDay;
			m_ContentHandler.SystemBackup.SchedulerInfo.Hour = BackupHour;
			
			Hashtable day = new Hashtable();
			day.Add("1", this.m_LabelTool.getLabel("IDS_BKP_084")); //Monday
			day.Add("2", this.m_LabelTool.getLabel("IDS_BKP_085")); //Tuesday
			day.Add("3", this.m_LabelTool.getLabel("IDS_BKP_086")); //Wednesday
			day.Add("4", this.m_LabelTool.getLabel("IDS_BKP_087")); //Thursday
			day.Add("5", this.m_LabelTool.getLabel("IDS_BKP_088")); //Friday
			day.Add("6", this.m_LabelTool.getLabel("IDS_BKP_089")); //Saturday
			day.Add("7", this.m_LabelTool.getLabel("IDS_BKP_090")); //Sunday

			String strFrequency;
			// Builds the summary for the chosen frequency; the manual branch further down replaces
			// it.
			if (this.ddlFrequency.SelectedValue.ToString() == "3")
			{
				int numDay = Int32.Parse(this.ddlDayWeek.SelectedValue.ToString());
				String[] nameNumDay = { 
						this.m_LabelTool.getLabel("IDS_BKP_183"), //1st
						this.m_LabelTool.getLabel("IDS_BKP_184"), //2nd
						this.m_LabelTool.getLabel("IDS_BKP_185"), //3rd
						this.m_LabelTool.getLabel("IDS_BKP_186"), //4th
				};
				// Days 1 to 3 take the matching ordinal suffix and every other day takes the
				// fourth: day 2 reads nameNumDay[1], day 15 reads nameNumDay[3].
				string numDayStr = nameNumDay[3];
				if (numDay > 0 && nameNumDay.Length > numDay)
				{
					numDayStr = nameNumDay[numDay - 1];
				}
				strFrequency = this.m_LabelTool.getLabel("IDS_BKP_182");
				strFrequency = strFrequency + " " + numDay + numDayStr; // day
				strFrequency = strFrequency + " " + this.m_LabelTool.getLabel("IDS_BKP_189"); // "at"
				strFrequency = strFrequency + " " + RenderHour(); // 12:00 AM
			}
			else if (this.ddlFrequency.SelectedValue.ToString() == "2")
			{
				// The weekday id from the drop-down is the key into the day table, so "3" yields
				// the Wednesday label.
				String waDay = day[this.ddlDayWeek.SelectedValue.ToString()].ToString();
				strFrequency = string.Format(this.m_LabelTool.getLabel("IDS_BKP_284"), waDay, RenderHour());
			}
			else
			{
				strFrequency = string.Format(this.m_LabelTool.getLabel("IDS_BKP_283"), RenderHour());
			}

			if (this.rbManual.Checked)
			{
				this.m_ContentHandler.SystemBackup.SchedulerInfo.Type = -1;
				strFrequency = this.m_LabelTool.getLabel("IDS_BKP_190"); //Create my own backup
			}
		
			// BACK008 can read the summary back from the content handler under this key.
			this.m_ContentHandler.Push("frenquencyResume", strFrequency);
			this.m_FlowManager.GotoNext("BACK008");
		}
		
		/// <summary>
		/// Builds the display time. In 12-hour mode hour 0 shows as 12, hours after 12 lose 12, and
		/// hours from 12 on get the IDS_BKP_287 suffix, the same label used as Time.PmText. For
		/// 13:05 that gives "1:05" with that suffix; in 24-hour mode the suffix stays empty and
		/// 13:05 stays "13:05".
		/// </summary>
		private string RenderHour()
		{
			DateTime val = new DateTime(1,1,1, Time.Time.Hours, Time.Time.Minutes, 0);
			
			string renderHour = String.Empty;
			string nonMilitaryHour = val.Hour.ToString();
			if (!STUICore.EnvironmentHelper.Is24Hours()) 
			{
				nonMilitaryHour = val.Hour > 12 ? (val.Hour - 12).ToString() : val.Hour.ToString();
				renderHour = val.Hour > 11 ? this.m_LabelTool.getLabel("IDS_BKP_287") : this.m_LabelTool.getLabel("IDS_BKP_286");
				if (val.Hour == 0) nonMilitaryHour = "12";
			}
			
			// Pads single-digit minutes, so 5 becomes "05".
			nonMilitaryHour = nonMilitaryHour + ":" + (val.Minute > 9 ? val.Minute.ToString() : ("0" + val.Minute));
			String hour = String.Format(this.m_LabelTool.getLabel("IDS_BKP_360"), nonMilitaryHour, renderHour); 
			// 12:15 AM
			
			return hour;
		}
		
		/// <summary>
		/// Uses the same ordinal rule as btnNext_Click, keeping the fourth suffix for any day
		/// outside 1 to 3.
		/// </summary>
		private string RenderDay()
		{
			int numDay = Int32.Parse(this.ddlDayWeek.SelectedValue.ToString());
			String[] nameNumDay = { 
									this.m_LabelTool.getLabel("IDS_BKP_183"), //1st
									this.m_LabelTool.getLabel("IDS_BKP_184"), //2nd
									this.m_LabelTool.getLabel("IDS_BKP_185"), //3rd
									this.m_LabelTool.getLabel("IDS_BKP_186"), //4th
								 };
			string str = nameNumDay[3];
			if (numDay > 0 && numDay < 4)
			{
				str = nameNumDay[numDay - 1].ToString();
			}
			return  numDay.ToString() + str; // day
		}
		#endregion

		private void BACK007_Load(object sender, EventArgs e)
		{

		}



        private void changeLabel()
        {
            m_LabelTool.loadFile("backup.lgg");
            rbAuto.Text = m_LabelTool.getLabel("IDS_BKP_056");
            rbManual.Text = m_LabelTool.getLabel("IDS_BKP_027");
            
            lbl_At.Text = m_LabelTool.getLabel("IDS_BKP_216");
			lbl_On.Text = m_LabelTool.getLabel("IDS_BKP_215");   
            
            lblPeriod.Text = m_LabelTool.getLabel("IDS_BKP_261");

            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029"); 
            
            lblDescription.Text = m_LabelTool.getLabel("IDS_BKP_302");
            lblNotice.Text = m_LabelTool.getLabel("IDS_BKP_327");

            // The AM/PM texts use the same labels as the suffixes added by RenderHour, so the
            // picker and the summary match.
            Time.AmText = m_LabelTool.getLabel("IDS_BKP_286");
            Time.PmText = m_LabelTool.getLabel("IDS_BKP_287");

        }

        /// <summary>
        /// Both radio buttons share this handler. Schedule controls are enabled only for automatic,
        /// and the calendar switches style and is invalidated so it repaints at once.
        /// </summary>
        private void rbManualAuto_CheckedChanged(object sender, EventArgs e)
        {
            pnlAuto.Enabled = this.rbAuto.Checked;
            calendar.StyleName = (rbAuto.Checked)? "sftCalendar" : "sftCalendarDisabled";
            calendar.SetVisualStyle();
 			calendar.Invalidate(); 
        }

        /// <summary>
        /// A new frequency rebuilds the day list before the calendar is recomputed, so
        /// UpdateCalendar reads a day from the matching list.
        /// </summary>
        private void ddlFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            FrequencyChange();
            UpdateCalendar();
        }

        private void ddlDayWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCalendar();
        }

        /// <summary>
        /// Marks the run dates between today and three months from today on the calendar.
        /// </summary>
        private void UpdateCalendar()
        {
            List<DateTime> lDates = new List<DateTime>();
            switch (BackupType)
            {
                case FreqDaily:
                    for (DateTime dt = DateTime.Today; dt < DateTime.Today.AddMonths(3); dt = dt.AddDays(1))
                    {
                        lDates.Add(dt);
                    }
                    break;
                case FreqWeekly:
                    int day = int.Parse(BackupDay);
                    // Weekday ids run from Monday 1 to Sunday 7, but DayOfWeek has Sunday as 0, so
                    // 7 is mapped to 0.
                    if (day == 7) day = 0;
                    DateTime since=DateTime.Today;
                    // Steps forward from today to the first matching weekday, which may be today
                    // itself, and then advances in 7-day steps. For Wednesday on a Monday, the
                    // first date is two days ahead.
                    for (; since.DayOfWeek!=(DayOfWeek)day;  since=since.AddDays(1)) ;
                    for (DateTime dt = since; dt < DateTime.Today.AddMonths(3); dt = dt.AddDays(7))
                    {
                        lDates.Add(dt);
                    }
                    break;
                case FreqMonthly:
                    int numDay = int.Parse(BackupDay);
                    // If the chosen day has already passed this month, counting starts next month:
                    // on the 15th, day 10 first marks the 10th of next month. Days only go up to
                    // 28, so the constructed date exists in every month.
                    DateTime currentMonth = numDay < DateTime.Today.Day ? DateTime.Today.AddMonths(1) : DateTime.Today;
                    DateTime firstDate = new DateTime(currentMonth.Year, currentMonth.Month ,numDay);
                    for (DateTime dt = firstDate; dt < DateTime.Today.AddMonths(3); dt = dt.AddMonths(1))
                    {
                        lDates.Add(dt);
                    }
                    break;
            }
            calendar.BoldedDates = lDates.ToArray();
        }

        private void BACK007_Layout(object sender, LayoutEventArgs e)
        {
            // The calendar and both schedule tables are sized to the panel width minus a vertical
            // scroll bar's width, and the time control fills the remaining width inside its
            // margin.
            calendar.Width = tlpTime.Width = tlpChoosePeriod.Width = this.pnlAuto.Width - SystemInformation.VerticalScrollBarWidth;
            Time.Width = this.pnlAuto.Width - Time.Margin.Horizontal;
             
        }



        #region Windows Form Designer generated code
        protected override void Dispose( bool disposing )
		{
            if ( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the control tree and wires the event handlers named above; several values set
        /// here (title text, labels, time-picker size and margin, calendar date) are replaced at
        /// run time by InitForm and changeLabel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BACK007));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblDescription = new ValtaDor.sftLabel();
            this.paneRadios = new System.Windows.Forms.TableLayoutPanel();
            this.rbManual = new ValtaDor.sftRadioButton();
            this.rbAuto = new ValtaDor.sftRadioButton();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.lbl_At = new ValtaDor.sftLabel();
            this.ddlDayWeek = new ValtaDor.sftComboBox();
            this.tlpChoosePeriod = new System.Windows.Forms.TableLayoutPanel();
            this.lblPeriod = new ValtaDor.sftLabel();
            this.lbl_On = new ValtaDor.sftLabel();
            this.ddlFrequency = new ValtaDor.sftComboBox();
            this.pnlAuto = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNotice = new ValtaDor.sftLabel();
            this.tlpTime = new System.Windows.Forms.TableLayoutPanel();
            this.Time = new ValtaDor.sftTime();
            this.calendar = new ValtaDor.sftCalendar();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpGeneralBACK007 = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneRadios.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.tlpChoosePeriod.SuspendLayout();
            this.pnlAuto.SuspendLayout();
            this.tlpTime.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tlpGeneralBACK007.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTitle.Location = new System.Drawing.Point(3, 3);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(560, 46);
            this.paneTitle.TabIndex = 12;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(334, 21);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "How often would you like to run your backup ?";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 3);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblDescription.Size = new System.Drawing.Size(82, 16);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Tag = "sftLabel";
            this.lblDescription.Text = "[IDS_BKP_302]";
            // 
            // paneRadios
            // 
            this.paneRadios.ColumnCount = 1;
            this.paneRadios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneRadios.Controls.Add(this.rbManual, 0, 0);
            this.paneRadios.Controls.Add(this.rbAuto, 0, 1);
            this.paneRadios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneRadios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paneRadios.Location = new System.Drawing.Point(2, 129);
            this.paneRadios.Margin = new System.Windows.Forms.Padding(2);
            this.paneRadios.Name = "paneRadios";
            this.paneRadios.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.paneRadios.RowCount = 2;
            this.paneRadios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneRadios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.paneRadios.Size = new System.Drawing.Size(562, 81);
            this.paneRadios.TabIndex = 0;
            // 
            // rbManual
            // 
            this.rbManual.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbManual.Location = new System.Drawing.Point(5, 3);
            this.rbManual.Margin = new System.Windows.Forms.Padding(2, 3, 3, 2);
            this.rbManual.Name = "rbManual";
            this.rbManual.Size = new System.Drawing.Size(554, 35);
            this.rbManual.TabIndex = 0;
            this.rbManual.Text = "I will manually run my backup";
            this.rbManual.UseVisualStyleBackColor = true;
            this.rbManual.CheckedChanged += new System.EventHandler(this.rbManualAuto_CheckedChanged);
            // 
            // rbAuto
            // 
            this.rbAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAuto.Checked = true;
            this.rbAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbAuto.Location = new System.Drawing.Point(5, 43);
            this.rbAuto.Margin = new System.Windows.Forms.Padding(2, 3, 3, 2);
            this.rbAuto.Name = "rbAuto";
            this.rbAuto.Size = new System.Drawing.Size(554, 36);
            this.rbAuto.TabIndex = 1;
            this.rbAuto.TabStop = true;
            this.rbAuto.Text = "Run my backup automatically";
            this.rbAuto.UseVisualStyleBackColor = true;
            this.rbAuto.CheckedChanged += new System.EventHandler(this.rbManualAuto_CheckedChanged);
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 536);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(566, 37);
            this.paneBtn.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(478, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(397, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(316, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lbl_At
            // 
            this.lbl_At.AutoSize = true;
            this.pnlAuto.SetFlowBreak(this.lbl_At, true);
            this.lbl_At.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_At.Location = new System.Drawing.Point(6, 158);
            this.lbl_At.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lbl_At.Name = "lbl_At";
            this.lbl_At.Size = new System.Drawing.Size(23, 17);
            this.lbl_At.TabIndex = 2;
            this.lbl_At.Text = "At:";
            // 
            // ddlDayWeek
            // 
            this.ddlDayWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlDayWeek.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlDayWeek.FormattingEnabled = true;
            this.ddlDayWeek.HelpID = null;
            this.ddlDayWeek.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28"});
            this.ddlDayWeek.Location = new System.Drawing.Point(281, 22);
            this.ddlDayWeek.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ddlDayWeek.Name = "ddlDayWeek";
            this.ddlDayWeek.Size = new System.Drawing.Size(211, 25);
            this.ddlDayWeek.TabIndex = 1;
            this.ddlDayWeek.SelectedIndexChanged += new System.EventHandler(this.ddlDayWeek_SelectedIndexChanged);
            // 
            // tlpChoosePeriod
            // 
            this.tlpChoosePeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpChoosePeriod.ColumnCount = 2;
            this.tlpChoosePeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpChoosePeriod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpChoosePeriod.Controls.Add(this.lblPeriod, 0, 0);
            this.tlpChoosePeriod.Controls.Add(this.ddlDayWeek, 1, 1);
            this.tlpChoosePeriod.Controls.Add(this.lbl_On, 1, 0);
            this.tlpChoosePeriod.Controls.Add(this.ddlFrequency, 0, 1);
            this.tlpChoosePeriod.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpChoosePeriod.Location = new System.Drawing.Point(3, 20);
            this.tlpChoosePeriod.Name = "tlpChoosePeriod";
            this.tlpChoosePeriod.RowCount = 2;
            this.tlpChoosePeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpChoosePeriod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpChoosePeriod.Size = new System.Drawing.Size(557, 50);
            this.tlpChoosePeriod.TabIndex = 0;
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(3, 0);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(49, 17);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "Period:";
            // 
            // lbl_On
            // 
            this.lbl_On.AutoSize = true;
            this.lbl_On.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_On.Location = new System.Drawing.Point(281, 0);
            this.lbl_On.Name = "lbl_On";
            this.lbl_On.Size = new System.Drawing.Size(28, 17);
            this.lbl_On.TabIndex = 2;
            this.lbl_On.Text = "On:";
            // 
            // ddlFrequency
            // 
            this.ddlFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlFrequency.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlFrequency.FormattingEnabled = true;
            this.ddlFrequency.HelpID = null;
            this.ddlFrequency.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28"});
            this.ddlFrequency.Location = new System.Drawing.Point(3, 22);
            this.ddlFrequency.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ddlFrequency.Name = "ddlFrequency";
            this.ddlFrequency.Size = new System.Drawing.Size(211, 25);
            this.ddlFrequency.TabIndex = 0;
            this.ddlFrequency.SelectedIndexChanged += new System.EventHandler(this.ddlFrequency_SelectedIndexChanged);
            // 
            // pnlAuto
            // 
            this.pnlAuto.Controls.Add(this.lblNotice);
            this.pnlAuto.Controls.Add(this.tlpChoosePeriod);
            this.pnlAuto.Controls.Add(this.tlpTime);
            this.pnlAuto.Controls.Add(this.lbl_At);
            this.pnlAuto.Controls.Add(this.calendar);
            this.pnlAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAuto.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAuto.Location = new System.Drawing.Point(2, 214);
            this.pnlAuto.Margin = new System.Windows.Forms.Padding(2);
            this.pnlAuto.Name = "pnlAuto";
            this.pnlAuto.Size = new System.Drawing.Size(562, 320);
            this.pnlAuto.TabIndex = 1;
            // 
            // lblNotice
            // 
            this.lblNotice.AutoSize = true;
            this.lblNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAuto.SetFlowBreak(this.lblNotice, true);
            this.lblNotice.ForeColor = System.Drawing.Color.Red;
            this.lblNotice.Location = new System.Drawing.Point(6, 0);
            this.lblNotice.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(140, 17);
            this.lblNotice.StyleName = "RedLabel";
            this.lblNotice.TabIndex = 22;
            this.lblNotice.Text = "Notice: Close Datasafe";
            // 
            // tlpTime
            // 
            this.tlpTime.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tlpTime.ColumnCount = 1;
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTime.Controls.Add(this.Time, 0, 0);
            this.tlpTime.Location = new System.Drawing.Point(2, 73);
            this.tlpTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tlpTime.MinimumSize = new System.Drawing.Size(0, 85);
            this.tlpTime.Name = "tlpTime";
            this.tlpTime.RowCount = 1;
            this.tlpTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTime.Size = new System.Drawing.Size(558, 85);
            this.tlpTime.TabIndex = 24;
            // 
            // Time
            // 
            this.Time.AmText = "AM";
            this.Time.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            this.Time.BackColor = System.Drawing.Color.White;
            this.Time.Display24Hours = false;
            this.Time.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Time.Location = new System.Drawing.Point(241, 0);
            this.Time.Margin = new System.Windows.Forms.Padding(140, 0, 3, 0);
            this.Time.MaximumSize = new System.Drawing.Size(252, 85);
            this.Time.MinimumSize = new System.Drawing.Size(167, 85);
            this.Time.Name = "Time";
            this.Time.PmText = "PM";
            this.Time.Size = new System.Drawing.Size(252, 85);
            this.Time.TabIndex = 1;
            this.Time.Time = System.TimeSpan.Parse("12:00:00");
            // 
            // calendar
            // 
            this.calendar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.calendar.BoldedDates = null;
            this.calendar.BoldedDaysBackColor = System.Drawing.SystemColors.Highlight;
            this.calendar.BoldedDaysFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendar.BoldedDaysForeColor = System.Drawing.SystemColors.HighlightText;
            this.calendar.CalendarDimensions = new System.Drawing.Size(3, 1);
            this.calendar.CurrentDate = new System.DateTime(2008, 4, 29, 0, 0, 0, 0);
            this.calendar.DaysBackColor = System.Drawing.SystemColors.Control;
            this.calendar.DaysFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendar.DaysForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlAuto.SetFlowBreak(this.calendar, true);
            this.calendar.ForeColor = System.Drawing.Color.Silver;
            this.calendar.Location = new System.Drawing.Point(3, 178);
            this.calendar.MonthNameBackColor = System.Drawing.SystemColors.Control;
            this.calendar.MonthNameFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendar.MonthNameForeColor = System.Drawing.SystemColors.ControlText;
            this.calendar.Name = "calendar";
            this.calendar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.calendar.Size = new System.Drawing.Size(559, 126);
            this.calendar.TabIndex = 21;
            this.calendar.TabStop = false;
            this.calendar.Text = "sftCalendar1";
            this.calendar.WeekDaysBackColor = System.Drawing.SystemColors.Control;
            this.calendar.WeekDaysFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendar.WeekDaysForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblDescription);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 54);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(562, 71);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // tlpGeneralBACK007
            // 
            this.tlpGeneralBACK007.ColumnCount = 1;
            this.tlpGeneralBACK007.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralBACK007.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneralBACK007.Controls.Add(this.paneBtn, 0, 4);
            this.tlpGeneralBACK007.Controls.Add(this.paneRadios, 0, 2);
            this.tlpGeneralBACK007.Controls.Add(this.pnlAuto, 0, 3);
            this.tlpGeneralBACK007.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tlpGeneralBACK007.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneralBACK007.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneralBACK007.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tlpGeneralBACK007.Name = "tlpGeneralBACK007";
            this.tlpGeneralBACK007.RowCount = 5;
            this.tlpGeneralBACK007.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tlpGeneralBACK007.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tlpGeneralBACK007.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tlpGeneralBACK007.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralBACK007.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpGeneralBACK007.Size = new System.Drawing.Size(566, 573);
            this.tlpGeneralBACK007.TabIndex = 14;
            // 
            // BACK007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tlpGeneralBACK007);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BACK007";
            this.Size = new System.Drawing.Size(566, 573);
            this.Load += new System.EventHandler(this.BACK007_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.BACK007_Layout);
            this.Controls.SetChildIndex(this.tlpGeneralBACK007, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneRadios.ResumeLayout(false);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.tlpChoosePeriod.ResumeLayout(false);
            this.tlpChoosePeriod.PerformLayout();
            this.pnlAuto.ResumeLayout(false);
            this.pnlAuto.PerformLayout();
            this.tlpTime.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tlpGeneralBACK007.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
         #endregion
    }
}
