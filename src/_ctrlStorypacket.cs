using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Pscs;

namespace Dalvatia
{
    public partial class CtrlLink
    {
        string mTitleText;
        public string TitleText
        {
            set
            {
                mTitleText = value;
                LinkName.Text = value;
            }
            get
            {
                return mTitleText;
            }

        }
        string mImgFn;
        public string Imgfn
        {
            set
            {
                mImgFn = value;
                if (Dalvatia.My.MyProject.Computer.FileSystem.FileExists(mImgFn))
                    Img1.Source = new BitmapImage(new Uri(mImgFn));
            }
            get
            {
                return mImgFn;
            }

        }
        string mFnType;

        string mLinkFile;
        public string LinkFile
        {
            set
            {
                mLinkFile = value;
            }
            get
            {
                return mLinkFile;
            }
        }
        string mLinkType;
        public string LinkType
        {
            set
            {
                mLinkType = value;
            }
            get
            {
                return mLinkType;
            }

        }
        WinMain mWMain;
        public WinMain WMain
        {
            set
            {
                mWMain = value;
            }
            get
            {
                return mWMain;
            }
        }
        public CtrlLink()
        {
            // This call is required by the designer.
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call.
            // Add a ContextMenu
            ContextMenu myContextMenu = new ContextMenu() { };
            MenuItem miRemove = new MenuItem();
            miRemove.Header = ModLang.RES("Delete");
            myContextMenu.Items.Add(miRemove);
            miRemove.Click += this.butMenu_ClickTB;
            myContextMenu.Width = 80;
            this.ContextMenu = myContextMenu;

        }
        private void butMenu_ClickTB(object sender, RoutedEventArgs e)
        {
            DragCanvas dc = (DragCanvas)this.Parent;
            dc.Children.Remove(this);
        }
        private void Hylink1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (mLinkType.ToLower() == "page")
                {
                    //由于排序号与索引号不一定相一致，所以锁定要是序列号的
                    mWMain.ShowPage((short)mWMain.GetIndexOfArray(mWMain.ArrPages, Conversions.ToInteger(mLinkFile)), false);
                    mWMain.setModeImg(mWMain.CuPage.CuBgMode);
                    mWMain.SetCtrlBEnable();
                }
                else
                {
                    System.Diagnostics.Process.Start(mLinkFile);
                }
            }
            catch(Exception ex)
            {
                Interaction.MsgBox(ModLang.RES("Notfind")+ "!");
            }
        }
    }
}
