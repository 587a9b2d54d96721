using Pscs;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Ink;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    public partial class WinMain : Window
    {
        public IntPtr MessageHookHandler(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            short penNum;
            short penNumMod;
            short penDown;
            int dragCanLeft;
            int dragCanTop;
            StylusPointCollection trochId;
            StylusPointCollection trochId2;

            try
            {
                //PEN=============================
                if (CuPage.CuMode == ModMain.opMode.multipen && msg >= MyWM_PEN_BASE && msg <= MYWM_PEN_TOP) //msg 是由MyWMMessage送进来就可使用下列的人工诊断程序
                {
                    penNumMod = checked((short)(msg - MyWM_PEN_BASE));
                    penNum = checked((short)(penNumMod / 2));
                    penDown = checked((short)(penNumMod & 0x1));
                    switch (penDown)
                    {
                        case 0:
                            {
                                //mouse down event  .. 要有2個點以上才畫 
                                if (mPenDownState[penNum] == false)
                                {
                                    trochId = new StylusPointCollection();
                                    trochId.Clear();
                                    double XX = wParam.ToInt32();
                                    double YY = lParam.ToInt32();
                                    //當畫筆座標的解析度不一致時需用此補正參數=========
                                    if (_DPI == Conversions.ToDouble("96"))
                                    {
                                        if (Operators.CompareString(ModMain.strChangeSize, "100%", true) == 0)
                                        {
                                            XX = XX * 1;
                                            YY = YY * 1;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "125%", true) == 0)
                                        {
                                            XX = XX * 1.25;
                                            YY = YY * 1.25;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "150%", true) == 0)
                                        {
                                            XX = XX * 1.5;
                                            YY = YY * 1.5;
                                        }
                                    }
                                    else if (_DPI == Conversions.ToDouble("120"))
                                    {
                                        if (Operators.CompareString(ModMain.strChangeSize, "100%", true) == 0)
                                        {
                                            XX = XX / 1.5625;
                                            YY = YY / 1.5625;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "125%", true) == 0)
                                        {
                                            XX = XX / 1.25;
                                            YY = YY / 1.25;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "150%", true) == 0)
                                        {
                                            XX = XX / 2.34375;
                                            YY = YY / 2.34375;
                                        }
                                    }
                                    else if (_DPI == Conversions.ToDouble("144"))
                                    {
                                        if (Operators.CompareString(ModMain.strChangeSize, "100%", true) == 0)
                                        {
                                            XX = XX / 2.25;
                                            YY = YY / 2.25;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "125%", true) == 0)
                                        {
                                            XX = XX / 2.8125;
                                            YY = YY / 2.8125;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "150%", true) == 0)
                                        {
                                            XX = (XX * 96) / _DPI;
                                            YY = (YY * 96) / _DPI;
                                        }
                                    }
                                    dragCanLeft = checked((int)Math.Round(System.Windows.Controls.Canvas.GetLeft(CuPage.myDrapCan0)));
                                    dragCanTop = checked((int)Math.Round(System.Windows.Controls.Canvas.GetTop(CuPage.myDrapCan0)));
                                    XX = XX - dragCanLeft;
                                    YY = YY - dragCanTop;
                                    trochId.Add(new System.Windows.Input.StylusPoint(XX, YY));
                                    mPenStrokes[penNum] = new Stroke(trochId);
                                    mPenStrokes[penNum].DrawingAttributes.Width = InkW;
                                    mPenStrokes[penNum].DrawingAttributes.Height = InkW;
                                    mPenStrokes[penNum].DrawingAttributes.Color = inkColor;
                                    CuPage.BackInkCan0.Strokes.Add(mPenStrokes[penNum]);
                                    mPenDownState[penNum] = true;
                                }
                                else
                                {
                                    trochId2 = new StylusPointCollection();
                                    trochId2.Clear();
                                    dragCanLeft = checked((int)Math.Round(System.Windows.Controls.Canvas.GetLeft(CuPage.myDrapCan0)));
                                    dragCanTop = checked((int)Math.Round(System.Windows.Controls.Canvas.GetTop(CuPage.myDrapCan0)));
                                    double XX2 = wParam.ToInt32();
                                    double YY2 = lParam.ToInt32();
                                    //當畫筆座標的解析度不一致時需用此補正參數=========
                                    if (_DPI == Conversions.ToDouble("96"))
                                    {
                                        if (Operators.CompareString(ModMain.strChangeSize, "100%", true) == 0)
                                        {
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "125%", true) == 0)
                                        {
                                            XX2 = XX2 * 1.25;
                                            YY2 = YY2 * 1.25;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "150%", true) == 0)
                                        {
                                            XX2 = XX2 * 1.5;
                                            YY2 = YY2 * 1.5;
                                        }
                                    }
                                    else if (_DPI == Conversions.ToDouble("120"))
                                    {
                                        if (Operators.CompareString(ModMain.strChangeSize, "100%", true) == 0)
                                        {
                                            XX2 = XX2 / 1.5625;
                                            YY2 = YY2 / 1.5625;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "125%", true) == 0)
                                        {
                                            XX2 = XX2 / 1.25;
                                            YY2 = YY2 / 1.25;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "150%", true) == 0)
                                        {
                                            XX2 = XX2 / 2.34375;
                                            YY2 = YY2 / 2.34375;
                                        }
                                    }
                                    else if (_DPI == Conversions.ToDouble("144"))
                                    {
                                        if (Operators.CompareString(ModMain.strChangeSize, "100%", true) == 0)
                                        {
                                            XX2 = XX2 / 2.25;
                                            YY2 = YY2 / 2.25;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "125%", true) == 0)
                                        {
                                            XX2 = XX2 / 2.8125;
                                            YY2 = YY2 / 2.8125;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "150%", true) == 0)
                                        {
                                            XX2 = (XX2 * 96) / _DPI;
                                            YY2 = (YY2 * 96) / _DPI;
                                        }
                                    }
                                    XX2 = XX2 - dragCanLeft;
                                    YY2 = YY2 - dragCanTop;
                                    trochId2.Add(new System.Windows.Input.StylusPoint(XX2, YY2));
                                    mPenStrokes[penNum].StylusPoints.Add(trochId2);
                                }
                                break;
                            }
                        case 1:
                            {
                                mPenDownState[penNum] = false;
                                break;
                            }
                    }
                }
                //PEN=============================
                //====================================ERASER（not set in our machine）
                //eraser見TelviTia(消除筆)在此是以筆下沉來當做send的觸發,肉眼見到的是紅色點在其下方 
                if (CuPage.CuMode == ModMain.opMode.multipen && msg >= MyWM_ERASER_BASE && msg <= MYWM_ERASER_TOP)
                {
                    short eraserNumMod = checked((short)(msg - MyWM_ERASER_BASE));
                    short eraserNum = checked((short)(eraserNumMod / 2));
                    short eraserDown = checked((short)(eraserNumMod & 0x1)); //是否按下去0/1
                    switch (eraserDown)
                    {
                        case 0:
                            {
                                if (mEraserDownState[eraserNum] == false)
                                {
                                    Pscs.DragCanvas.SetCanBeDragged(CuPage.ActInkCan, false);
                                    Pscs.DragCanvas.SetCanBeDragged(CuPage.BackInkCan0, false);
                                    mEraserDownState[eraserNum] = true;
                                }
                                else
                                {
                                    //mouse move event
                                    Pscs.DragCanvas.SetCanBeDragged(CuPage.ActInkCan, false); //重要動作避免誤動
                                    Pscs.DragCanvas.SetCanBeDragged(CuPage.BackInkCan0, false); //重要動作避免誤動
                                    //平板尺寸調整==================================================
                                    long iWidth = checked((long)Math.Round(SystemParameters.PrimaryScreenWidth * 40d + 1023d)) / 1024L;
                                    double XX = wParam.ToInt32();
                                    double YY = lParam.ToInt32();
                                    if (_DPI == Conversions.ToDouble("96"))
                                    {
                                        if (Operators.CompareString(ModMain.strChangeSize, "100%", true) == 0)
                                        {
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "125%", true) == 0)
                                        {
                                            XX = XX * 1.25;
                                            YY = YY * 1.25;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "150%", true) == 0)
                                        {
                                            XX = XX * 1.5;
                                            YY = YY * 1.5;
                                        }
                                    }
                                    else if (_DPI == Conversions.ToDouble("120"))
                                    {
                                        if (Operators.CompareString(ModMain.strChangeSize, "100%", true) == 0)
                                        {
                                            XX = XX / 1.5625;
                                            YY = YY / 1.5625;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "125%", true) == 0)
                                        {
                                            XX = XX / 1.25;
                                            YY = YY / 1.25;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "150%", true) == 0)
                                        {
                                            XX = XX / 2.34375;
                                            YY = YY / 2.34375;
                                        }
                                    }
                                    else if (_DPI == Conversions.ToDouble("144"))
                                    {
                                        if (Operators.CompareString(ModMain.strChangeSize, "100%", true) == 0)
                                        {
                                            XX = XX / 2.25;
                                            YY = YY / 2.25;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "125%", true) == 0)
                                        {
                                            XX = XX / 2.8125;
                                            YY = YY / 2.8125;
                                        }
                                        else if (Operators.CompareString(ModMain.strChangeSize, "150%", true) == 0)
                                        {
                                            XX = (XX * 96) / _DPI;
                                            YY = (YY * 96) / _DPI;
                                        }
                                    }
                                    //平板尺寸調整==================================================
                                    XX = XX - checked((int)Math.Round(System.Windows.Controls.Canvas.GetLeft(CuPage.myDrapCan0)));
                                    YY = YY - checked((int)Math.Round(System.Windows.Controls.Canvas.GetTop(CuPage.myDrapCan0)));
                                    var strHit = CuPage.ActInkCan.Strokes.HitTest((Point)new System.Windows.Input.StylusPoint(XX, YY), iWidth);
                                    var loopTo = checked((short)(strHit.Count - 1));
                                    for (short I = 0; I <= loopTo; I++)
                                        CuPage.ActInkCan.Strokes.Remove(strHit[I]);
                                }
                                break;
                            }
                        case 1:
                            {
                                mEraserDownState[eraserNum] = false;
                                break;
                            }
                    }
                }

                // Handle messages...
                //==========COLOR CHANGED============================
                if (msg == MyWM_COLOR)
                {
                    // 切换光版笔颜色宏 WParam: 0-->关闭光版笔, 1-->黑, 2-->红, 3-->蓝, 4-->绿
                    if (wParam == new IntPtr(0))
                    {
                        //光版笔色彩未處理
                    }
                    else if (wParam == new IntPtr(1))
                    {
                    }
                    else if (wParam == new IntPtr(2))
                    {
                    }
                    else if (wParam == new IntPtr(3))
                    {
                    }
                    else if (wParam == new IntPtr(4))
                    {
                    }
                    handled = true;
                }
                else if (msg == 22) // Show Spotlight
                {
                    this.Visibility = Visibility.Visible;
                    MyFrame1.Visibility = Visibility.Visible;
                    Point spotPoint = new Point();
                    spotPoint.X = wParam.ToInt32();
                    spotPoint.Y = lParam.ToInt32();
                    CuPage.OnMoveSpotLight(spotPoint);

                    DoMenuItem("spotlight"); //重要的工作完成

                    if (WindowState == WindowState.Minimized)
                        WindowState = WindowState.Normal;
                }
                else if (msg == MyWM_But)
                {
                    //==========BUTTON EVENT==========================       
                    IntPtr keypad = wParam;
                    if (keypad == (IntPtr)1) // 按 向上 增加動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB(cbPrev.Tag.ToString().ToLower(), cbPrev);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)2) // 按 向下 增加動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB(cbNext.Tag.ToString().ToLower(), cbNext);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)3) // 按 左 增加動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbErase.Tag = "Arrow";
                        cbMouseLeftButtonUpTB("Arrow", cbArrow);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)10) // 按 右 增加動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)20) // 按 智能 動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB("zineng", cbzineng);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)11) // 按 筆 動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbErase.Tag = "Pen";
                        cbMouseLeftButtonUpTB("Pen", cbPen);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)21) // 按 多人筆 動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB("multipen", cbMultiPen);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)23) // 按 放大鏡
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB("scxzoom", cbZoom);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)24) // 按 放大鏡
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB("scxzoom", cbZoom);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)26) // 按 選取
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB("selection", cbSelect);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)27) // 按 取消模式 動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        SetOpMode(ModMain.opMode.NonMode);

                        if (mCurDownBtn != null)
                        {
                            mCurDownBtn.IsFocus = false;
                            mCurDownBtn = null;
                        }

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)12) // 按黃色MarkPen動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbErase.Tag = "Pen";
                        IsHighlighter = true;
                        cbMouseLeftButtonUpTB("Pen", cbPen);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)4) // 按白色動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        AddVisualToLB(NewPage(ModMain.BgMode.BgWhite));
                        setModeImg(ModMain.BgMode.BgWhite);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)5) // 按黑色動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        AddVisualToLB(NewPage(ModMain.BgMode.BgBlack));
                        setModeImg(ModMain.BgMode.BgBlack);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)6) // 按綠色動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        AddVisualToLB(NewPage(ModMain.BgMode.bgImageS));
                        setModeImg(ModMain.BgMode.bgImageS);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)15) // 按 闪烁动作
                    {
                        IsShowPageIdx = !IsShowPageIdx;
                        if (IsShowPageIdx)
                            PageBar.Visibility = Visibility.Visible;
                        else
                        {
                            PageBar.Visibility = Visibility.Collapsed;
                        }
                    }
                    else if (keypad == (IntPtr)16) // 按软键盘鍵
                    {
                        DoMenuItem("osk");
                    }
                    else if (keypad == (IntPtr)7) // 按 诗细 增加動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        InkW = 2;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)8) // 按 中等 增加動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        InkW = 4;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)9) // 按 粗大 增加動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        InkW = 6;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)14) // 按下存檔鍵
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        DoMenuItem("save");

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)25) // 按遮罩鍵
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        DoMenuItem("mask");

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)101) // 按藍色動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        inkColor = System.Windows.Media.Colors.Blue;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)100) // 按紅色動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        inkColor = System.Windows.Media.Colors.Red;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)102) // 按黑色動作
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        inkColor = System.Windows.Media.Colors.Black;
                        cbMouseLeftButtonUpTB("Pencil", cbPencil);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)17) // 按 undo 右下
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB(cbUndo.Tag.ToString().ToLower(), cbUndo);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)18) // 按 redo
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbMouseLeftButtonUpTB(cbRedo.Tag.ToString().ToLower(), cbRedo);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)13) // 按 橡皮擦 右下
                    {
                        this.Visibility = Visibility.Visible;
                        MyFrame1.Visibility = Visibility.Visible;
                        cbErase.Tag = "EraseStroke";
                        cbErase.ToolTip = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(cbErase.ContextMenu.Items[0], null, "Header", new object[] { }, null, null, null));
                        cbErase.ImageSrc = (ImageSource)NewLateBinding.LateGet(NewLateBinding.LateGet(cbErase.ContextMenu.Items[0], null, "Icon", new object[] { }, null, null, null), null, "Source", new object[] { }, null, null, null);
                        cbMouseLeftButtonUpTB("EraseStroke", cbErase);

                        if (WindowState == WindowState.Minimized)
                            WindowState = WindowState.Normal;

                        Activate();
                    }
                    else if (keypad == (IntPtr)19) // 按显示对话窗口
                    {
                        if (MixTBWin != null)
                        {
                            if (MixTBWin.Visibility == Visibility.Visible)
                            {
                                this.Visibility = Visibility.Visible;
                                MainTB.Visibility = Visibility.Visible;
                                MyFrame1.Visibility = Visibility.Visible;
                                MixTBWin.Visibility = Visibility.Hidden;
                            }
                            else
                            {
                                cbMouseLeftButtonUpTB(cbWindows.Tag.ToString().ToLower(), cbWindows);
                            }
                        }
                        else
                        {
                            cbMouseLeftButtonUpTB(cbWindows.Tag.ToString().ToLower(), cbWindows);
                        }

                        Activate();
                    }

                    handled = true;
                }
                else if (msg == MyWM_XY)
                {
                    //多人模式下==TouchPoint可用mouse行为代替======
                    //觸控更改成Mouse後也要更改上面touch控制
                    if (wParam == (IntPtr)1)
                        cbMouseLeftButtonUpTB(cbMove.Tag.ToString().ToLower(), cbMove);
                    else if (wParam == (IntPtr)2)
                    {
                        if (CuMode == ModMain.opMode.Move)
                            cbMouseLeftButtonUpTB("Pen", cbPen); // 因模式改動,所以中斷移動
                    }
                }
                else
                {
                    return IntPtr.Zero;
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            return IntPtr.Zero;
        }
    }

}
