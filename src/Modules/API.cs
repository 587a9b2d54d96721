using System;
using System.Collections;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    [StandardModule]
    public sealed class API
    {
        [DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetSystemMetrics(int nIndex);

        [DllImport("gdi32", ExactSpelling = true, SetLastError = true)]
        public static extern int DeleteObject(IntPtr hObject);

        [DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetWindowPos(int hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);

        [DllImport("user32", CharSet = CharSet.Ansi, EntryPoint = "FindWindowA", ExactSpelling = true, SetLastError = true)]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32", CharSet = CharSet.Ansi, EntryPoint = "FindWindowExA", ExactSpelling = true, SetLastError = true)]
        public static extern int FindWindowEx(int hWnd1, int hWnd2, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpsz1, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpsz2);

        [DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetForegroundWindow(int hWnd);

        [DllImport("user32", CharSet = CharSet.Ansi, EntryPoint = "PostMessageA", ExactSpelling = true, SetLastError = true)]
        public static extern int PostMessage(int hWnd, int wMsg, int wParam, int lParam);

        [DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int ShowWindow(int hWnd, int nCmdShow);

        // Shared-memory blocks read by the interactive-board driver, kept open while the program runs.
        private const int SMR_SIZE = 1024;
        private const int SMR_HEADER = 16;
        private static readonly Hashtable smrBlocks = new Hashtable();

        // Writes a value for the board driver into the shared-memory block strName: the version (ANSI, zero-padded)
        // in the first 16 bytes, then nLen bytes of strData (ANSI, zero-terminated) at nOffset after it.
        // Returns 1 when written, 0 when the block cannot be had or the data does not fit.
        public static int SMR_Write(string strName, string strVer, string strData, uint nLen, uint nOffset, long lReserved)
        {
            try
            {
                if (SMR_HEADER + (long)nOffset + nLen + 1 > SMR_SIZE)
                {
                    return 0;
                }
                MemoryMappedFile block = (MemoryMappedFile)smrBlocks[strName];
                if (block == null)
                {
                    block = MemoryMappedFile.CreateOrOpen(strName, SMR_SIZE);
                    smrBlocks[strName] = block;
                }
                byte[] ver = new byte[SMR_HEADER];
                Encoding.Default.GetBytes(strVer, 0, Math.Min(strVer.Length, SMR_HEADER - 1), ver, 0);
                byte[] data = new byte[nLen + 1];
                Encoding.Default.GetBytes(strData, 0, Math.Min(strData.Length, (int)nLen), data, 0);
                using (MemoryMappedViewAccessor view = block.CreateViewAccessor())
                {
                    view.WriteArray(0, ver, 0, ver.Length);
                    view.WriteArray(SMR_HEADER + (long)nOffset, data, 0, data.Length);
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
