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
    public class PageMaskH : Page, System.Windows.Markup.IComponentConnector
    {
        // Methods
        public PageMaskH()
        {
            this.Loaded += new RoutedEventHandler(this.PageMask_Loaded);
            this.bolMove = false;
            this.aa = "";
            this.bb = 0;
            this.InitializeComponent();
        }
        private void GridSplitter2_DragDelta(object sender, DragDeltaEventArgs e)
        {
            GridSplitter splitter = (GridSplitter)sender;
            if (Operators.CompareString(splitter.Name, "GridSplitter1", true) == 0)
            {
                this.DockPanel1.Width += e.HorizontalChange;
                if (this.DockPanel1.Width < 30.0)
                {
                    this.DockPanel1.Width = 30.0;
                }
                if (this.DockPanel1.Width > (this.Width - 30.0))
                {
                    this.DockPanel1.Width = this.Width - 30.0;
                }
                if ((this.DockPanel1.Width + this.DockPanel2.Width) > this.Width)
                {
                    double num = this.Width - this.DockPanel1.Width;
                    if (num < 30.0)
                    {
                        num = 30.0;
                    }
                    this.DockPanel2.Width = num;
                    this.GridSplitter2.Width = num;
                }
            }
            else if (Operators.CompareString(splitter.Name, "GridSplitter2", true) == 0)
            {
                this.DockPanel2.Width -= e.HorizontalChange;
                this.GridSplitter2.Width = this.DockPanel2.Width;
                if (this.DockPanel2.Width < 30.0)
                {
                    this.DockPanel2.Width = 30.0;
                    this.GridSplitter2.Width = 30.0;
                }
                if (this.DockPanel2.Width > (this.Width - 30.0))
                {
                    this.DockPanel2.Width = this.Width - 30.0;
                    this.GridSplitter2.Width = this.DockPanel2.Width;
                }
                if ((this.DockPanel1.Width + this.DockPanel2.Width) > this.Width)
                {
                    double num2 = this.Width - this.DockPanel2.Width;
                    if (num2 < 30.0)
                    {
                        num2 = 30.0;
                    }
                    this.DockPanel1.Width = num2;
                }
            }
            else if (Operators.CompareString(splitter.Name, "GridSplitter3", true) == 0)
            {
                this.DockPanel3.Height += e.VerticalChange;
                if (this.DockPanel3.Height < 40.0)
                {
                    this.DockPanel3.Height = 40.0;
                }
                if (this.DockPanel3.Height > (this.Height - 60.0))
                {
                    this.DockPanel3.Height = this.Height - 60.0;
                }
                if ((this.DockPanel3.Height + this.DockPanel4.Height) > this.Height)
                {
                    double num3 = this.Height - this.DockPanel3.Height;
                    if (num3 < 60.0)
                    {
                        num3 = 60.0;
                    }
                    this.DockPanel4.Height = num3;
                    this.GridSplitter4.Height = this.DockPanel4.Height;
                }
            }
            else
            {
                this.DockPanel4.Height -= e.VerticalChange;
                this.GridSplitter4.Height = this.DockPanel4.Height;
                if (this.DockPanel4.Height < 60.0)
                {
                    this.DockPanel4.Height = 60.0;
                    this.GridSplitter4.Height = 60.0;
                }
                if (this.DockPanel4.Height > (this.Height - 40.0))
                {
                    this.DockPanel4.Height = this.Height - 40.0;
                    this.GridSplitter4.Height = this.DockPanel4.Height;
                }
                if ((this.DockPanel3.Height + this.DockPanel4.Height) > this.Height)
                {
                    double num4 = this.Height - this.DockPanel4.Height;
                    if (num4 < 40.0)
                    {
                        num4 = 40.0;
                    }
                    this.DockPanel3.Height = num4;
                }
            }
        }

        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/TelviTia;component/pagemaskh.xaml", UriKind.Relative);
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
                    this.DockPanel2 = (DockPanel)target;
                    break;
                case 4:
                    this.GridSplitter2 = (GridSplitter)target;
                    break;
                case 5:
                    this.DockPanel3 = (DockPanel)target;
                    break;
                case 6:
                    this.GridSplitter3 = (GridSplitter)target;
                    break;
                case 7:
                    this.DockPanel4 = (DockPanel)target;
                    break;
                case 8:
                    this.Image2 = (Image)target;
                    break;
                case 9:
                    this.GridSplitter4 = (GridSplitter)target;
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
            this.GridSplitter1.Height = SystemParameters.PrimaryScreenHeight;
            this.GridSplitter1.Width = SystemParameters.PrimaryScreenWidth;
            this.GridSplitter2.Height = SystemParameters.PrimaryScreenHeight;
            this.GridSplitter3.Width = SystemParameters.PrimaryScreenWidth;
            this.GridSplitter3.Height = SystemParameters.PrimaryScreenHeight;
            this.GridSplitter4.Width = SystemParameters.PrimaryScreenWidth;
            this.GridSplitter4.Height = this.DockPanel4.Height;
            this.DockPanel2.Width = base.Width - this.DockPanel1.Width;
            this.GridSplitter2.Width = this.DockPanel2.Width;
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

        internal virtual System.Windows.Controls.DockPanel DockPanel3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._DockPanel3;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DockPanel3 = value;
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockPanel3")]
        private System.Windows.Controls.DockPanel _DockPanel3;
        internal virtual System.Windows.Controls.GridSplitter GridSplitter3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._GridSplitter3;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Controls.Primitives.DragDeltaEventHandler handler = new DragDeltaEventHandler(this.GridSplitter2_DragDelta);
                if (this._GridSplitter3 != null)
                {
                    this._GridSplitter3.DragDelta -= handler;
                }
                this._GridSplitter3 = value;
                if (this._GridSplitter3 != null)
                {
                    this._GridSplitter3.DragDelta += handler;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("GridSplitter3")]
        private System.Windows.Controls.GridSplitter _GridSplitter3;
        internal virtual System.Windows.Controls.DockPanel DockPanel4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._DockPanel4;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DockPanel4 = value;
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("DockPanel4")]
        private System.Windows.Controls.DockPanel _DockPanel4;
        internal virtual System.Windows.Controls.Image Image2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Image2;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseButtonEventHandler handler = new MouseButtonEventHandler(this.Image1_PreviewMouseLeftButtonUp);
                if (this._Image2 != null)
                {
                    this._Image2.PreviewMouseLeftButtonUp -= handler;
                }
                this._Image2 = value;
                if (this._Image2 != null)
                {
                    this._Image2.PreviewMouseLeftButtonUp += handler;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("Image2")]
        private System.Windows.Controls.Image _Image2;
        internal virtual System.Windows.Controls.GridSplitter GridSplitter4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._GridSplitter4;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Controls.Primitives.DragDeltaEventHandler handler = new DragDeltaEventHandler(this.GridSplitter2_DragDelta);
                if (this._GridSplitter4 != null)
                {
                    this._GridSplitter4.DragDelta -= handler;
                }
                this._GridSplitter4 = value;
                if (this._GridSplitter4 != null)
                {
                    this._GridSplitter4.DragDelta += handler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("GridSplitter4")]
        private System.Windows.Controls.GridSplitter _GridSplitter4;

        private bool _contentLoaded;
		
        public bool bolMove;

        private string aa;

        private int bb;

        private Point op;
    }
}
