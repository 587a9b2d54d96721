using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Dalvatia
{
    /// <summary>
    /// The InkCanvas that an inserted picture, video or document sits on: its natural size (WWidth, HHeight),
    /// where it was put (OrigLeft, OrigTop), and its scale and rotation around its centre. ScX, ScY and AngRot
    /// take a change (a scale factor, an angle in degrees) and return the total, as the page's manipulation
    /// code and the page loader use them.
    /// </summary>
    public class InkCanBase : InkCanvas
    {
        public double WWidth;
        public double HHeight;
        public double OrigLeft;
        public double OrigTop;

        private double mAngRot;
        private ScaleTransform ScaTrans;
        private RotateTransform RotateTrans;
        private TransformGroup tranGrp;
        private FocusAdorner mFocusAdorner;

        public InkCanBase() : base()
        {
            ScaTrans = new ScaleTransform(1, 1);
            RotateTrans = new RotateTransform(0);
            tranGrp = new TransformGroup();
            tranGrp.Children.Add(ScaTrans);
            tranGrp.Children.Add(RotateTrans);
            LostKeyboardFocus += InkCanBase_LostKeyboardFocus;
        }

        public double ScX
        {
            set { ScaTrans.ScaleX *= value; }
            get { return ScaTrans.ScaleX; }
        }

        public double ScY
        {
            set { ScaTrans.ScaleY *= value; }
            get { return ScaTrans.ScaleY; }
        }

        public double AngRot
        {
            set
            {
                mAngRot += value;
                RotateTrans.Angle = mAngRot;
            }
            get { return mAngRot; }
        }

        /// <summary>Lays out the object once its size and content are set: it scales and turns around its centre.</summary>
        public virtual void DrawControl()
        {
            ApplyTransFormGroupRender();
        }

        /// <summary>Renders the object with its scale and rotation (ScX, ScY, AngRot) around its centre.</summary>
        public void ApplyTransFormGroupRender()
        {
            RenderTransformOrigin = new Point(0.5, 0.5);
            RenderTransform = tranGrp;
        }

        /// <summary>Shows the object as the focused one (a red frame, keyboard focus), or not.</summary>
        public void FocusMe(bool bFocus)
        {
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(this);
            if (bFocus)
            {
                if (mFocusAdorner == null && layer != null)
                {
                    mFocusAdorner = new FocusAdorner(this);
                    layer.Add(mFocusAdorner);
                }
                Focusable = true;
                Focus();
            }
            else if (mFocusAdorner != null)
            {
                if (layer != null)
                    layer.Remove(mFocusAdorner);
                mFocusAdorner = null;
            }
        }

        private void InkCanBase_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            if (!IsKeyboardFocusWithin)
                FocusMe(false);
        }

        /// <summary>The red frame around the focused object.</summary>
        private class FocusAdorner : Adorner
        {
            private readonly Pen FramePen = new Pen(Brushes.Red, 2);

            public FocusAdorner(UIElement adornedElement) : base(adornedElement)
            {
                IsHitTestVisible = false;
            }

            protected override void OnRender(DrawingContext drawingContext)
            {
                drawingContext.DrawRectangle(null, FramePen, new Rect(AdornedElement.RenderSize));
            }
        }
    }
}
