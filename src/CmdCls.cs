using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Threading;
using Pscs;

namespace Dalvatia
{
    // The history of one page: every step drawn, erased, moved or placed on it, for undo, redo and replay.
    public class CmdCls
    {
        private abstract class Step
        {
            public abstract void Undo(CmdCls cmd);
            public abstract void Redo(CmdCls cmd);
        }

        // Strokes added to and removed from an InkCanvas; one erasing gesture gathers all its changes in one step.
        private class InkStep : Step
        {
            public InkCanvas Can;
            public short Mode;
            public int EraseCount;
            public readonly List<StrokeCollection> Added = new List<StrokeCollection>();
            public readonly List<StrokeCollection> Removed = new List<StrokeCollection>();

            public override void Undo(CmdCls cmd)
            {
                for (int i = Added.Count - 1; i >= 0; i--)
                {
                    RemoveStrokes(Can, Added[i]);
                    AddStrokes(Can, Removed[i]);
                }
            }

            public override void Redo(CmdCls cmd)
            {
                for (int i = 0; i < Added.Count; i++)
                {
                    RemoveStrokes(Can, Removed[i]);
                    AddStrokes(Can, Added[i]);
                }
            }
        }

        // Selected strokes moved or resized from one rectangle to another.
        private class InkMRStep : Step
        {
            public StrokeCollection Strokes;
            public Rect OldRect;
            public Rect NewRect;

            public override void Undo(CmdCls cmd)
            {
                Strokes.Transform(MapRect(NewRect, OldRect), false);
            }

            public override void Redo(CmdCls cmd)
            {
                Strokes.Transform(MapRect(OldRect, NewRect), false);
            }
        }

        // A picture or object placed on the page's DragCanvas.
        private class ImgCanStep : Step
        {
            public DragCanvas Can;
            // shapes drawn on an ink canvas (geometric shapes, rectangles, ellipses) go back there
            public InkCanvas InkCan;
            public UIElement Element;
            public double Left;
            public double Top;

            public override void Undo(CmdCls cmd)
            {
                if (Element is BaseSp)
                    ((BaseSp)Element).RemoveFromParent();
                else if (InkCan != null)
                    InkCan.Children.Remove(Element);
                else
                    Can.Children.Remove(Element);
                if (cmd.mPage.ActInkCan == Element)
                {
                    cmd.mPage.ActInkCan = cmd.mPage.BackInkCan0;
                }
            }

            public override void Redo(CmdCls cmd)
            {
                if (Element is BaseSp)
                {
                    ((BaseSp)Element).AddtoParent(false);
                    return;
                }
                if (InkCan != null)
                {
                    if (!InkCan.Children.Contains(Element))
                        InkCan.Children.Add(Element);
                    return;
                }
                if (!Can.Children.Contains(Element))
                {
                    Can.Children.Add(Element);
                }
                Canvas.SetLeft(Element, Left);
                Canvas.SetTop(Element, Top);
            }
        }

        // The control points of a shape dragged from one place to another.
        private class ShpAdjStep : Step
        {
            public BaseSp Shp;
            public ArrayList OldPts;
            public ArrayList NewPts;

            public override void Undo(CmdCls cmd)
            {
                SetPoints(Shp, OldPts);
            }

            public override void Redo(CmdCls cmd)
            {
                SetPoints(Shp, NewPts);
            }
        }

        private readonly PageNormal mPage;
        private readonly List<Step> mSteps = new List<Step>();
        // Number of steps now applied: the ones below it can be undone, the ones from it on redone.
        private int mPos;
        // Set while a step is applied, so that the changes it makes are not recorded again.
        private bool mApplying;
        private readonly DispatcherTimer mTimer;

        // Replay: whether it runs; the time each step takes, in milliseconds.
        public bool bolPlay;
        public double PlaybackSpeed = 500.0;

        public CmdCls(PageNormal page)
        {
            mPage = page;
            mTimer = new DispatcherTimer();
            mTimer.Tick += Timer_Tick;
        }

        public void RecInk(InkCanvas can, StrokeCollection added, StrokeCollection removed, short mode, int eraseCount)
        {
            if (mApplying || (added.Count == 0 && removed.Count == 0))
            {
                return;
            }
            bool erasing = mode == (short)InkCanvasEditingMode.EraseByPoint || mode == (short)InkCanvasEditingMode.EraseByStroke;
            InkStep last = mPos == mSteps.Count && mPos > 0 ? mSteps[mPos - 1] as InkStep : null;
            if (!(erasing && last != null && last.Can == can && last.Mode == mode && last.EraseCount == eraseCount))
            {
                last = new InkStep { Can = can, Mode = mode, EraseCount = eraseCount };
                Record(last);
            }
            last.Added.Add(added);
            last.Removed.Add(removed);
        }

