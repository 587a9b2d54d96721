using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.VisualBasic;

namespace Dalvatia
{
    public partial class PlayerElment : UserControl
    {

        public MediaPlayer MP;
        private System.Timers.Timer Tim;

        public string Fname;

        public Boolean isMax;
        private int maxLen;

        private Boolean isSetValue = false;
        private string totalTime;    // 视频总长度

        private Boolean bolMove;
        private Point op;

        public event MPEventEventHandler MPEvent;

        public delegate void MPEventEventHandler(int flag);

        public PlayerElment()
        {
            MP = new MediaPlayer();
            Tim = new System.Timers.Timer();

            isMax = false;
            isSetValue = false;
            maxLen = 0;
            InitializeComponent();
        }

        public PlayerElment(string Fn)
        {
            MP = new MediaPlayer();
            isMax = false;

            isSetValue = false;
            maxLen = 0;
            Tim = new System.Timers.Timer();

            InitializeComponent();
            Tim.Elapsed += new System.Timers.ElapsedEventHandler(Tim_Elapsed);
            MP.MediaOpened += new EventHandler(Mp_MediaOpened);
            OpenFile(Fn);
        }

        public System.Windows.Media.Color inkColor
        {
            get { return mInkColor; }
            set
            {
                mInkColor = value;
                InkCanvas1.DefaultDrawingAttributes.Color = value;
            }
        }

        /// <summary>
        /// 写字笔的大小
        /// </summary>
        public double inkW
        {
            get { return mInkW; }
            set
            {
                mInkW = value;
                InkCanvas1.DefaultDrawingAttributes.Width = value;
                InkCanvas1.DefaultDrawingAttributes.Height = value;
            }
        }

        private System.Windows.Media.Color mInkColor;
        private double mInkW;

