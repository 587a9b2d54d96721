using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;

using System.IO;
using System.Windows.Xps;
using System.Windows.Markup;
using Microsoft.Win32;
using Dalvatia;
using Pscs;

using System.Printing;
using WFlash = System.Windows.Forms;
using System.Timers;
using Forms = System.Windows.Forms;
using Microsoft.VisualBasic;
namespace Dalvatia
{
    // SUMMARY: 影音播放控件

    /// <summary>
    /// Interaction logic for CtrlCanVideo.xaml
    /// </summary>
    public partial class CtrlCanVideo
    {

        // SUMMARY: 定义事件
        public event MaxedEventHandler Maxed;
        public delegate void MaxedEventHandler(object sender);

        public event ScrShotEventHandler ScrShot;
        public delegate void ScrShotEventHandler();

        // SUMMARY: 声明变量
        private MediaPlayer MP = new MediaPlayer();
        private string Fname;

        // 视频的宽度与高度
        internal double NatW;

        internal double NatH;

        private Color mInkColor;
        private double mInkW;

        private System.Timers.Timer Tim = new System.Timers.Timer();

        private double mAngRot;

        private System.Windows.Media.ScaleTransform ScaTrans;
        private System.Windows.Media.RotateTransform RotateTrans;
        private System.Windows.Media.TransformGroup tranGrp;

        private bool isInitVolume = false;
        private bool isSetValue = false;

        // SUMMARY: 定义一个公共属性
        private string mCurMode;

        public string CurMode
        {
            get
            {
                return mCurMode;
            }

            set
            {
                mCurMode = value;
                switch (mCurMode.ToLower() ?? "")
                {
                    case "pen":
                    {
                        InkCanvas1.EditingMode = InkCanvasEditingMode.Ink; // EditingMode
                        InkCanvas1.Cursor = global::Dalvatia.ModMain.GetPsCursor(global::Dalvatia.ModMain.PsCursor.Pen);// Cursor
                        break;
                    }

                    case "select":
                    {
                        InkCanvas1.EditingMode = InkCanvasEditingMode.Select;
                        InkCanvas1.Cursor = global::Dalvatia.ModMain.GetPsCursor(global::Dalvatia.ModMain.PsCursor.Selection);
                        break;
                    }

                    case "zoom":
                    {
                        InkCanvas1.EditingMode = InkCanvasEditingMode.None; // 不允许绘画
                        InkCanvas1.Cursor = global::Dalvatia.ModMain.GetPsCursor(global::Dalvatia.ModMain.PsCursor.ScxZoom);
                        break;
                    }

                    case "earsestroke":
                    {
                        InkCanvas1.EditingMode = InkCanvasEditingMode.EraseByStroke;
                        InkCanvas1.Cursor = global::Dalvatia.ModMain.GetPsCursor(global::Dalvatia.ModMain.PsCursor.EraseStroke);
                        break;
                    }

                    case "earsepoint":
                    {
                        InkCanvas1.EditingMode = InkCanvasEditingMode.EraseByPoint;
                        InkCanvas1.Cursor = global::Dalvatia.ModMain.GetPsCursor(global::Dalvatia.ModMain.PsCursor.ErasePoint);
                        break;
                    }

                    case "arrow":
                    {
                        InkCanvas1.EditingMode = InkCanvasEditingMode.None;
                        InkCanvas1.Cursor = global::Dalvatia.ModMain.GetPsCursor(global::Dalvatia.ModMain.PsCursor.Hand);
                        break;
                    }

                    default:
                    {
                        InkCanvas1.EditingMode = InkCanvasEditingMode.None; // 不允许绘画
                        break;
                    }
                }
            }
        }

        public double ScXadd
        {
            set
            {
                ScaTrans.ScaleX *= value;
                if (ScaTrans.ScaleX < 0.2)
                    ScaTrans.ScaleX = 0.2;
                if (ScaTrans.ScaleX > 4)
                    ScaTrans.ScaleX = 4;
            }
            get
            {
                return ScaTrans.ScaleX;
            }
        }

