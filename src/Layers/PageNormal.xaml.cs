using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
	public partial class PageNormal
	{

		private void SetControlCursor(object obj)
		{
			ModMain.opMode uaMainOperationMode = CuMode;
			if (uaMainOperationMode == ModMain.opMode.CustShape)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, true);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.MoveObj)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.DObjMove)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.Select;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.Selection)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.DObjPenHP)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.Ink;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.Pen)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.Freehand)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.Ink;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.Pencil)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.Highlighter)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.Ink;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.PenHL)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.Curve)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.Curve)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.Ellipse)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.Ellipse)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.Line)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.Line)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.Rect)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.Rect)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.Eraser)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.ErasePoint)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.EraserST)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.Scale)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.ScxZoom)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.ImgResize || uaMainOperationMode == ModMain.opMode.DObjScale || uaMainOperationMode == ModMain.opMode.DObjRotate || uaMainOperationMode == ModMain.opMode.DObjMenu || uaMainOperationMode == ModMain.opMode.DObjTxtImg || uaMainOperationMode == ModMain.opMode.DObjImage1 || uaMainOperationMode == ModMain.opMode.DObjMediaPlayer || uaMainOperationMode == ModMain.opMode.DObjMediaVideo || uaMainOperationMode == ModMain.opMode.DObjMediaSourceVideo || uaMainOperationMode == ModMain.opMode.DObjHawaii || uaMainOperationMode == ModMain.opMode.SelectTransform || uaMainOperationMode == ModMain.opMode.Hotspot || uaMainOperationMode == ModMain.opMode.HotspotPointer)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					ModMain.GetPsCursor(ModMain.PsCursor.Cross)
				}, null, null);
			}
			else if (uaMainOperationMode == ModMain.opMode.Fill)
			{
				((System.Windows.Controls.InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.None;
				Pscs.DragCanvas.SetCanBeDragged((UIElement)obj, false);
				NewLateBinding.LateSet(obj, null, "cursor", new object[]{
					Cursors.Arrow
				}, null, null);
			}
		}
	}
	
}
