// Stand-in for STUICore.UILoger, the debug log of the outside STUICore library.
using System;
using System.IO;

namespace STUICore
{
    public class UILoger
    {
        public static void Log(object text)
        {
            try
            {
                File.AppendAllText(Path.Combine(Machine.Root, "DataSafeUI.log"), DateTime.Now.ToString("s") + " " + text + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }
}
