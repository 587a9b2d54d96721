namespace Dalvatia
{
    [Microsoft.VisualBasic.CompilerServices.OptionText()]
    internal class GistaFigure : global::System.Windows.FrameworkElement
    {
        private global::System.Windows.Media.FormattedText ft;

        private global::System.Windows.Point cent;

        protected override void OnRender(global::System.Windows.Media.DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            global::System.Windows.Point origin = this.cent;
            origin.X = origin.X - this.ft.Width / 2.0;
            origin.Y = origin.Y - this.ft.Height / 2.0;
            drawingContext.DrawText(this.ft, origin);
        }

        private GistaFigure()
        {
        }

        public GistaFigure(string name, global::System.Windows.Point center, double size, global::System.Windows.Media.Brush color)
        {
            this.init(name, center, color, size);
        }

        public GistaFigure(string name, global::System.Windows.Point center, global::System.Windows.Media.Brush color)
        {
            this.init(name, center, color, 12.0);
        }

        private void init(string name, global::System.Windows.Point center, global::System.Windows.Media.Brush color, double size)
        {
            this.ft = new global::System.Windows.Media.FormattedText(name, global::System.Globalization.CultureInfo.CurrentCulture, global::System.Windows.FlowDirection.LeftToRight, new global::System.Windows.Media.Typeface(new global::System.Windows.Media.FontFamily(), global::System.Windows.FontStyles.Normal, global::System.Windows.FontWeights.Normal, global::System.Windows.FontStretches.Normal), size, color);
            this.cent = center;
        }
    }

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    [Microsoft.VisualBasic.CompilerServices.OptionText()]
    public class Page1 : 
        global::System.Windows.Controls.Page, 
        global::System.Windows.Markup.IComponentConnector
    {
        private bool isFinish;

        private bool isStart;

        private global::System.Windows.Point Po1;

        private global::System.Windows.Point Po2;

        public global::System.Drawing.Image cachImage;

        public global::Dalvatia.BaseSSp SpCls;

        private global::System.Windows.Controls.Canvas _Canv1;

        private global::System.Windows.Controls.DockPanel _panel1;

        private global::System.Windows.Controls.Button _btok;

        private global::System.Windows.Controls.Button _btcancal;

        private global::System.Windows.Controls.Button _btback;

        private bool _contentLoaded;

        public Page1()
        {
            this.Loaded += new global::System.Windows.RoutedEventHandler(this.Page1_Loaded);
            this.isFinish = false;
            this.isStart = false;
            this.cachImage = null;
            this.InitializeComponent();
        }

        public event global::Dalvatia.Page1.ScrEventHandler Scr
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.ScrEvent = (global::Dalvatia.Page1.ScrEventHandler)global::System.Delegate.Combine(this.ScrEvent, value);
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.ScrEvent = (global::Dalvatia.Page1.ScrEventHandler)global::System.Delegate.Remove(this.ScrEvent, value);
            }
        }

        public event global::Dalvatia.Page1.PageHideEventHandler PageHide
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.PageHideEvent = (global::Dalvatia.Page1.PageHideEventHandler)global::System.Delegate.Combine(this.PageHideEvent, value);
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.PageHideEvent = (global::Dalvatia.Page1.PageHideEventHandler)global::System.Delegate.Remove(this.PageHideEvent, value);
            }
        }

        public event global::Dalvatia.Page1.GetVBEventHandler GetVB
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.GetVBEvent = (global::Dalvatia.Page1.GetVBEventHandler)global::System.Delegate.Combine(this.GetVBEvent, value);
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.GetVBEvent = (global::Dalvatia.Page1.GetVBEventHandler)global::System.Delegate.Remove(this.GetVBEvent, value);
            }
        }

        private global::Dalvatia.Page1.ScrEventHandler ScrEvent;

        private global::Dalvatia.Page1.PageHideEventHandler PageHideEvent;

        private global::Dalvatia.Page1.GetVBEventHandler GetVBEvent;

        private void Page1_Loaded(object sender, global::System.Windows.RoutedEventArgs e)
        {
        }

        public void copyScreen()
        {
            global::Dalvatia.Page1.ScrEventHandler handler = this.ScrEvent;
            if (handler != null)
            {
                handler(this);
            }
        }

        public void IniPage()
        {
            this.isFinish = false;
            this.isStart = false;
            this.panel1.Visibility = global::System.Windows.Visibility.Hidden;
            this.copyScreen();
        }

        public static global::System.Windows.Media.Imaging.BitmapImage Bitmap2BitmapImage(global::System.Drawing.Bitmap bmp, string ImgType = "jpg")
        {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            string imageType = ImgType.ToString().ToLower();
            if (string.Compare(imageType, "jpg", true) == 0 || string.Compare(imageType, "jepg", true) == 0)
            {
                bmp.Save(stream, global::System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            else if (string.Compare(imageType, "bmp", true) == 0)
            {
                bmp.Save(stream, global::System.Drawing.Imaging.ImageFormat.Bmp);
            }
            else if (string.Compare(imageType, "png", true) == 0)
            {
                bmp.Save(stream, global::System.Drawing.Imaging.ImageFormat.Png);
            }
            else if (string.Compare(imageType, "gif", true) == 0)
            {
                bmp.Save(stream, global::System.Drawing.Imaging.ImageFormat.Gif);
            }
            else
            {
                bmp.Save(stream, global::System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            global::System.Windows.Media.Imaging.BitmapImage image = new global::System.Windows.Media.Imaging.BitmapImage();
            image.BeginInit();
            image.StreamSource = new global::System.IO.MemoryStream(stream.ToArray());
            image.EndInit();
            return image;
        }

        private void ImageScr_MouseDown(object sender, global::System.Windows.Input.MouseButtonEventArgs e)
        {
            if (this.Canv1.Children.Count > 1)
            {
                this.Canv1.Children.RemoveAt(checked(this.Canv1.Children.Count - 1));
            }
            this.isFinish = false;
            if (!this.isFinish)
            {
                this.isStart = true;
                global::System.Windows.Point position = e.GetPosition(this.Canv1);
                this.Po1 = position;
                this.Po2 = position;
                global::System.Windows.Controls.Canvas canvas = this.Canv1;
                global::Dalvatia.SspRectangle rectangle = new global::Dalvatia.SspRectangle(ref canvas);
                this.Canv1 = canvas;
                this.SpCls = rectangle;
                this.SpCls.AddPoint(position);
                this.SpCls.AddPoint(position);
                this.SpCls.AddPoint(position);
                this.SpCls.AddPoint(position);
                this.SpCls.StrokeThickness = 1.0;
                this.SpCls.Stroke = new global::System.Windows.Media.SolidColorBrush(global::System.Windows.Media.Colors.Black);
                global::System.Windows.Media.DoubleCollection dashes = new global::System.Windows.Media.DoubleCollection();
                dashes.Clear();
                dashes.Add(3.0);
                dashes.Add(1.0);
                this.SpCls.StrokeDashArray = dashes;
                this.SpCls.AddtoParent(true);
            }
        }

        private void ImageScr_MouseMove(object sender, global::System.Windows.Input.MouseEventArgs e)
        {
            if (this.isStart)
            {
                global::System.Windows.Point position = e.GetPosition(this.Canv1);
                this.Po2 = position;
                if (this.SpCls != null)
                {
                    this.SpCls.SetPoint(1, position);
                }
            }
        }

        private void ImageScr_MouseUp(object sender, global::System.Windows.Input.MouseButtonEventArgs e)
        {
            if (this.isStart)
            {
                if (this.Po1.X == this.Po2.X || this.Po1.Y == this.Po2.Y)
                {
                    this.isFinish = false;
                    this.isStart = false;
                    this.panel1.Visibility = global::System.Windows.Visibility.Hidden;
                    this.Canv1.Children.RemoveAt(checked(this.Canv1.Children.Count - 1));
                    return;
                }
                int right = checked((int)global::System.Math.Round(global::System.Math.Max(this.Po1.X, this.Po2.X)));
                int bottom = checked((int)global::System.Math.Round(global::System.Math.Max(this.Po1.Y, this.Po2.Y)));
                int left;
                if (right - this.panel1.Width > 0.0)
                {
                    left = checked((int)global::System.Math.Round(right - this.panel1.Width));
                }
                else
                {
                    left = 5;
                }
                int top;
                if (bottom + this.panel1.Height > global::System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height)
                {
                    top = checked((int)global::System.Math.Round(bottom - this.panel1.Height - 2.0));
                }
                else
                {
                    top = checked(bottom + 2);
                }
                global::System.Windows.Controls.Canvas.SetLeft(this.panel1, left);
                global::System.Windows.Controls.Canvas.SetTop(this.panel1, top);
                this.panel1.Visibility = global::System.Windows.Visibility.Visible;
                this.isFinish = true;
                this.isStart = false;
            }
        }

        private void btcancal_Click(object sender, global::System.Windows.RoutedEventArgs e)
        {
            this.isFinish = false;
            this.isStart = false;
            this.panel1.Visibility = global::System.Windows.Visibility.Hidden;
            this.Canv1.Children.RemoveAt(checked(this.Canv1.Children.Count - 1));
        }

        private void btback_Click(object sender, global::System.Windows.RoutedEventArgs e)
        {
            this.isFinish = false;
            this.isStart = false;
            this.panel1.Visibility = global::System.Windows.Visibility.Hidden;
            global::Dalvatia.Page1.PageHideEventHandler handler = this.PageHideEvent;
            if (handler != null)
            {
                handler();
            }
            this.Canv1.Children.RemoveAt(checked(this.Canv1.Children.Count - 1));
        }

        private void btok_Click(object sender, global::System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (this.Po1 != this.Po2)
                {
                    this.panel1.Visibility = global::System.Windows.Visibility.Hidden;
                    global::System.Windows.Point p1 = this.Canv1.PointToScreen(this.Po1);
                    global::System.Windows.Point p2 = this.Canv1.PointToScreen(this.Po2);
                    int left = checked((int)global::System.Math.Round(global::System.Math.Min(p1.X, p2.X)));
                    int top = checked((int)global::System.Math.Round(global::System.Math.Min(p1.Y, p2.Y)));
                    int right = checked((int)global::System.Math.Round(global::System.Math.Max(p1.X, p2.X)));
                    int bottom = checked((int)global::System.Math.Round(global::System.Math.Max(p1.Y, p2.Y)));
                    global::System.Drawing.Size size = checked(new global::System.Drawing.Size(right - left, bottom - top));
                    global::System.Drawing.Bitmap bitmap = checked(new global::System.Drawing.Bitmap(right - left, bottom - top));
                    global::System.Drawing.Graphics graphics = global::System.Drawing.Graphics.FromImage(bitmap);
                    graphics.CopyFromScreen(left, top, 0, 0, size);
                    global::Dalvatia.Page1.GetVBEventHandler handler = this.GetVBEvent;
                    if (handler != null)
                    {
                        handler(bitmap);
                    }
                    this.Canv1.Children.RemoveAt(checked(this.Canv1.Children.Count - 1));
                }
            }
            catch (global::System.Exception ex)
            {
                global::System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>Canv1 Property</summary>
        internal virtual global::System.Windows.Controls.Canvas Canv1
        {
            get
            {
                return this._Canv1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Input.MouseButtonEventHandler _event_MouseDown = new global::System.Windows.Input.MouseButtonEventHandler(this.ImageScr_MouseDown);
                global::System.Windows.Input.MouseButtonEventHandler _event_MouseUp = new global::System.Windows.Input.MouseButtonEventHandler(this.ImageScr_MouseUp);
                global::System.Windows.Input.MouseEventHandler _event_MouseMove = new global::System.Windows.Input.MouseEventHandler(this.ImageScr_MouseMove);
                if ((this._Canv1 != null))
                {
                    this._Canv1.MouseDown -= _event_MouseDown;
                    this._Canv1.MouseUp -= _event_MouseUp;
                    this._Canv1.MouseMove -= _event_MouseMove;
                }
                this._Canv1 = value;
                if ((this._Canv1 != null))
                {
                    this._Canv1.MouseDown += _event_MouseDown;
                    this._Canv1.MouseUp += _event_MouseUp;
                    this._Canv1.MouseMove += _event_MouseMove;
                }
            }
        }

        /// <summary>panel1 Property</summary>
        internal virtual global::System.Windows.Controls.DockPanel panel1
        {
            get
            {
                return this._panel1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._panel1 = value;
            }
        }

        /// <summary>btok Property</summary>
        internal virtual global::System.Windows.Controls.Button btok
        {
            get
            {
                return this._btok;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.RoutedEventHandler _event_Click = new global::System.Windows.RoutedEventHandler(this.btok_Click);
                if ((this._btok != null))
                {
                    this._btok.Click -= _event_Click;
                }
                this._btok = value;
                if ((this._btok != null))
                {
                    this._btok.Click += _event_Click;
                }
            }
        }

        /// <summary>btcancal Property</summary>
        internal virtual global::System.Windows.Controls.Button btcancal
        {
            get
            {
                return this._btcancal;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.RoutedEventHandler _event_Click = new global::System.Windows.RoutedEventHandler(this.btcancal_Click);
                if ((this._btcancal != null))
                {
                    this._btcancal.Click -= _event_Click;
                }
                this._btcancal = value;
                if ((this._btcancal != null))
                {
                    this._btcancal.Click += _event_Click;
                }
            }
        }

        /// <summary>btback Property</summary>
        internal virtual global::System.Windows.Controls.Button btback
        {
            get
            {
                return this._btback;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.RoutedEventHandler _event_Click = new global::System.Windows.RoutedEventHandler(this.btback_Click);
                if ((this._btback != null))
                {
                    this._btback.Click -= _event_Click;
                }
                this._btback = value;
                if ((this._btback != null))
                {
                    this._btback.Click += _event_Click;
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/TelviTia;component/scrcut.xaml", global::System.UriKind.Relative);

            #line 1 "..\..\scrcut.xaml"
            global::System.Windows.Application.LoadComponent(this, resourceLocater);

            #line default
            #line hidden
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void Connect(int connectionId, object target)
        {
            if ((connectionId == 1))
            {
                this.Canv1 = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 2))
            {
                this.panel1 = ((global::System.Windows.Controls.DockPanel)(target));
                return;
            }
            if ((connectionId == 3))
            {
                this.btok = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 4))
            {
                this.btcancal = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 5))
            {
                this.btback = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            this._contentLoaded = true;
        }

        public delegate void GetVBEventHandler(global::System.Drawing.Bitmap oVisualB);

        public delegate void PageHideEventHandler();

        public delegate void ScrEventHandler(global::Dalvatia.Page1 oPage);
    }
}
