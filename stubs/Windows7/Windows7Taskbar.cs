// Stand-in for Windows7.DesktopIntegration.Windows7Taskbar, the taskbar progress of Windows 7:
// Linux has no taskbar progress, so the calls do nothing.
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