        public double ScYadd
        {
            set
            {
                ScaTrans.ScaleY *= value;
                if (ScaTrans.ScaleY < 0.2)
                    ScaTrans.ScaleY = 0.2;
                if (ScaTrans.ScaleY > 4)
                    ScaTrans.ScaleY = 4;
            }
            get
            {
                return ScaTrans.ScaleY;
            }
        }

        public double AngRot
        {
            set
            {
                mAngRot += value;
                RotateTrans.Angle = mAngRot;
            }
            get
            {
                return mAngRot;
            }
        }

        public Color inkColor
        {
            set
            {
                mInkColor = value;
                InkCanvas1.DefaultDrawingAttributes.Color = value;
            }
            get
            {
                return mInkColor;
            }
        }

        public double inkW
        {
            set
            {
                mInkW = value;
                InkCanvas1.DefaultDrawingAttributes.Width = value;
                InkCanvas1.DefaultDrawingAttributes.Height = value;
            }
            get
            {
                return mInkW;
            }
        }

        // SUMMARY: 视图变化委托
        public delegate void DeleSetPosition();

        public bool isMax = false;
        private int maxLen = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="CtrlCanVideo"/> class.
        /// </summary>
        public CtrlCanVideo()
        {
            Loaded += CtrlCanVideo_Loaded;
            NatW = 400;
            NatH = 345;
            InitializeComponent();
            
            //--- 放缩变换
            ScaTrans = new System.Windows.Media.ScaleTransform();
            RotateTrans = new System.Windows.Media.RotateTransform();
            tranGrp = new System.Windows.Media.TransformGroup();

            ScaTrans.ScaleX = 1;
            ScaTrans.ScaleY = 1;
            RotateTrans.Angle = 0;

            // 指定缩放与转换的基础点，是重要的一步
            RenderTransformOrigin = new System.Windows.Point(0.5, 0.5);

            tranGrp.Children.Add(ScaTrans);
            tranGrp.Children.Add(RotateTrans);

            this.RenderTransform = tranGrp;

            //--- 笔迹设置
            InkCanvas1.EditingMode = InkCanvasEditingMode.Ink;
            InkCanvas1.DefaultDrawingAttributes.Color = System.Windows.Media.Colors.Yellow;
            InkCanvas1.Cursor = global::Dalvatia.ModMain.GetPsCursor(global::Dalvatia.ModMain.PsCursor.Pen);

            Tim.Elapsed += Tim_Elapsed;


            // 事件关联
            MP.MediaOpened += new EventHandler(Mp_MediaOpened);

            // 按钮鼠标进入落实
            labPlay.MouseEnter += lab00_mouseEnter;
            labPlay.MouseLeave += lab00_MouseLeave;

            labPause.MouseEnter += lab00_mouseEnter;
            labPause.MouseLeave += lab00_MouseLeave;

            labStop.MouseEnter += lab00_mouseEnter;
            labStop.MouseLeave += lab00_MouseLeave;

            labLast.MouseEnter += lab00_mouseEnter;
            labLast.MouseLeave += lab00_MouseLeave;

            // 时间滚动落实
            isInitVolume = true;
            SldVolumn.Value = MP.Volume;
            isInitVolume = false;
        }

        /// 定时器描述
        private void Tim_Elapsed(object sender, ElapsedEventArgs e)
        {
            CtrlCanVideo.DeleSetPosition d1 = new CtrlCanVideo.DeleSetPosition(setPosition);
            SldSeek.Dispatcher.BeginInvoke(DispatcherPriority.Normal, d1);
        }

        private void setPosition()
        {
            isSetValue = true;

            // change vlaue(sec)
            int value = MP.Position.Hours * 3600 + MP.Position.Minutes * 60 + MP.Position.Seconds;
            tbSeek.Text = (MP.Position.Hours * 60 + MP.Position.Minutes).ToString() + ":" +
            Strings.Format(MP.Position.Seconds, "0#");
            SldSeek.Value = value;
            isSetValue = false;
        }

