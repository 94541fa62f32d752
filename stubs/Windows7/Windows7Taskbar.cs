// Stand-in for Windows7.DesktopIntegration.Windows7Taskbar (taskbar progress): Linux has none, calls do nothing.
using System;

namespace Windows7.DesktopIntegration
{
    public static class Windows7Taskbar
    {
        public enum ThumbnailProgressState
        {
            NoProgress,
            Indeterminate,
            Normal,
            Error
        }

        public static void SetProgressState(IntPtr hwnd, ThumbnailProgressState state)
        {
        }

        public static void SetProgressValue(IntPtr hwnd, ulong current, ulong maximum)
        {
        }
    }
}