        public void RecInkMR(InkCanvas can, StrokeCollection strokes, Rect oldRect, Rect newRect)
        {
            if (mApplying || strokes.Count == 0)
            {
                return;
            }
            Record(new InkMRStep { Strokes = new StrokeCollection(strokes), OldRect = oldRect, NewRect = newRect });
        }

        public void RecImgCan(DragCanvas can, UIElement el, double left, double top)
        {
            if (mApplying)
            {
                return;
            }
            Record(new ImgCanStep { Can = can, Element = el, Left = left, Top = top });
        }

        public void RecImgCan(InkCanvas can, UIElement el, double left, double top)
        {
            if (mApplying)
            {
                return;
            }
            Record(new ImgCanStep { InkCan = can, Element = el, Left = left, Top = top });
        }

        public void RecShpAdj(BaseSp shp, ArrayList oldPts, ArrayList newPts)
        {
            if (mApplying)
            {
                return;
            }
            Record(new ShpAdjStep { Shp = shp, OldPts = (ArrayList)oldPts.Clone(), NewPts = (ArrayList)newPts.Clone() });
        }

        public void Undo()
        {
            if (mPos == 0)
            {
                return;
            }
            mPos--;
            Apply(mSteps[mPos], false);
        }

        public void Redo()
        {
            if (mPos == mSteps.Count)
            {
                return;
            }
            Apply(mSteps[mPos], true);
            mPos++;
        }

        // Takes the page back to its start, before the first recorded step, ready to replay.
        public void GoFirst()
        {
            while (mPos > 0)
            {
                Undo();
            }
        }

        public void Playback()
        {
            GoFirst();
        }

        // Redraws the recorded steps from where the page stands, one every PlaybackSpeed milliseconds.
        public void Play()
        {
            bolPlay = true;
            mTimer.Interval = TimeSpan.FromMilliseconds(PlaybackSpeed);
            mTimer.Start();
        }

        public void Pause()
        {
            mTimer.Stop();
            bolPlay = false;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (!bolPlay || mPos == mSteps.Count)
            {
                Pause();
                return;
            }
            Redo();
            mTimer.Interval = TimeSpan.FromMilliseconds(PlaybackSpeed);
        }

        private void Record(Step step)
        {
            if (mPos < mSteps.Count)
            {
                mSteps.RemoveRange(mPos, mSteps.Count - mPos);
            }
            mSteps.Add(step);
            mPos = mSteps.Count;
        }

        private void Apply(Step step, bool redo)
        {
            mApplying = true;
            try
            {
                if (redo)
                {
                    step.Redo(this);
                }
                else
                {
                    step.Undo(this);
                }
            }
            finally
            {
                mApplying = false;
            }
        }

        private static void AddStrokes(InkCanvas can, StrokeCollection strokes)
        {
            StrokeCollection missing = new StrokeCollection();
            foreach (Stroke s in strokes)
            {
                if (!can.Strokes.Contains(s))
                {
                    missing.Add(s);
                }
            }
            if (missing.Count > 0)
            {
                can.Strokes.Add(missing);
            }
        }

        private static void RemoveStrokes(InkCanvas can, StrokeCollection strokes)
        {
            StrokeCollection present = new StrokeCollection();
            foreach (Stroke s in strokes)
            {
                if (can.Strokes.Contains(s))
                {
                    present.Add(s);
                }
            }
            if (present.Count > 0)
            {
                can.Strokes.Remove(present);
            }
        }

        // The matrix that carries rectangle a onto rectangle b.
        private static Matrix MapRect(Rect a, Rect b)
        {
            Matrix m = Matrix.Identity;
            m.Translate(-a.X, -a.Y);
            m.Scale(a.Width > 0 ? b.Width / a.Width : 1.0, a.Height > 0 ? b.Height / a.Height : 1.0);
            m.Translate(b.X, b.Y);
            return m;
        }

        private static void SetPoints(BaseSp shp, ArrayList pts)
        {
            shp.thePts = (ArrayList)pts.Clone();
            if (shp == ModMain.CuSp)
            {
                shp.ShowCtrlPoint(true);
            }
        }
    }
}
