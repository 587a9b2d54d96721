namespace Dalvatia {
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class MixToorbar : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        private PencilEventHandler PencilEvent;
        private PenEventHandler PenEvent;
        private NewWhiteEventHandler NewWhiteEvent;

        private NewBlackEventHandler NewBlackEvent;

        private PrePageEventHandler PrePageEvent;
        private NextPageEventHandler NextPageEvent;

        private EraseByStrokeEventHandler EraseByStrokeEvent;
        private importEventHandler importEvent;

        private WindowsEventHandler WindowsEvent;

        private AnnotateEventHandler AnnotateEvent;

        private BackEventHandler BackEvent;
        private QuitEventHandler QuitEvent;
        private ReAnnotateEventHandler ReAnnotateEvent;

        private ModifyPenWEventHandler ModifyPenWEvent;

        private ChangeColorEventHandler ChangeColorEvent;

        private HighLightEventHandler HighLightEvent;
        private otherclolrEventHandler otherclolrEvent;
        private RunToolEventHandler RunToolEvent;

        private OfficeAnnoteEventHandler OfficeAnnoteEvent;

        public delegate void PencilEventHandler();
        public event PencilEventHandler Pencil {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                PencilEvent = ((PencilEventHandler)System.Delegate.Combine(PencilEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                PencilEvent = ((PencilEventHandler)System.Delegate.Remove(PencilEvent, value));
            }
        }

        public delegate void PenEventHandler();
        public event PenEventHandler Pen {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                PenEvent = ((PenEventHandler)System.Delegate.Combine(PenEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                PenEvent = ((PenEventHandler)System.Delegate.Remove(PenEvent, value));
            }
        }


        public delegate void NewWhiteEventHandler();
        public event NewWhiteEventHandler NewWhite {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                NewWhiteEvent = ((NewWhiteEventHandler)System.Delegate.Combine(NewWhiteEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                NewWhiteEvent = ((NewWhiteEventHandler)System.Delegate.Remove(NewWhiteEvent, value));
            }
        }

        public delegate void NewBlackEventHandler();
        public event NewBlackEventHandler NewBlack {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                NewBlackEvent = ((NewBlackEventHandler)System.Delegate.Combine(NewBlackEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                NewBlackEvent = ((NewBlackEventHandler)System.Delegate.Remove(NewBlackEvent, value));
            }
        }

        public delegate void PrePageEventHandler();
        public event PrePageEventHandler PrePage {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                PrePageEvent = ((PrePageEventHandler)System.Delegate.Combine(PrePageEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                PrePageEvent = ((PrePageEventHandler)System.Delegate.Remove(PrePageEvent, value));
            }
        }
        public delegate void NextPageEventHandler();
        public event NextPageEventHandler NextPage {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                NextPageEvent = ((NextPageEventHandler)System.Delegate.Combine(NextPageEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                NextPageEvent = ((NextPageEventHandler)System.Delegate.Remove(NextPageEvent, value));
            }
        }

        public delegate void EraseByStrokeEventHandler();
        public event EraseByStrokeEventHandler EraseByStroke {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                EraseByStrokeEvent = ((EraseByStrokeEventHandler)System.Delegate.Combine(EraseByStrokeEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                EraseByStrokeEvent = ((EraseByStrokeEventHandler)System.Delegate.Remove(EraseByStrokeEvent, value));
            }
        }

        public delegate void importEventHandler();
        public event importEventHandler import {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                importEvent = ((importEventHandler)System.Delegate.Combine(importEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                importEvent = ((importEventHandler)System.Delegate.Remove(importEvent, value));
            }
        }

        public delegate void WindowsEventHandler();
        public event WindowsEventHandler Windows {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                WindowsEvent = ((WindowsEventHandler)System.Delegate.Combine(WindowsEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                WindowsEvent = ((WindowsEventHandler)System.Delegate.Remove(WindowsEvent, value));
            }
        }

        public delegate void AnnotateEventHandler();
        public event AnnotateEventHandler Annotate {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                AnnotateEvent = ((AnnotateEventHandler)System.Delegate.Combine(AnnotateEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                AnnotateEvent = ((AnnotateEventHandler)System.Delegate.Remove(AnnotateEvent, value));
            }
        }

        public delegate void BackEventHandler();
        public event BackEventHandler Back {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                BackEvent = ((BackEventHandler)System.Delegate.Combine(BackEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                BackEvent = ((BackEventHandler)System.Delegate.Remove(BackEvent, value));
            }
        }

        public delegate void QuitEventHandler();
        public event QuitEventHandler Quit {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                QuitEvent = ((QuitEventHandler)System.Delegate.Combine(QuitEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                QuitEvent = ((QuitEventHandler)System.Delegate.Remove(QuitEvent, value));
            }
        }

        public delegate void ReAnnotateEventHandler();
        public event ReAnnotateEventHandler ReAnnotate {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                ReAnnotateEvent = ((ReAnnotateEventHandler)System.Delegate.Combine(ReAnnotateEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                ReAnnotateEvent = ((ReAnnotateEventHandler)System.Delegate.Remove(ReAnnotateEvent, value));
            }
        }

        public delegate void ModifyPenWEventHandler(int Penw);
        public event ModifyPenWEventHandler ModifyPenW {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                ModifyPenWEvent = ((ModifyPenWEventHandler)System.Delegate.Combine(ModifyPenWEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                ModifyPenWEvent = ((ModifyPenWEventHandler)System.Delegate.Remove(ModifyPenWEvent, value));
            }
        }

        public delegate void ChangeColorEventHandler(System.Windows.Media.Color ocolor);
        public event ChangeColorEventHandler ChangeColor {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                ChangeColorEvent = ((ChangeColorEventHandler)System.Delegate.Combine(ChangeColorEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                ChangeColorEvent = ((ChangeColorEventHandler)System.Delegate.Remove(ChangeColorEvent, value));
            }
        }

        public delegate void HighLightEventHandler(bool isHL);
        public event HighLightEventHandler HighLight {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                HighLightEvent = ((HighLightEventHandler)System.Delegate.Combine(HighLightEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                HighLightEvent = ((HighLightEventHandler)System.Delegate.Remove(HighLightEvent, value));
            }
        }

        public delegate void otherclolrEventHandler();
        public event otherclolrEventHandler otherclolr {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                otherclolrEvent = ((otherclolrEventHandler)System.Delegate.Combine(otherclolrEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                otherclolrEvent = ((otherclolrEventHandler)System.Delegate.Remove(otherclolrEvent, value));
            }
        }

        public delegate void RunToolEventHandler(string ToolSign);
        public event RunToolEventHandler RunTool {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                RunToolEvent = ((RunToolEventHandler)System.Delegate.Combine(RunToolEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                RunToolEvent = ((RunToolEventHandler)System.Delegate.Remove(RunToolEvent, value));
            }
        }

        public delegate void OfficeAnnoteEventHandler();
        public event OfficeAnnoteEventHandler OfficeAnnote {
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                OfficeAnnoteEvent = ((OfficeAnnoteEventHandler)System.Delegate.Combine(OfficeAnnoteEvent, value));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                OfficeAnnoteEvent = ((OfficeAnnoteEventHandler)System.Delegate.Remove(OfficeAnnoteEvent, value));
            }
        }

        internal WinMain MainWin;

        private System.Windows.Input.TouchDevice mCurMoveTouchDevice;
        private int hWnd;

        public MixToorbar() {
            this.Closing += MixToorbar_Closing;
            this.Loaded += MixToorbar_Loaded;
            this.MouseEnter += MixToorbar_MouseEnter;
            this.MouseLeave += MixToorbar_MouseLeave;

            mCurMoveTouchDevice = null;
            this.InitializeComponent();
        }

        private void MixToorbar_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = true;
            if (QuitEvent != null) {
                QuitEvent();
            }
        }

        private void MixToorbar_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            this.WinTitle.Text = "TelviTia";
            this.Left = System.Windows.SystemParameters.PrimaryScreenWidth - 90;
            this.Top = System.Windows.SystemParameters.PrimaryScreenHeight / 2 - 120;
            this.labColor.ContextMenu = this.getColorDropMenu(0);

            this.hWnd = (int)new System.Windows.Interop.WindowInteropHelper(this).Handle;
        }

        public void MixToorbar_StartDetect() {
            //在启动一个线程来检测是否遮盖了
            //先判断wpf 是否显示
            System.Threading.Thread th = new System.Threading.Thread(StartDetectThread);
            th.IsBackground = true;
            th.Start();
        }

        public void StartDetectThread() {
            while ((System.Windows.Visibility)this.Dispatcher.Invoke(new Func<System.Windows.Visibility>(() => this.Visibility)) == System.Windows.Visibility.Visible) {
                System.Threading.Thread.Sleep(5000);
                API.SetWindowPos(this.hWnd, -1, 0, 0, 0, 0, 3);
            }
        }



        /// <summary>
        /// 浮动窗口菜单按钮事件
        /// </summary>
        private void cb_MouseLeftButtonUp(object sender, System.Windows.RoutedEventArgs e) {
            System.Windows.Controls.Button b = (Button)sender;
            switch (b.Tag.ToString().ToLower()) {
                case "windows":
                    if (WindowsEvent != null) {
                        WindowsEvent();
                    }
                    break;
                case "close":
                    if (QuitEvent != null) {
                        QuitEvent();
                    }
                    break;
                case "back":
                    if (BackEvent != null) {
                        BackEvent();
                    }
                    break;
                case "annotate":
                    if (AnnotateEvent != null) {
                        AnnotateEvent();
                    }
                    break;
                case "white":
                    if (NewWhiteEvent != null) {
                        NewWhiteEvent();
                    }
                    this.Activate();
                    break;
                case "black":
                    if (NewBlackEvent != null) {
                        NewBlackEvent();
                    }
                    this.Activate();
                    break;
                case "prepage":
                    if (PrePageEvent != null) {
                        PrePageEvent();
                    }
                    this.Activate();
                    break;
                case "nextpage":
                    if (NextPageEvent != null) {
                        NextPageEvent();
                    }
                    this.Activate();
                    break;
                case "erase":
                    if (EraseByStrokeEvent != null) {
                        EraseByStrokeEvent();
                    }
                    this.Activate();
                    break;
                case "import":
                    if (importEvent != null) {
                        importEvent();
                    }
                    break;
                case "pencil":
                    if (PencilEvent != null) {
                        PencilEvent();
                    }
                    this.Activate();
                    break;
                case "pen":
                    if (PenEvent != null) {
                        PenEvent();
                    }
                    this.Activate();
                    break;
                case "reannotate":
                    if (ReAnnotateEvent != null) {
                        ReAnnotateEvent();
                    }
                    this.Activate();
                    break;
                case "officeannote":
                    if (OfficeAnnoteEvent != null) {
                        OfficeAnnoteEvent();
                    }
                    break;
            }
        }


        public System.Windows.Controls.ContextMenu getColorDropMenu(short iColorType) {
            ArrayList al = new System.Collections.ArrayList();
            al.Add(System.Windows.Media.Brushes.Red);
            al.Add(System.Windows.Media.Brushes.Fuchsia);
            al.Add(System.Windows.Media.Brushes.Orange);
            al.Add(System.Windows.Media.Brushes.Yellow);
            al.Add(System.Windows.Media.Brushes.Blue);
            al.Add(System.Windows.Media.Brushes.DeepSkyBlue);
            al.Add(System.Windows.Media.Brushes.BlueViolet);
            al.Add(System.Windows.Media.Brushes.Green);
            al.Add(System.Windows.Media.Brushes.SpringGreen);
            al.Add(System.Windows.Media.Brushes.Cyan);
            al.Add(System.Windows.Media.Brushes.White);
            al.Add(System.Windows.Media.Brushes.Gray);
            al.Add(System.Windows.Media.Brushes.Black);
            al.Add(System.Windows.Media.Brushes.Olive);

            System.Windows.Controls.ContextMenu cm = new System.Windows.Controls.ContextMenu();

            for (short i = 0; i <= (al.Count - 1); i++) {
                System.Windows.Controls.MenuItem mi = new System.Windows.Controls.MenuItem();
                mi.Tag = Microsoft.VisualBasic.Interaction.IIf(iColorType == 0, "NamedColor", "NamedColorF");
                mi.Background = (System.Windows.Media.Brush)al[i];
                mi.Click += new System.Windows.RoutedEventHandler(butMenu_Click);
                cm.Items.Add(mi);
            }

            if (iColorType == 1) {
                //add colortranp here.
                System.Windows.Controls.MenuItem mi = new System.Windows.Controls.MenuItem();
                mi.Tag = "NamedColorF_Tranp";
                System.Windows.Controls.Image dImage = new System.Windows.Controls.Image();
                dImage = (System.Windows.Controls.Image)this.Resources["ImgsTranpno"];
                mi.Background = new System.Windows.Media.ImageBrush(dImage.Source);
                mi.Click += new System.Windows.RoutedEventHandler(butMenu_Click);
                cm.Items.Add(mi);

            }


            //使用我自定义的自定义颜色
            System.Windows.Controls.MenuItem mi2 = new System.Windows.Controls.MenuItem();
            mi2.Tag = Microsoft.VisualBasic.Interaction.IIf(iColorType == 0, "OtherColor", "OtherColorF");
            //此处将图片作为触刷背景图片
            System.Windows.Controls.Image bImage = new System.Windows.Controls.Image();
            bImage = (System.Windows.Controls.Image)this.Resources["ImgsCustom"];
            mi2.Background = new System.Windows.Media.ImageBrush(bImage.Source);
            mi2.Click += new System.Windows.RoutedEventHandler(butMenu_Click);
            cm.Items.Add(mi2);


            if (iColorType == 0) {
                //add highlight here
                System.Windows.Controls.MenuItem mi = new System.Windows.Controls.MenuItem();
                mi.Name = "miHighlighter";
                mi.Header = ModLang.RES("Highlighter");
                mi.Tag = "Highlighter";
                mi.IsCheckable = true;
                mi.IsChecked = false;
                mi.Click += new System.Windows.RoutedEventHandler(butMenu_Click);
                cm.Items.Add(mi);
            }

            cm.Width = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble("80");
            cm.Focusable = false;
            return cm;
        }
        private void butMenu_Click(object sender, System.Windows.RoutedEventArgs e) {
            System.Windows.Controls.MenuItem b = (MenuItem)sender;
            switch (b.Tag.ToString().ToLower()) {
                case "namedcolor":
                    this.labColor.Background = b.Background;
                    if (ChangeColorEvent != null) {
                        ChangeColorEvent(((System.Windows.Media.SolidColorBrush)b.Background).Color);
                    }
                    break;
                case "highlighter":
                    if (HighLightEvent != null) {
                        HighLightEvent(b.IsChecked);
                    }
                    break;
                case "othercolor":
                    if (otherclolrEvent != null) {
                        otherclolrEvent();
                    }
                    Microsoft.Samples.CustomControls.ColorPickerDialog cd = new Microsoft.Samples.CustomControls.ColorPickerDialog();
                    cd.strLang = ModLang.strLang;
                    cd.Owner = this;
                    bool res = cd.ShowDialog() == true;
                    if (res) {
                        this.labColor.Background = new SolidColorBrush(cd.SelectedColor);
                        if (ChangeColorEvent != null) {
                            ChangeColorEvent(cd.SelectedColor);
                        }
                    }
                    break;
            }
        }

        private void labColor_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            System.Windows.Controls.Label lab = (System.Windows.Controls.Label)sender;
            lab.BorderBrush = System.Windows.Media.Brushes.Red;
            lab.ContextMenu.IsOpen = true;
        }

        private void MenuItem_Click(object sender, System.Windows.RoutedEventArgs e) {
            System.Windows.Controls.MenuItem miSelf = (MenuItem)sender;

            if (this.RunToolEvent != null) {
                this.RunToolEvent(miSelf.Tag.ToString().ToLower());
            }
        }

        private void closeButtonRectangle_Click() {
            this.MainWin.EndMe();
        }

        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);
            this.DragMove();
        }

        protected override void OnTouchDown(System.Windows.Input.TouchEventArgs e) {
            base.OnTouchDown(e);
            this.CaptureTouch(e.TouchDevice);
        }
        protected override void OnTouchUp(System.Windows.Input.TouchEventArgs e) {
            base.OnTouchUp(e);
            this.ReleaseTouchCapture(e.TouchDevice);
        }

        private void SliderInkW_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e) {
            if (ModifyPenWEvent != null) {
                ModifyPenWEvent((int)Math.Round(SliderInkW.Value));
            }
        }


        private void Window1_Loaded(object sender, System.Windows.RoutedEventArgs e) {

        }

        private void MixToorbar_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            //See the whole toorbar
            if (this.Top < 0)
            {
                this.Top = 0;
                if (this.Left < 0)
                    this.Left = 0;
                if (this.Left + this.Width > System.Windows.SystemParameters.PrimaryScreenWidth)
                {
                    this.Left = System.Windows.SystemParameters.PrimaryScreenWidth - this.Width;
                }
            }
        }

        private void MixToorbar_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((this.Top <= 0) | this.Top > System.Windows.SystemParameters.PrimaryScreenHeight - 60)
            {
                //hide in upper screen
                this.Top = 5 - this.Height;
                if (this.Left < 0)
                    this.Left = 0;
                if (this.Left + this.Width > System.Windows.SystemParameters.PrimaryScreenWidth)
                {
                    this.Left = System.Windows.SystemParameters.PrimaryScreenWidth - this.Width;
                }
            }
        }



    }
}
