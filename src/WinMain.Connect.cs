// WinMain's view: the connection of winmain.xaml's named elements and events (ids as the markup compiler numbers them).
namespace Dalvatia
{
    public partial class WinMain
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void Connect(int connectionId, object target)
        {
            if ((connectionId == 1))
            {
                ((global::Dalvatia.WinMain)(target)).Loaded += new global::System.Windows.RoutedEventHandler(this.WinMain_Loaded0);
                ((global::Dalvatia.WinMain)(target)).SourceInitialized += new global::System.EventHandler(this.WinMain_SourceInitialized);
                ((global::Dalvatia.WinMain)(target)).MouseLeftButtonUp += new global::System.Windows.Input.MouseButtonEventHandler(this.Window1_MouseLeftButtonUp);
                ((global::Dalvatia.WinMain)(target)).MouseRightButtonDown += new global::System.Windows.Input.MouseButtonEventHandler(this.WinMain_MouseRightButtonDown);
                ((global::Dalvatia.WinMain)(target)).TouchUp += new global::System.EventHandler<global::System.Windows.Input.TouchEventArgs>(this.Window1_TouchUp);
                ((global::Dalvatia.WinMain)(target)).MouseMove += new global::System.Windows.Input.MouseEventHandler(this.WinMain_MouseMove);
                ((global::Dalvatia.WinMain)(target)).PreviewKeyUp += new global::System.Windows.Input.KeyEventHandler(this.WinMain_PreviewKeyUp);
                this.Window1 = ((global::Dalvatia.WinMain)(target));
                return;
            }
            if ((connectionId == 2))
            {
                this.myGrid0 = ((global::System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 3))
            {
                this.MyDragCan = ((global::Pscs.DragCanvas)(target));
                return;
            }
            if ((connectionId == 4))
            {
                this.MyFrame1 = ((global::System.Windows.Controls.Frame)(target));
                return;
            }
            if ((connectionId == 5))
            {
                this.MyFrame2 = ((global::System.Windows.Controls.Frame)(target));
                return;
            }
            if ((connectionId == 6))
            {
                this.MyFrame3 = ((global::System.Windows.Controls.Frame)(target));
                return;
            }
            if ((connectionId == 7))
            {
                this.CanClock = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 8))
            {
                this.tbTime = ((global::System.Windows.Controls.TextBlock)(target));
                return;
            }
            if ((connectionId == 9))
            {
                this.tbMinu = ((global::System.Windows.Controls.TextBlock)(target));
                return;
            }
            if ((connectionId == 10))
            {
                this.Thumb1 = ((global::System.Windows.Controls.Primitives.Thumb)(target));
                return;
            }
            if ((connectionId == 11))
            {
                this.txtTime = ((global::System.Windows.Controls.TextBox)(target));
                return;
            }
            if ((connectionId == 12))
            {
                this.RadioButton1 = ((global::System.Windows.Controls.RadioButton)(target));
                return;
            }
            if ((connectionId == 13))
            {
                this.RadioButton2 = ((global::System.Windows.Controls.RadioButton)(target));
                return;
            }
            if ((connectionId == 14))
            {
                this.ButBegin = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 15))
            {
                this.ButClose = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 16))
            {
                this.CanExit = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 17))
            {
                this.borExit = ((global::System.Windows.Controls.Border)(target));
                return;
            }
            if ((connectionId == 18))
            {
                this.grpSize = ((global::System.Windows.Controls.GroupBox)(target));
                return;
            }
            if ((connectionId == 19))
            {
                this.SldSize = ((global::System.Windows.Controls.Slider)(target));
                return;
            }
            if ((connectionId == 20))
            {
                this.grpZoom = ((global::System.Windows.Controls.GroupBox)(target));
                return;
            }
            if ((connectionId == 21))
            {
                this.SldZoom = ((global::System.Windows.Controls.Slider)(target));
                return;
            }
            if ((connectionId == 22))
            {
                ((global::System.Windows.Controls.CheckBox)(target)).Checked += new global::System.Windows.RoutedEventHandler(this.ChkMask_Checked);
                ((global::System.Windows.Controls.CheckBox)(target)).Unchecked += new global::System.Windows.RoutedEventHandler(this.ChkMask_unChecked);
                return;
            }
            if ((connectionId == 23))
            {
                this.butExp = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 24))
            {
                this.ImgExp = ((global::System.Windows.Controls.Image)(target));
                return;
            }
            if ((connectionId == 25))
            {
                this.butExit = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 26))
            {
                this.CanPlaybackToolbar = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 27))
            {
                this.borplayb = ((global::System.Windows.Controls.Border)(target));
                return;
            }
            if ((connectionId == 28))
            {
                this.butGofirst = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 29))
            {
                this.ImgGoFirst = ((global::System.Windows.Controls.Image)(target));
                return;
            }
            if ((connectionId == 30))
            {
                this.butPlayPause = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 31))
            {
                this.ImgPlayPause = ((global::System.Windows.Controls.Image)(target));
                return;
            }
            if ((connectionId == 32))
            {
                this.SldPlaySpeed = ((global::System.Windows.Controls.Slider)(target));
                return;
            }
            if ((connectionId == 33))
            {
                this.butPlayClose = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 34))
            {
                this.CanPPT = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 35))
            {
                this.borPPT = ((global::System.Windows.Controls.Border)(target));
                return;
            }
            if ((connectionId == 36))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butPre_Click);
                this.butPre = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 37))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butNext_Click);
                this.butNext = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 38))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butExitppt_Click);
                this.butExitppt = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 39))
            {
                this.CanVideo = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 40))
            {
                this.borVideo = ((global::System.Windows.Controls.Border)(target));
                return;
            }
            if ((connectionId == 41))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butPlay_Click);
                this.butVideoPlay = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 42))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butExitVideo_Click);
                this.butExitVideo = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 43))
            {
                this.CanVideoCap = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 44))
            {
                this.borVideoCap = ((global::System.Windows.Controls.Border)(target));
                return;
            }
            if ((connectionId == 45))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butCapPlay_Click);
                this.butCapPlay = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 46))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butCapExitVideo_Click);
                this.butCapExit = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 47))
            {
                this.CanPages = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 48))
            {
                this.tbPages = ((global::System.Windows.Controls.TextBlock)(target));
                return;
            }
            if ((connectionId == 49))
            {
                this.PageBar = ((global::System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 50))
            {
                this.pageRect = ((global::System.Windows.Shapes.Rectangle)(target));
                return;
            }
            if ((connectionId == 51))
            {
                this.PageIdxBar = ((global::System.Windows.Controls.DockPanel)(target));
                return;
            }
            if ((connectionId == 52))
            {
                this.Sv2Title = ((global::System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 53))
            {
                this.TBPageList = ((global::System.Windows.Controls.TextBlock)(target));
                return;
            }
            if ((connectionId == 54))
            {
                this.Sv2Tool = ((global::System.Windows.Controls.WrapPanel)(target));
                return;
            }
            if ((connectionId == 55))
            {
                this.cbup = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 56))
            {
                this.cbdown = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 57))
            {
                this.cbfirst = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 58))
            {
                this.cblast = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 59))
            {
                this.cbdel = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 60))
            {
                this.cbhide = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 61))
            {
                this.SPpage = ((global::System.Windows.Controls.StackPanel)(target));
                return;
            }
            if ((connectionId == 62))
            {
                this.Sv2 = ((global::System.Windows.Controls.ScrollViewer)(target));
                return;
            }
            if ((connectionId == 63))
            {
                this.LBPageShot = ((global::System.Windows.Controls.ListBox)(target));
                return;
            }
            if ((connectionId == 64))
            {
                this.ButtonIndex = ((global::System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 65))
            {
                this.ButtonIndexId = ((global::System.Windows.Controls.DockPanel)(target));
                return;
            }
            if ((connectionId == 66))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.PicturePageIdx_Click);
                this.cbRes = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 67))
            {
                this.ImageName = ((global::System.Windows.Controls.Image)(target));
                return;
            }
            if ((connectionId == 68))
            {
                this.PicturePage = ((global::System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 69))
            {
                this.PicturePageId = ((global::System.Windows.Controls.DockPanel)(target));
                return;
            }
            if ((connectionId == 70))
            {
                this.Sv2PictureTitle = ((global::System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 71))
            {
                this.TBPicturePageList = ((global::System.Windows.Controls.TextBlock)(target));
                return;
            }
            if ((connectionId == 72))
            {
                this.Sv2PTool = ((global::System.Windows.Controls.WrapPanel)(target));
                return;
            }
            if ((connectionId == 73))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butLocalRes_click);
                this.cbLocalRes = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 74))
            {
                this.TBInsertKey = ((global::System.Windows.Controls.ComboBox)(target));
                return;
            }
            if ((connectionId == 75))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.but_ClickKeyOk);
                this.TBKeyOk = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 76))
            {
                this.SPicPage = ((global::System.Windows.Controls.StackPanel)(target));
                return;
            }
            if ((connectionId == 77))
            {
                this.Sv2Pic = ((global::System.Windows.Controls.ScrollViewer)(target));
                return;
            }
            if ((connectionId == 78))
            {
                this.TreeViewPic = ((global::System.Windows.Controls.TreeView)(target));
                return;
            }
            if ((connectionId == 79))
            {
                this.SPicturepage = ((global::System.Windows.Controls.StackPanel)(target));
                return;
            }
            if ((connectionId == 80))
            {
                this.LoadingTips = ((global::GIFAnimatedControlLib.GIFAnimatedControl)(target));
                return;
            }
            if ((connectionId == 81))
            {
                this.Sv2P = ((global::System.Windows.Controls.ScrollViewer)(target));
                return;
            }
            if ((connectionId == 82))
            {
                this.LBPicPageShotDetail = ((global::Dalvatia.ListBoxSelect)(target));
                return;
            }
            if ((connectionId == 83))
            {
                this.s = ((global::System.Windows.Controls.StackPanel)(target));
                return;
            }
            if ((connectionId == 84))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.Button_Previous_Click);
                this.b_pro = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 85))
            {
                this.PageId = ((global::System.Windows.Controls.TextBlock)(target));
                return;
            }
            if ((connectionId == 86))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.Button_Next_Click);
                this.b_next = ((global::System.Windows.Controls.Button)(target));
                return;
            }
            if ((connectionId == 87))
            {
                this.MainTB = ((global::System.Windows.Controls.Grid)(target));
                return;
            }
            if ((connectionId == 88))
            {
                this.P1 = ((global::System.Windows.Controls.DockPanel)(target));
                return;
            }
            if ((connectionId == 89))
            {
                this.miStart = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 90))
            {
                this.tbStart = ((global::System.Windows.Controls.TextBlock)(target));
                return;
            }
            if ((connectionId == 91))
            {
                this.miFile = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 92))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miNew = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 93))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miOpen = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 94))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miSave = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 95))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miSaveAs = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 96))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miExport = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 97))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miPrintPre = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 98))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miPrint = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 99))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miPrintAll = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 100))
            {
                this.miBackMode = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 101))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miBackWhite = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 102))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miBackBlack = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 103))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miBackImage = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 104))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miBackImageS = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 105))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                return;
            }
            if ((connectionId == 106))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                return;
            }
            if ((connectionId == 107))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                return;
            }
            if ((connectionId == 108))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miOtherColor = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 109))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miScreemCut = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 110))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miinsertlink = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 111))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miCut = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 112))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miCopy = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 113))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miPaste = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 114))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miDelete = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 115))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miSelectAll = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 116))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miClear = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 117))
            {
                this.miIsRepair = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 118))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miRepair = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 119))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miUnRepair = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 120))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miAngle = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 121))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miTri45 = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 122))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miTri30 = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 123))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miRuler = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 124))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miLevelRuler = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 125))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miClock = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 126))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miVideo = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 127))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miVideoCap = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 128))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miMask = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 129))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miMagnifier = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 130))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miSpotlight = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 131))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.mippt = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 132))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miPlayback = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 133))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miShowIdx = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 134))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miOnlineResources = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 135))
            {
                this.miTool = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 136))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.mitooladmin = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 137))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miosk = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 138))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.micalc = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 139))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miRecond = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 140))
            {
                this.miUserManage = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 141))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miNewUser = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 142))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miDeaultUser = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 143))
            {
                this.miLanguage = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 144))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miCN = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 145))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miTaiWan = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 146))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miEN = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 147))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                return;
            }
            if ((connectionId == 148))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                return;
            }
            if ((connectionId == 149))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                return;
            }
            if ((connectionId == 150))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miSetup = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 151))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                return;
            }
            if ((connectionId == 152))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.mipep = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 153))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.mice100 = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 154))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miAbout = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 155))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.MenuItem_ClickTB);
                this.miExit = ((global::System.Windows.Controls.MenuItem)(target));
                return;
            }
            if ((connectionId == 156))
            {
                this.cbNew = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 157))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 158))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 159))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 160))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 161))
            {
                this.cbPrev = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 162))
            {
                this.cbNext = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 163))
            {
                this.cbPencil = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 164))
            {
                this.cbPen = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 165))
            {
                this.cbzineng = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 166))
            {
                this.cbMultiPen = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 167))
            {
                this.CanColor = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 168))
            {
                this.cbcolor = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 169))
            {
                this.RectColor = ((global::System.Windows.Shapes.Rectangle)(target));
                return;
            }
            if ((connectionId == 170))
            {
                this.labColor = ((global::System.Windows.Controls.Label)(target));
                return;
            }
            if ((connectionId == 171))
            {
                this.cbPWidth = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 172))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 173))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 174))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 175))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 176))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 177))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 178))
            {
                this.cbShape = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 179))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 180))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 181))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 182))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 183))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 184))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 185))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 186))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 187))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 188))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 189))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 190))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 191))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 192))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 193))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 194))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 195))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 196))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 197))
            {
                this.cbImport = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 198))
            {
                this.cbText = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 199))
            {
                this.cbFill = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 200))
            {
                this.cbSelect = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 201))
            {
                this.cbArrow = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 202))
            {
                this.cbZoom = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 203))
            {
                this.CanColorF = ((global::System.Windows.Controls.Canvas)(target));
                return;
            }
            if ((connectionId == 204))
            {
                this.cbcolorF = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 205))
            {
                this.RectColorF = ((global::System.Windows.Shapes.Rectangle)(target));
                return;
            }
            if ((connectionId == 206))
            {
                this.labColorF = ((global::System.Windows.Controls.Label)(target));
                return;
            }
            if ((connectionId == 207))
            {
                this.cbErase = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 208))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 209))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 210))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 211))
            {
                this.cbUndo = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 212))
            {
                this.cbRedo = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 213))
            {
                this.cbMove = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 214))
            {
                this.cbWindows = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 215))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 216))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 217))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 218))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 219))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 220))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 221))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 222))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 223))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 224))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 225))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 226))
            {
                ((global::System.Windows.Controls.Button)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butKey_Click);
                return;
            }
            if ((connectionId == 227))
            {
                this.P11 = ((global::System.Windows.Controls.StackPanel)(target));
                return;
            }
            if ((connectionId == 228))
            {
                this.cbNavigation = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            if ((connectionId == 229))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 230))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 231))
            {
                ((global::System.Windows.Controls.MenuItem)(target)).Click += new global::System.Windows.RoutedEventHandler(this.butMenu_ClickTB);
                return;
            }
            if ((connectionId == 232))
            {
                this.cbGoup = ((global::Dalvatia.CtrlButton)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
