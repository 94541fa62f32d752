// Stand-in for SftBRCC.BRCCHandlerBase, the message bus to the outside backup service. execCommand runs
// the service stand-in's handler for the command (a static method marked [BrccCommand("NAME")] anywhere
// in this assembly); the handler answers with events (RaiseEvent) that reach the listeners registered for
// the event's message id, on the thread that created the handler (the UI thread) as Windows would post them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using STUICore;

namespace SftBRCC
{
    public class BRCCHandlerBase
    {
        private static Dictionary<string, MethodInfo> commands;

        private readonly Dictionary<ushort, List<object>> listeners = new Dictionary<ushort, List<object>>();
        private readonly SynchronizationContext context;
        private readonly int contextThread;
        private volatile uint retVal;

        public BRCCHandlerBase()
        {
            context = SynchronizationContext.Current;
            contextThread = Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>The user's reply to a question the service asked (0 pending/no/cancel, 2 no/abort, 3 yes/retry).</summary>
        public uint dwRetVal
        {
            get { return retVal; }
            set { retVal = value; }
        }

        /// <summary>Error code of the last command; 0 when it succeeded.</summary>
        public int LastError { get; set; }

        /// <summary>What the handlers hand to the service (RMC_SET_CB ...) so that it can call back: this bus.</summary>
        public object BrccCallBack
        {
            get { return this; }
        }

        /// <summary>One listener a message id: the last one registered takes the id over from the one before.</summary>
        public void Register(object listener, ushort id)
        {
            lock (listeners)
            {
                listeners[id] = new List<object> { listener };
            }
        }

        public void Unregister(object listener, ushort id)
        {
            lock (listeners)
            {
                List<object> list;
                if (listeners.TryGetValue(id, out list))
                    list.Remove(listener);
            }
        }

        /// <summary>
        /// Runs a command on the service stand-in: inline when isAsync is false (its result is returned),
        /// else on a worker thread (true is returned once it is started). Unknown commands return false.
        /// </summary>
        public bool execCommand(string command, List<object> args, bool isAsync)
        {
            MethodInfo handler;
            if (!Commands().TryGetValue(command, out handler))
            {
                UILoger.Log("BRCC: no service stand-in for command " + command);
                LastError = 1;
                return false;
            }
            LastError = 0;
            if (!isAsync)
                return Run(handler, command, args);
            new Thread(() => Run(handler, command, args)) { IsBackground = true, Name = "BRCC " + command }.Start();
            return true;
        }

        /// <summary>Delivers an event to the listeners registered for id (service stand-in side).</summary>
        public void RaiseEvent(ushort id, BRCCEvent evenement)
        {
            if (context == null || Thread.CurrentThread.ManagedThreadId == contextThread)
                Deliver(id, evenement);
            else
                context.Post(state => Deliver(id, evenement), null);
        }

        /// <summary>
        /// Like RaiseEvent, but returns once the listeners have handled the event, so that the service
        /// can read their answer in dwRetVal (a question such as retry or re-use the image).
        /// </summary>
        public void RaiseEventAndWait(ushort id, BRCCEvent evenement)
        {
            if (context == null || Thread.CurrentThread.ManagedThreadId == contextThread)
                Deliver(id, evenement);
            else
                context.Send(state => Deliver(id, evenement), null);
        }

        /// <summary>LCID of the user's language.</summary>
        public int getUserLanguage()
        {
            return CultureInfo.CurrentUICulture.LCID;
        }

        /// <summary>Culture name of an LCID, e.g. 1033 gives "en-US".</summary>
        public string getLCIDLanguage(int lcid)
        {
            return CultureInfo.GetCultureInfo(lcid).Name;
        }

        private void Deliver(ushort id, BRCCEvent evenement)
        {
            List<object> targets;
            lock (listeners)
            {
                if (!listeners.TryGetValue(id, out targets))
                    return;
                targets = new List<object>(targets);
            }
            foreach (object listener in targets)
            {
                iBRCCCallBackAbonne abonne = listener as iBRCCCallBackAbonne;
                if (abonne != null)
                    abonne.Notify(evenement);
            }
        }

        private bool Run(MethodInfo handler, string command, List<object> args)
        {
            try
            {
                return (bool)handler.Invoke(null, new object[] { this, args ?? new List<object>() });
            }
            catch (TargetInvocationException e)
            {
                UILoger.Log("BRCC: command " + command + " failed: " + e.InnerException);
                LastError = 1;
                return false;
            }
        }

        private static Dictionary<string, MethodInfo> Commands()
        {
            if (commands == null)
            {
                Dictionary<string, MethodInfo> found = new Dictionary<string, MethodInfo>();
                foreach (Type type in typeof(BRCCHandlerBase).Assembly.GetTypes())
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                        foreach (BrccCommandAttribute attribute in method.GetCustomAttributes(typeof(BrccCommandAttribute), false))
                            found[attribute.Name] = method;
                commands = found;
            }
            return commands;
        }
    }
}
