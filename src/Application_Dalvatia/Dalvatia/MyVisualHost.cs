using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.VisualBasic;


namespace Dalvatia
{
    public class MyVisualHost : FrameworkElement
    {
        private VisualCollection _children;

        public ModMain.BgMode CuPageMade;
		 
        public MyVisualHost()
        {
            _children = new VisualCollection (this);
			CuPageMade = ModMain.BgMode.BgTransp_semi;
        }

        protected override int VisualChildrenCount
        {
            get { return _children.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return _children[index];
        }

        public void SetCuPageMode(ModMain.BgMode i)
        {
            CuPageMade = i;
        }
        public void ShowWaterMarkInfo(Point p1, Point p2, Point p3)
        {
            _children.Clear();

            DrawingContext drawingContext;
            DrawingVisual drawingVisual = new DrawingVisual();
            drawingContext = drawingVisual.RenderOpen();

            FormattedText ft = new FormattedText("", System.Globalization.CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Verdana"), 56, System.Windows.Media.Brushes.Gray);
            FormattedText f1 = new FormattedText(ModLang.WaterMark1, System.Globalization.CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Verdana"), 20, System.Windows.Media.Brushes.Gray);
            FormattedText f2 = new FormattedText(ModLang.WaterMark2, System.Globalization.CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Verdana"), 20, System.Windows.Media.Brushes.Gray);
            drawingVisual.Opacity = 0.5;
            switch (CuPageMade)
            {
                case ModMain.BgMode.BgBlack:
                    ft.SetForegroundBrush(Brushes.Snow);
                    f1.SetForegroundBrush(Brushes.Snow);
                    f2.SetForegroundBrush(Brushes.Snow);
                    break;
            }
            drawingContext.DrawText(ft, p1);
            drawingContext.DrawText(f1, p2);
            drawingContext.DrawText(f2, p3);
            drawingContext.Close();
            _children.Add(drawingVisual);

        }
    }


}
