using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DataSafeResources;
using SftBRCC;
using STUICore;
using ValtaDor;
using Windows7.DesktopIntegration;

namespace DataSafe.Net
{
    /// <summary>
    /// Main window: the NavBar on top, the Menu on the left and the current page in pnlMain. It
    /// holds what every page shares (configuration, BRCC handler, content, labels).
    /// </summary>
    public partial class HostForm1 : Form
    {
        public delegate void usbAction();

        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        public FormConfiguration Configuration;
        public UpgradedComponents UpgradedComponents;
        public UserConfiguration UserConfiguration;
        public BRCCHandlerBase m_BRCCHandler;
        public ContentHandler m_ContentHandler;
        public LabelTool m_LabelTool;

        /// <summary>Set by a page while a job runs; the window then cannot be closed.</summary>
        public bool IsProcessRunning;

        /// <summary>While set, USB arrival and removal call _usbInserted / _usbRemoved.</summary>
        public bool activeUsbEvent;
        public usbAction _usbInserted;
        public usbAction _usbRemoved;
        public Delegate NotifyOddDeciveChanged;
        public Delegate DeviceNotification;

        /// <summary>The culture the program started with.</summary>
        public CultureInfo OriginalCulture;

        private FlowManager m_FlowManager;
        private bool exiting;

        public HostForm1(string startPage, int taskPriority, string userPath, FormConfiguration configuration,
            RecoveryPartition recoveryPartition, StartInfo startInfo, Thread splashThread)
        {
            OriginalCulture = CultureInfo.CurrentCulture;
            InitializeComponent();

            Configuration = configuration;
            UpgradedComponents = new UpgradedComponents();
            UserConfiguration = UserConfiguration.LoadUserConfiguration();
            m_BRCCHandler = new BRCCHandlerBase();
            m_LabelTool = new LabelTool();
            m_ContentHandler = new ContentHandler();
            m_ContentHandler.Push("RecoveryPartition", recoveryPartition);
            if (!string.IsNullOrEmpty(startPage))
            {
                m_ContentHandler.Push("startPage", startPage);
            }
            foreach (KeyValuePair<string, string> parameter in startInfo.ExtraParameter)
            {
                m_ContentHandler.Push(parameter.Key, parameter.Value);
            }

            RightToLeft = m_LabelTool.IsRtl() ? RightToLeft.Yes : RightToLeft.No;
            RightToLeftLayout = m_LabelTool.IsRtl();
            Text = string.IsNullOrEmpty(Configuration.ApplicationName) ? "DataSafe" : Configuration.ApplicationName;
            LoadStyles();

            m_FlowManager = new FlowManager(this);
            m_FlowManager.GotoNext(string.IsNullOrEmpty(startPage) ? m_FlowManager.HOME_PAGE : startPage);

            if (splashThread != null)
            {
                splashThread.Abort();
            }
        }

        /// <summary>The style file of the configuration (Style120 at 120 dpi), relative to the current directory.</summary>
        private void LoadStyles()
        {
            string styleFile = (Resources.CurrentDPI == Resources.DPIEnum.DPI_120 && !string.IsNullOrEmpty(Configuration.Style120))
                ? Configuration.Style120 : Configuration.Style;
            if (!string.IsNullOrEmpty(styleFile) && File.Exists(styleFile))
            {
                Common.SetStylesFromXml(File.ReadAllText(styleFile));
            }
        }

        /// <summary>Shows a job's progress on the taskbar button.</summary>
        public void SetTrackBar(Windows7Taskbar.ThumbnailProgressState state, int value)
        {
            Windows7Taskbar.SetProgressState(Handle, state);
            if (value >= 0)
            {
                Windows7Taskbar.SetProgressValue(Handle, (ulong)value, 100);
            }
        }

        /// <summary>Hides the window while another program works in its place.</summary>
        public void HideApp(bool showInTaskbar)
        {
            ShowInTaskbar = showInTaskbar;
            Hide();
        }

        public void ShowApp()
        {
            ShowInTaskbar = true;
            Show();
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
        }

        /// <summary>Ends the program, even while a job runs.</summary>
        public void RealExitApp()
        {
            ExitApp2();
            Application.Exit();
        }

        /// <summary>Lets the window close whatever the job state; the caller then ends the program.</summary>
        public void ExitApp2()
        {
            exiting = true;
            IsProcessRunning = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!exiting && IsProcessRunning && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE && activeUsbEvent)
            {
                int change = m.WParam.ToInt32();
                if (change == DBT_DEVICEARRIVAL && _usbInserted != null)
                {
                    _usbInserted();
                }
                else if (change == DBT_DEVICEREMOVECOMPLETE && _usbRemoved != null)
                {
                    _usbRemoved();
                }
            }
            base.WndProc(ref m);
        }
    }
}
