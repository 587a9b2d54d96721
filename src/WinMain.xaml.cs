using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Pscs;

namespace Dalvatia
{
    public partial class WinMain
    {
        private void RestorePage(ArrayList arList)
        {
            try
            {
                PageNormal h = new PageNormal();
                h.MWin = this;
                string i = Convert.ToString(arList[0]);
                h.myDrapCan0.AllowDragOutOfView = true;
                // 初始化画笔
                h.BackInkCan0.DefaultDrawingAttributes.Color = inkColor;
                h.BackInkCan0.DefaultDrawingAttributes.Width = InkW;
                h.BackInkCan0.DefaultDrawingAttributes.Height = InkH;
                h.BackInkCan0.ForceCursor = true;
                InkCanvas back = h.BackInkCan0;
                back.Name = "BackInkCan" + CuPageIndex.ToString();
                back.DefaultDrawingAttributes.Color = mInkColor;
                back.DefaultDrawingAttributes.Width = mInkW;
                back.DefaultDrawingAttributes.Height = mInkW;
                // 还原画笔记录
                if (!string.Equals(i, "NoStrokes", StringComparison.OrdinalIgnoreCase))
                {
                    StrokeCollectionConverter k = new StrokeCollectionConverter();
                    h.BackInkCan0.Strokes = (System.Windows.Ink.StrokeCollection)k.ConvertFromString(i);
                }
                // 不允许背景画布拖动
                DragCanvas.SetCanBeDragged(h.BackInkCan0, false);
                // 还原背景图

                short BgMode = Convert.ToInt16(arList[1]);
                object obj = arList[2];
                switch ((ModMain.BgMode)BgMode)
                {
                    case ModMain.BgMode.Static_fuzzy_statement_image:
                    case ModMain.BgMode.Static_background_image:
                        {
                            SerImage tt = (SerImage)obj;
                            h.setBackPicture(PublicCls.Bitmap2BitmapImage((System.Drawing.Bitmap)tt.img, "jpg"));
                            break;
                        }
                    default:
                        if (obj != null)
                        {
                            if (string.Equals(obj.GetType().Name, "SerImage", StringComparison.OrdinalIgnoreCase))
                            {
                                SerImage t = (SerImage)obj;
                                h.CuBackImgS = PublicCls.Bitmap2BitmapImage((System.Drawing.Bitmap)t.img, "jpg");
                            }
                        }
                        h.CuBgMode = (ModMain.BgMode)BgMode;
                        break;
                }

                // 还原笔画对象
                h.Number = Convert.ToInt32(arList[3]);
                for (int i1 = 4; i1 <= arList.Count - 1; i1++)
                {
                    obj = arList[i1];
                    switch (obj.GetType().Name)
                    {
                        case "SeLine":
                            {
                                SeLine so = (SeLine)obj;
                                InkCanvas can = h.BackInkCan0;
                                spLine S = new spLine(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2);

                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                S.StrokeThickness = so.thick;
                                h.AddspObject(S);
                                break;
                            }
                        case "SeRectangle":
                            {
                                SeRectangle so = (SeRectangle)obj;
                                InkCanvas can = h.BackInkCan0;
                                spRectangle S = new spRectangle(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2); S.AddPoint(so.p3); S.AddPoint(so.p4);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }
                        case "SeEllipse":
                            {
                                SeEllipse so = (SeEllipse)obj;
                                InkCanvas can = h.BackInkCan0;
                                spEllipse S = new spEllipse(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2); S.AddPoint(so.p3); S.AddPoint(so.p4);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }
                        case "SeSquare":
                            {
                                SeSquare so = (SeSquare)obj;
                                InkCanvas can = h.BackInkCan0;
                                spSquare S = new spSquare(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2); S.AddPoint(so.p3); S.AddPoint(so.p4);
                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }
                        case "SeCircle":
                            {
                                SeCircle so = (SeCircle)obj;
                                InkCanvas can = h.BackInkCan0;
                                spCircle S = new spCircle(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }
                        case "SeCircle2":
                            {
                                SeCircle2 so = (SeCircle2)obj;
                                InkCanvas can = h.BackInkCan0;
                                spCircle2 S = new spCircle2(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }

                                h.AddspObject(S);
                                break;
                            }
                        case "SeCircle3":
                            {
                                SeCircle3 so = (SeCircle3)obj;
                                InkCanvas can = h.BackInkCan0;
                                spCircle3 S = new spCircle3(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2); S.AddPoint(so.p3);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }
                        case "SeTriangle":
                            {
                                SeTriangle so = (SeTriangle)obj;
                                InkCanvas can = h.BackInkCan0;
                                spTriangle S = new spTriangle(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2); S.AddPoint(so.p3);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }
                        case "SeParallelogram":
                            {
                                SeParallelogram so = (SeParallelogram)obj;
                                InkCanvas can = h.BackInkCan0;
                                spParallelogram S = new spParallelogram(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2); S.AddPoint(so.p3);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }
                        case "SePolyon":
                            {
                                SePolyon so = (SePolyon)obj;
                                InkCanvas can = h.BackInkCan0;
                                spPolyon S = new spPolyon(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2); S.AddPoint(so.P3);
                                S.AddPoint(so.P4);
                                if (so.P5 != new Point()) S.AddPoint(so.P5);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }
                        case "SeRegPolygon":
                            {
                                SeRegPolygon so = (SeRegPolygon)obj;
                                InkCanvas can = h.BackInkCan0;
                                spRegPolygon S = new spRegPolygon(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }
                        case "SeCooidinate":
                            {
                                SeCooidinate so = (SeCooidinate)obj;
                                InkCanvas can = h.BackInkCan0;
                                spCooidinate S = new spCooidinate(ref can);
                                h.BackInkCan0 = can;
                                S.AddPoint(so.p1); S.AddPoint(so.p2);


                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.AddspObject(S);
                                break;
                            }

                        case "SerRectange":
                            {
                                SerRectange so = (SerRectange)obj;
                                Rectangle S = new Rectangle();
                                S.Width = so.w; S.Height = so.h;
                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                S.RadiusX = so.radx; S.RadiusY = so.rady;
                                h.BackInkCan0.Children.Add(S);
                                InkCanvas.SetLeft(S, so.Lft);
                                InkCanvas.SetTop(S, so.top);
                                break;
                            }
                        case "SerEllipse":
                            {
                                SerEllipse so = (SerEllipse)obj;
                                Ellipse S = new Ellipse();
                                S.Width = so.w; S.Height = so.h;
                                S.Stroke = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.stk) ?? default(Color)));
                                S.StrokeDashArray = DoubleCollection.Parse(so.dashArray);
                                S.StrokeThickness = so.thick;
                                if (so.fil != null)
                                {
                                    S.Fill = new SolidColorBrush((Color)(ColorConverter.ConvertFromString(so.fil) ?? default(Color)));
                                }
                                h.BackInkCan0.Children.Add(S);
                                InkCanvas.SetLeft(S, so.Lft);
                                InkCanvas.SetTop(S, so.top);
                                break;
                            }
                        case "SerTextbox":
                            {
                                SerTextbox so = (SerTextbox)obj;
                                CtrlTextBox cp = h.GetCtrlTextBox(so);
                                cp.inkColor = mInkColor;
                                cp.inkW = mInkW;
                                cp.FocusMe(false);
                                h.myDrapCan0.Children.Add(cp);
                                Canvas.SetLeft(cp, so.lft);
                                Canvas.SetTop(cp, so.top);
                                Panel.SetZIndex(cp, 1000);
                                h.BringToFront(cp, 2);
                                break;
                            }
                        case "SerLink":
                            {
                                SerLink so = (SerLink)obj;
                                CtrlLink cp = this.GetCtrlLink(so);
                                h.myDrapCan0.Children.Add(cp);
                                Canvas.SetLeft(cp, so.lft);
                                Canvas.SetTop(cp, so.top);
                                Panel.SetZIndex(cp, 2000);
                                h.BringToFront(cp, 3);
                                break;
                            }
                        case "SerMp3":
                            {
                                SerMp3 so = (SerMp3)obj;
                                string path1 = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\tempmp3" + Guid.NewGuid().ToString() + so.LinkFile.Remove(0, so.LinkFile.LastIndexOf("."));
                                FileStream fs = new FileStream(path1, FileMode.Create);
                                fs.Write(so.data, 0, so.data.Length);
                                fs.Close();
                                so.LinkFile = path1;
                                AddSound1(h, so.LinkFile, so.lft, so.top);
                                break;
                            }
                        case "SerNewMp3":
                            {
                                SerNewMp3 so = (SerNewMp3)obj;
                                string path1 = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\tempmp3" + Guid.NewGuid().ToString() + so.LinkFile.Remove(0, so.LinkFile.LastIndexOf("."));
                                FileStream fs = new FileStream(path1, FileMode.Create);
                                fs.Write(so.data, 0, so.data.Length);
                                fs.Close();
                                so.LinkFile = path1;
                                AddSound1(h, so.LinkFile, so.lft, so.top);
                                break;
                            }
                        case "SerVideo":
                            {
                                SerVideo so = (SerVideo)obj;
                                string path1 = GetVideoName(so.LinkFile);
                                FileStream fs = new FileStream(path1, FileMode.Create);
                                fs.Write(so.data, 0, so.data.Length);
                                fs.Close();
                                so.LinkFile = path1;
                                AddInkVideo1(h, so.LinkFile, checked((int)Math.Round(so.lft)), checked((int)Math.Round(so.top)), checked((int)Math.Round(so.tWidth)), checked((int)Math.Round(so.tHeight)));
                                break;
                            }
                        case "SerFlash":
                            {
                                SerFlash so = (SerFlash)obj;
                                string path1 = GetVideoName(so.LinkFile);
                                FileStream fs = new FileStream(path1, FileMode.Create);
                                fs.Write(so.data, 0, so.data.Length);
                                fs.Close();
                                so.LinkFile = path1;
                                AddInkFlash1(h, so.LinkFile, checked((int)Math.Round(so.lft)), checked((int)Math.Round(so.top)), checked((int)Math.Round(so.tWidth)), checked((int)Math.Round(so.tHeight)));
                                break;
                            }
                        case "ArrayList":
                            h.AddInkImage((ArrayList)obj);
                            break;
                    }
                }
                ArrPages.Add(h);
                AddVisualToLB(h);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
