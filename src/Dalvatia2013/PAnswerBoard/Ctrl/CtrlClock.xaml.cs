#pragma warning disable 1591

namespace Dalvatia
{
    #region

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    using Pscs;
    using Threading=System.Windows.Threading;

    #endregion

    [DesignerGenerated]
    [OptionText]
    public class CtrlClock : UserControl, IComponentConnector
    {
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        /// <summary>
        /// 构造函数
        /// </summary>
        [DebuggerNonUserCode]
        public CtrlClock()
        {
            __ENCAddToList(this);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value)
        {
            List<WeakReference> obj = __ENCList;
            lock (obj)
            {
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int newIndex = 0;
                    int num = checked(__ENCList.Count - 1);
                    int index = 0;
                    index = 0;
                    while (index <= num)
                    {
                        WeakReference weakItem = __ENCList[index];
                        if (weakItem.IsAlive)
                        {
                            if (index != newIndex)
                            {
                                __ENCList[newIndex] = __ENCList[index];
                            }
                            newIndex++;
                        }
                        index++;
                    }
                    __ENCList.RemoveRange(newIndex, checked(__ENCList.Count - newIndex));
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }


        private Timer timer;

        private void ButBegin_Click(object sender, RoutedEventArgs e)
        {
            if (this.timer != null)
            {
                this.timer.Stop();
                this.timer = null;
                this.ButBegin.Content = "Start";
                return;
            }
            timer = new Timer
                {
                    Interval = 1000.0
                };
            timer.Elapsed += this.timer1_Tick;
            timer.Start();
            this.ButBegin.Content = "Stop";
        }

        private void timer1_Tick(object sender, ElapsedEventArgs e)
        {
            this.tm_SetClock();
        }

        public void tm_SetClock()
        {
            Application.Current.Dispatcher.BeginInvoke(
                Threading.DispatcherPriority.Normal,
                new Threading.DispatcherOperationCallback(this.m_SetClock), null);
        }

        private object m_SetClock(object arg)
        {
            string ss = DateAndTime.Now.Second.ToString();
            if (ss.Length < 2)
            {
                ss = "0" + ss;
            }
            string mm = Conversions.ToString(DateAndTime.Now.Minute);
            if (mm.Length < 2)
            {
                mm = "0" + mm;
            }
            this.tbTime.Text = Conversions.ToString(DateAndTime.Now.Hour) + ":" + mm
                               + ":" + ss;
            return (short)0;
        }


        private void Thumb1_DragDelta(object sender, DragDeltaEventArgs e)
        {
            this.txtTime.Text = Conversions.ToString(Conversion.Val(this.txtTime.Text) + e.VerticalChange);
        }

        private void ButBegin_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this.CanClock, false);
        }