        /// <summary>
        /// 模式 泵削?教鞭 选取 橡皮擦
        /// </summary>
        public string CurMode
        {
            get { return mCurMode; }
            set
            {
                mCurMode = value;
                switch (mCurMode.ToLower())
                {
                    case "pen":
                        InkCanvas1.EditingMode = InkCanvasEditingMode.Ink;
                        InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Pen);
                        break;
                    case "select":
                        InkCanvas1.EditingMode = InkCanvasEditingMode.Select;
                        InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Selection);
                        break;
                    case "erasebystroke":
                        InkCanvas1.EditingMode = InkCanvasEditingMode.EraseByStroke;
                        InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke);
                        break;
                    case "earsebypoint":
                        InkCanvas1.EditingMode = InkCanvasEditingMode.EraseByPoint;
                        InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.ErasePoint);
                        break;
                    case "arrow":
                        InkCanvas1.EditingMode = InkCanvasEditingMode.None;
                        InkCanvas1.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Hand);
                        break;
                    default:
                        InkCanvas1.EditingMode = InkCanvasEditingMode.None;
                        break;
                }
            }
        }

        private string mCurMode;

        private void OpenFile(string fn)
        {
            Fname = fn;
            try
            {
                if (MP.HasVideo) MP.Close();

                MP.Open(new Uri(fn, UriKind.Absolute));
            }
            catch (Exception err)
            {
                Exception EOR = err;
                Interaction.MsgBox(EOR.Message);

            }
        }

        private void Tim_Elapsed(object sender, ElapsedEventArgs e)
        {
            DeleSetPosition DSP = new DeleSetPosition(setPosition);
            SldSeek.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, DSP);
        }

        public delegate void DeleSetPosition();

        private void setPosition()
        {
            isSetValue = true;
            int ss;
            ss = MP.Position.Hours * 3600 + MP.Position.Minutes * 60 + MP.Position.Seconds;

            tbSeek.Content = Microsoft.VisualBasic.Conversion.Str(MP.Position.Hours * 60 + MP.Position.Minutes).Trim() + ":" + Strings.Format(MP.Position.Seconds, "0#") + "/" + totalTime;
            SldSeek.Value = ss;
            isSetValue = false;
        }

        private string GetTotalTime()
        {
            string rStr = "";
            if (MP.NaturalDuration.TimeSpan.Hours > 0)
            {
                rStr = MP.NaturalDuration.TimeSpan.Hours.ToString() + ":";
            }
            else
            {
                rStr = "0:";
            }
            if (MP.NaturalDuration.TimeSpan.Minutes > 0)
            {
                rStr = rStr + MP.NaturalDuration.TimeSpan.Minutes.ToString() + ":";
            }
            else
            {
                rStr += "0:";
            }
            if (MP.NaturalDuration.TimeSpan.Seconds > 0)
            {
                rStr = rStr + MP.NaturalDuration.TimeSpan.Seconds.ToString() + "";
            }
            else
            {
                rStr += "0";
            }
            return rStr;
        }

        private void Mp_MediaOpened(object sender, EventArgs e)
        {
            SldSeek.Minimum = 0;
            if (MP.NaturalDuration.HasTimeSpan)
            {
                // 拖动条最大值
                this.totalTime = this.GetTotalTime();
                this.maxLen = Convert.ToInt32(Math.Round(MP.NaturalDuration.TimeSpan.TotalSeconds));
                SldSeek.Maximum = this.maxLen;
                tbSeek.Content = "0:00" + "/" + this.totalTime;
            }

            //将视频填充InkCanvas
            VideoDrawing vd = new VideoDrawing();
            vd.Rect = new Rect(0, 0, InkCanvas1.ActualWidth, InkCanvas1.ActualHeight);
            vd.Player = MP;
            DrawingBrush db = new DrawingBrush(vd);
            InkCanvas1.Background = db;
        }


        #region "视屏操作"

        public void Play()
        {
            try
            {
                (MP as MediaPlayer).Play();
                Tim.Start();
            }
            catch (Exception er)
            {
                Exception EOR = er;
            }
        }

        public void Pause()
        {
            try
            {
                MP.Pause();
                Tim.Stop();
            }
            catch (Exception er)
            {
                Exception EOR = er;
            }
        }

        public void CloseVedio()
        {
            try
            {
                MP.Close();
                Tim.Stop();
                MP.Freeze();
            }
            catch (Exception er)
            {
                Exception EOR = er;
            }
        }

        private void Forward()
        {
            try
            {
                MP.Stop();
                SldSeek.Value = SldSeek.Minimum;
                MP.Position = new TimeSpan(0, 0, Convert.ToInt32(Math.Round(SldSeek.Minimum)));               
            }
            catch (Exception EOR)
            {
            }
        }

        private void Bt_Start_PreviewMouseLeftButtonDown(System.Object sender, MouseButtonEventArgs e)
        {
            Button bt = (Button)sender;
            string str = bt.Tag.ToString().ToLower();
            switch (str)
            {
                case "play":
                    InkCanvas1.Strokes.Clear();
                    Play();
                    break;
                case "pause":
                    InkCanvas1.Strokes.Clear();
                    Pause();
                    break;
                case "stop":
                    InkCanvas1.Strokes.Clear();
                    Forward();
                    break;
                case "maxmin":
                    if (isMax)
                    {
                        isMax = false;
                        bt_Max.Content = 1;
                        if (MPEvent != null)
                            MPEvent(2);
                    }
                    else
                    {
                        isMax = true;
                        bt_Max.Content = 2;
                        if (MPEvent != null)
                            MPEvent(1); // 参数1 最大化
                    }
                    break;
                case "close":
                    if (MPEvent != null)
                        MPEvent(3); // 参数3 关闭
                    break;
            }
        }

        private void SldSeek_PreviewMouseLeftButtonDown(System.Object sender, MouseButtonEventArgs e)
        {
            op = e.MouseDevice.GetPosition(null);
            bolMove = true;

            ResizeGrip1.CaptureMouse();
        }

        private void SldSeek_PreviewMouseLeftButtonUp(System.Object sender, MouseButtonEventArgs e)
        {
            bolMove = false;

            ResizeGrip1.ReleaseMouseCapture();
        }

        private void SldSeek_PreviewMouseMove(System.Object sender, MouseEventArgs e)
        {
            if (bolMove)
            {
                Point p = e.MouseDevice.GetPosition(null);

                double Wr = this.Width + (p.X - op.X);
                double Hr = this.Height + (p.Y - op.Y);
                this.Width = Convert.ToDouble(Interaction.IIf(Wr < 100, 100, Wr));
                this.Height = Convert.ToDouble(Interaction.IIf(Hr < 20, 20, Hr));
                op = p;
            }
        }


        public void ToWinMax()
        {
            try
            {
                Canvas.SetLeft(this, 0);
                Canvas.SetTop(this, 0);
                this.Width = SystemParameters.PrimaryScreenWidth;
                this.Height = SystemParameters.PrimaryScreenHeight - 36;
                ResizeGrip1.Visibility = Visibility.Hidden;
            }
            catch (Exception er)
            {
                Exception EOR = er;
                MessageBox.Show(EOR.Message, "ToWinMax");
            }

        }

        public void ToWinNormal()
        {
            try
            {
                this.Width = 400;
                this.Height = 300;
                ResizeGrip1.Visibility = Visibility.Visible;

                Canvas.SetLeft(this, (SystemParameters.PrimaryScreenWidth - this.Width) / 2);
                Canvas.SetTop(this, (SystemParameters.PrimaryScreenHeight - this.Height) / 2);
            }
            catch (Exception er)
            {
                Exception EOR = er;
                MessageBox.Show(EOR.Message, "ToWinMax");
            }
        }

        #endregion

        private void SldSeek_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (isSetValue) return;

            try
            {
                MP.Position = new TimeSpan(0, 0, Convert.ToInt32(Math.Round(SldSeek.Value)));
            }
            catch (Exception err)
            {
                Exception EOR = err;
                MessageBox.Show(EOR.ToString());

            }
        }


    }
}
