#pragma warning disable 1591

namespace Dalvatia
{
    public class CTRLMP3New : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector
    {
        public delegate void CloseEventEventHandler();

        public event CloseEventEventHandler CloseEvent;

        private bool _contentLoaded;

        public CTRLMP3New(string Fn)
        {
            Loaded += Window1_Loaded;
            __ENCAddToList(this);
            MP = new System.Windows.Media.MediaPlayer();
            InitializeComponent();
            Fname = Fn;
            MP.Open(new global::System.Uri(Fname, System.UriKind.Relative));
            tmClock = new global::System.Timers.Timer();
            tmClock.Interval = 50;
            tmClock.Elapsed += tmClock_Elapsed;
            lblText.Content = Fname.Substring(checked(Fname.LastIndexOf("\\") + 1), checked(Fname.LastIndexOf(".") - Fname.LastIndexOf("\\")));
        }

        private global::System.Timers.Timer tmClock;

        public void play()
        {
            try
            {
                MP.Stop();
                MP.Open(new global::System.Uri(Fname, System.UriKind.Relative));
                MP.Play();
                Slider1.Value = MP.Volume;
                Btn_play.Content = ";";
                tmClock.Start();
            }
            catch (global::System.Exception ex)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                global::System.Exception e = ex;
                throw new System.Exception(e.ToString());
            }
        }

        public void CloseVedio()
        {
            MP.Stop();
            tmClock.Stop();
        }

        private void Window1_Loaded(object sender, global::System.Windows.RoutedEventArgs e)
        {
            lblText.Content = ModLang.RES("CurrentPlay");
        }

        internal string Fname;
        private global::System.Windows.Media.MediaPlayer MP;


        private void play_Click(object sender, global::System.Windows.RoutedEventArgs e)
        {
            if ((global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(Btn_play.Content, ";", true)))
            {
                MP.Pause();
                Btn_play.Content = "4";
            }
            else
            {
                MP.Play();
                Btn_play.Content = ";";
            }
        }

        private void tm_SetClock()
        {
            global::System.Windows.Application.Current.Dispatcher.BeginInvoke(global::System.Windows.Threading.DispatcherPriority.Normal, new global::System.Windows.Threading.DispatcherOperationCallback(arg => SetColck1(arg)), null);
        }

        private short SetColck1(object arg)
        {
            global::System.Windows.Controls.Canvas.SetLeft(lblText, global::System.Windows.Controls.Canvas.GetLeft(lblText) - 3);
            if (global::System.Windows.Controls.Canvas.GetLeft(lblText) + lblText.ActualWidth < 0.0)
                global::System.Windows.Controls.Canvas.SetLeft(lblText, Canvas1.ActualWidth);
            return 1;
        }

        private void Slider1_PreviewMouseLeftButtonup(object sender, global::System.Windows.Input.MouseButtonEventArgs e)
        {
            MP.Volume = Slider1.Value;
        }

        private void Slider1_ValueChanged(object sender, global::System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            MP.Volume = Slider1.Value;
        }

        private void btn_close_Click(object sender, global::System.Windows.RoutedEventArgs e)
        {
            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }

        private void UserControl1_Loaded(object sender, global::System.Windows.RoutedEventArgs e)
        {
        }


        internal virtual CTRLMP3New UserControl1
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _UserControl1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                global::System.Windows.RoutedEventHandler LoadedEventHandler = UserControl1_Loaded;
                if (_UserControl1 != null)
                {
                    _UserControl1.Loaded -= LoadedEventHandler;
                }