        private void Mp_MediaOpened(object sender, EventArgs e)
        {
            SldSeek.Minimum = 0;
            if (MP.NaturalDuration.HasTimeSpan)
            {
                maxLen = (int)Math.Round(MP.NaturalDuration.TimeSpan.TotalSeconds);
                SldSeek.Maximum = maxLen;
                tbSeek.Text = "0:00";
                tbTitle.Text = "Media Player (" + (MP.NaturalDuration.TimeSpan.Hours * 60 + MP.NaturalDuration.TimeSpan.Minutes).ToString() + ":" +
                               Strings.Format(MP.NaturalDuration.TimeSpan.Seconds, "0#") + ")";
            }

            VideoDrawing vd;
            DrawingBrush vb;

            vd = new VideoDrawing();
            vd.Rect = new Rect(0, 0, NatW, NatH);
            vd.Player = MP;
            vb = new DrawingBrush(vd);

            InkCanvas1.Background = vb;

            Play();

            string extension = System.IO.Path.GetExtension(Fname).ToLower();
            if ((string.Compare(extension, ".mp3", true) == 0) | (string.Compare(extension, ".wma", true) == 0) | (string.Compare(extension, "mp4", true) == 0) | (string.Compare(extension, ".wav", true) == 0) | (string.Compare(extension, ".mid", true) == 0))
                InkCanvas1.Background = Brushes.Black;

        }

        // SUMMARY 打开文件
        public void Open(string fn)
        {
            Fname = fn;
            try
            {
                if (MP.HasVideo) MP.Close();

                // play streaming, then also should modify the Uri to UriKind.Absolute
                MP.Open(new System.Uri(Fname, System.UriKind.Absolute));
            }

            catch (Exception ex)
            {
            }
        }

        // SUMMARY: 播放
        public void Play()
        {
            try
            {
                MP.Play(); // 播放
                Tim.Start();
            }

            catch (Exception ex)
            {
            }
        }

        public void Pause()
        {
            try
            {
                MP.Pause();
                Tim.Stop();
            }
            catch (Exception ex)
            {
            }
        }

        public void CloseVedio()
        {
            try
            {
                MP.Close();
                Tim.Stop();
            }
            catch (Exception ex)
            {
            }
        }

        // SUMMARY: 快退
        private void Forward()
        {
            try
            {
                MP.Stop();
                MP.Open(new System.Uri(Fname, System.UriKind.Relative));
                MP.Play();
                Tim.Start();
            }

            catch (Exception ex)
            {
            }
        }

        public void ToWinMax()
        {
            spTitle.Cursor = Cursors.Arrow; // 屏蔽拖动

            ScaTrans.ScaleX = 1;
            ScaTrans.ScaleY = 1;
            RotateTrans.Angle = 0;
            Canvas.SetLeft(this, 0);
            Canvas.SetTop(this, 0);
            DragCanvas.SetCanBeDragged(this, false);

            // 尺寸设置
            Width = SystemParameters.PrimaryScreenWidth;
            Height = SystemParameters.PrimaryScreenHeight - 36;
            spTitle.Width = Width;
            SPTool.Width = Width;
            tbTitle.Width = Width - 102;

            NatW = Width;
            NatH = Height;
            InkCanvas1.Width = Width - 6;
            InkCanvas1.Height = Height - 55;
        }

        public void ToWinNormal()
        {
            NatW = 400;
            NatH = 300;

            Width = NatW;
            Height = NatH + 55;

            spTitle.Width = Width;
            SPTool.Width = Width;
            tbTitle.Width = Width - 102;

            InkCanvas1.Width = NatW - 6;
            InkCanvas1.Height = NatH;

            // 尺寸设置
            Canvas.SetLeft(this, (SystemParameters.PrimaryScreenWidth - Width) / 2);
            Canvas.SetTop(this, (SystemParameters.PrimaryScreenHeight - Height) / 2);
            DragCanvas.SetCanBeDragged(this, true);
            spTitle.Cursor = Cursors.Arrow;
        }

