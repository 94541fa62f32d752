using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataSafe.Net;
using Xunit;

namespace DataSafe.Tests
{
    /// <summary>Driving the program's window from a test: pump its messages, find its controls and pages.</summary>
    internal static class Ui
    {
        /// <summary>Runs the window's messages until the condition holds (fails after 30 s).</summary>
        public static void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!until())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>The control of that name, or renamed from it with a suffix (renameControlHelper).</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return Descendants(parent).OfType<T>().First(c => c.Name == name || c.Name.StartsWith(name + "_"));
        }

        /// <summary>Waits until the window shows a page of that type.</summary>
        public static T Wait<T>(HostForm1 form) where T : DynamicForm
        {
            Pump(() => form.pnlMain.Controls.Count > 0 && form.pnlMain.Controls[0] is T);
            return (T)Page(form);
        }

        /// <summary>The page the window shows.</summary>
        public static DynamicForm Page(HostForm1 form)
        {
            return (DynamicForm)form.pnlMain.Controls[0];
        }

        /// <summary>
        /// The service bus of a handler a test drives without a window: its events are handled on the service's
        /// thread, not posted to xunit's context. Posted work still running when the test ends makes xunit go on
        /// on another thread, where Mono's Windows Forms (bound to the first thread that used it) no longer answers.
        /// </summary>
        public static SftBRCC.BRCCHandlerBase BusWithoutWindow()
        {
            SynchronizationContext test = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return new SftBRCC.BRCCHandlerBase();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(test);
            }
        }

        /// <summary>Ends the instance lock of a program run that ended, so that the test can start it again.</summary>
        public static void ReleaseInstanceLock()
        {
            ((IDisposable)typeof(STUICore.DsFactorySetup.InstanceTools).GetField("instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Dispose();
        }

        /// <summary>Answers the next message box(es) with that button.</summary>
        public static void AnswerMessageBoxes(DialogResult answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    timer.Stop();
                    box.Controls.OfType<Button>().First(b => b.DialogResult == answer || b.Text.Replace("&", "") == answer.ToString()).PerformClick();
                }
            };
            timer.Start();
        }
    }
}