                _UserControl1 = value;
                if (_UserControl1 != null)
                {
                    _UserControl1.Loaded += LoadedEventHandler;
                }
            }
        }
        private CTRLMP3New _UserControl1;

        internal virtual global::System.Windows.Controls.Button Btn_play
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _Btn_play;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                global::System.Windows.RoutedEventHandler ClickEventHandler = play_Click;
                if (_Btn_play != null)
                {
                    _Btn_play.Click -= ClickEventHandler;
                }

                _Btn_play = value;
                if (_Btn_play != null)
                {
                    _Btn_play.Click += ClickEventHandler;
                }
            }
        }
        private global::System.Windows.Controls.Button _Btn_play;

        internal virtual global::System.Windows.Controls.Canvas Canvas1
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _Canvas1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                _Canvas1 = value;
            }
        }
        private global::System.Windows.Controls.Canvas _Canvas1;

        internal virtual global::System.Windows.Controls.Label lblText
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _lblText;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                _lblText = value;
            }
        }
        private global::System.Windows.Controls.Label _lblText;

        internal virtual global::System.Windows.Controls.Canvas Canvas2
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _Canvas2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                _Canvas2 = value;
            }
        }
        private global::System.Windows.Controls.Canvas _Canvas2;

        internal virtual global::System.Windows.Controls.Slider Slider1
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _Slider1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                global::System.Windows.RoutedPropertyChangedEventHandler<double> ValueChangedEventHandler = Slider1_ValueChanged;
                global::System.Windows.Input.MouseButtonEventHandler PreviewMouseLeftButtonDownEventHandler = Slider1_PreviewMouseLeftButtonup;
                if (_Slider1 != null)
                {
                    _Slider1.ValueChanged -= ValueChangedEventHandler;
                    _Slider1.PreviewMouseLeftButtonDown -= PreviewMouseLeftButtonDownEventHandler;
                }

                _Slider1 = value;
                if (_Slider1 != null)
                {
                    _Slider1.ValueChanged += ValueChangedEventHandler;
                    _Slider1.PreviewMouseLeftButtonDown += PreviewMouseLeftButtonDownEventHandler;
                }
            }
        }
        private global::System.Windows.Controls.Slider _Slider1;

        internal virtual global::System.Windows.Controls.Button btn_mode
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _btn_mode;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                _btn_mode = value;
            }
        }
        private global::System.Windows.Controls.Button _btn_mode;

        internal virtual global::System.Windows.Controls.Button btn_close
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _btn_close;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                global::System.Windows.RoutedEventHandler ClickEventHandler = btn_close_Click;
                if (_btn_close != null)
                {
                    _btn_close.Click -= ClickEventHandler;
                }

                _btn_close = value;
                if (_btn_close != null)
                {
                    _btn_close.Click += ClickEventHandler;
                }
            }
        }
        private global::System.Windows.Controls.Button _btn_close;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/TelviTia;component/ctrl/ctrlmp3new.xaml", global::System.UriKind.Relative);
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void Connect(int connectionId, object target)
        {
            if ((connectionId == 1))
            {
                this.UserControl1 = ((CTRLMP3New)(target));
                return;
            }

            if ((connectionId == 2))
            {
                this.Btn_play = ((global::System.Windows.Controls.Button)(target));
                return;
            }

            if ((connectionId == 3))
            {
                this.Canvas1 = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }

            if ((connectionId == 4))
            {
                this.lblText = ((global::System.Windows.Controls.Label)(target));
                return;
            }

            if ((connectionId == 5))
            {
                this.Canvas2 = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }

            if ((connectionId == 6))
            {
                this.Slider1 = ((global::System.Windows.Controls.Slider)(target));
                return;
            }

            if ((connectionId == 7))
            {
                this.btn_mode = ((global::System.Windows.Controls.Button)(target));
                return;
            }

            if ((connectionId == 8))
            {
                this.btn_close = ((global::System.Windows.Controls.Button)(target));
                return;
            }

            _contentLoaded = true;
        }


        private void tmClock_Elapsed(object sender, global::System.Timers.ElapsedEventArgs e)
        {
            tm_SetClock();
        }


        private static global::System.Collections.Generic.List<global::System.WeakReference> __ENCList = new global::System.Collections.Generic.List<global::System.WeakReference>();

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            checked
            {
                lock (__ENCList)
                {
                    if ((__ENCList.Count == __ENCList.Capacity))
                    {
                        int _NewIndex = 0;
                        int _Index = 0;
                        int _UpperBound = __ENCList.Count - 1;
                        for (_Index = 0; (_Index <= _UpperBound); _Index++)
                        {
                            global::System.WeakReference Ref = __ENCList[_Index];
                            if (Ref.IsAlive)
                            {
                                if ((_Index != _NewIndex))
                                {
                                    __ENCList[_NewIndex] = __ENCList[_Index];
                                }

                                _NewIndex += 1;
                            }
                        }

                        __ENCList.RemoveRange(_NewIndex, __ENCList.Count - _NewIndex);
                        __ENCList.Capacity = __ENCList.Count;
                    }

                    __ENCList.Add(new global::System.WeakReference(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(value)));
                }
            }
        }
    }
}
