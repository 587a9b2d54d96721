using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    public class PageMask : Page, System.Windows.Markup.IComponentConnector
    {
        // Methods
        public PageMask()
        {
            this.Loaded += new RoutedEventHandler(this.PageMask_Loaded);
            this.bolMove = false;
            this.InitializeComponent();
        }
        private void GridSplitter2_DragDelta(object sender, DragDeltaEventArgs e)
        {
            GridSplitter splitter = (GridSplitter)sender;
            if (Operators.CompareString(splitter.Name, "GridSplitter1", true) == 0)
            {
                this.DockPanel1.Height += e.VerticalChange;
                if (this.DockPanel1.Height < 30.0)
                {
                    this.DockPanel1.Height = 30.0;
                }
                if (this.DockPanel1.Height > (this.Height - 10.0))
                {
                    this.DockPanel1.Height = this.Height - 10.0;
                }
                if ((this.DockPanel1.Height + this.DockPanel2.Height) > this.Height)
                {
                    double num = this.Height - this.DockPanel1.Height;
                    if (num < 10.0)
                    {
                        num = 10.0;
                    }
                    this.DockPanel2.Height = num;
                }
            }
            else
            {
                this.DockPanel2.Height -= e.VerticalChange;
                if (this.DockPanel2.Height < 30.0)
                {
                    this.DockPanel2.Height = 30.0;
                }
                if (this.DockPanel2.Height > (this.Height - 10.0))
                {
                    this.DockPanel2.Height = this.Height - 10.0;
                }
                if ((this.DockPanel1.Height + this.DockPanel2.Height) > this.Height)
                {
                    double num2 = this.Height - this.DockPanel2.Height;
                    if (num2 < 10.0)
                    {
                        num2 = 10.0;
                    }
                    this.DockPanel1.Height = num2;
                }
            }
        }

        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/TelviTia;component/pagemask.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.DockPanel1 = (DockPanel)target;
                    break;
                case 2:
                    this.GridSplitter1 = (GridSplitter)target;
                    break;
                case 3:
                    this.Image1 = (Image)target;
                    break;
                case 4:
                    this.DockPanel2 = (DockPanel)target;
                    break;
                case 5:
                    this.GridSplitter2 = (GridSplitter)target;
                    break;
                default:
                    this._contentLoaded = true;
                    break;
            }
        }

        private void Image1_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
        }

        private void PageMask_Loaded(object sender, RoutedEventArgs e)
        {
            base.Width = SystemParameters.PrimaryScreenWidth;
            base.Height = SystemParameters.PrimaryScreenHeight;
            Canvas.SetLeft(GridSplitter1, (System.Windows.SystemParameters.PrimaryScreenWidth) / 2.0 - 17.5);
        }
        internal virtual System.Windows.Controls.DockPanel DockPanel1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._DockPanel1;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DockPanel1 = value;
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockPanel1")]
        private System.Windows.Controls.DockPanel _DockPanel1;
        internal virtual System.Windows.Controls.GridSplitter GridSplitter1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._GridSplitter1;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Controls.Primitives.DragDeltaEventHandler handler = new DragDeltaEventHandler(this.GridSplitter2_DragDelta);
                if (this._GridSplitter1 != null)
                {
                    this._GridSplitter1.DragDelta -= handler;
                }
                this._GridSplitter1 = value;
                if (this._GridSplitter1 != null)
                {
                    this._GridSplitter1.DragDelta += handler;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("GridSplitter1")]
        private System.Windows.Controls.GridSplitter _GridSplitter1;
        internal virtual System.Windows.Controls.Image Image1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Image1;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseButtonEventHandler handler = new MouseButtonEventHandler(this.Image1_PreviewMouseLeftButtonUp);
                if (this._Image1 != null)
                {
                    this._Image1.PreviewMouseLeftButtonUp -= handler;
                }
                this._Image1 = value;
                if (this._Image1 != null)
                {
                    this._Image1.PreviewMouseLeftButtonUp += handler;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("Image1")]
        private System.Windows.Controls.Image _Image1;
        internal virtual System.Windows.Controls.DockPanel DockPanel2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._DockPanel2;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DockPanel2 = value;
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockPanel2")]
        private System.Windows.Controls.DockPanel _DockPanel2;
        internal virtual System.Windows.Controls.GridSplitter GridSplitter2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._GridSplitter2;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Controls.Primitives.DragDeltaEventHandler handler = new DragDeltaEventHandler(this.GridSplitter2_DragDelta);
                if (this._GridSplitter2 != null)
                {
                    this._GridSplitter2.DragDelta -= handler;
                }
                this._GridSplitter2 = value;
                if (this._GridSplitter2 != null)
                {
                    this._GridSplitter2.DragDelta += handler;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("GridSplitter2")]
        private System.Windows.Controls.GridSplitter _GridSplitter2;

        private bool _contentLoaded;
		
        public bool bolMove;

        private Point op;
    }
}
