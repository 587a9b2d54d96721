// WinMain's construction and start-up: the view, the objects its parts use, the licence login, the settings and the first page.
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    public partial class WinMain
    {
        public WinMain()
        {
            this.InitializeComponent();

            this.ArrPages = new ArrayList();
            this.toolTip1 = new ToolTip();
            this.strAList = new ArrayList();
            this.photos = new ImageItemInfos();
            this.mMism = new CMouseDrivedStateMachine();
            this.mOfficeAnnote = new COfficeFileAnnote();
            this.tmClock = new System.Timers.Timer(1000.0);
            this.tmClock.Elapsed += new System.Timers.ElapsedEventHandler(this.t_Elapsed);
            this.MiniBar = new MiniBar(this);
            this.mPenDownState = new bool[MAXPENCOUNT];
            this.mPenStrokes = new Stroke[MAXPENCOUNT];
            this.mEraserDownState = new bool[MAXERASERCOUNT];
            this.ScrW = SystemParameters.PrimaryScreenWidth;
            this.ScrH = SystemParameters.PrimaryScreenHeight;
            IntPtr hDC = GetDC(new HandleRef(null, IntPtr.Zero));
            this._DPI = GetDeviceCaps(new HandleRef(null, hDC), LOGPIXELSX);
            ReleaseDC(new HandleRef(null, IntPtr.Zero), new HandleRef(null, hDC));
            this.mhTrayWnd = API.FindWindow("Shell_TrayWnd", null);
            if (ModMain.getOsName() == ModMain.WinOS.Win8)
                API.ShowWindow(this.mhTrayWnd, 0);

            // The licence: without the USB key the pages carry the watermark and the program stays unregistered.
            this.HardwareNotFound = BitAnswer.Bit_Login(null, null, this.appData, ref this.handle, LoginMode.Auto) != 0;
            if (this.HardwareNotFound)
                ModMain.RegNo = "";

            DirectoryInfo directoryInfo = new DirectoryInfo(ModMain.APPPath + @"\cache");
            if (!directoryInfo.Exists)
                directoryInfo.Create();

            ModMain.m_analyzer = new InkAnalyzer();
            ModMain.m_analyzer.ResultsUpdated += (sender, e) => this.m_analyzer_ResultsUpated_sync((InkAnalyzer)sender, e.Status);

            this.GetInitOption();
            this.CanPages.Visibility = ModMain.bolDispPageNum ? Visibility.Visible : Visibility.Collapsed;
            Hashtable systemSet = ModLang.GetSystemSet();
            // The language last chosen (menu or setup dialog); Setup.xml's when none was.
            string setupLang = Conversions.ToString(systemSet["Language"]);
            ModLang.strLang = ModMain.GetSettingsC("language", setupLang == "" ? ModLang.strLang : setupLang);
            this.mInkColor = (Color)ColorConverter.ConvertFromString(Conversions.ToString(systemSet["PenC"]));
            this.mInkW = Conversions.ToDouble(systemSet["PenW"]) * 2.0;
            this.mInkH = this.mInkW;
            this.labColor.Background = new SolidColorBrush(this.mInkColor);

            this.SetToolLayout();
            // Language, tool menu and the first page (SetSetup makes it as the toolbar's "new" does).
            this.SetSetup(ModLang.strLang, ModMain.RepairS, ModMain.OpenKeyB, ModMain.DetectMinToolbar);
            this.LoadUserName(ModMain.APPPath + @"\UserInfo.xml");
            foreach (object userName in this.oNameList)
                this.miUserManage.Items.Add(this.NewUserMenu(Conversions.ToString(userName)));
            this.SetNotifyIco();
        }

        // A user's menu item (the "newuser" menu and the start-up add one): select, edit, delete.
        private System.Windows.Controls.MenuItem NewUserMenu(string userName)
        {
            System.Windows.Controls.MenuItem LayNewUser = new System.Windows.Controls.MenuItem();
            LayNewUser.Tag = "User";
            LayNewUser.Header = userName;
            LayNewUser.Click += MenuItem_ClickTB;
            short i;
            for (i = 0; i <= 2; i++)
            {
                System.Windows.Controls.MenuItem mii = new System.Windows.Controls.MenuItem();
                if (i == 0)
                {
                    mii.Tag = "UserSel" + userName;
                    mii.Header = ModLang.RES("SelectUser");
                }
                else if (i == 1)
                {
                    mii.Tag = "UserEdt" + userName;
                    mii.Header = ModLang.RES("EditUser");
                }
                else if (i == 2)
                {
                    mii.Tag = "UserDel" + userName;
                    mii.Header = ModLang.RES("DelectUser");
                }

                mii.IsCheckable = false;
                mii.Click += MenuItem_ClickTB;
                LayNewUser.Items.Add(mii);
            }
            return LayNewUser;
        }
    }
}