        // SUMMARY: 鼠标进入
        private void lab00_mouseEnter(object sender, MouseEventArgs e)
        {
            var lb = (Label)sender;
            lb.Foreground = System.Windows.Media.Brushes.Blue;
            lb.BorderBrush = System.Windows.Media.Brushes.Blue;
        }

        private void lab00_MouseLeave(object sender, MouseEventArgs e)
        {
            var lb = (Label)sender;
            lb.Foreground = System.Windows.Media.Brushes.Black;
            lb.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0x02, 0x64, 0x64, 0x64));
        }

        private void labPlay_MouseEnter(object sender, MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this, false);
        }

        // SUMMARY: 鼠标按下去 labPlay,labPaues,labStop,labLast
        private void labPlay_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var lb = (Label)sender;
            lb.Foreground = System.Windows.Media.Brushes.HotPink;
            lb.BorderBrush = System.Windows.Media.Brushes.HotPink;
            int vIndex;
            string vTag = lb.Tag.ToString().ToLower();

            switch (vTag ?? "")
            {
                case "play":
                {
                    InkCanvas1.Strokes.Clear();
                    Play();
                    break;
                }

                case "pause":
                {
                    InkCanvas1.Strokes.Clear();
                    Pause();
                    break;
                }

                case "stop":
                {
                    Forward();
                    break;
                }

                case "last":
                {
                    vIndex = (int)MP.Position.TotalSeconds;
                    vIndex += 5;
                    if (vIndex <= SldSeek.Maximum)
                        MP.Position = new TimeSpan(0, 0, vIndex);
                    break;
                }
            }
        }

        // SUMMARY: 打开文件
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var vFD = new OpenFileDialogEx();
            string vTitle = ModLang.RES("ImportCaption");
            string vStr;
            string vFilter = "Media Files(*.wmv;*.avi;*.asf;*.mpg)|*.wmv;*.avi;*.asf;*.mpg;*.mp3;*.wma;*.wav;*.mid|All Files(*.*)|*.*";
            vFD.FileName = "";
            vFD.Filter = vFilter;
            vFD.Title = vTitle;
            vFD.Multiselect = false;
            vFD.ShowDialog();
            vStr = vFD.FileName;

            if (!My.MyProject.Computer.FileSystem.FileExists(vStr))
                return;

            try
            {
                InkCanvas1.Background = Brushes.Black;
                Open(vStr);
            }
            catch (Exception ex)
            {
            }
        }

        // SUMMARY: 音量滚动条滚动
        private void SldVolumn_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (isInitVolume)
            {
                return;
            }

            try
            {
                MP.Volume = SldVolumn.Value / 10;
            }

            catch (Exception ex)
            {
            }
        }

        // SUMMARY: 进程滚动条滚动
        private void SldSeek_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (isSetValue)
            {
                return;
            }

            try
            {
                MP.Position = new TimeSpan(0, 0, (int)Math.Round(SldSeek.Value));
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        // SUMMARY: 标题文字移入
        private void tbTitle_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!isMax)
            {
                var p = (DragCanvas)Parent;
                p.AllowDragging = true;
                DragCanvas.SetCanBeDragged(this, true);
            }
            else
            {
                var p = (DragCanvas)Parent;
                p.AllowDragging = true;
                DragCanvas.SetCanBeDragged(this, false);
            }
        }

        // SUMMARY: 标题栏按钮移入
        private void butClose_MouseEnter(object sender, MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this, false);
        }

        // SUMMARY: 关闭按钮按下
        private void butClose_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CloseVedio();
            Visibility = Visibility.Hidden;
        }

        // SUMMARY: 最大化按钮按下
        private void butMax_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (isMax)
            {
                ToWinNormal();
                isMax = false;
                butMax.Content = 1;
            }
            else
            {
                ToWinMax();
                isMax = true;
                butMax.Content = 2;
            }
        }

        // SUMMARY: 加入载入事件
        private void CtrlCanVideo_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ToWinNormal();
        }

        // SUMMARY: 屏幕拷贝
        private void butScr_Click(object sender, RoutedEventArgs e)
        {
            InkCanvas1.Strokes.Clear();
            if (ScrShot != null)
                ScrShot();
        }
    }
}
