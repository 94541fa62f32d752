/*
 * Entry point that turns the command-line arguments into a StartInfo and stops early if
 * StartHelper rejects the launch or the user path. It then sets up Windows Forms and the crash
 * handler before StartHelper builds the main window, which then runs the message loop.
 * ReadStartInfo is a separate internal method that the test assembly can reach.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("DataSafe.Tests")]

namespace DataSafe.Net
{
    static class Program
    {
        /// <summary>
        /// Arguments: /user:&lt;path&gt; (required), /page:&lt;start page&gt;, /entry:&lt;entry point&gt;, /show, /rp
        /// (recovery partition required), /prio:&lt;task priority&gt;, and KEY=VALUE extra parameters (UPGURL=...).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // A true result ends Main before arguments are read or any window exists.
            if (StartHelper.checkLaunchDirectly(args))
            {
                return;
            }

            StartInfo startInfo = ReadStartInfo(args);
            if (!StartHelper.checkUserPathOk(startInfo))
            {
                return;
            }

            Application.EnableVisualStyles();
            // Must run before the first window is created, so it comes before StartHelper.start.
            Application.SetCompatibleTextRenderingDefault(false);
            // Hooked before Application.Run so that exceptions raised in the UI thread's message
            // loop reach the crash report.
            Application.ThreadException += ShowCrashReport;
            // start may replace startInfo through ref. When it returns null there is no form to
            // run and the program ends.
            HostForm1 mainForm = StartHelper.start(ref startInfo, null);
            if (mainForm != null)
            {
                Application.Run(mainForm);
            }
        }

        /// <summary>An error nothing caught: the crash report says the program must close, then it ends.</summary>
        internal static void ShowCrashReport(object sender, ThreadExceptionEventArgs e)
        {
            STUICore.UILoger.Log("Unhandled exception: " + e.Exception);
            using (CrashReport report = new CrashReport(new SftBRCC.LabelTool()))
            {
                report.ShowDialog();
            }
            Application.Exit();
        }

        internal static StartInfo ReadStartInfo(string[] args)
        {
            StartInfo startInfo = new StartInfo();
            foreach (string arg in args)
            {
                // Only the first colon splits: "/user:C:\data" gives name "/user" and value
                // "C:\data". An argument starting with ':' has colon 0 and is taken whole.
                int colon = arg.IndexOf(':');
                // Only the name is lower-cased, so "/USER:X" matches while the value keeps its
                // case. A switch without a colon, such as "/page", sets an empty value.
                string name = (colon > 0 ? arg.Substring(0, colon) : arg).ToLowerInvariant();
                string value = colon > 0 ? arg.Substring(colon + 1) : string.Empty;
                int priority;
                switch (name)
                {
                    case "/user":
                        startInfo.UserPath = value;
                        break;
                    case "/page":
                        startInfo.StartPage = value;
                        break;
                    case "/entry":
                        startInfo.EntryPoint = value;
                        break;
                    case "/show":
                        startInfo.IsShow = true;
                        break;
                    case "/rp":
                        startInfo.IsRPRequired = true;
                        break;
                    case "/prio":
                        // A non-numeric value leaves the previous TaskPriority unchanged.
                        if (int.TryParse(value, out priority))
                        {
                            startInfo.TaskPriority = priority;
                        }
                        break;
                    default:
                        // Unknown switches land here too. "MODE=a=b" stores key "MODE" with value
                        // "a=b", while an argument with no '=' or one starting with '=' is
                        // dropped.
                        int eq = arg.IndexOf('=');
                        if (eq > 0)
                        {
                            startInfo.ExtraParameter[arg.Substring(0, eq)] = arg.Substring(eq + 1);
                        }
                        break;
                }
            }
            return startInfo;
        }
    }
}
