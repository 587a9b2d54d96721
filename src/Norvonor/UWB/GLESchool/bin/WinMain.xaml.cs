using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Windows.Shapes;
using System.Data.Services.Client;
using System.Windows.Media.Animation;
using System.Xml.XPath;
using System.Windows.Threading;
using GIFAnimatedControlLib;

namespace Dalvatia
{
    public partial class WinMain : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button butExitppt
        {
            get
            {
                return _butExitppt;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler leaveHandler;
                leaveHandler = new System.Windows.Input.MouseEventHandler(ButPPT_MouseLeave);
                System.Windows.Input.MouseEventHandler enterHandler;
                enterHandler = new System.Windows.Input.MouseEventHandler(ButPPT_MouseEnter);
                if (_butExitppt != null)
                {
                    _butExitppt.MouseLeave -= leaveHandler;
                    _butExitppt.MouseEnter -= enterHandler;
                }
                _butExitppt = value;
                if (_butExitppt != null)
                {
                    _butExitppt.MouseLeave += leaveHandler;
                    _butExitppt.MouseEnter += enterHandler;
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Canvas CanVideo
        {
            get
            {
                return _CanVideo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CanVideo = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Border borVideo
        {
            get
            {
                return _borVideo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _borVideo = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button butVideoPlay
        {
            get
            {
                return _butVideoPlay;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler leaveHandler;
                leaveHandler = new System.Windows.Input.MouseEventHandler(ButVideo_MouseLeave);
                System.Windows.Input.MouseEventHandler enterHandler;
                enterHandler = new System.Windows.Input.MouseEventHandler(ButVideo_MouseEnter);
                if (_butVideoPlay != null)
                {
                    _butVideoPlay.MouseLeave -= leaveHandler;
                    _butVideoPlay.MouseEnter -= enterHandler;
                }
                _butVideoPlay = value;
                if (_butVideoPlay != null)
                {
                    _butVideoPlay.MouseLeave += leaveHandler;
                    _butVideoPlay.MouseEnter += enterHandler;
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button butExitVideo
        {
            get
            {
                return _butExitVideo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler leaveHandler;
                leaveHandler = new System.Windows.Input.MouseEventHandler(ButVideo_MouseLeave);
                System.Windows.Input.MouseEventHandler enterHandler;
                enterHandler = new System.Windows.Input.MouseEventHandler(ButVideo_MouseEnter);
                if (_butExitVideo != null)
                {
                    _butExitVideo.MouseLeave -= leaveHandler;
                    _butExitVideo.MouseEnter -= enterHandler;
                }
                _butExitVideo = value;
                if (_butExitVideo != null)
                {
                    _butExitVideo.MouseLeave += leaveHandler;
                    _butExitVideo.MouseEnter += enterHandler;
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Canvas CanVideoCap
        {
            get
            {
                return _CanVideoCap;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CanVideoCap = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Border borVideoCap
        {
            get
            {
                return _borVideoCap;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _borVideoCap = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button butCapPlay
        {
            get
            {
                return _butCapPlay;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler leaveHandler;
                leaveHandler = new System.Windows.Input.MouseEventHandler(ButVideoCap_MouseLeave);
                System.Windows.Input.MouseEventHandler enterHandler;
                enterHandler = new System.Windows.Input.MouseEventHandler(ButVideoCap_MouseEnter);
                if (_butCapPlay != null)
                {
                    _butCapPlay.MouseLeave -= leaveHandler;
                    _butCapPlay.MouseEnter -= enterHandler;
                }
                _butCapPlay = value;
                if (_butCapPlay != null)
                {
                    _butCapPlay.MouseLeave += leaveHandler;
                    _butCapPlay.MouseEnter += enterHandler;
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button butCapExit
        {
            get
            {
                return _butCapExit;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Input.MouseEventHandler leaveHandler;
                leaveHandler = new System.Windows.Input.MouseEventHandler(ButVideoCap_MouseLeave);
                System.Windows.Input.MouseEventHandler enterHandler;
                enterHandler = new System.Windows.Input.MouseEventHandler(ButVideoCap_MouseEnter);
                if (_butCapExit != null)
                {
                    _butCapExit.MouseLeave -= leaveHandler;
                    _butCapExit.MouseEnter -= enterHandler;
                }
                _butCapExit = value;
                if (_butCapExit != null)
                {
                    _butCapExit.MouseLeave += leaveHandler;
                    _butCapExit.MouseEnter += enterHandler;
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Canvas CanPages
        {
            get
            {
                return _CanPages;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CanPages = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.TextBlock tbPages
        {
            get
            {
                return _tbPages;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tbPages = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Grid PageBar
        {
            get
            {
                return _PageBar;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PageBar = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Shapes.Rectangle pageRect
        {
            get
            {
                return _pageRect;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pageRect = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.DockPanel PageIdxBar
        {
            get
            {
                return _PageIdxBar;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PageIdxBar = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Grid Sv2Title
        {
            get
            {
                return _Sv2Title;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Sv2Title = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.TextBlock TBPageList
        {
            get
            {
                return _TBPageList;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TBPageList = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.WrapPanel Sv2Tool
        {
            get
            {
                return _Sv2Tool;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Sv2Tool = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual CtrlButton cbup
        {
            get
            {
                return _cbup;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbup = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual CtrlButton cbdown
        {
            get
            {
                return _cbdown;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbdown = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual CtrlButton cbfirst
        {
            get
            {
                return _cbfirst;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbfirst = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual CtrlButton cblast
        {
            get
            {
                return _cblast;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cblast = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual CtrlButton cbdel
        {
            get
            {
                return _cbdel;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbdel = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual CtrlButton cbhide
        {
            get
            {
                return _cbhide;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbhide = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.StackPanel SPpage
        {
            get
            {
                return _SPpage;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SPpage = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.ScrollViewer Sv2
        {
            get
            {
                return _Sv2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Sv2 = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.ListBox LBPageShot
        {
            get
            {
                return _LBPageShot;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                SelectionChangedEventHandler selectionHandler;
                selectionHandler = new SelectionChangedEventHandler(LBPageShot_SelectionChanged);
                if (_LBPageShot != null)
                    _LBPageShot.SelectionChanged -= selectionHandler;
                _LBPageShot = value;
                if (_LBPageShot != null)
                    _LBPageShot.SelectionChanged += selectionHandler;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Grid ButtonIndex
        {
            get
            {
                return _ButtonIndex;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ButtonIndex = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.DockPanel ButtonIndexId
        {
            get
            {
                return _ButtonIndexId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ButtonIndexId = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button cbRes
        {
            get
            {
                return _cbRes;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbRes = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Image ImageName
        {
            get
            {
                return _ImageName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ImageName = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Grid PicturePage
        {
            get
            {
                return _PicturePage;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PicturePage = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.DockPanel PicturePageId
        {
            get
            {
                return _PicturePageId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PicturePageId = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Grid Sv2PictureTitle
        {
            get
            {
                return _Sv2PictureTitle;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Sv2PictureTitle = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.TextBlock TBPicturePageList
        {
            get
            {
                return _TBPicturePageList;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TBPicturePageList = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.WrapPanel Sv2PTool
        {
            get
            {
                return _Sv2PTool;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Sv2PTool = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button cbLocalRes
        {
            get
            {
                return _cbLocalRes;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbLocalRes = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.ComboBox TBInsertKey
        {
            get
            {
                return _TBInsertKey;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TBInsertKey = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button TBKeyOk
        {
            get
            {
                return _TBKeyOk;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TBKeyOk = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.StackPanel SPicPage
        {
            get
            {
                return _SPicPage;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SPicPage = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.ScrollViewer Sv2Pic
        {
            get
            {
                return _Sv2Pic;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Sv2Pic = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.TreeView TreeViewPic
        {
            get
            {
                return _TreeViewPic;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreeViewPic = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.StackPanel SPicturepage
        {
            get
            {
                return _SPicturepage;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SPicturepage = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual GIFAnimatedControlLib.GIFAnimatedControl LoadingTips
        {
            get
            {
                return _LoadingTips;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LoadingTips = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.ScrollViewer Sv2P
        {
            get
            {
                return _Sv2P;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Sv2P = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual ListBoxSelect LBPicPageShotDetail
        {
            get
            {
                return _LBPicPageShotDetail;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MouseButtonEventHandler mouseUpHandler;
                mouseUpHandler = new MouseButtonEventHandler(LBPicPageShotDetail_MouseUp);
                MouseButtonEventHandler mouseDownHandler;
                mouseDownHandler = new MouseButtonEventHandler(LBPicPageShotDetail_MouseDown);
                if (_LBPicPageShotDetail != null)
                {
                    _LBPicPageShotDetail.MouseUp -= mouseUpHandler;
                    _LBPicPageShotDetail.MouseDown -= mouseDownHandler;
                }
                _LBPicPageShotDetail = value;
                if (_LBPicPageShotDetail != null)
                {
                    _LBPicPageShotDetail.MouseUp += mouseUpHandler;
                    _LBPicPageShotDetail.MouseDown += mouseDownHandler;
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.StackPanel s
        {
            get
            {
                return _s;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _s = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button b_pro
        {
            get
            {
                return _b_pro;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _b_pro = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.TextBlock PageId
        {
            get
            {
                return _PageId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PageId = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Button b_next
        {
            get
            {
                return _b_next;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _b_next = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.Grid MainTB
        {
            get
            {
                return _MainTB;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MainTB = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.DockPanel P1
        {
            get
            {
                return _P1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _P1 = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miStart
        {
            get
            {
                return _miStart;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miStart = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.TextBlock tbStart
        {
            get
            {
                return _tbStart;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tbStart = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miFile
        {
            get
            {
                return _miFile;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miFile = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miNew
        {
            get
            {
                return _miNew;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miNew = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miOpen
        {
            get
            {
                return _miOpen;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miOpen = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miSave
        {
            get
            {
                return _miSave;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miSave = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miSaveAs
        {
            get
            {
                return _miSaveAs;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miSaveAs = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miExport
        {
            get
            {
                return _miExport;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miExport = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miPrintPre
        {
            get
            {
                return _miPrintPre;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miPrintPre = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miPrint
        {
            get
            {
                return _miPrint;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miPrint = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miPrintAll
        {
            get
            {
                return _miPrintAll;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miPrintAll = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miScreemCut
        {
            get
            {
                return _miScreemCut;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miScreemCut = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miLanguage
        {
            get
            {
                return _miLanguage;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miLanguage = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miCN
        {
            get
            {
                return _miCN;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miCN = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miTaiWan
        {
            get
            {
                return _miTaiWan;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miTaiWan = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miEN
        {
            get
            {
                return _miEN;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miEN = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miBackMode
        {
            get
            {
                return _miBackMode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miBackMode = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miBackWhite
        {
            get
            {
                return _miBackWhite;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miBackWhite = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miBackBlack
        {
            get
            {
                return _miBackBlack;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miBackBlack = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miBackImage
        {
            get
            {
                return _miBackImage;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miBackImage = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miBackImageS
        {
            get
            {
                return _miBackImageS;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miBackImageS = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Controls.MenuItem miOtherColor
        {
            get
            {
                return _miOtherColor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _miOtherColor = value;
            }
        }
    }
}
