using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;
using System.Windows.Interop;
namespace Dalvatia
{
    [DesignerGenerated]
    [OptionText]
    public partial class CtrlTextBox : UserControl
    {
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value)
        {
            checked
            {
                lock (__ENCList)
                {
                    if (unchecked(__ENCList.Count == __ENCList.Capacity))
                    {
                        int num = 0;
                        int num2 = __ENCList.Count - 1;
                        int num3 = num;
                        for (int i = num3; i <= num2; i++)
                        {
                            WeakReference weakReference = __ENCList[i];
                            bool flag = weakReference.IsAlive;
                            if (flag)
                            {
                                bool flag2 = i != num;
                                if (flag2)
                                {
                                    __ENCList[num] = __ENCList[i];
                                }
                                num++;
                            }
                        }
                        __ENCList.RemoveRange(num, unchecked(__ENCList.Count - num));
                        __ENCList.Capacity = __ENCList.Count;
                    }
                    __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
                }
            }
        }
        private Color bColor;
        private Color fColor;
        public string CurMode
        {
            get
            {
                return mCurMode;
            }
            set
            {
                mCurMode = value;
                string text = mCurMode.ToLower();
                bool flag = Operators.CompareString(text, "pen", true) == 0 || Operators.CompareString(text, "pencil", true) == 0 || Operators.CompareString(text, "penhl", true) == 0;
                if (flag)
                {
                    Setstyle(1);
                    Ink.EditingMode = InkCanvasEditingMode.Ink;
                    Ink.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Pen);
                }
                else
                {
                    flag = (Operators.CompareString(text, "select", true) == 0);
                    if (flag)
                    {
                        Setstyle(1);
                        Ink.EditingMode = InkCanvasEditingMode.Select;
                        Ink.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Selection);
                    }
                    else
                    {
                        flag = (Operators.CompareString(text, "zoom", true) == 0);
                        if (flag)
                        {
                            Setstyle(1);
                            Ink.EditingMode = InkCanvasEditingMode.None;
                            Ink.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.ScxZoom);
                        }
                        else
                        {
                            flag = (Operators.CompareString(text, "earsestroke", true) == 0);
                            if (flag)
                            {
                                Setstyle(1);
                                Ink.EditingMode = InkCanvasEditingMode.EraseByStroke;
                                Ink.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke);
                            }
                            else
                            {
                                flag = (Operators.CompareString(text, "earsepoint", true) == 0);
                                if (flag)
                                {
                                    Setstyle(1);
                                    Ink.EditingMode = InkCanvasEditingMode.EraseByPoint;
                                    Ink.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.ErasePoint);
                                }
                                else
                                {
                                    flag = (Operators.CompareString(text, "arrow", true) == 0);
                                    if (flag)
                                    {
                                        Setstyle(1);
                                        Ink.EditingMode = InkCanvasEditingMode.None;
                                        Ink.Cursor = ModMain.GetPsCursor(ModMain.PsCursor.Hand);
                                    }
                                    else
                                    {
                                        flag = (Operators.CompareString(text, "text", true) == 0);
                                        if (flag)
                                        {
                                            Setstyle(0);
                                        }
                                        else
                                        {
                                            Ink.EditingMode = InkCanvasEditingMode.None;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public System.Windows.Media.Color inkColor
        {
            get
            {
                return mInkColor;
            }
            set
            {
                mInkColor = value;
                Ink.DefaultDrawingAttributes.Color = value;

            }
        }
        public double inkW
        {
            get
            {
                return mInkW;
            }
            set
            {
                mInkW = value;
                Ink.DefaultDrawingAttributes.Width = value;
                Ink.DefaultDrawingAttributes.Height = value;
            }
        }
        public double Wwidth
        {
            get
            {
                return mWidth;
            }
            set
            {
                mWidth = value;
                bool flag = mWidth < 10.0;
                if (flag)
                {
                    mWidth = 10.0;
                }
                base.Width = mWidth;
            }
        }
        public double Hhight
        {
            get
            {
                return mHeight;
            }
            set
            {
                mHeight = value;
                bool flag = mHeight < 20.0;
                if (flag)
                {
                    mHeight = 20.0;
                }
                base.Height = mHeight;
            }
        }
        public bool bolFocus
        {
            get
            {
                return mbolFocus;
            }
            set
            {
                mbolFocus = value;
                FocusMe(mbolFocus);
            }
        }
        float mFontSize;
        private Point op;
        public bool bolMove;
        private bool mbolFocus;
        private double mWidth;
        private double mHeight;
        private System.Windows.Media.Color mInkColor;
        private double mInkW;
        private string mCurMode;
        internal virtual InkCanvas Ink
        {
            [DebuggerNonUserCode]
            get
            {
                return _Ink;
            }
            [MethodImpl( MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _Ink = value;
            }
        }
        internal virtual TextBox TB1
        {
            [DebuggerNonUserCode]
            get
            {
                return _TB1;
            }
            [MethodImpl( MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                RoutedEventHandler value2 = new RoutedEventHandler(TextBox1_LostFocus);
                RoutedEventHandler value3 = new RoutedEventHandler(TextBox1_GotFocus);
                bool flag = _TB1 != null;
                if (flag)
                {
                    _TB1.LostFocus -= value2;
                    _TB1.GotFocus -= value3;
                }
                _TB1 = value;
                flag = (_TB1 != null);
                if (flag)
                {
                    _TB1.LostFocus += value2;
                    _TB1.GotFocus += value3;
                }
            }
        }
        internal virtual ResizeGrip ResizeGrip1
        {
            [DebuggerNonUserCode]
            get
            {
                return _ResizeGrip1;
            }
            [MethodImpl( MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                MouseButtonEventHandler value2 = new MouseButtonEventHandler(ResizeGrip1_PreviewMouseUp);
                MouseEventHandler value3 = new MouseEventHandler(ResizeGrip1_PreviewMouseMove);
                MouseButtonEventHandler value4 = new MouseButtonEventHandler(ResizeGrip1_PreviewMouseLeftButtonDown);
                bool flag = _ResizeGrip1 != null;
                if (flag)
                {
                    _ResizeGrip1.PreviewMouseUp -= value2;
                    _ResizeGrip1.PreviewMouseMove -= value3;
                    _ResizeGrip1.PreviewMouseLeftButtonDown -= value4;
                }
                _ResizeGrip1 = value;
                flag = (_ResizeGrip1 != null);
                if (flag)
                {
                    _ResizeGrip1.PreviewMouseUp += value2;
                    _ResizeGrip1.PreviewMouseMove += value3;
                    _ResizeGrip1.PreviewMouseLeftButtonDown += value4;
                }
            }
        }
        internal virtual System.Windows.Controls.Border bor
        {
            [DebuggerNonUserCode]
            get
            {
                return _bor;
            }
            [MethodImpl( MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                _bor = value;
            }
        }
        
        public CtrlTextBox()
        {
            
            GotFocus += new RoutedEventHandler(CtrlTextBox_GotFocus);
            LostFocus += new RoutedEventHandler(CtrlTextBox_LostFocus);
            __ENCAddToList(this);
            bColor = System.Windows.Media.Colors.White;
            fColor = System.Windows.Media.Colors.Black;
            mFontSize = 22f;
            bolMove = false;
            try
            {
                InitializeComponent();
                TB1.FontSize = 22.0;
                TB1.SpellCheck.IsEnabled = true;
                TB1.ContextMenu = GetContextMenu();
                TB1.AcceptsReturn = true;
                TB1.BorderBrush = Brushes.Transparent;
            }
            catch (Exception caught)
            {
                ProjectData.SetProjectError(caught);
                Exception ex = caught;
                System.Windows.MessageBox.Show(ex.Message, "TBNew");
                ProjectData.ClearProjectError();
            }
        }

        public CtrlTextBox( Window WinHandle)
        {
            GotFocus += new RoutedEventHandler(CtrlTextBox_GotFocus);
            LostFocus += new RoutedEventHandler(CtrlTextBox_LostFocus);
            __ENCAddToList(this);
            bColor = System.Windows.Media.Colors.White;
            fColor = System.Windows.Media.Colors.Black;
            mFontSize = 22f;
            bolMove = false;
            try
            {
                InitializeComponent();
                TB1.FontSize = 22.0;
                TB1.SpellCheck.IsEnabled = true;
                TB1.ContextMenu = GetContextMenu();
                TB1.AcceptsReturn = true;
                TB1.BorderBrush = Brushes.Transparent;
            }
            catch (Exception caught)
            {
                ProjectData.SetProjectError(caught);
                Exception ex = caught;
                System.Windows.MessageBox.Show(ex.Message, "TBNew1");
                ProjectData.ClearProjectError();
            }
        }

        public void SetWH(double w, double h)
        {
            try
            {
                bool flag = w < 10.0;
                if (flag)
                {
                    w = 10.0;
                }
                flag = (h < 20.0);
                if (flag)
                {
                    h = 20.0;
                }
                base.Width = w;
                base.Height = h;
            }
            catch (Exception caught)
            {
                ProjectData.SetProjectError(caught);
                Exception ex = caught;
                System.Windows.MessageBox.Show(ex.Message, "SetWH");
                ProjectData.ClearProjectError();
            }

        }
        public void AppendText( string strTxt)
        {
            try
            {
                TB1.Text = TB1.Text + strTxt;
            }
            catch (Exception caught)
            {
                ProjectData.SetProjectError(caught);
                Exception ex = caught;
                System.Windows.MessageBox.Show(ex.Message, "AppendText");
                ProjectData.ClearProjectError();
            }

        }
        private ContextMenu GetContextMenu()
        {
            ContextMenu contextMenu = null;
            ContextMenu result = null;
            try
            {
                contextMenu = new ContextMenu();
                MenuItem menuItem = new MenuItem();
                menuItem.Name = "miLoad";
                menuItem.Header = ModLang.RES("Load");
                menuItem.Click += MenuItem_Click;

                contextMenu.Items.Add(menuItem);
                menuItem = new MenuItem();
                menuItem.Name = "miCut";
                menuItem.Header = ModLang.RES("Cut");
                menuItem.Click += MenuItem_Click;

                contextMenu.Items.Add(menuItem);
                menuItem = new MenuItem();
                menuItem.Name = "miCopy";
                menuItem.Header = ModLang.RES("Copy");
                menuItem.Click += MenuItem_Click;
                contextMenu.Items.Add(menuItem);
                menuItem = new MenuItem();
                menuItem.Name = "miPaste";
                menuItem.Header = ModLang.RES("Paste");
                menuItem.Click += MenuItem_Click;
                contextMenu.Items.Add(menuItem);
                Separator item = new Separator();
                contextMenu.Items.Add(item);
                menuItem = new MenuItem();
                menuItem.Name = "miFont";
                menuItem.Header = ModLang.RES("Font");
                menuItem.Click += MenuItem_Click;
                contextMenu.Items.Add(menuItem);
                menuItem = new MenuItem();
                menuItem.Name = "miForeColor";
                menuItem.Header = ModLang.RES("ForeColor");
                menuItem.Click += MenuItem_Click;
                contextMenu.Items.Add(menuItem);
                menuItem = new MenuItem();
                menuItem.Name = "miBackColor";
                menuItem.Header = ModLang.RES("BackColor");
                menuItem.Click += MenuItem_Click;
                contextMenu.Items.Add(menuItem);
                menuItem = new MenuItem();
                menuItem.Name = "miBackTransparent";
                menuItem.Header = ModLang.RES("Trans");
                menuItem.Click += MenuItem_Click;
                contextMenu.Items.Add(menuItem);
                result = contextMenu;
            }
            catch (Exception caught)
            {
                ProjectData.SetProjectError(caught);
                Exception ex = caught;
                System.Windows.MessageBox.Show(ex.Message, "GetContextMenu");
                ProjectData.ClearProjectError();
            }
            return result;
        }
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MenuItem clickedItem =(MenuItem) sender;
                string name = clickedItem.Name;
                if(Operators.CompareString(name, "miLoad", true) == 0)
                {
                    var fileDialog = new System.Windows.Forms.OpenFileDialog();
                    fileDialog.DefaultExt = ".txt";
                    fileDialog.AddExtension = true;
                    fileDialog.Title = "Insert text file";
                    fileDialog.ValidateNames = true;
                    fileDialog.CheckPathExists = true;
                    fileDialog.Filter = "Text Files (*.txt)|*.txt;*.inf;*.ini;*.log;*.xml|*.*|*.*";
                    short num = checked((short)fileDialog.ShowDialog());
                    if (num == 2)
                    {
                        return;
                    }
                    var fileReader = new System.IO.StreamReader(fileDialog.FileName, System.Text.Encoding.Default);
                    TB1.Text = TB1.Text.Insert(TB1.SelectionStart, fileReader.ReadToEnd());
                    fileReader.Close();
                }
                else
                {
                    if(Operators.CompareString(name, "miCut", true) == 0)
                    {
                        TB1.Cut();
                    }
                    else
                    {
                        if(Operators.CompareString(name, "miCopy", true) == 0)
                        {
                            TB1.Copy();
                        }
                        else
                        {
                              if(Operators.CompareString(name, "miPaste", true) == 0)
                            {
                            TB1.Paste();
                        }
                        else
                        {
                            if(Operators.CompareString(name, "miFont", true) == 0)
                            {
                                string curFamily = TB1.FontFamily.ToString();

                                System.Windows.FontStyle curStyle = TB1.FontStyle;
                                System.Drawing.FontStyle curFontStyle;
                                if (curStyle == System.Windows.FontStyles.Italic)
                                    {
                                    curFontStyle = System.Drawing.FontStyle.Italic;
                                }
                                else
                                {
                                    if (curStyle == System.Windows.FontStyles.Normal)
                                        {
                                            curFontStyle = System.Drawing.FontStyle.Regular;
                                        }
                                        else
                                        {
                                            curFontStyle = System.Drawing.FontStyle.Regular;
                                        }
                                }
                                mFontSize = (float)TB1.FontSize;
                                var fontDialog = new System.Windows.Forms.FontDialog();
                                fontDialog.Font =new System.Drawing.Font(curFamily, mFontSize, curFontStyle);
                                if(fontDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    FontFamily fontf = new FontFamily(fontDialog.Font.FontFamily.Name);
                                    mFontSize = fontDialog.Font.Size;
                                    TB1.FontSize = mFontSize;
                                    TB1.FontFamily = fontf;
                                    curFontStyle = fontDialog.Font.Style;
                                    if(curFontStyle == System.Drawing.FontStyle.Italic)
                                    {
                                        TB1.FontStyle = System.Windows.FontStyles.Italic;
                                    }
                                    else
                                    {
                                        TB1.FontStyle = System.Windows.FontStyles.Normal;
                                    }
                                }
                            }
                            else
                            {
                                if(Operators.CompareString(name, "miForeColor", true) == 0)
                                {
                                    var colorDialog = new System.Windows.Forms.ColorDialog();
                                    colorDialog.Color = System.Drawing.Color.FromArgb((int)fColor.A, (int)fColor.R, (int)fColor.G, (int)fColor.B);
                                    if(colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        fColor = System.Windows.Media.Color.FromArgb(255, colorDialog.Color.R, colorDialog.Color.G, colorDialog.Color.B);
                                        TB1.Foreground =(System.Windows.Media.Brush) new System.Windows.Media.SolidColorBrush(fColor);
                                    }
                                }
                                else
                                {
                                    if(Operators.CompareString(name, "miBackColor", true) == 0)
                                    {
                                        var colorDialog = new System.Windows.Forms.ColorDialog();
                                        colorDialog.Color = System.Drawing.Color.FromArgb((int)bColor.A, (int)bColor.R, (int)bColor.G, (int)bColor.B);





                                    if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            bColor = System.Windows.Media.Color.FromArgb(255, colorDialog.Color.R, colorDialog.Color.G, colorDialog.Color.B);
                                            TB1.Background = new SolidColorBrush(bColor);
                                        }
                                    }
                                    else
                                    {
                                        if(Operators.CompareString(name, "miBackTransparent", true) == 0)
                                        {
                                            TB1.Background = Brushes.Transparent;
                                        }
                                    }
                                }
                            }
                        }
                        }
                    }
                }
            }
            catch (Exception caught)
            {
                ProjectData.SetProjectError(caught);
                Exception ex = caught;
                System.Windows.MessageBox.Show(ex.Message, "MenuItem_Click");
                ProjectData.ClearProjectError();
            }
        }
        private void ResizeGrip1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                op = (e.MouseDevice.GetPosition(null));
                bolMove = true;
                ResizeGrip1.CaptureMouse();
            }
            catch (Exception caught)
            {
                ProjectData.SetProjectError(caught);
                Exception ex = caught;
                System.Windows.MessageBox.Show(ex.Message, "ResizeGrip1_PreviewMouseLeftButtonDown");
                ProjectData.ClearProjectError();
            }
        }
        private void ResizeGrip1_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolMove)
                {
                    Point point = e.MouseDevice.GetPosition(null);
                    double num = Width + (point.X - op.X);
                    double num2 = Height + (point.Y - op.Y);
                    Width = Conversions.ToDouble(Interaction.IIf(num < 100.0, 100, num));
                    Height = Conversions.ToDouble(Interaction.IIf(num2 < 20.0, 20, num2));
                    op = point;
                }
            }
            catch (Exception caught)
            {
                ProjectData.SetProjectError(caught);
                Exception ex = caught;
                System.Windows.MessageBox.Show(ex.Message, "ResizeGrip1_PreviewMouseMove");
                ProjectData.ClearProjectError();
            }
        }
        private void ResizeGrip1_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            bolMove = false;
            ResizeGrip1.ReleaseMouseCapture();
        }
        public void FocusMe( bool bFocus)
        {
            try
            {
                mbolFocus = bFocus;
                if (bFocus)
                {
                    bor.BorderBrush = Brushes.Red;
                    ResizeGrip1.Visibility = Visibility.Visible;
                }
                else
                {
                    bor.BorderBrush = Brushes.Transparent;
                    ResizeGrip1.Visibility = Visibility.Hidden;
                }

            }
            catch (Exception exM)
            {
                ProjectData.SetProjectError(exM);
                Exception ex = exM;
                System.Windows.MessageBox.Show(ex.Message, "FocusMe");
                ProjectData.ClearProjectError();
            }
        }
        public void Setstyle( int style)
        {
            bool flag = style == 0;
            if (flag)
            {
                Panel.SetZIndex(TB1, 0);
                Panel.SetZIndex(Ink, -1);
            }
            else
            {
                flag = (style == 1);
                if (flag)
                {
                    Panel.SetZIndex(TB1, -1);
                    Panel.SetZIndex(Ink, 0);
                }
            }
        }
        private void TextBox1_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusMe(true);
        }
        private void TextBox1_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusMe(false);
        }
        private void CtrlTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            FocusMe(true);
        }
        private void CtrlTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusMe(false);
        }

    }
}
