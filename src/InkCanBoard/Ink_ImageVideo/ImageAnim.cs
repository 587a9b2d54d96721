using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Dalvatia
{
    /// <summary>An animated GIF: Source names the file; the element shows its frames in turn, each for its own delay.</summary>
    public class ImageAnim : Image
    {
        private string mSource;
        private readonly List<BitmapSource> mFrames = new List<BitmapSource>();
        private readonly List<TimeSpan> mDelays = new List<TimeSpan>();
        private int mFrameIndex;
        private readonly DispatcherTimer mTimer = new DispatcherTimer();

        public ImageAnim()
        {
            mTimer.Tick += Timer_Tick;
            Loaded += ImageAnim_Loaded;
            Unloaded += ImageAnim_Unloaded;
        }

        /// <summary>The GIF file shown.</summary>
        public new string Source
        {
            get { return mSource; }
            set
            {
                mSource = value;
                LoadFrames(value);
                mFrameIndex = 0;
                base.Source = mFrames[0];
                if (mFrames.Count > 1)
                {
                    mTimer.Interval = mDelays[0];
                    mTimer.Start();
                }
            }
        }

        /// <summary>Decodes the GIF and builds each frame as it looks on screen (frames may cover part of the picture).</summary>
        private void LoadFrames(string fn)
        {
            mTimer.Stop();
            mFrames.Clear();
            mDelays.Clear();
            GifBitmapDecoder decoder = new GifBitmapDecoder(new Uri(fn, UriKind.Absolute), BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            int width = decoder.Frames[0].PixelWidth;
            int height = decoder.Frames[0].PixelHeight;
            BitmapMetadata gifMeta = decoder.Metadata as BitmapMetadata;
            if (gifMeta != null && gifMeta.ContainsQuery("/logscrdesc/Width"))
            {
                width = Convert.ToInt32(gifMeta.GetQuery("/logscrdesc/Width"));
                height = Convert.ToInt32(gifMeta.GetQuery("/logscrdesc/Height"));
            }
            Rect full = new Rect(0, 0, width, height);
            BitmapSource baseImage = null;
            foreach (BitmapFrame frame in decoder.Frames)
            {
                BitmapMetadata meta = frame.Metadata as BitmapMetadata;
                double left = GetQueryNumber(meta, "/imgdesc/Left", 0);
                double top = GetQueryNumber(meta, "/imgdesc/Top", 0);
                double delay = GetQueryNumber(meta, "/grctlext/Delay", 10);
                int disposal = (int)GetQueryNumber(meta, "/grctlext/Disposal", 0);
                Rect frameRect = new Rect(left, top, frame.PixelWidth, frame.PixelHeight);

                DrawingVisual dv = new DrawingVisual();
                using (DrawingContext dc = dv.RenderOpen())
                {
                    if (baseImage != null)
                        dc.DrawImage(baseImage, full);
                    dc.DrawImage(frame, frameRect);
                }
                RenderTargetBitmap composite = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
                composite.Render(dv);
                composite.Freeze();
                mFrames.Add(composite);
                mDelays.Add(TimeSpan.FromMilliseconds(delay <= 0 ? 100 : delay * 10));

                if (disposal == 2)
                {
                    // restore to background: the frame's area is cleared for the next frame
                    DrawingVisual cleared = new DrawingVisual();
                    using (DrawingContext dc = cleared.RenderOpen())
                    {
                        dc.PushClip(new CombinedGeometry(GeometryCombineMode.Exclude, new RectangleGeometry(full), new RectangleGeometry(frameRect)));
                        dc.DrawImage(composite, full);
                        dc.Pop();
                    }
                    RenderTargetBitmap next = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
                    next.Render(cleared);
                    next.Freeze();
                    baseImage = next;
                }
                else if (disposal != 3)
                    baseImage = composite;
                // disposal 3 (restore to previous): the next frame draws on the same base as this one
            }
        }

        private static double GetQueryNumber(BitmapMetadata meta, string query, double def)
        {
            if (meta == null || !meta.ContainsQuery(query))
                return def;
            return Convert.ToDouble(meta.GetQuery(query));
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            mFrameIndex = (mFrameIndex + 1) % mFrames.Count;
            base.Source = mFrames[mFrameIndex];
            mTimer.Interval = mDelays[mFrameIndex];
        }

        private void ImageAnim_Loaded(object sender, RoutedEventArgs e)
        {
            if (mFrames.Count > 1)
                mTimer.Start();
        }

        private void ImageAnim_Unloaded(object sender, RoutedEventArgs e)
        {
            mTimer.Stop();
        }
    }
}
