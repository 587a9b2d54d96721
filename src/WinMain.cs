#pragma warning disable CS0162, CS0219, CS0618, CS0649, CS0693, CS1591, CS8370
using System;
using System.Windows;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Dalvatia{public partial class WinMain:System.Windows.Window,System.Windows.Markup.IComponentConnector
{
private bool InvokeTabPCKeyboard()
{
string programFiles=My.MyProject.Computer.FileSystem.SpecialDirectories.ProgramFiles;
string processPath=programFiles+@"\Common Files\Microsoft Shared\Ink\TabTip.exe";
if(My.MyProject.Computer.FileSystem.FileExists(processPath))
{
System.Diagnostics.Process process;
try{
process=new System.Diagnostics.Process();
process=System.Diagnostics.Process.Start(processPath);
return true;}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex2=ex;ProjectData.ClearProjectError();}}else
{
if(programFiles.Contains("("))programFiles=programFiles.Substring(0,programFiles.LastIndexOf("("));
processPath=programFiles+@"\Common Files\Microsoft Shared\Ink\TabTip.exe";
if(My.MyProject.Computer.FileSystem.FileExists(processPath))
{
System.Diagnostics.Process process;
try{
process=new System.Diagnostics.Process();
process=System.Diagnostics.Process.Start(processPath);
return true;}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex2=ex;ProjectData.ClearProjectError();}}else
{
processPath=Environment.SystemDirectory+@"\TabTip.exe";
try{
if(My.MyProject.Computer.FileSystem.FileExists(processPath))
{
System.Diagnostics.Process.Start("TabTip.exe");
return true;}}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex3=ex;ProjectData.ClearProjectError();}}}
return false;
}
private void InvokeCommonKeyboard()
{
System.Diagnostics.Process[] processesByName=System.Diagnostics.Process.GetProcessesByName("TabTip");
if(processesByName.Length>0)
{
return;
}
string str=Environment.SystemDirectory+@"\osk.exe";
System.Diagnostics.Process[] processesByName2=System.Diagnostics.Process.GetProcessesByName("osk");
if(processesByName2.Length>0)
{
return;
}
try
{
if(My.MyProject.Computer.FileSystem.FileExists(str))
{
System.Diagnostics.Process.Start("osk.exe");
}
}
catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex4=ex;MessageBox.Show(ex4.ToString().Replace("Dalvatia",OemInfo.AppTitle),OemInfo.AppTitle);ProjectData.ClearProjectError();}}
private void InvokeKeyBoard()
{
ModMain.WinOS osName=ModMain.getOsName();
switch(osName)
{
case ModMain.WinOS.Win7:
case ModMain.WinOS.Win8:
case ModMain.WinOS.Win10:
case ModMain.WinOS.Win2000:
this.InvokeCommonKeyboard();
break;
case ModMain.WinOS.Win8TablePc:
case ModMain.WinOS.Win10TablePc:
case ModMain.WinOS.Win7TablePc:
this.InvokeTabPCKeyboard();
this.InvokeCommonKeyboard();
break;}
}
public void AddVisualToLB(System.Windows.Media.Visual vis)
{
try{
System.Windows.Controls.Label label=new System.Windows.Controls.Label();
System.Windows.Media.VisualBrush visualBrush=new System.Windows.Media.VisualBrush();
visualBrush.Visual=vis;
label.Width=160;
label.Height=120;
label.Background=visualBrush;
label.BorderBrush=System.Windows.Media.Brushes.Green;
System.Windows.Controls.Label label_2=label;
System.Windows.Thickness thickness=new System.Windows.Thickness(1);
label_2.BorderThickness=thickness;
this.UpdatePageIndex(checked((short)(this.PageCount-1)));
this.SetCtrlBEnable();
this.LBPageShot.Items.Add(label);
this.LBPageShot.SelectedItem=label;}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex5=ex;ProjectData.ClearProjectError();}}
public void ClearLBPageShot()
{
this.LBPageShot.Items.Clear();
}
public void UpdatePageIndex(short iPage)
{
this.ShowPage(iPage,false);
}
private void LBPageShot_SelectionChanged(object sender,System.Windows.Controls.SelectionChangedEventArgs e)
{
this.LBPageShot.ScrollIntoView(this.LBPageShot.SelectedItem);
this.ShowPage(checked((short)this.LBPageShot.SelectedIndex),false);
this.setModeImg(this.CuPage.CuBgMode);
this.SetCtrlBEnable();
}
private void PicturePageIdx_Click(object sender,System.Windows.RoutedEventArgs e)
{
try{
if(this.PicturePage.Visibility==System.Windows.Visibility.Hidden)
{
this.PicturePage.Visibility=System.Windows.Visibility.Visible;
this.TreeViewPic.Items.Clear();
this.TBInsertKey.Visibility=System.Windows.Visibility.Visible;
this.TBKeyOk.Visibility=System.Windows.Visibility.Visible;
this.photos.Clear();
this.LBPicPageShotDetail.ItemsSource=this.photos;}else
{
this.PicturePage.Visibility=System.Windows.Visibility.Hidden;
if(!(this.mImageSearchUlity==null))this.mImageSearchUlity.StopSearch();
}}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex6=ex;ProjectData.ClearProjectError();}}
private void butLocalRes_click(object sender,System.Windows.RoutedEventArgs e)
{
try{
this.IsWebRes=false;
this.TBInsertKey.Visibility=System.Windows.Visibility.Collapsed;
this.TBKeyOk.Visibility=System.Windows.Visibility.Collapsed;
this.Sv2Pic.Height=(System.Windows.SystemParameters.PrimaryScreenHeight-this.Sv2PictureTitle.Height-this.Sv2PTool.Height)/3.0;
this.Sv2P.Height=System.Windows.SystemParameters.PrimaryScreenHeight-this.Sv2Pic.Height-140.0;
this.photos.Clear();
this.LBPicPageShotDetail.ItemsSource=this.photos;
this.TreeViewPic.Items.Clear();
try{
System.Xml.XmlDocument doc=new System.Xml.XmlDocument();
doc.XmlResolver=null;
doc.Load(My.MyProject.Application.Info.DirectoryPath+@"\Resource.xml");
System.Xml.XmlNodeList childNodes=doc.SelectSingleNode("Resource").ChildNodes;
foreach(System.Xml.XmlNode node in childNodes)
{
System.Xml.XmlElement xmlElement=(System.Xml.XmlElement)node;
if(Operators.CompareString(xmlElement.GetAttribute("Lang").ToLower(),ModLang.strLang,true)==0)
{
System.Xml.XmlNodeList childNodes2=xmlElement.ChildNodes;
foreach(System.Xml.XmlNode node2 in childNodes2)
{
System.Xml.XmlElement xmlElement2=(System.Xml.XmlElement)node2;
string text=xmlElement2.GetAttribute("ResouceName").ToLower();
System.Windows.Controls.TreeViewItem treeViewItem=new System.Windows.Controls.TreeViewItem();
treeViewItem.Header=text;
System.Xml.XmlNodeList childNodes3=xmlElement2.ChildNodes;
foreach(System.Xml.XmlNode node3 in childNodes3)
{
System.Xml.XmlElement xmlElement3=(System.Xml.XmlElement)node3;
string left=xmlElement3.GetAttribute("Node").ToLower();
if(Operators.CompareString(left,"",true)==0)
{
string text2=xmlElement3.InnerText;
treeViewItem.Items.Add(text2);}else
{
string text3=left;
System.Windows.Controls.TreeViewItem treeViewItem2=new System.Windows.Controls.TreeViewItem();
treeViewItem2.Header=text3;
System.Xml.XmlNodeList childNodes4=xmlElement3.ChildNodes;
foreach(System.Xml.XmlNode node4 in childNodes4)
{
System.Xml.XmlElement xmlElement4=(System.Xml.XmlElement)node4;
string text4=xmlElement4.InnerText;
System.Xml.XmlNodeList childNodes5=xmlElement4.ChildNodes;
foreach(System.Xml.XmlNode node5 in childNodes5)
{
treeViewItem2.Items.Add(text4);}}
treeViewItem.Items.Add(treeViewItem2);
treeViewItem2.Selected+=new System.Windows.RoutedEventHandler(this.LocalBut_Click);
treeViewItem2.TouchDown+=new EventHandler<System.Windows.Input.TouchEventArgs>(this.LocalBut_TouchDown);}}
this.TreeViewPic.Items.Add(treeViewItem);
treeViewItem.Selected+=new System.Windows.RoutedEventHandler(this.LocalBut_Click);
treeViewItem.TouchDown+=new EventHandler<System.Windows.Input.TouchEventArgs>(this.LocalBut_TouchDown);}}}}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex7=ex;System.Windows.MessageBox.Show(ex7.Message,"Fail to display the local resource");ProjectData.ClearProjectError();}}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex8=ex;System.Windows.MessageBox.Show(ex8.Message,"Fail to display the local resource");ProjectData.ClearProjectError();}}
private void but_ClickKeyOk(object sender,System.Windows.RoutedEventArgs e)
{
if(this.bol_Searing){}else
{
System.Threading.Thread thread=new System.Threading.Thread(new System.Threading.ThreadStart(this.StartRunUrlThread));
this.bol_Searing=true;
thread.Start();}}
public void StopRunUrl()
{
if(this.mImageSearchUlity!=null)this.mImageSearchUlity.StopSearch();
}
public void StartRunUrlThread()
{
System.Windows.Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,new System.Windows.Threading.DispatcherOperationCallback(arg=>this.RunUrl()),null);
}
private object RunUrl()
{
object result=null;
try{
if(Operators.CompareString(this.TBInsertKey.Text,"",true)==0)
{
MessageBox.Show(ModLang.UrlEmptyInfo);}else
{
bool flag=this.mImageSearchUlity==null;
if(flag)
{
this.mImageSearchUlity=new NorvavanImageSearchUlity(this,this.b_pro,this.b_next);
}
this.IsWebRes=true;
this.mImageSearchUlity.StartSearch(this.TBInsertKey.Text);
}}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex9=ex;MessageBox.Show(ex9.Message,"Fail to open the website");ProjectData.ClearProjectError();}
this.bol_Searing=false;
return result;
}
private void Button_Previous_Click(object sender,System.Windows.RoutedEventArgs e)
{
try{
if(this.IsWebRes)
{
if(!(this.mImageSearchUlity==null))this.mImageSearchUlity.ShowPrePage();}else
{
this.Sv2P.ScrollToTop();
double num;
if(!(Conversions.ToDouble(this.PageId.Text)==1.0))
{
this.photos.Clear();
this.PageId.Text=Conversions.ToString(Conversions.ToDouble(this.PageId.Text)-1.0);
short num2=0;
do
{
this.photo.FullPath=this.StrNum[checked((int)Math.Round(Conversions.ToDouble(this.PageId.Text)-1.0)),(int)num2];
this.photos.Add(this.photo);
num2=(short)unchecked(num2+1);
num=9.0;
}
while(!((double)num2>num));}
}}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex10=ex;MessageBox.Show(ex10.Message,"翻动上一页时出现错误");ProjectData.ClearProjectError();}}
private void Button_Next_Click(object sender,System.Windows.RoutedEventArgs e)
{
try{
if(this.IsWebRes)
{
if(!(this.mImageSearchUlity==null))this.mImageSearchUlity.ShowNextPage();}else
{
this.Sv2P.ScrollToTop();
double num;
if(!(Conversions.ToDouble(this.PageId.Text)==(double)checked(this.Num+1)))
{
this.photos.Clear();
this.PageId.Text=Conversions.ToString(Conversions.ToDouble(this.PageId.Text)+1.0);
if(Conversions.ToDouble(this.PageId.Text)==(double)checked(this.Num+1))
{
if((int)this.NumMod==0)
{
this.PageId.Text=Conversions.ToString(Conversions.ToDouble(this.PageId.Text)-1.0);}else
{
int i=0;
short num2=checked((short)((int)this.NumMod-1));
short num3=(short)i;
while((int)num3<=(int)num2)
{
this.photo.FullPath=this.StrNum[checked((int)Math.Round(Conversions.ToDouble(this.PageId.Text)-1.0)),(int)num3];
this.photos.Add(this.photo);
num3=(short)unchecked(num3+1);
}}}else
{
short num2=0;
do
{
this.photo.FullPath=this.StrNum[checked((int)Math.Round(Conversions.ToDouble(this.PageId.Text)-1.0)),(int)num2];
this.photos.Add(this.photo);
num2=(short)unchecked(num2+1);
num=9.0;
}
while(!((double)num2>num));}
}
}}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex11=ex;MessageBox.Show(ex11.Message,"翻动下一页时出现错误");ProjectData.ClearProjectError();}}
private void PageIdxcb_Click(object sender,System.Windows.Input.MouseButtonEventArgs e)
{
CtrlButton mCb=(CtrlButton)sender;
short mSelIdx=checked((short)this.LBPageShot.SelectedIndex);
short mPageCount=checked((short)this.LBPageShot.Items.Count);
System.Windows.Controls.Label label;
System.Windows.Controls.Label label2;
System.Windows.Controls.Label label3;
System.Windows.Controls.Label label4;
string left=mCb.Tag.ToString().ToLower();

if(Operators.CompareString(left,"up",true)==0)
{
if(mSelIdx>0)
{
label=(System.Windows.Controls.Label)this.LBPageShot.Items[mSelIdx];
this.LBPageShot.Items.Remove(label);
this.LBPageShot.Items.Insert(checked(mSelIdx-1),label);
this.SwapPage((short)mSelIdx,checked((short)(mSelIdx-1)));
this.LBPageShot.SelectedIndex=checked(mSelIdx-1);}}else
if(Operators.CompareString(left,"down",true)==0)
{
if(mSelIdx<checked(mPageCount-1))
{
label2=(System.Windows.Controls.Label)this.LBPageShot.Items[mSelIdx];
this.LBPageShot.Items.Remove(label2);
this.LBPageShot.Items.Insert(checked(mSelIdx+1),label2);
this.SwapPage((short)mSelIdx,checked((short)(mSelIdx+1)));
this.LBPageShot.SelectedIndex=checked(mSelIdx+1);}}else
if(Operators.CompareString(left,"del",true)==0)
{
if(mPageCount>1)
{
this.LBPageShot.Items.RemoveAt(mSelIdx);
this.DelPage((short)mSelIdx);
this.UpdatePageIndex(Conversions.ToShort(Interaction.IIf(mSelIdx==0,0,checked(mSelIdx-1))));
this.LBPageShot.SelectedIndex=Conversions.ToInteger(Interaction.IIf(mSelIdx==0,0,checked(mSelIdx-1)));
this.setModeImg(this.CuPage.CuBgMode);}}else
if(Operators.CompareString(left,"first",true)==0)
{
if(mSelIdx>0)
{
label3=(System.Windows.Controls.Label)this.LBPageShot.Items[mSelIdx];
this.LBPageShot.Items.Remove(label3);
this.LBPageShot.Items.Insert(0,label3);
this.SwapPage((short)mSelIdx,0);
this.LBPageShot.SelectedIndex=0;}}else
if(Operators.CompareString(left,"last",true)==0)
{
if(mSelIdx<checked(mPageCount-1))
{
label4=(System.Windows.Controls.Label)this.LBPageShot.Items[mSelIdx];
this.LBPageShot.Items.Remove(label4);
this.LBPageShot.Items.Insert(checked(mPageCount-1),label4);
this.SwapPage((short)mSelIdx,checked((short)(mPageCount-1)));
this.LBPageShot.SelectedIndex=checked(mPageCount-1);}}else
if(Operators.CompareString(left,"back",true)==0)
{
System.Windows.Controls.Canvas.SetLeft(this.CuPage.myDrapCan0,0);
System.Windows.Controls.Canvas.SetLeft(this.CuPage.BackInkCan0,0);}else
if(Operators.CompareString(left,"hide",true)==0)
{
this.PageBar.Visibility=System.Windows.Visibility.Hidden;this.IsShowPageIdx=false;
if(this.CurToorBarIdx==2){}else
{
this.miShowIdx.IsChecked=false;}}
this.SetCtrlBEnable();
}
public void EndMe()
{
try{
ModMain.WinOS osName=ModMain.getOsName();
if(osName==ModMain.WinOS.Win8)
{
API.ShowWindow(this.mhTrayWnd,1);}
BitAnswer.Bit_Logout(this.handle);
if(ModMain.bolEdited)
{
MessageBoxResult answer=MessageBox.Show(ModLang.RES("AskSave"),ModLang.RES("SaveCaption"),MessageBoxButton.YesNoCancel);
if(answer==MessageBoxResult.Yes)
{
this.CuPage.myDrapCan0.Children.Remove(this.CuPage.visualHost);
try{this.SaveFile("");}catch(Exception ex){ProjectData.SetProjectError(ex);MessageBox.Show(ex.Message);ProjectData.ClearProjectError();}
if(ModMain.bolEdited){if(this.HardwareNotFound&&!this.CuPage.myDrapCan0.Children.Contains(this.CuPage.visualHost))this.CuPage.myDrapCan0.Children.Insert(0,this.CuPage.visualHost);return;}}else
if(answer==MessageBoxResult.Cancel)
{
return;}}
this.StopRunUrl();
if(OemInfo.bol90)
{
if(Operators.CompareString(ModMain.RegNo,"",true)==0)
{
WinReg winReg=new WinReg();
winReg.ButExit.Content=ModLang.RES("Exit");
winReg.Topmost=true;
winReg.ShowDialog();}}
if(!(ModMain.m_analyzer==null))ModMain.m_analyzer.Dispose();
System.IO.DirectoryInfo directoryInfo=new System.IO.DirectoryInfo(ModMain.APPPath+"\\cache");
System.IO.FileInfo[] files=directoryInfo.GetFiles();
int num=0;
while(num<files.Length)
{
System.IO.FileInfo fileInfo=files[num];
My.MyProject.Computer.FileSystem.DeleteFile(fileInfo.FullName);
num=checked(num+1);
}}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex13=ex;ProjectData.ClearProjectError();}
ProjectData.EndApp();
}
private void DoScreenShot()
{
}
public void setBackSPicture(ref PageNormal NewPage)
{
try{
this.cbNew.ContextMenu.Visibility=System.Windows.Visibility.Hidden;
this.Visibility=System.Windows.Visibility.Hidden;
System.Windows.Forms.Application.DoEvents();
System.Threading.Thread.Sleep(500);
Pscs.ScreenCapture screenCapture=new Pscs.ScreenCapture();
System.Drawing.Image image=screenCapture.CaptureScreen();
System.Windows.Media.ImageBrush imageBrush=new System.Windows.Media.ImageBrush(PublicCls.Bitmap2BitmapImage((System.Drawing.Bitmap)image,"png"));
imageBrush.Stretch=System.Windows.Media.Stretch.Fill;
NewPage.myDrapCan0.Background=System.Windows.Media.Brushes.Transparent;
System.Windows.Controls.InkCanvas backInkCan0=NewPage.BackInkCan0;
backInkCan0.Background=new System.Windows.Media.SolidColorBrush(Conversions.ToGenericParameter<System.Windows.Media.Color>(System.Windows.Media.ColorConverter.ConvertFromString("#03ffffff")));
NewPage.Background=imageBrush;
this.Visibility=System.Windows.Visibility.Visible;
this.cbNew.ContextMenu.Visibility=System.Windows.Visibility.Visible;
NewPage.mBgMode=ModMain.BgMode.bgImageS;}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex14=ex;ProjectData.ClearProjectError();}}
public void setBackSVideo(ref PageNormal NewPage)
{
try{
this.MainTB.Visibility=System.Windows.Visibility.Hidden;
System.Windows.Forms.Application.DoEvents();
System.Threading.Thread.Sleep(200);
Pscs.ScreenCapture screenCapture=new Pscs.ScreenCapture();
System.Drawing.Image image=screenCapture.CaptureScreen();
System.Windows.Media.ImageBrush imageBrush=new System.Windows.Media.ImageBrush(PublicCls.Bitmap2BitmapImage((System.Drawing.Bitmap)image,"png"));
imageBrush.Stretch=System.Windows.Media.Stretch.Fill;
NewPage.myDrapCan0.Background=System.Windows.Media.Brushes.Transparent;
System.Windows.Controls.InkCanvas backInkCan0=NewPage.BackInkCan0;
backInkCan0.Background=new System.Windows.Media.SolidColorBrush(Conversions.ToGenericParameter<System.Windows.Media.Color>(System.Windows.Media.ColorConverter.ConvertFromString("#03ffffff")));
NewPage.Background=imageBrush;
this.MainTB.Visibility=System.Windows.Visibility.Visible;
NewPage.mBgMode=ModMain.BgMode.bgImageS;}catch(Exception ex){ProjectData.SetProjectError(ex);Exception ex15=ex;ProjectData.ClearProjectError();}}
public System.Windows.Media.Imaging.BitmapSource GetBitmapSourceFromClipboard()
{
System.Windows.Forms.IDataObject dataObject=System.Windows.Forms.Clipboard.GetDataObject();
if(dataObject.GetDataPresent(System.Windows.Forms.DataFormats.Bitmap))
{
System.Drawing.Bitmap bitmap=(System.Drawing.Bitmap)dataObject.GetData(System.Windows.Forms.DataFormats.Bitmap);
return GetBitmapSourceFromBitmap(bitmap);}
return null;
}
public System.Windows.Media.Imaging.BitmapSource GetDataFromClipboard()
{
System.Windows.IDataObject dataObject=System.Windows.Clipboard.GetDataObject();
System.Windows.Media.Imaging.BitmapSource result=null;
if(dataObject!=null)
if(dataObject.GetDataPresent(System.Windows.DataFormats.EnhancedMetafile))
{
IntPtr intPtr=new System.Windows.Interop.WindowInteropHelper(this).Handle;
System.Drawing.Bitmap bitmap=checked(Microsoft.Samples.CustomControls.ConvertToImage.ConvertExeclToImageWithClipBoard((int)Math.Round(this.ScrW),(int)Math.Round(this.ScrH),intPtr));
result=GetBitmapSourceFromBitmap(bitmap);
}
return result;
}
}}
#pragma warning restore CS0162, CS0219, CS0618, CS0649, CS0693, CS1591, CS8370
