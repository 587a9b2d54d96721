#pragma warning disable 1591

namespace Dalvatia
{
    public class CtrlMp3 : global::System.Windows.Controls.UserControl, global::System.Windows.Markup.IComponentConnector
    {
        private global::System.Windows.Media.MediaPlayer MP;
        internal string Fname;
        private bool _contentLoaded;

        public CtrlMp3()
        {
            __ENCAddToList(this);
            MP = new System.Windows.Media.MediaPlayer();
            InitializeComponent();
        }

        public CtrlMp3(string Fn)
        {
            __ENCAddToList(this);
            MP = new System.Windows.Media.MediaPlayer();
            InitializeComponent();
            Fname = Fn;
            MP.Open(new global::System.Uri(Fn, System.UriKind.Relative));
            global::System.Threading.Thread.Sleep(800);
            labPlay.MouseEnter += lab00_mouseEnter;
            labPlay.MouseLeave += lab00_MouseLeave;
            labPause.MouseEnter += lab00_mouseEnter;
            labPause.MouseLeave += lab00_MouseLeave;
            labStop.MouseEnter += lab00_mouseEnter;
            labStop.MouseLeave += lab00_MouseLeave;

            MP.Play();
        }

        internal void Play()
        {
            MP.Play();
        }

        internal void Pause()
        {
            MP.Pause();
        }

        public void CloseVedio()
        {
            MP.Stop();
        }

        internal void Forward()
        {
            MP.Stop();
            MP.Open(new global::System.Uri(Fname, System.UriKind.Relative));
            MP.Play();
        }

        private void lab00_mouseEnter(object sender, global::System.Windows.Input.MouseEventArgs e)
        {
            var lb = (global::System.Windows.Controls.Label)sender;
            lb.Foreground = System.Windows.Media.Brushes.Blue;
            lb.BorderBrush = System.Windows.Media.Brushes.Blue;
        }

        private void lab00_MouseLeave(object sender, global::System.Windows.Input.MouseEventArgs e)
        {
            var lb = (global::System.Windows.Controls.Label)sender;
            lb.Foreground = System.Windows.Media.Brushes.Black;
            lb.BorderBrush = new global::System.Windows.Media.SolidColorBrush(global::System.Windows.Media.Color.FromArgb(2, 100, 100, 100));
        }

        private void labPlay_PreviewMouseLeftButtonDown(object sender, global::System.Windows.Input.MouseButtonEventArgs e)
        {
            var lb = (global::System.Windows.Controls.Label)sender;
            lb.Foreground = System.Windows.Media.Brushes.HotPink;
            lb.BorderBrush = System.Windows.Media.Brushes.HotPink;
            string tag = lb.Tag.ToString().ToLower();
            if ((global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(tag, "play", true) == 0))
            {
                Play();
            }
            else if ((global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(tag, "pause", true) == 0))
            {
                Pause();
            }
            else if ((global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(tag, "stop", true) == 0))
            {
                Forward();
            }
        }

        private void Slider1_MouseLeftButtonDown(object sender, global::System.Windows.Input.MouseButtonEventArgs e)
        {
        }

        private void Slider1_PreviewMouseLeftButtonup(object sender, global::System.Windows.Input.MouseButtonEventArgs e)
        {
            MP.Volume = Slider1.Value;
        }

        private void Slider1_ValueChanged(object sender, global::System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            MP.Volume = Slider1.Value;
        }


        internal virtual global::System.Windows.Controls.Label labPlay
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _labPlay;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                global::System.Windows.Input.MouseButtonEventHandler PreviewMouseLeftButtonDownEventHandler = labPlay_PreviewMouseLeftButtonDown;
                if (_labPlay != null)
                {
                    _labPlay.PreviewMouseLeftButtonDown -= PreviewMouseLeftButtonDownEventHandler;
                }

                _labPlay = value;
                if (_labPlay != null)
                {
                    _labPlay.PreviewMouseLeftButtonDown += PreviewMouseLeftButtonDownEventHandler;
                }
            }
        }
        private global::System.Windows.Controls.Label _labPlay;

        internal virtual global::System.Windows.Controls.Label labPause
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _labPause;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                global::System.Windows.Input.MouseButtonEventHandler PreviewMouseLeftButtonDownEventHandler = labPlay_PreviewMouseLeftButtonDown;
                if (_labPause != null)
                {
                    _labPause.PreviewMouseLeftButtonDown -= PreviewMouseLeftButtonDownEventHandler;
                }

                _labPause = value;
                if (_labPause != null)
                {
                    _labPause.PreviewMouseLeftButtonDown += PreviewMouseLeftButtonDownEventHandler;
                }
            }
        }
        private global::System.Windows.Controls.Label _labPause;

        internal virtual global::System.Windows.Controls.Label labStop
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _labStop;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                global::System.Windows.Input.MouseButtonEventHandler PreviewMouseLeftButtonDownEventHandler = labPlay_PreviewMouseLeftButtonDown;
                if (_labStop != null)
                {
                    _labStop.PreviewMouseLeftButtonDown -= PreviewMouseLeftButtonDownEventHandler;
                }

                _labStop = value;
                if (_labStop != null)
                {
                    _labStop.PreviewMouseLeftButtonDown += PreviewMouseLeftButtonDownEventHandler;
                }
            }
        }
        private global::System.Windows.Controls.Label _labStop;

        internal virtual global::System.Windows.Shapes.Polygon Poly1
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _Poly1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized))]
            set
            {
                _Poly1 = value;
            }
        }
        private global::System.Windows.Shapes.Polygon _Poly1;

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
                global::System.Windows.Input.MouseButtonEventHandler MouseLeftButtonDownEventHandler = Slider1_MouseLeftButtonDown;
                if (_Slider1 != null)
                {
                    _Slider1.ValueChanged -= ValueChangedEventHandler;
                    _Slider1.PreviewMouseLeftButtonDown -= PreviewMouseLeftButtonDownEventHandler;
                    _Slider1.MouseLeftButtonDown -= MouseLeftButtonDownEventHandler;
                }

                _Slider1 = value;
                if (_Slider1 != null)
                {
                    _Slider1.ValueChanged += ValueChangedEventHandler;
                    _Slider1.PreviewMouseLeftButtonDown += PreviewMouseLeftButtonDownEventHandler;
                    _Slider1.MouseLeftButtonDown += MouseLeftButtonDownEventHandler;
                }
            }
        }
        private global::System.Windows.Controls.Slider _Slider1;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/TelviTia;component/ctrl/ctrlmp3.xaml", global::System.UriKind.Relative);
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void Connect(int connectionId, object target)
        {
            if ((connectionId == 1))
            {
                this.labPlay = ((global::System.Windows.Controls.Label)(target));
                return;
            }

            if ((connectionId == 2))
            {
                this.labPause = ((global::System.Windows.Controls.Label)(target));
                return;
            }

            if ((connectionId == 3))
            {
                this.labStop = ((global::System.Windows.Controls.Label)(target));
                return;
            }

            if ((connectionId == 4))
            {
                this.Poly1 = ((global::System.Windows.Shapes.Polygon)(target));
                return;
            }

            if ((connectionId == 5))
            {
                this.Slider1 = ((global::System.Windows.Controls.Slider)(target));
                return;
            }

            this._contentLoaded = true;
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
