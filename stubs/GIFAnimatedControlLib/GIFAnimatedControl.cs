// Replacement for GIFAnimatedControlLib.GIFAnimatedControl: an Image that shows a GIF and steps through its frames, each for its own delay.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace GIFAnimatedControlLib
{
    public class GIFAnimatedControl : Image
    {
        private readonly DispatcherTimer mTimer = new DispatcherTimer();
        private readonly List<BitmapSource> mFrames = new List<BitmapSource>();
        private readonly List<TimeSpan> mDelays = new List<TimeSpan>();
        private int mIndex;

        public GIFAnimatedControl()
        {
            mTimer.Tick += Timer_Tick;
        }

        public void ChangeGifSource(string path)
        {
            StopAnimate();
            mFrames.Clear();
            mDelays.Clear();
            GifBitmapDecoder decoder = new GifBitmapDecoder(new Uri(path), BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            BitmapFrame first = decoder.Frames[0];
            int width = Query(decoder.Metadata, "/logscrdesc/Width", (ushort)first.PixelWidth);
            int height = Query(decoder.Metadata, "/logscrdesc/Height", (ushort)first.PixelHeight);
            Rect screen = new Rect(0, 0, width, height);
            BitmapSource background = null;
            foreach (BitmapFrame frame in decoder.Frames)
            {
                BitmapMetadata meta = (BitmapMetadata)frame.Metadata;
                Rect area = new Rect(Query(meta, "/imgdesc/Left", (ushort)0), Query(meta, "/imgdesc/Top", (ushort)0), frame.PixelWidth, frame.PixelHeight);
                BitmapSource shown = Render(width, height, dc =>
                {
                    if (background != null)
                        dc.DrawImage(background, screen);
                    dc.DrawImage(frame, area);
                });
                mFrames.Add(shown);
                // The delay is in hundredths of a second; 0 plays as 100 ms, as browsers do.
                int delay = Query(meta, "/grctlext/Delay", (ushort)0);
                mDelays.Add(TimeSpan.FromMilliseconds(delay == 0 ? 100 : delay * 10));
                switch (Query(meta, "/grctlext/Disposal", (byte)0))
                {
                    case 2: // restore to background: the frame's area is cleared
                        background = Render(width, height, dc =>
                        {
                            dc.PushClip(new CombinedGeometry(GeometryCombineMode.Exclude, new RectangleGeometry(screen), new RectangleGeometry(area)));
                            dc.DrawImage(shown, screen);
                            dc.Pop();
                        });
                        break;
                    case 3: // restore to previous: the next frame draws over what was there before this one
                        break;
                    default:
                        background = shown;
                        break;
                }
            }
            mIndex = 0;
            Source = mFrames[0];
        }

        public void StartAnimate()
        {
            if (mFrames.Count > 1)
            {
                mTimer.Interval = mDelays[mIndex];
                mTimer.Start();
            }
        }

        public void StopAnimate()
        {
            mTimer.Stop();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            mIndex = (mIndex + 1) % mFrames.Count;
            Source = mFrames[mIndex];
            mTimer.Interval = mDelays[mIndex];
        }

        private static T Query<T>(BitmapMetadata meta, string query, T fallback)
        {
            object value = meta == null ? null : meta.GetQuery(query);
            return value is T ? (T)value : fallback;
        }

        private static BitmapSource Render(int width, int height, Action<DrawingContext> draw)
        {
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext dc = visual.RenderOpen())
                draw(dc);
            RenderTargetBitmap bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(visual);
            bitmap.Freeze();
            return bitmap;
        }
    }
}
