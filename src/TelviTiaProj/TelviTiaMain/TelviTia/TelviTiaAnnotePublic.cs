using System;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    /// <summary>
    /// What annotating over Office files shares: the mouse hook's handle, the Win32 calls that walk the
    /// windows and pass hook events on, the call-back that makes the annotation layer transparent, and the structures.
    /// </summary>
    [StandardModule]
    public sealed class TelviTiaAnnotePublic
    {
        /// <summary>The handle of the mouse hook that CGlobalMouseHook.SetHook installed (0: none).</summary>
        public static int hHook;

        /// <summary>Told whether the annotation layer is to be completely transparent (true) or semi-transparent (false).</summary>
        public delegate void AlterLayer2ComTransparencyCallBack(bool toCompTransparent);

        [DllImport("user32.dll")]
        public static extern int CallNextHookEx(int hHook, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr GetTopWindow(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindow(IntPtr hWnd, int uCmd);

        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int x;
            public int y;
        }

        /// <summary>The start of the structure a mouse hook receives: where the mouse is, in screen coordinates.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MouseHookStruct
        {
            public POINT pt;
        }

        /// <summary>The colour of an ink stroke written into an Office file.</summary>
        public struct GLBAnoteColor
        {
            public byte R;
            public byte G;
            public byte B;
            public byte A;
        }
    }
}
