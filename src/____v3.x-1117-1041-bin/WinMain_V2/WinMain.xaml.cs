using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;


namespace Dalvatia
{
    /// <summary>
    /// Interaction logic for WinMain.xaml
    /// </summary>
    public partial class WinMain : Window
    {
        private void SetToolLayout()
        {
            P1.Visibility = Visibility.Visible;
            P1.Width = SystemParameters.PrimaryScreenWidth;
            cbNavigation.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbGoup.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbNew.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbImport.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbPrev.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbNext.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbUndo.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbRedo.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbMove.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbArrow.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbSelect.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbPen.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbPencil.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbzineng.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbMultiPen.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbText.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbZoom.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbErase.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbFill.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbShape.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbPWidth.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbzineng.MouseLeftButtonDown += cb_MouseLeftButtonUpTB;
            cbMultiPen.MouseLeftButtonDown += cb_MouseLeftButtonUpTB;
            cbcolor.MouseLeftButtonDown += cb_MouseLeftButtonUpTB;
            cbcolorF.MouseLeftButtonDown += cb_MouseLeftButtonUpTB;
            cbWindows.MouseLeftButtonUp += cb_MouseLeftButtonUpTB;
            cbNavigation.MouseLeave += cb_MouseLeave;
            cbGoup.MouseLeave += cb_MouseLeave;
            cbNew.MouseLeave += cb_MouseLeave;
            cbImport.MouseLeave += cb_MouseLeave;
            cbPrev.MouseLeave += cb_MouseLeave;
            cbNext.MouseLeave += cb_MouseLeave;
            cbUndo.MouseLeave += cb_MouseLeave;
            cbRedo.MouseLeave += cb_MouseLeave;
            cbMove.MouseLeave += cb_MouseLeave;
            cbArrow.MouseLeave += cb_MouseLeave;
            cbSelect.MouseLeave += cb_MouseLeave;
            cbPen.MouseLeave += cb_MouseLeave;
            cbPencil.MouseLeave += cb_MouseLeave;
            cbzineng.MouseLeave += cb_MouseLeave;
            cbMultiPen.MouseLeave += cb_MouseLeave;
            cbText.MouseLeave += cb_MouseLeave;
            cbZoom.MouseLeave += cb_MouseLeave;
            cbErase.MouseLeave += cb_MouseLeave;
            cbFill.MouseLeave += cb_MouseLeave;
            cbShape.MouseLeave += cb_MouseLeave;
            cbPWidth.MouseLeave += cb_MouseLeave;
            cbcolor.MouseLeave += cb_MouseLeave;
            cbcolorF.MouseLeave += cb_MouseLeave;
            cbWindows.MouseLeave += cb_MouseLeave;
            labColor.MouseLeftButtonDown += lab1Color_MouseLeftButtonDown;
            labColorF.MouseLeftButtonDown += lab2Color_MouseLeftButtonDown;
            cbcolor.ContextMenu = getColorDropMenu(0);
            cbcolorF.ContextMenu = getColorDropMenu(1);
        }

        private void cb_MouseLeave(object sender, MouseEventArgs e)
        {
            toolTip1.IsOpen = false;
        }

