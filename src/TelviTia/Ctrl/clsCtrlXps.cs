using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Pscs;
using Dalvatia.My;
using System.Windows.Xps.Packaging;
using System.Windows.Documents.Serialization;
using System.Windows.Xps;
using System.IO;

namespace Dalvatia
{
    public partial class CtrlXps : UserControl
    {
        public CtrlXps()
        {
            InitializeComponent();

            Width = SystemParameters.PrimaryScreenWidth;
            Height = SystemParameters.PrimaryScreenHeight;
        }

        private string mXpsFile;
        private Point op;
        public bool bolMove;
        private PageNormal mParentPag;
        private bool bolFirstClick;

        Color mInkColor = Colors.Black;

        
        public Color InkColor
        {
            get
            {
                return mInkColor;
            }
            set
            {
                mInkColor = value;

                int i = 0;
                for (i = 0; i <= DockPanel1.Children.Count - 1; i++)
                {
                    object obj = DockPanel1.Children[i];
                    if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                    {
                        ((InkCanvas)obj).DefaultDrawingAttributes.Color = mInkColor;
                    }
                }
            }
        }

        double mInkW = 2;

        
        public double InkW
        {
            get
            {
                return mInkW;
            }
            set
            {
                mInkW = value;

                int i = 0;
                for (i = 0; i <= DockPanel1.Children.Count - 1; i++)
                {
                    object obj = DockPanel1.Children[i];
                    if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                    {
                        ((InkCanvas)obj).DefaultDrawingAttributes.Width = mInkW;
                        ((InkCanvas)obj).DefaultDrawingAttributes.Height = mInkW;
                    }
                }
            }
        }

        double mInkH = 2;

        public double InkH
        {
            get
            {
                return mInkH;
            }
            set
            {
                mInkH = value;

                int i = 0;
                for (i = 0; i <= DockPanel1.Children.Count - 1; i++)
                {
                    object obj = DockPanel1.Children[i];
                    if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                    {
                        ((InkCanvas)obj).DefaultDrawingAttributes.Height = mInkH;
                    }
                }
            }
        }

        bool mIsHighLight = false;

        public bool IsHighLight
        {
            get
            {
                return mIsHighLight;
            }
            set
            {
                mIsHighLight = value;

                int i = 0;
                for (i = 0; i <= DockPanel1.Children.Count - 1; i++)
                {
                    object obj = DockPanel1.Children[i];
                    if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                    {
                        ((InkCanvas)obj).DefaultDrawingAttributes.IsHighlighter = mIsHighLight;
                    }
                }
            }
        }

        
        public PageNormal ParentPag
        {
            get
            {
                return mParentPag;
            }
            set
            {
                mParentPag = value;
            }
        }
        
        public string XpsFile
        {
            get
            {
                return mXpsFile;
            }
            set
            {
                mXpsFile = value;
            }
        }

        public void LoadXps()
        {
            XpsDocument xpsDoc = new XpsDocument(mXpsFile, FileAccess.Read);
            tbTitle.Text = My.MyProject.Computer.FileSystem.GetName(mXpsFile);
            FixedDocumentSequence fds = xpsDoc.GetFixedDocumentSequence();
            DocumentPaginator docPaginator = fds.DocumentPaginator;

            Visual[] mVisual = new Visual[docPaginator.PageCount + 1];

            int i;
            for (i = 0; i <= docPaginator.PageCount - 1; i++)
            {
                DocumentPage docPage = docPaginator.GetPage(i);
                mVisual[i] = (Visual)docPage.Visual;

                VisualBrush docBrush = new VisualBrush(mVisual[i]);
                InkCanvas inkCanvas1 = new InkCanvas();
                inkCanvas1.Width = docPage.Size.Width;
                inkCanvas1.Height = docPage.Size.Height;

                inkCanvas1.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                inkCanvas1.HorizontalAlignment = HorizontalAlignment.Center;

                inkCanvas1.Background = (Brush)docBrush;
                inkCanvas1.Tag = "0";

                inkCanvas1.Focusable = false;

                Border brd = new Border();
                brd.BorderBrush = (Brush)Brushes.Black;
                brd.BorderThickness = new Thickness(1.2);
                brd.Width = inkCanvas1.Width;
                brd.Height = inkCanvas1.Height;
                inkCanvas1.Children.Add(brd);

                DockPanel1.Children.Add(inkCanvas1);
                DockPanel.SetDock(inkCanvas1, System.Windows.Controls.Dock.Top);

                Separator sep = new Separator();
                sep.Width = 1;
                sep.Height = 10;

                DockPanel1.Children.Add(sep);
                DockPanel.SetDock(sep, System.Windows.Controls.Dock.Top);
            }

            xpsDoc.Close();
        }

