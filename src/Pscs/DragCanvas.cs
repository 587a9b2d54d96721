using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Pscs
{
    /// <summary>
    /// A Canvas whose children the user drags with the mouse. A child is dragged when the canvas
    /// allows dragging and the child's attached CanBeDragged is true; unless AllowDragOutOfView,
    /// a dragged child stays inside the canvas. CanBeDragged is false until set: the program sets it
    /// on each object it places, and the board's own ink canvas and frames must not move.
    /// </summary>
    public class DragCanvas : Canvas
    {
        private UIElement elementBeingDragged;
        private Point origCursorLocation;
        private double origHorizOffset;
        private double origVertOffset;
        private bool modifyLeftOffset;
        private bool modifyTopOffset;
        private bool isDragInProgress;

        public static readonly DependencyProperty CanBeDraggedProperty = DependencyProperty.RegisterAttached("CanBeDragged", typeof(bool), typeof(DragCanvas), new UIPropertyMetadata(false));
        public static readonly DependencyProperty AllowDraggingProperty = DependencyProperty.Register("AllowDragging", typeof(bool), typeof(DragCanvas), new PropertyMetadata(true));
        public static readonly DependencyProperty AllowDragOutOfViewProperty = DependencyProperty.Register("AllowDragOutOfView", typeof(bool), typeof(DragCanvas), new UIPropertyMetadata(false));

        public static bool GetCanBeDragged(UIElement uiElement)
        {
            if (uiElement == null)
                return false;
            return (bool)uiElement.GetValue(CanBeDraggedProperty);
        }

        public static void SetCanBeDragged(UIElement uiElement, bool value)
        {
            if (uiElement != null)
                uiElement.SetValue(CanBeDraggedProperty, value);
        }

        public bool AllowDragging
        {
            get { return (bool)GetValue(AllowDraggingProperty); }
            set { SetValue(AllowDraggingProperty, value); }
        }

        public bool AllowDragOutOfView
        {
            get { return (bool)GetValue(AllowDragOutOfViewProperty); }
            set { SetValue(AllowDragOutOfViewProperty, value); }
        }

        private UIElement ElementBeingDragged
        {
            get
            {
                if (!AllowDragging)
                    return null;
                return elementBeingDragged;
            }
            set
            {
                if (elementBeingDragged != null)
                    elementBeingDragged.ReleaseMouseCapture();
                if (AllowDragging && GetCanBeDragged(value))
                {
                    elementBeingDragged = value;
                    elementBeingDragged.CaptureMouse();
                }
                else
                    elementBeingDragged = null;
            }
        }

        /// <summary>The child of this canvas that holds depObj (or is it), else null.</summary>
        private UIElement FindCanvasChild(DependencyObject depObj)
        {
            while (depObj != null)
            {
                UIElement elem = depObj as UIElement;
                if (elem != null && Children.Contains(elem))
                    break;
                if (depObj is Visual || depObj is Visual3D)
                    depObj = VisualTreeHelper.GetParent(depObj);
                else
                    depObj = LogicalTreeHelper.GetParent(depObj);
            }
            return depObj as UIElement;
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            isDragInProgress = false;
            origCursorLocation = e.GetPosition(this);
            ElementBeingDragged = FindCanvasChild(e.Source as DependencyObject);
            if (ElementBeingDragged == null)
                return;

            double left = GetLeft(ElementBeingDragged);
            double right = GetRight(ElementBeingDragged);
            double top = GetTop(ElementBeingDragged);
            double bottom = GetBottom(ElementBeingDragged);
            origHorizOffset = ResolveOffset(left, right, out modifyLeftOffset);
            origVertOffset = ResolveOffset(top, bottom, out modifyTopOffset);
            e.Handled = true;
            isDragInProgress = true;
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (ElementBeingDragged == null || !isDragInProgress)
                return;

            Point cursorLocation = e.GetPosition(this);
            double newHorizontalOffset;
            double newVerticalOffset;
            if (modifyLeftOffset)
                newHorizontalOffset = origHorizOffset + (cursorLocation.X - origCursorLocation.X);
            else
                newHorizontalOffset = origHorizOffset - (cursorLocation.X - origCursorLocation.X);
            if (modifyTopOffset)
                newVerticalOffset = origVertOffset + (cursorLocation.Y - origCursorLocation.Y);
            else
                newVerticalOffset = origVertOffset - (cursorLocation.Y - origCursorLocation.Y);

            if (!AllowDragOutOfView)
            {
                Rect elemRect = CalculateDragElementRect(newHorizontalOffset, newVerticalOffset);
                if (elemRect.Left < 0)
                    newHorizontalOffset = modifyLeftOffset ? 0 : ActualWidth - elemRect.Width;
                else if (elemRect.Right > ActualWidth)
                    newHorizontalOffset = modifyLeftOffset ? ActualWidth - elemRect.Width : 0;
                if (elemRect.Top < 0)
                    newVerticalOffset = modifyTopOffset ? 0 : ActualHeight - elemRect.Height;
                else if (elemRect.Bottom > ActualHeight)
                    newVerticalOffset = modifyTopOffset ? ActualHeight - elemRect.Height : 0;
            }

            if (modifyLeftOffset)
                SetLeft(ElementBeingDragged, newHorizontalOffset);
            else
                SetRight(ElementBeingDragged, newHorizontalOffset);
            if (modifyTopOffset)
                SetTop(ElementBeingDragged, newVerticalOffset);
            else
                SetBottom(ElementBeingDragged, newVerticalOffset);
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseUp(e);
            ElementBeingDragged = null;
            isDragInProgress = false;
        }

        /// <summary>The dragged element's bounds in this canvas if it were placed at the given offsets.</summary>
        private Rect CalculateDragElementRect(double newHorizOffset, double newVertOffset)
        {
            Size elemSize = ElementBeingDragged.RenderSize;
            double x = modifyLeftOffset ? newHorizOffset : ActualWidth - newHorizOffset - elemSize.Width;
            double y = modifyTopOffset ? newVertOffset : ActualHeight - newVertOffset - elemSize.Height;
            Point elemLoc = new Point(x, y);
            return new Rect(elemLoc, elemSize);
        }

        /// <summary>The offset to move by: the Left/Top side if set, else Right/Bottom, else 0 on the Left/Top side.</summary>
        private static double ResolveOffset(double side1, double side2, out bool useSide1)
        {
            useSide1 = true;
            double result;
            if (double.IsNaN(side1))
            {
                if (double.IsNaN(side2))
                    result = 0;
                else
                {
                    result = side2;
                    useSide1 = false;
                }
            }
            else
                result = side1;
            return result;
        }
    }
}
