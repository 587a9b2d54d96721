using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    [StandardModule]
    public sealed class NativeMethods
    {
        private const int WM_GETMINMAXINFO = 0x24;
        private const int MONITOR_DEFAULTTONEAREST = 2;

        [StructLayout(LayoutKind.Sequential)]
        private struct MINMAXINFO
        {
            public TelviTiaAnnotePublic.POINT ptReserved;
            public TelviTiaAnnotePublic.POINT ptMaxSize;
            public TelviTiaAnnotePublic.POINT ptMaxPosition;
            public TelviTiaAnnotePublic.POINT ptMinTrackSize;
            public TelviTiaAnnotePublic.POINT ptMaxTrackSize;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct MONITORINFO
        {
            public int cbSize;
            public RECT rcMonitor;
            public RECT rcWork;
            public int dwFlags;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr MonitorFromWindow(IntPtr hwnd, int dwFlags);

        [DllImport("user32.dll")]
        private static extern bool GetMonitorInfo(IntPtr hMonitor, ref MONITORINFO lpmi);

        // HwndSourceHook of the borderless full-screen main window: maximised, it covers the whole screen of its
        // monitor (taskbar included), and it may be sized up to the screen plus its frame (ShowFullScreen).
        public static IntPtr MaximizedSizeWindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_GETMINMAXINFO)
            {
                IntPtr monitor = MonitorFromWindow(hwnd, MONITOR_DEFAULTTONEAREST);
                MONITORINFO info = new MONITORINFO();
                info.cbSize = Marshal.SizeOf(typeof(MONITORINFO));
                if (GetMonitorInfo(monitor, ref info))
                {
                    MINMAXINFO mmi = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));
                    int width = info.rcMonitor.right - info.rcMonitor.left;
                    int height = info.rcMonitor.bottom - info.rcMonitor.top;
                    mmi.ptMaxPosition.x = 0;
                    mmi.ptMaxPosition.y = 0;
                    mmi.ptMaxSize.x = width;
                    mmi.ptMaxSize.y = height;
                    mmi.ptMaxTrackSize.x = Math.Max(mmi.ptMaxTrackSize.x, width + 2 * API.GetSystemMetrics(32));
                    mmi.ptMaxTrackSize.y = Math.Max(mmi.ptMaxTrackSize.y, height + 2 * API.GetSystemMetrics(33));
                    Marshal.StructureToPtr(mmi, lParam, true);
                    handled = true;
                }
            }
            return IntPtr.Zero;
        }
    }
}