        public void SetOpMode(ModMain.opMode opMod)
        {
            switch (opMod)
            {
                case ModMain.opMode.opHilit:
                    
                    int i = 0;
                    for (i = 0; i <= DockPanel1.Children.Count - 1; i++)
                    {
                        object obj = DockPanel1.Children[i];
                        if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                        {
                            ((InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.Ink;
                        }
                    }
                    break;
                case ModMain.opMode.opPen:
                    
                    int j = 0;
                    for (j = 0; j <= DockPanel1.Children.Count - 1; j++)
                    {
                        object obj = DockPanel1.Children[j];
                        if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                        {
                            ((InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.Ink;
                        }
                    }
                    break;
                case ModMain.opMode.opMarker:
                    
                    int k = 0;
                    for (k = 0; k <= DockPanel1.Children.Count - 1; k++)
                    {
                        object obj = DockPanel1.Children[k];
                        if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                        {
                            ((InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.Ink;
                            ((InkCanvas)obj).DefaultDrawingAttributes.IsHighlighter = true;
                        }
                    }
                    break;
                case ModMain.opMode.opHandTool:
                    
                    int l = 0;
                    for (l = 0; l <= DockPanel1.Children.Count - 1; l++)
                    {
                        object obj = DockPanel1.Children[l];
                        if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                        {
                            ((InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.Select;
                        }
                    }
                    break;
                case ModMain.opMode.opEraseOne:
                    
                    int m = 0;
                    for (m = 0; m <= DockPanel1.Children.Count - 1; m++)
                    {
                        object obj = DockPanel1.Children[m];
                        if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                        {
                            ((InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.EraseByPoint;
                        }
                    }
                    break;
                case ModMain.opMode.opEraser:
                    
                    int n = 0;
                    for (n = 0; n <= DockPanel1.Children.Count - 1; n++)
                    {
                        object obj = DockPanel1.Children[n];
                        if (Operators.CompareString(obj.GetType().Name, "InkCanvas", true) == 0)
                        {
                            ((InkCanvas)obj).EditingMode = System.Windows.Controls.InkCanvasEditingMode.EraseByStroke;
                        }
                    }
                    break;
            }
        }

        private void ButMax_Click(object sender, RoutedEventArgs e)
        {
            Button tb = (Button)sender;
            string cmd = tb.Name.ToLower();
            if (Operators.CompareString(cmd, "butmax", true) == 0)
            {
                Canvas.SetLeft(this, 0);
                Canvas.SetTop(this, 0);

                Width = SystemParameters.PrimaryScreenWidth;
                Height = SystemParameters.PrimaryScreenHeight;
            }
            else if (Operators.CompareString(cmd, "butnor", true) == 0)
            {
                return;
            }
        }


        private void ResizeGrip1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            op = e.MouseDevice.GetPosition(null);
            bolMove = true;
        }

        private void ResizeGrip1_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (bolMove)
            {
                Point np = e.MouseDevice.GetPosition(null);
                double newW = Width + (np.X - op.X);
                double newH = Height + (np.Y - op.Y);

                Width = Conversions.ToDouble (Interaction.IIf(newW < 100, 100, newW));
                Height = Conversions.ToDouble (Interaction.IIf(newH < 20, 20, newH));
                op = np;
            }
        }

        private void ResizeGrip1_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            bolMove = false;
            ResizeGrip1.ReleaseMouseCapture();
        }

        private void CanTitle_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            mParentPag.myDrapCan0.AllowDragging = true;
            DragCanvas.SetCanBeDragged(this, true);
        }

        private void DockPanel1_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this, false);
        }
        
    }
}
