using System;
using System.Runtime.InteropServices;

namespace Dalvatia
{
    /// <summary>The system-wide mouse hook that drives the annotation layer over Office files.</summary>
    public class CGlobalMouseHook
    {
        public delegate int HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        private const int WH_MOUSE_LL = 14;

        // The hook procedure lives as long as the hook: the system calls it through this delegate.
        private static HookProc mHookProc;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, int dwThreadId);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        /// <summary>
        /// Installs a low-level mouse hook over the whole desktop that calls proc (wParam: the mouse message,
        /// lParam: the hook structure, which starts with the mouse position) and keeps its handle in
        /// TelviTiaAnnotePublic.hHook; a hook installed before is removed.
        /// </summary>
        public static void SetHook(HookProc proc)
        {
            if (TelviTiaAnnotePublic.hHook != 0)
            {
                UnhookWindowsHookEx(new IntPtr(TelviTiaAnnotePublic.hHook));
                TelviTiaAnnotePublic.hHook = 0;
            }
            mHookProc = proc;
            IntPtr hMod = Marshal.GetHINSTANCE(typeof(CGlobalMouseHook).Module);
            TelviTiaAnnotePublic.hHook = SetWindowsHookEx(WH_MOUSE_LL, mHookProc, hMod, 0).ToInt32();
        }
    }
}