        private void ButBegin_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            DragCanvas.SetCanBeDragged(this.CanClock, true);
        }

        [AccessedThroughProperty("CanClock")]
        private Canvas _CanClock;

        internal virtual Canvas CanClock
        {
            [DebuggerNonUserCode]
            get
            {
                return this._CanClock;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CanClock = value;
            }
        }

        [AccessedThroughProperty("tbTime")]
        private TextBlock _tbTime;

        internal virtual TextBlock tbTime
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tbTime;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tbTime = value;
            }
        }

        [AccessedThroughProperty("ButBegin")]
        private Button _ButBegin;

        internal virtual Button ButBegin
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ButBegin;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler handler = this.ButBegin_MouseEnter;
                System.Windows.Input.MouseEventHandler handler2 = this.ButBegin_MouseLeave;
                RoutedEventHandler handler3 = this.ButBegin_Click;
                if (this._ButBegin != null)
                {
                    this._ButBegin.MouseEnter -= handler;
                    this._ButBegin.MouseLeave -= handler2;
                    this._ButBegin.Click -= handler3;
                }
                this._ButBegin = value;
                if (this._ButBegin != null)
                {
                    this._ButBegin.MouseEnter += handler;
                    this._ButBegin.MouseLeave += handler2;
                    this._ButBegin.Click += handler3;
                }
            }
        }

        [AccessedThroughProperty("RadioButton1")]
        private RadioButton _RadioButton1;

        internal virtual RadioButton RadioButton1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton1;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler handler = this.ButBegin_MouseEnter;
                System.Windows.Input.MouseEventHandler handler2 = this.ButBegin_MouseLeave;
                if (this._RadioButton1 != null)
                {
                    this._RadioButton1.MouseEnter -= handler;
                    this._RadioButton1.MouseLeave -= handler2;
                }
                this._RadioButton1 = value;
                if (this._RadioButton1 != null)
                {
                    this._RadioButton1.MouseEnter += handler;
                    this._RadioButton1.MouseLeave += handler2;
                }
            }
        }

        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;

        internal virtual RadioButton RadioButton2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._RadioButton2;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler handler = this.ButBegin_MouseEnter;
                System.Windows.Input.MouseEventHandler handler2 = this.ButBegin_MouseLeave;
                if (this._RadioButton2 != null)
                {
                    this._RadioButton2.MouseEnter -= handler;
                    this._RadioButton2.MouseLeave -= handler2;
                }
                this._RadioButton2 = value;
                if (this._RadioButton2 != null)
                {
                    this._RadioButton2.MouseEnter += handler;
                    this._RadioButton2.MouseLeave += handler2;
                }
            }
        }

        [AccessedThroughProperty("txtTime")]
        private TextBox _txtTime;

        internal virtual TextBox txtTime
        {
            [DebuggerNonUserCode]
            get
            {
                return this._txtTime;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler handler = this.ButBegin_MouseEnter;
                System.Windows.Input.MouseEventHandler handler2 = this.ButBegin_MouseLeave;
                if (this._txtTime != null)
                {
                    this._txtTime.MouseEnter -= handler;
                    this._txtTime.MouseLeave -= handler2;
                }
                this._txtTime = value;
                if (this._txtTime != null)
                {
                    this._txtTime.MouseEnter += handler;
                    this._txtTime.MouseLeave += handler2;
                }
            }
        }

        [AccessedThroughProperty("Thumb1")]
        private Thumb _Thumb1;

        internal virtual Thumb Thumb1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Thumb1;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler handler = this.ButBegin_MouseEnter;
                DragDeltaEventHandler handler2 = this.Thumb1_DragDelta;
                System.Windows.Input.MouseEventHandler handler3 = this.ButBegin_MouseLeave;
                if (this._Thumb1 != null)
                {
                    this._Thumb1.MouseEnter -= handler;
                    this._Thumb1.DragDelta -= handler2;
                    this._Thumb1.MouseLeave -= handler3;
                }
                this._Thumb1 = value;
                if (this._Thumb1 != null)
                {
                    this._Thumb1.MouseEnter += handler;
                    this._Thumb1.DragDelta += handler2;
                    this._Thumb1.MouseLeave += handler3;
                }
            }
        }

        private bool _contentLoaded;

        /// <summary>
        /// 初始化组件
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/TelviTia;component/ctrl/ctrlclock.xaml", UriKind.Relative);
                System.Windows.Application.LoadComponent(this, resourceLocator);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        public void Connect(int connectionId, object target)
        {
            if (connectionId == 1)
            {
                this.CanClock = (Canvas)target;
            }
            else
            {
                if (connectionId == 2)
                {
                    this.tbTime = (TextBlock)target;
                }
                else
                {
                    if (connectionId == 3)
                    {
                        this.ButBegin = (Button)target;
                    }
                    else
                    {
                        if (connectionId == 4)
                        {
                            this.RadioButton1 = (RadioButton)target;
                        }
                        else
                        {
                            if (connectionId == 5)
                            {
                                this.RadioButton2 = (RadioButton)target;
                            }
                            else
                            {
                                if (connectionId == 6)
                                {
                                    this.txtTime = (TextBox)target;
                                }
                                else
                                {
                                    if (connectionId == 7)
                                    {
                                        this.Thumb1 = (Thumb)target;
                                    }
                                    else
                                    {
                                        this._contentLoaded = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
