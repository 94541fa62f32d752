/*
 * Switches the host window's main panel between pages, each a DynamicForm built by reflection from
 * its name and then cached by that name. A history of page names drives forward, back and
 * reset-to-home navigation, and the nav bar's Back link follows its length. The constructor reads
 * shared handlers from the host form and places the nav bar and menu into the host's split panels,
 * so those host fields must already be set. m_DynamicForm holds the page on screen and is also
 * read by the help thread started on each visit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataSafe.Net.Flow;

using STUICore;
using SftBRCC;
using ValtaDor;

using System.Threading;

using System.Diagnostics;


using System.Reflection;
using STUICore.Burning;


namespace DataSafe.Net
{
    public class FlowManager
    {
        /// <summary>
        /// Must match a class name under DataSafe.Net.Flow, because CreateControl resolves page
        /// names by reflection.
        /// </summary>
        public string HOME_PAGE = "HOME001";

        public DynamicForm m_DynamicForm;
        public HostForm1 m_HostForm;
        /// <summary>
        /// Each page is created once and reused, so a page keeps its controls and state between
        /// visits.
        /// </summary>
        Dictionary<string, DynamicForm> m_HashPoolPerf;

        public HistoryHandler m_HistoryHandler;

        public BRCCHandlerBase m_BRCCHandler;
        public ContentHandler m_ContentHandler;
        public LabelTool m_LabelTool;

        NavBar m_NavBar;
        private STArchiverHandler m_StArchiverHdler = null;
        public UsbBurningControler UsbBurningControler { get; set; }
        
        public STArchiverHandler StArchiverHdler
        {
            get { return m_StArchiverHdler; }
            set { m_StArchiverHdler = value; }
        }
        
        private object m_Flowparameter = null;
        public object Flowparameter
        {
            get { return m_Flowparameter; }
            set { m_Flowparameter = value; }
        }

        public NavBar NavBar
        {
            get { return m_NavBar; }
            set { m_NavBar = value; }
        }

        private Menu _menu = null;
        public Menu menu
        {
            get { return _menu; }
            set { _menu = value; }
        }

        public void ShowHideFormName()
        {
            m_DynamicForm.ShowHideFormName();
        }

        public FlowManager(HostForm1 hostForm)
        {            
            m_HostForm = hostForm;
            m_HistoryHandler = new HistoryHandler();
            
            m_BRCCHandler = m_HostForm.m_BRCCHandler;

            m_ContentHandler = m_HostForm.m_ContentHandler;
            m_LabelTool = m_HostForm.m_LabelTool;
            StArchiverHdler = null;
            Flowparameter = null;
                        
            m_HashPoolPerf = new Dictionary<string, DynamicForm>();                        

            CreateNavBar();
            CreateMenu();
            
        }

        private void CreateNavBar()
        {
            NavBar = new NavBar(this);
            NavBar.m_FlowManager = this;
            NavBar.Dock = DockStyle.Fill;
            m_HostForm.splitContainerNav.Panel1.Controls.Add(NavBar);
        }

        private void CreateMenu()
        {
            menu = new Menu();
            menu.Dock = DockStyle.Fill;           
            menu.m_FlowManager = this;            
            m_HostForm.splitContainerMenu.Panel1.Controls.Add(menu);
          
            menu.Localize();
            menu.initHelp();
            menu.LoadProtectionIndex();
            menu.Show();
        }

        /// <summary>
        /// Detaches the current page, takes the target from the cache or creates and wires it, then
        /// initializes, shows and lays it out; it returns true once it finishes.
        /// </summary>
        public bool GetDynamicForm(string DynamicFormName)
        {
            using (new QueryPerfCounter("GetDynamicForm " + DynamicFormName))
            {
                UILoger.Log("GetDynamicForm(" + DynamicFormName + ")");
                if (m_DynamicForm != null)
                {
                    m_DynamicForm.Hide();
                    m_HostForm.pnlMain.Controls.Remove(m_DynamicForm);
                }
                
                // TryGetValue writes straight into m_DynamicForm, so on a cache miss the field is
                // null until CreateControl assigns the new page.
                if (!m_HashPoolPerf.TryGetValue(DynamicFormName, out m_DynamicForm))
                {
                    m_DynamicForm = CreateControl(DynamicFormName);
                    UILoger.Log("GetDynamicForm - Control  crée:" + DynamicFormName);
                    m_DynamicForm.m_FlowManager = this;
                    m_DynamicForm.RightToLeft = m_HostForm.RightToLeft;
                    m_HostForm.RightToLeftLayout = m_HostForm.RightToLeftLayout;                    
                    m_DynamicForm.Size = m_HostForm.pnlMain.Size;
                    m_DynamicForm.m_BRCCHandler = m_BRCCHandler;
                    m_DynamicForm.m_ContentHandler = m_ContentHandler;
                    m_DynamicForm.m_LabelTool = m_LabelTool;
                   
                    // The page is cached only after its handlers and flow manager are set, so a
                    // later cache hit gets a page that is already wired.
                    m_HashPoolPerf.Add(DynamicFormName, m_DynamicForm);
                    UILoger.Log("GetDynamicForm - Control  crée:" + DynamicFormName + "- Fin Creation");

                    UILoger.Log("GetDynamicForm(" + DynamicFormName + ") == NULL : " + (m_DynamicForm == null ? "TRUE" : "FALSE"));

                    UILoger.Log("TAILLE FENETRE AVANT DOCK : " + m_DynamicForm.Width);

                    m_DynamicForm.Dock = DockStyle.Fill;

                    UILoger.Log("TAILLE FENETRE AVANT SHOW : " + m_DynamicForm.Width);
                }

                // NavBar and menu visibility follow the page shown, on each visit.
                NavBar.Visible = m_DynamicForm.NavBarVisible;
                menu.Visible = m_DynamicForm.MenuVisible;

                UILoger.Log("START m_DynamicForm.Show(); " + DynamicFormName);
                // Each visit resets the vertical scroll to the top, since a cached page keeps its
                // old scroll position (under Mono VerticalScroll reads 0 once the page is hidden, and the
                // scroll anchors the bottom controls again only while layout is not suspended).
                m_DynamicForm.AutoScrollPosition = new System.Drawing.Point(0, 0);
                // Layout stays suspended through InitForm, adding the page to the panel and Show,
                // and is resumed only once the page is in place.
                m_DynamicForm.SuspendLayout();
                
                UILoger.Log("END m_DynamicForm.Show(); " + DynamicFormName);

                m_DynamicForm.InitForm();

                // processHelp runs off the UI thread and reads the shared m_DynamicForm field, so
                // if another navigation happens first it works on whichever page is current by
                // then.
                Thread thprocessHelp = new Thread(new ThreadStart(thProcessHelp));
                
                thprocessHelp.Name = "Thread Dynamic Form Process Help";
                thprocessHelp.Start();
                
                UILoger.Log("GetDynamicForm(" + DynamicFormName + ") : SHOW AND INIT DONE");
                
                // Called before the page is shown, so the Back link already reflects any history
                // change made by the caller.
                UpdateNavBar();
                
                m_HostForm.pnlMain.Controls.Add(m_DynamicForm);
                m_DynamicForm.Show();
                if (!m_HostForm.pnlMain.Visible) m_HostForm.Visible = true;

                m_DynamicForm.displayed();
                
                m_DynamicForm.ResumeLayout();
                // Once more now that the page is in place: the first pass anchors its bottom controls to the
                // scroll area the page had before (under Mono that area is not laid out again by itself).
                m_DynamicForm.PerformLayout();
                try
                {
                    // Focus goes to the page's first child control; any exception here is logged
                    // and ignored, so the navigation still completes.
                    if (m_DynamicForm.Controls.Count > 0) m_DynamicForm.Controls[0].Focus();
                }catch(Exception)
                {
                    UILoger.Log("Exception to got focus Control");
                }
            }
            return true;
        }

        /// <summary>
        /// Catches every exception, because one left unhandled on this thread would not reach the
        /// UI code that started it.
        /// </summary>
        void thProcessHelp()
        {
            try
            {              
                     if (m_DynamicForm != null) m_DynamicForm.processHelp();               
            }catch(Exception)
            {
                UILoger.Log("Process Help Exception");
            }
        }

        //Just like GotoNext but don't save de history
        public bool GetFirstPage(string PAGE_NAME)
        {
            return GetDynamicForm(PAGE_NAME);
        }

        public void UpdateRightToLeft()
        {
            // This left offset is used only when the layout is left-to-right and the menu is
            // visible; otherwise the page sits at 0.
            int l = 237;

            if (IsRightToLeft() || !menu.Visible)
                l = 0;

            if (m_DynamicForm != null)
                m_DynamicForm.Left = l;
        }

        /// <summary>
        /// Empties the history and leaves only HOME_PAGE in it, so after a reset Count() is 1 and
        /// UpdateNavBar disables Back. A page must already be current, because m_DynamicForm is
        /// used directly.
        /// </summary>
        public bool ResetFlow()
        {
            m_HostForm.IsProcessRunning = false;

            m_DynamicForm.Hide();
            m_HostForm.pnlMain.Controls.Remove(m_DynamicForm);
            m_HistoryHandler.RemoveAll();
            m_HistoryHandler.AddNext(HOME_PAGE);

            UILoger.Log("GetDynamicForm(" + HOME_PAGE + ")");
            return GetDynamicForm(HOME_PAGE);
        }

        public bool GotoBack()
        {
            //remove current dynamicform name
            if (!m_HistoryHandler.RemoveLast())
                return false;

            //defensive test
            if (m_HistoryHandler.GetLast() == "")
                return false;

            // RemoveLast drops the current page, so the new last entry is the previous page. For
            // example, history [HOME001, A, B] becomes [HOME001, A] and A is shown. If nothing can
            // be removed, or the history is left empty, it returns false without changing the
            // page.
            return GetDynamicForm(m_HistoryHandler.GetLast());
        }

        /// <summary>
        /// The name is pushed before the page is shown, so UpdateNavBar sees the new count. Going
        /// from home (count 1) to page A gives a count of 2, which enables Back.
        /// </summary>
        public bool GotoNext(string DynamicFormName)
        {            
            m_HistoryHandler.AddNext(DynamicFormName);
            return GetDynamicForm(DynamicFormName);
        }

        public bool GotoCancel()
        {
            return ResetFlow();
        }

        public DynamicForm CreateControl(String DynamicFormName)
        {
            UILoger.Log("START CreateControl(" + DynamicFormName + ")");
            object Ret = null;
            try
            {
                // The type name is the flow namespace plus the page name. CreateInstance gives
                // null when no such type exists, and the cast below also gives null when the type
                // is not a DynamicForm.
                Ret = Assembly.GetExecutingAssembly().CreateInstance("DataSafe.Net.Flow." + DynamicFormName);
            }catch(Exception ex)
            {
                UILoger.Log("CreateControl(" + DynamicFormName + ") failure!" + ex.Message);
            }
            return Ret as DynamicForm;
        }

        public void UpdateNavBar()
        {
            // Back is enabled only when there is an earlier page to return to (count above 1) and
            // flow navigation is enabled. The non-short-circuit & evaluates both operands.
            NavBar.lnkBack.Enabled = m_HistoryHandler.Count() > 1 & NavBar.flowNavigation.Enabled;
        }

        private bool IsRightToLeft()
        {
            return m_HostForm.RightToLeft == RightToLeft.Yes;
        }

        internal void ContextHelp(ContextHelpEventArgs e)
        {            
            // Forwards the help request to the page on screen, so a page must have been shown
            // first.
            m_DynamicForm.ContextHelp(e);          
        }
    }
}
