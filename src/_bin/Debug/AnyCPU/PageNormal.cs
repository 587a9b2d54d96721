#pragma warning disable 1591

namespace Dalvatia
{
    public partial class PageNormal : 
        global::System.Windows.Controls.Page, 
        global::System.Windows.Markup.IComponentConnector
    {
        
        /// <summary>BackInkCan0 Property</summary>
        internal virtual global::System.Windows.Controls.InkCanvas BackInkCan0
        {
            get
            {
                return this._BackInkCan0;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Controls.InkCanvasGestureEventHandler _event_Gesture = new global::System.Windows.Controls.InkCanvasGestureEventHandler(this.BackInkCan0_Gesture);
                global::System.Windows.Controls.InkCanvasSelectionEditingEventHandler _event_SelectionResizing = new global::System.Windows.Controls.InkCanvasSelectionEditingEventHandler(this.MyInkCanvas_SelectionMovingOrResizing);
                global::System.Windows.Controls.InkCanvasSelectionEditingEventHandler _event_SelectionMoving = new global::System.Windows.Controls.InkCanvasSelectionEditingEventHandler(this.MyInkCanvas_SelectionMovingOrResizing);
                global::System.Windows.DependencyPropertyChangedEventHandler _event_DataContextChanged = new global::System.Windows.DependencyPropertyChangedEventHandler(this.BackInkCan0_DataContextChanged);
                global::System.Windows.RoutedEventHandler _event_StrokeErased = new global::System.Windows.RoutedEventHandler(this.BackInkCan0_StrokeErased);
                global::System.EventHandler _event_SelectionChanged = new global::System.EventHandler(this.BackInkCan0_SelectionChanged);
                global::System.EventHandler _event_SelectionResized = new global::System.EventHandler(this.BackInkCan0_SelectionResized);
                global::System.EventHandler _event_SelectionMoved = new global::System.EventHandler(this.BackInkCan0_SelectionMoved);
                global::System.Windows.Input.MouseButtonEventHandler _event_PreviewMouseRightButtonDown = new global::System.Windows.Input.MouseButtonEventHandler(this.inkCan_PreviewMouseRightButtonDown);
                global::System.Windows.Input.MouseButtonEventHandler _event_PreviewMouseLeftButtonUp = new global::System.Windows.Input.MouseButtonEventHandler(this.inkCan_PreviewMouseLeftButtonUp);
                global::System.Windows.Input.MouseEventHandler _event_PreviewMouseMove = new global::System.Windows.Input.MouseEventHandler(this.inkCan_PreviewMouseMove);
                global::System.Windows.Controls.InkCanvasStrokeCollectedEventHandler _event_StrokeCollected = new global::System.Windows.Controls.InkCanvasStrokeCollectedEventHandler(this.BackInkCan0_StrokeCollected);
                global::System.Windows.Input.MouseButtonEventHandler _event_PreviewMouseLeftButtonDown = new global::System.Windows.Input.MouseButtonEventHandler(this.inkCan_PreviewMouseLeftButtonDown);
                if ((this._BackInkCan0 != null))
                {
                    this._BackInkCan0.Gesture -= _event_Gesture;
                    this._BackInkCan0.SelectionResizing -= _event_SelectionResizing;
                    this._BackInkCan0.SelectionMoving -= _event_SelectionMoving;
                    this._BackInkCan0.DataContextChanged -= _event_DataContextChanged;
                    this._BackInkCan0.StrokeErased -= _event_StrokeErased;
                    this._BackInkCan0.SelectionChanged -= _event_SelectionChanged;
                    this._BackInkCan0.SelectionResized -= _event_SelectionResized;
                    this._BackInkCan0.SelectionMoved -= _event_SelectionMoved;
                    this._BackInkCan0.PreviewMouseRightButtonDown -= _event_PreviewMouseRightButtonDown;
                    this._BackInkCan0.PreviewMouseLeftButtonUp -= _event_PreviewMouseLeftButtonUp;
                    this._BackInkCan0.PreviewMouseMove -= _event_PreviewMouseMove;
                    this._BackInkCan0.StrokeCollected -= _event_StrokeCollected;
                    this._BackInkCan0.PreviewMouseLeftButtonDown -= _event_PreviewMouseLeftButtonDown;
                }
                this._BackInkCan0 = value;
                if ((this._BackInkCan0 != null))
                {
                    this._BackInkCan0.Gesture += _event_Gesture;
                    this._BackInkCan0.SelectionResizing += _event_SelectionResizing;
                    this._BackInkCan0.SelectionMoving += _event_SelectionMoving;
                    this._BackInkCan0.DataContextChanged += _event_DataContextChanged;
                    this._BackInkCan0.StrokeErased += _event_StrokeErased;
                    this._BackInkCan0.SelectionChanged += _event_SelectionChanged;
                    this._BackInkCan0.SelectionResized += _event_SelectionResized;
                    this._BackInkCan0.SelectionMoved += _event_SelectionMoved;
                    this._BackInkCan0.PreviewMouseRightButtonDown += _event_PreviewMouseRightButtonDown;
                    this._BackInkCan0.PreviewMouseLeftButtonUp += _event_PreviewMouseLeftButtonUp;
                    this._BackInkCan0.PreviewMouseMove += _event_PreviewMouseMove;
                    this._BackInkCan0.StrokeCollected += _event_StrokeCollected;
                    this._BackInkCan0.PreviewMouseLeftButtonDown += _event_PreviewMouseLeftButtonDown;
                }
            }
        }
        
        /// <summary>CanScreenShot Property</summary>
        internal virtual global::System.Windows.Controls.Canvas CanScreenShot
        {
            get
            {
                return this._CanScreenShot;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CanScreenShot = value;
            }
        }
        
        /// <summary>CanMask Property</summary>
        internal virtual global::System.Windows.Controls.Canvas CanMask
        {
            get
            {
                return this._CanMask;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CanMask = value;
            }
        }
        
        /// <summary>CanMagn Property</summary>
        internal virtual global::System.Windows.Controls.Canvas CanMagn
        {
            get
            {
                return this._CanMagn;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CanMagn = value;
            }
        }
        
        /// <summary>magnifierCanvas Property</summary>
        internal virtual global::System.Windows.Controls.Canvas magnifierCanvas
        {
            get
            {
                return this._magnifierCanvas;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._magnifierCanvas = value;
            }
        }
        
        /// <summary>magnifierEllipse Property</summary>
        internal virtual global::System.Windows.Shapes.Ellipse magnifierEllipse
        {
            get
            {
                return this._magnifierEllipse;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._magnifierEllipse = value;
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri("/TelviTia;component/pagenormal.xaml", global::System.UriKind.Relative);
            
            #line 1 "..\..\PageNormal.xaml"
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
                this.Page1 = ((global::Dalvatia.PageNormal)(target));
                return;
            }
            if ((connectionId == 2))
            {
                this.myGrid0 = ((global::System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 3))
            {
                this.myDrapCan0 = ((global::Pscs.DragCanvas)(target));
                return;
            }
            if ((connectionId == 4))
            {
                this.BackInkCan0 = ((global::System.Windows.Controls.InkCanvas)(target));
                return;
            }
            if ((connectionId == 5))
            {
                this.CanScreenShot = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 6))
            {
                this.CanMask = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 7))
            {
                this.CanMagn = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 8))
            {
                
                #line 35 "..\..\PageNormal.xaml"
                ((global::System.Windows.Controls.Canvas)(target)).PreviewMouseMove += new global::System.Windows.Input.MouseEventHandler(this.OnMoveOverMainUI);
                
                #line default
                #line hidden
                this.magnifierCanvas = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 9))
            {
                this.magnifierEllipse = ((global::System.Windows.Shapes.Ellipse)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
