using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    public partial class WinMain : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        private void MenuItem_ClickTB(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                System.Windows.Controls.MenuItem mi = (System.Windows.Controls.MenuItem)sender;
                string TBTag = mi.Tag.ToString().ToLower();
                if (string.Compare(TBTag, "pageidx", true) == 0)
                {
                    if ((bool)(mi.IsChecked))
                    {
                        IsShowPageIdx = true;
                    }
                    else
                    {
                        IsShowPageIdx = false;
                    }
                }
                else if (string.Compare(TBTag, "pictureidx", true) == 0)
                {
                    if ((bool)(mi.IsChecked))
                    {
                        IsShowPicturePageIdx = true;
                    }
                    else
                    {
                        IsShowPicturePageIdx = false;
                    }
                }
                else if (string.Compare(TBTag, "newuser", true) == 0)
                {
                    NewUser au = new NewUser();
                    au.Title = ModLang.RES("AddUser");


                    au.TBUserName.Focus();
                    au.Topmost = true;
                    if (ModMain.OpenKeyB == true)
                    {
                        this.DoMenuItem("osk");
                    }

                    if (((bool)(au.ShowDialog() == true)))
                    {
                        UserInfo newUserInfo = new UserInfo(au.TBUserName.Text.Trim());
                        newUserInfo.NewPage = Convert.ToBoolean(au.ChB1.IsChecked);
                        newUserInfo.PrevPage = Convert.ToBoolean(au.ChB2.IsChecked);
                        newUserInfo.NextPage = Convert.ToBoolean(au.ChB3.IsChecked);
                        newUserInfo.Pen = Convert.ToBoolean(au.ChB4.IsChecked);
                        newUserInfo.SoftPen = Convert.ToBoolean(au.ChB5.IsChecked);
                        newUserInfo.SmartPen = Convert.ToBoolean(au.ChB6.IsChecked);
                        newUserInfo.Shape = Convert.ToBoolean(au.ChB7.IsChecked);
                        newUserInfo.Video = Convert.ToBoolean(au.ChB8.IsChecked);
                        newUserInfo.Text = Convert.ToBoolean(au.ChB9.IsChecked);
                        newUserInfo.Fill = Convert.ToBoolean(au.ChB10.IsChecked);
                        newUserInfo.SelStroke = Convert.ToBoolean(au.ChB11.IsChecked);
                        newUserInfo.SelObj = Convert.ToBoolean(au.ChB12.IsChecked);
                        newUserInfo.Rotate = Convert.ToBoolean(au.ChB13.IsChecked);
                        newUserInfo.PenColor = Convert.ToBoolean(au.ChB14.IsChecked);
                        newUserInfo.FillColor = Convert.ToBoolean(au.ChB15.IsChecked);
                        newUserInfo.PenWidth = Convert.ToBoolean(au.ChB16.IsChecked);
                        newUserInfo.Earse = Convert.ToBoolean(au.ChB17.IsChecked);
                        newUserInfo.Undo = Convert.ToBoolean(au.ChB18.IsChecked);
                        newUserInfo.Redo = Convert.ToBoolean(au.ChB19.IsChecked);
                        newUserInfo.Move = Convert.ToBoolean(au.ChB20.IsChecked);
                        newUserInfo.GoBack = Convert.ToBoolean(au.ChB21.IsChecked);
                        newUserInfo.MultiPen = Convert.ToBoolean(au.ChB22.IsChecked);
                        if (AddUser(newUserInfo, My.MyProject.Application.Info.DirectoryPath + "\\UserInfo.xml"))
                        {
                            miUserManage.Items.Add(NewUserMenu(newUserInfo.UserName));
                        }
                    }
                }
                else if (string.Compare(TBTag, "deaultuser", true) == 0)
                {
                    foreach (var v in miUserManage.Items)
                    {
                        if (System.Convert.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(((System.Windows.Controls.MenuItem)v).Tag, "User", true)))
                        {
                            ((System.Windows.Controls.MenuItem)v).IsChecked = false;
                        }
                    }

                    mi.IsChecked = true;
                    SetUserTB(null, 0);
                }
                else
                {
                    string T = Conversions.ToString(mi.Tag);
                    if (T.Length >= 8)
                    {
                        string strUser, strModef;
                        strUser = T.Substring(0, 7);
                        strModef = T.Substring(7, T.Length - 7);
                        string st = strUser.ToLower();
                        if (string.Compare(st, "usersel", true) == 0)
                        {
                            UserInfo u = LoadUserInfo(strModef, My.MyProject.Application.Info.DirectoryPath + "\\UserInfo.xml");
                            foreach (var v in miUserManage.Items)
                            {
                                ((System.Windows.Controls.MenuItem)v).IsChecked = false;
                            }

                            ((System.Windows.Controls.MenuItem)mi.Parent).IsChecked = true;
                            SetUserTB(u, 1);
                        }
                        else if (string.Compare(st, "useredt", true) == 0)
                        {
                            UserInfo u = LoadUserInfo(strModef, My.MyProject.Application.Info.DirectoryPath + "\\UserInfo.xml");
                            NewUser au = new NewUser();
                            au.Title = ModLang.RES("EditUser");
                            au.TBUserName.Text = strModef;
                            au.TBUserName.IsReadOnly = true;
                            au.ChB1.IsChecked = u.NewPage;
                            au.ChB2.IsChecked = u.PrevPage;
                            au.ChB3.IsChecked = u.NextPage;
                            au.ChB4.IsChecked = u.Pen;
                            au.ChB5.IsChecked = u.SoftPen;
                            au.ChB6.IsChecked = u.SmartPen;
                            au.ChB7.IsChecked = u.Shape;
                            au.ChB8.IsChecked = u.Video;
                            au.ChB9.IsChecked = u.Text;
                            au.ChB10.IsChecked = u.Fill;
                            au.ChB11.IsChecked = u.SelStroke;
                            au.ChB12.IsChecked = u.SelObj;
                            au.ChB13.IsChecked = u.Rotate;
                            au.ChB14.IsChecked = u.PenColor;
                            au.ChB15.IsChecked = u.FillColor;
                            au.ChB16.IsChecked = u.PenWidth;
                            au.ChB17.IsChecked = u.Earse;
                            au.ChB18.IsChecked = u.Undo;
                            au.ChB19.IsChecked = u.Redo;
                            au.ChB20.IsChecked = u.Move;
                            au.ChB21.IsChecked = u.GoBack;
                            au.ChB22.IsChecked = u.MultiPen;
                            au.Topmost = true;
                            if (((bool)(au.ShowDialog() == true)))
                            {
                                u.NewPage = Convert.ToBoolean(au.ChB1.IsChecked);
                                u.PrevPage = Convert.ToBoolean(au.ChB2.IsChecked);
                                u.NextPage = Convert.ToBoolean(au.ChB3.IsChecked);
                                u.Pen = Convert.ToBoolean(au.ChB4.IsChecked);
                                u.SoftPen = Convert.ToBoolean(au.ChB5.IsChecked);
                                u.SmartPen = Convert.ToBoolean(au.ChB6.IsChecked);
                                u.Shape = Convert.ToBoolean(au.ChB7.IsChecked);
                                u.Video = Convert.ToBoolean(au.ChB8.IsChecked);
                                u.Text = Convert.ToBoolean(au.ChB9.IsChecked);
                                u.Fill = Convert.ToBoolean(au.ChB10.IsChecked);
                                u.SelStroke = Convert.ToBoolean(au.ChB11.IsChecked);
                                u.SelObj = Convert.ToBoolean(au.ChB12.IsChecked);
                                u.Rotate = Convert.ToBoolean(au.ChB13.IsChecked);
                                u.PenColor = Convert.ToBoolean(au.ChB14.IsChecked);
                                u.FillColor = Convert.ToBoolean(au.ChB15.IsChecked);
                                u.PenWidth = Convert.ToBoolean(au.ChB16.IsChecked);
                                u.Earse = Convert.ToBoolean(au.ChB17.IsChecked);
                                u.Undo = Convert.ToBoolean(au.ChB18.IsChecked);
                                u.Redo = Convert.ToBoolean(au.ChB19.IsChecked);
                                u.Move = Convert.ToBoolean(au.ChB20.IsChecked);
                                u.GoBack = Convert.ToBoolean(au.ChB21.IsChecked);
                                u.MultiPen = Convert.ToBoolean(au.ChB22.IsChecked);
                                ModefyUserInfo(u, My.MyProject.Application.Info.DirectoryPath + "\\UserInfo.xml");
                            }
                        }
                        else if (string.Compare(st, "userdel", true) == 0)
                        {
                            DelUser(strModef, My.MyProject.Application.Info.DirectoryPath + "\\UserInfo.xml");
                            miUserManage.Items.Remove((System.Windows.Controls.MenuItem)mi.Parent);
                        }
                    }
                }

                DoMenuItem(Conversions.ToString(mi.Tag));
            }
            catch (Exception ex)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Exception exw = ex;
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }
        private void lab1Color_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            cbMouseLeftButtonUpTB("color", cbcolor);
        }

        private void lab2Color_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            cbMouseLeftButtonUpTB("colorf", cbcolorF);
        }

        public System.Windows.Controls.ContextMenu getColorDropMenu(short iColorType)
        {
            System.Collections.ArrayList ab = new System.Collections.ArrayList();
            ab.Add(System.Windows.Media.Brushes.Red);
            ab.Add(System.Windows.Media.Brushes.Fuchsia);
            ab.Add(System.Windows.Media.Brushes.Orange);
            ab.Add(System.Windows.Media.Brushes.Yellow);
            ab.Add(System.Windows.Media.Brushes.Blue);
            ab.Add(System.Windows.Media.Brushes.DeepSkyBlue);
            ab.Add(System.Windows.Media.Brushes.BlueViolet);
            ab.Add(System.Windows.Media.Brushes.Green);
            ab.Add(System.Windows.Media.Brushes.SpringGreen);
            ab.Add(System.Windows.Media.Brushes.Cyan);
            ab.Add(System.Windows.Media.Brushes.White);
            ab.Add(System.Windows.Media.Brushes.Gray);
            ab.Add(System.Windows.Media.Brushes.Black);
            ab.Add(System.Windows.Media.Brushes.Olive);

            System.Windows.Controls.ContextMenu ContextPen = new System.Windows.Controls.ContextMenu();
            int i = 0;
            System.Windows.Controls.Image Img;
            System.Windows.Controls.MenuItem mi;
            for (short idx = Convert.ToInt16(i), loopTo = (short)(ab.Count - 1); idx <= loopTo; idx++)
            {
                mi = new System.Windows.Controls.MenuItem();
                mi.Tag = RuntimeHelpers.GetObjectValue(Interaction.IIf(iColorType == 0, "NamedColor", "NamedColorF"));
                mi.Background = (System.Windows.Media.Brush)ab[Convert.ToInt32(idx)];
                mi.Click += butMenu_ClickTB;
                ContextPen.Items.Add(mi);
            }

            mi = new System.Windows.Controls.MenuItem();
            mi.Tag = RuntimeHelpers.GetObjectValue(Interaction.IIf(iColorType == 0, "OtherColor", "OtherColorF"));
            Img = new System.Windows.Controls.Image();
            Img = (System.Windows.Controls.Image)Resources["ImgsCustom"];
            mi.Background = new System.Windows.Media.ImageBrush(Img.Source);
            mi.Click += butMenu_ClickTB;
            ContextPen.Items.Add(mi);
            if (iColorType == 0)
            {
                mi = new System.Windows.Controls.MenuItem();
                mi.Name = "miHighlighter";
                mi.Header = ModLang.RES("Highlighter");
                mi.Tag = "Highlighter";
                mi.IsCheckable = true;
                mi.IsChecked = false;
                mi.Click += butMenu_ClickTB;
                ContextPen.Items.Add(mi);
            }

            if (iColorType == 1)
            {
                mi = new System.Windows.Controls.MenuItem();
                mi.Tag = "NamedColorF_Tranp";
                Img = new System.Windows.Controls.Image();
                Img = (System.Windows.Controls.Image)Resources["ImgsTranpno"];
                mi.Background = new System.Windows.Media.ImageBrush(Img.Source);
                mi.Click += butMenu_ClickTB;
                ContextPen.Items.Add(mi);
            }

            ContextPen.Width = Conversions.ToDouble("80");
            ContextPen.Focusable = false;
            return ContextPen;
        }
    }
}