        public bool Switch2OpMode(string mode)
        {
            try
            {
                string Amode = mode.ToLower();
                if ((Amode.CompareTo("arrow") == 0))
                {
                    //Arrow模式
                    cbMouseLeftButtonUpTB("Arrow", cbArrow);
                    if (WindowState == WindowState.Minimized)
                        WindowState = WindowState.Normal;
                }
                else if ((Amode.CompareTo("pen") == 0))
                {
                    //画笔模式
                    cbMouseLeftButtonUpTB("pen", cbPen);
                    if (WindowState == WindowState.Minimized)
                        WindowState = WindowState.Normal;
                    Activate();
                }
                else if ((Amode.CompareTo("pencil") == 0))
                {
                    //画笔模式
                    cbMouseLeftButtonUpTB("pen", cbPencil);
                    if (WindowState == WindowState.Minimized)
                        WindowState = WindowState.Normal;
                    Activate();

                }
                else if ((Amode.CompareTo("multipen") == 0))
                {
                    //画笔模式
                    cbMouseLeftButtonUpTB("pen", cbMultiPen);
                    if (WindowState == WindowState.Minimized)
                        WindowState = WindowState.Normal;
                    Activate();
                }
              
                else if ((Amode.CompareTo("zineng") == 0))
                {
                    //画笔模式
                    cbMouseLeftButtonUpTB("pen", cbzineng);
                    if (WindowState == WindowState.Minimized)
                        WindowState = WindowState.Normal;
                    Activate();
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        private void cb_MouseLeftButtonUpTB(object sender, MouseButtonEventArgs e)
        {
            CtrlButton cb = (CtrlButton)sender;
            toolTip1.Content = cb.ToolTip;
            toolTip1.FontFamily = new FontFamily("Microsoft Yahei");
            toolTip1.FontSize = 14;
            toolTip1.IsOpen = true;

            cbMouseLeftButtonUpTB(cb.Tag.ToString().ToLower(), cb);
        }

        private void cbMouseLeftButtonUpTB(string cbTag, CtrlButton cb = null)
        {
            try
            {
                string cbt;
                string Amode = cbTag.ToLower();

                if ((Amode.CompareTo("pwidth") == 0))
                {
                    //画笔粗细
                    cbPWidth.ContextMenu.IsOpen = true;
                    return;
                }
                else if ((Amode.CompareTo("color") == 0))
                {
                    //前景色
                    cbcolor.ContextMenu.IsOpen = true;
                    return;
                }
                else if ((Amode.CompareTo("colorf") == 0))
                {
                    //背景色
                    cbcolorF.ContextMenu.IsOpen = true;
                    return;
                }
                else if (((Amode.CompareTo("fill") == 0)) |
                ((Amode.CompareTo("textbox") == 0)) |
                ((Amode.CompareTo("import") == 0)) |
                ((Amode.CompareTo("pen") == 0)) |
                ((Amode.CompareTo("pencil") == 0)) |
                ((Amode.CompareTo("figure") == 0)) |
                        ((Amode.CompareTo("line") == 0)) |
                        ((Amode.CompareTo("rect") == 0)) |
                        ((Amode.CompareTo("elli") == 0)) |
                        ((Amode.CompareTo("penhl") == 0)) |
                        ((Amode.CompareTo("geo") == 0)) | //几何图形菜单
                        ((Amode.CompareTo("pointer") == 0)) | // Arrow
                        ((Amode.CompareTo("geoline") == 0)) |
                        ((Amode.CompareTo("georect") == 0)) |
                        ((Amode.CompareTo("geoelli") == 0)) |
                        ((Amode.CompareTo("circler") == 0)) |
                        ((Amode.CompareTo("circled") == 0)) |
                        ((Amode.CompareTo("circle3") == 0)) |
                        ((Amode.CompareTo("paral") == 0)) |
                        ((Amode.CompareTo("triangle") == 0)) |
                        ((Amode.CompareTo("square") == 0)) |
                        ((Amode.CompareTo("coordinate") == 0)) |
                        ((Amode.CompareTo("polygon") == 0)) |
                        ((Amode.CompareTo("magnifier") == 0)) |
                        ((Amode.CompareTo("spotlight") == 0)) |
                        ((Amode.CompareTo("modetranpr_semi") == 0)) |
                        ((Amode.CompareTo("modeblack") == 0)) |
                        ((Amode.CompareTo("modewhite") == 0)) |
                        ((Amode.CompareTo("modeimg") == 0)))
                {
                    // 以下这些模式下，使得背景显示。
                    MyFrame1.Visibility = Visibility.Visible;
                    if (CuPage.CuBgMode == ModMain.BgMode.BgTransp)
                        CuPage.CuBgMode = ModMain.BgMode.BgTransp_semi;
                    tbPages.Foreground = Brushes.White;
                }

                cbMouseLeftButtonUp(cbTag, null);

                if (cb == null)
                    return;

                if ((CuMode == ModMain.opMode.Magnifier | CuMode == ModMain.opMode.Spotlight))
                    SetOpMode(ModMain.opMode.Arrow);

                cbt = cbTag.ToLower();
                if (((cbt.CompareTo("pen") == 0)) |
                ((cbt.CompareTo("pencil") == 0)) |
                ((cbt.CompareTo("zineng") == 0)) |
                ((cbt.CompareTo("multipen") == 0)) |
                ((cbt.CompareTo("figure") == 0)) | ((cbt.CompareTo("penhl") == 0)) |
                        ((cbt.CompareTo("elli") == 0)) |
                        ((cbt.CompareTo("rect") == 0)) |
                        ((cbt.CompareTo("curl") == 0)) |
                        ((cbt.CompareTo("erasepoint") == 0)) |
                        ((cbt.CompareTo("eraseobject") == 0)) |
                        ((cbt.CompareTo("erasestroke") == 0)) |
                        ((cbt.CompareTo("line") == 0)) |
                        ((cbt.CompareTo("selection") == 0)))
                {
                    MyFrame1.Visibility = Visibility.Visible;
                    if (CuPage.CuBgMode == ModMain.BgMode.BgTransp)
                        ChangeBackMode(ModMain.BgMode.BgTransp_semi);
                }

                cbt = cb.Tag.ToString().ToLower();
                if (((cbt.CompareTo("fill") == 0)) |
                ((cbt.CompareTo("textbox") == 0)) |
                ((cbt.CompareTo("geo") == 0)) |
                ((cbt.CompareTo("pointer") == 0)) |
                        ((cbt.CompareTo("geoline") == 0)) |
                        ((cbt.CompareTo("georect") == 0)) |
                        ((cbt.CompareTo("geoelli") == 0)) |
                        ((cbt.CompareTo("circler") == 0)) |
                        ((cbt.CompareTo("circled") == 0)) |
                        ((cbt.CompareTo("circle3") == 0)) |
                        ((cbt.CompareTo("paral") == 0)) |
                        ((cbt.CompareTo("triangle") == 0)) |
                        ((cbt.CompareTo("square") == 0)) |
                        ((cbt.CompareTo("coordinate") == 0)) |
                        ((cbt.CompareTo("polygon") == 0)) |
                        ((cbt.CompareTo("arrow") == 0)) |
                        ((cbt.CompareTo("selection") == 0)) |
                        ((cbt.CompareTo("pen") == 0)) |
                        ((cbt.CompareTo("pencil") == 0)) |
                        ((cbt.CompareTo("zineng") == 0)) |
                        ((cbt.CompareTo("multipen") == 0)) |
                        ((cbt.CompareTo("figure") == 0)) | ((cbt.CompareTo("penhl") == 0)) |
                        ((cbt.CompareTo("line") == 0)) |
                        ((cbt.CompareTo("rect") == 0)) |
                        ((cbt.CompareTo("elli") == 0)) |
                        ((cbt.CompareTo("erasepoint") == 0)) |
                        ((cbt.CompareTo("erasestroke") == 0)) |
                        ((cbt.CompareTo("eraseobject") == 0)) |
                        ((cbt.CompareTo("scxzoom") == 0)) |
                        ((cbt.CompareTo("rotation") == 0)) |
                        ((cbt.CompareTo("zoom") == 0)) |
                        ((cbt.CompareTo("curl") == 0)) |
                        ((cbt.CompareTo("spotlight") == 0)) |
                        ((cbt.CompareTo("magnifier") == 0)) |
                        ((cbt.CompareTo("move") == 0)))
                {
                    //选中的控件
                    FocusButton(ref cb);
                    mCurDownBtn = cb;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
