// Replacement for Microsoft.Samples.CustomControls.ConvertToImage: Word pages and an Excel copy become pictures through COM late binding and the clipboard (Office is the host).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace Microsoft.Samples.CustomControls
{
    public static class ConvertToImage
    {
        private const uint CF_ENHMETAFILE = 14;

        [DllImport("user32.dll")]
        private static extern bool OpenClipboard(IntPtr hWndNewOwner);

        [DllImport("user32.dll")]
        private static extern bool CloseClipboard();

        [DllImport("user32.dll")]
        private static extern IntPtr GetClipboardData(uint uFormat);

        [DllImport("gdi32.dll")]
        private static extern IntPtr CopyEnhMetaFile(IntPtr hemfSrc, string lpszFile);

        // Opens the document read-only in Word, copies each page and turns the copy into a picture of at most width x height.
        public static Bitmap[] ConvertWordToImageWithClipBoard(string fileName, int width, int height, IntPtr hwnd)
        {
            List<Bitmap> pages = new List<Bitmap>();
            dynamic word = Interaction.CreateObject("Word.Application", "");
            try
            {
                word.DisplayAlerts = 0; // wdAlertsNone
                dynamic doc = word.Documents.Open(fileName, false, true); // FileName, ConfirmConversions, ReadOnly
                dynamic window = doc.ActiveWindow;
                int count = doc.ComputeStatistics(2); // wdStatisticPages
                for (int i = 1; i <= count; i++)
                {
                    window.Selection.GoTo(1, 1, i); // wdGoToPage, wdGoToAbsolute
                    window.Selection.Bookmarks.Item("\\Page").Range.CopyAsPicture();
                    pages.Add(ConvertExeclToImageWithClipBoard(width, height, hwnd));
                }
                doc.Close(0); // wdDoNotSaveChanges
            }
            finally
            {
                word.Quit(0);
            }
            return pages.ToArray();
        }

        // Turns the enhanced metafile on the clipboard (what Excel's CopyPicture leaves there) into a picture of at most width x height.
        public static Bitmap ConvertExeclToImageWithClipBoard(int width, int height, IntPtr hwnd)
        {
            Metafile metafile;
            OpenClipboard(hwnd);
            try
            {
                metafile = new Metafile(CopyEnhMetaFile(GetClipboardData(CF_ENHMETAFILE), null), true);
            }
            finally
            {
                CloseClipboard();
            }
            using (metafile)
            {
                double scale = Math.Min((double)width / metafile.Width, (double)height / metafile.Height);
                Bitmap bitmap = new Bitmap((int)(metafile.Width * scale), (int)(metafile.Height * scale));
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.DrawImage(metafile, 0, 0, bitmap.Width, bitmap.Height);
                }
                return bitmap;
            }
        }
    }
}
