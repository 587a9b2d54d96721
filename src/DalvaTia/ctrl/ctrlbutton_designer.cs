using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using System.Windows.Media.Effects;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Threading;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Dalvatia
{
    [DesignerGenerated()]
    public partial class CtrlButton : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {

        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            var i = __ENCList;
            var obj = false;
            try
            {
                Monitor.Enter(i, ref obj);
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int index1 = 0;
                    int index2 = 0;

                    int indEnd = __ENCList.Count - 1;
                    for (index2 = 0; index2 <= indEnd; index2++)
                    {
                        var weakReference = __ENCList[index2];
                        if (weakReference.IsAlive == true)
                        {
                            if (index2 != index1)
                                __ENCList[index1] = __ENCList[index2];
                            index1 = index1 + 1;
                        }
                    }
                    __ENCList.RemoveRange(index1, __ENCList.Count - index1);
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
            finally
            {
                if (obj == true)
                    Monitor.Exit(i);
            }
        }

        private bool _contentLoaded;

        [AccessedThroughProperty("p1")]
        private System.Windows.Controls.Canvas _p1;

        internal virtual System.Windows.Controls.Canvas p1
        {
            [System.Diagnostics.DebuggerNonUserCode()]

            get
            {
                return _p1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                _p1 = value;
            }
        }


        [AccessedThroughProperty("Rect1")]
        private System.Windows.Shapes.Rectangle _Rect1;

        internal virtual System.Windows.Shapes.Rectangle Rect1
        {
            [System.Diagnostics.DebuggerNonUserCode()]

            get
            {
                return _Rect1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                _Rect1 = value;
            }
        }


        [AccessedThroughProperty("Img1")]
        private System.Windows.Controls.Image _Img1;

        internal virtual System.Windows.Controls.Image Img1
        {
            [System.Diagnostics.DebuggerNonUserCode()]

            get
            {
                return _Img1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                _Img1 = value;
            }
        }


        [AccessedThroughProperty("Img2")]
        private System.Windows.Controls.Image _Img2;

        internal virtual System.Windows.Controls.Image Img2
        {
            [System.Diagnostics.DebuggerNonUserCode()]

            get
            {
                return _Img2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                _Img2 = value;
            }
        }


        [AccessedThroughProperty("Poly1")]
        private System.Windows.Shapes.Polygon _Poly1;

        internal virtual System.Windows.Shapes.Polygon Poly1
        {
            [System.Diagnostics.DebuggerNonUserCode()]

            get
            {
                return _Poly1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                _Poly1 = value;
            }
        }


        [AccessedThroughProperty("Poly2")]
        private System.Windows.Shapes.Polygon _Poly2;

        internal virtual System.Windows.Shapes.Polygon Poly2
        {
            [System.Diagnostics.DebuggerNonUserCode()]

            get
            {
                return _Poly2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                _Poly2 = value;
            }
        }


        [AccessedThroughProperty("p2")]
        private System.Windows.Controls.Canvas _p2;

        internal virtual System.Windows.Controls.Canvas p2
        {
            [System.Diagnostics.DebuggerNonUserCode()]

            get
            {
                return _p2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                _p2 = value;
            }
        }


        [AccessedThroughProperty("Rect2")]
        private System.Windows.Shapes.Rectangle _Rect2;

        internal virtual System.Windows.Shapes.Rectangle Rect2
        {
            [System.Diagnostics.DebuggerNonUserCode()]

            get
            {
                return _Rect2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                _Rect2 = value;
            }
        }


        [AccessedThroughProperty("Image1")]
        private System.Windows.Controls.Image _Image1;

        internal virtual System.Windows.Controls.Image Image1
        {
            [System.Diagnostics.DebuggerNonUserCode()]

            get
            {
                return _Image1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            set
            {
                _Image1 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {

            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            var resourceLocater = new System.Uri("/TelviTia;component/ctrl/ctrlbutton.xaml", System.UriKind.Relative);

            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Connect(int connectionId, object target)
        {
            if (connectionId == 1)
                _p1 = (System.Windows.Controls.Canvas)target;
            else if (connectionId == 2)
                _Rect1 = (System.Windows.Shapes.Rectangle)target;
            else if (connectionId == 3)
                _Img1 = (System.Windows.Controls.Image)target;
            else if (connectionId == 4)
                _Img2 = (System.Windows.Controls.Image)target;
            else if (connectionId == 5)
                _Poly1 = (System.Windows.Shapes.Polygon)target;
            else if (connectionId == 6)
                _Poly2 = (System.Windows.Shapes.Polygon)target;
            else if (connectionId == 7)
                _p2 = (System.Windows.Controls.Canvas)target;
            else if (connectionId == 8)
                _Rect2 = (System.Windows.Shapes.Rectangle)target;
            else if (connectionId == 9)
                _Image1 = (System.Windows.Controls.Image)target;
            else
                _contentLoaded = true;
        }

        private object MyWidth;

        private object MyHeight;

        private object MenuWidth;

        private object MenuHeigth;

        private object sMyWidth;

        private object sMyHeight;

        private object sMenuWidth;

        private object sMenuHeigth;
    }
}
