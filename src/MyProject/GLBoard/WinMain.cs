using GIFAnimatedControlLib;
using Microsoft.VisualBasic.CompilerServices;
using Pscs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml;

#nullable disable
namespace Dalvatia
{
    [DesignerGenerated]
    [OptionText]
    public partial class WinMain : Window, IComponentConnector
    {
        [AccessedThroughProperty("MixTB")]
        private MixToorbar _MixTB;
        [AccessedThroughProperty("oScrCut")]
        private Page1 _oScrCut;
        internal ArrayList ArrPages;
        internal ModMain.opMode CuMode;
        internal PageNormal CuPage;
        internal short CuPageIndex;
        public short IsClickCtrl;
        internal MixToorbar MixTBWin;
        internal UIElement[] SelectedUies;
        private string CuFileNm;

        [DllImport("shell32.dll", EntryPoint = "ExtractIconEx")]
        public static extern int ExtractIconEx(
          string lpszFile,
          int niconIndex,
          ref IntPtr phiconLarge,
          ref IntPtr phiconSmall,
          int nIcons);

        [DllImport("User32.dll", EntryPoint = "GetDC")]
        public static extern IntPtr GetDC(HandleRef hWnd);

        [DllImport("User32.dll", EntryPoint = "ReleaseDC")]
        public static extern int ReleaseDC(HandleRef hWnd, HandleRef hDC);

        [DllImport("GDI32.dll", EntryPoint = "GetDeviceCaps")]
        public static extern int GetDeviceCaps(HandleRef hDC, int nIndex);

        private int mhTrayWnd;
        private Color mInkColor;
        private Color mInkColorF;
        private double mInkW;
        private double mInkH;
        private float minkAngle;
        private double ScrW;
        private double ScrH;
        private DoubleCollection mLineStyle;
        private Point op;
        private Point CP;
        private System.Timers.Timer tmClock;
        private PrintDialog pd;
        private BaseSp CopyCutShp;
        internal bool IsHighlighter;
        private System.Windows.Forms.NotifyIcon NotifyIco;
        internal object MiniBar;
        internal double Opac1;
        public int CurToorBarIdx;
        public string Str_Tag;
        public int ShapeIdx;
        public int EraseIdx;
        public bool IsShowPageIdx;
        public bool IsShowPicturePageIdx;
        public System.Drawing.Icon myicon;
        private CtrlButton CuCtrlBut;
        private ArrayList strAList;
        private XmlDocument oXmlDocument;
        private ArrayList oNameList;
        public CtrlCanVideo oCtrlCanVideo;
        public CtrlVideoCap oVideoCaptrue;
        private bool bolVideoZoom;
        private ToolTip toolTip1;
        private int iPageNumber;
        private string MPath;
        private string GetInstalledOfficeVersion;
        private bool[] mPenDownState;
        private Stroke[] mPenStrokes;
        private Dictionary<short, Stroke> strokesDir;
        private short deviceCount;
        private bool[] mEraserDownState;
        private CtrlButton mCurDownBtn;
        private StylusPointCollection MySPCollect;
        public const int LOGPIXELSX = 88;
        private DateTime InitTime;
        private float fVersion;
        private int ReturnValue;
        private string[,] StrNum;
        private short Num;
        private short NumMod;
        private string[] Restr;
        private int _DPI;
        private NorvavanImageSearchUlity mImageSearchUlity;
        private bool IsWebRes;
        public bool HardwareNotFound;
        private ImageItemInfos photos;
        private ImageItemInfo photo;
        private bool bol_Searing;
        public bool bol_Shutdown;
        private string savepath_shutdown;
        private ModMain.WindowShowMode mWndShowMode;
        private CMouseDrivedStateMachine mMism;
        private COfficeFileAnnote mOfficeAnnote;
        private bool mIsOfficeAnnoting;
        private Brush mOldFrame1Background;
        private Brush mOldWinmainBackground;
        private byte[] appData;
        private uint handle;
        private HwndSource m_source;
        private const int MyWM_COLOR = 1024;
        private const int MyWM_XY = 1025;
        private const int MyWM_But = 1026;
        private const short MAXPENCOUNT = 9;
        private const int MyWM_PEN_BASE = 1027;
        private const int MYWM_PEN_TOP = 1044;
        private const short MAXERASERCOUNT = 10;
        private const int MyWM_ERASER_BASE = 1057;
        private const int MYWM_ERASER_TOP = 1076;
        private const int MyXY_Begin = 1;
        private const int MyXY_End = 2;
        public const short MyBut_Prev = 1;
        public const short MyBut_Next = 2;
        public const short MyBut_Select = 3;
        public const short MyBut_NewWhite = 4;
        public const short MyBut_NewBlack = 5;
        public const short MyBut_NewWindows = 6;
        public const short MyBut_PenSmall = 7;
        public const short MyBut_PenMiddle = 8;
        public const short MyBut_PenBig = 9;
        public const short MyBut_Pen = 10;
        public const short MyBut_SoftPen = 11;
        public const short MyBut_HighlightPen = 12;
        public const short MyBut_Eraser = 13;
        public const short MyBut_Save = 14;
        public const short MyBut_PageList = 15;
        public const short MyBut_KeyBoard = 16;
        public const short MyBut_Undo = 17;
        public const short MyBut_Redo = 18;
        public const short MyBut_Windows = 19;
        public const short MyBut_SmartPen = 20;
        public const short MyBut_MultiPen = 21;
        public const short MyWM_SpotLight = 22;
        public const short MyBut_Zoom = 23;
        public const short MyBut_Rotation = 24;
        public const short MyBut_Mask = 25;
        public const short MyBut_Selection = 26;
        public const short MyBut_NonMode = 27;
        private const short MyBut_RedPen = 100;
        private const short MyBut_BluePen = 101;
        private const short MyBut_WhitePen = 102;
        [AccessedThroughProperty("Window1")]
        private WinMain _Window1;
        [AccessedThroughProperty("myGrid0")]
        private Grid _myGrid0;
        [AccessedThroughProperty("MyDragCan")]
        private DragCanvas _MyDragCan;
        [AccessedThroughProperty("MyFrame1")]
        private Frame _MyFrame1;
        [AccessedThroughProperty("CanClock")]
        private Canvas _CanClock;
        [AccessedThroughProperty("tbTime")]
        private TextBlock _tbTime;
        [AccessedThroughProperty("ButBegin")]
        private Button _ButBegin;
        [AccessedThroughProperty("ButClose")]
        private Button _ButClose;
        [AccessedThroughProperty("RadioButton1")]
        private RadioButton _RadioButton1;
        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;
        [AccessedThroughProperty("txtTime")]
        private TextBox _txtTime;
        [AccessedThroughProperty("Thumb1")]
        private Thumb _Thumb1;
        [AccessedThroughProperty("tbMinu")]
        private TextBlock _tbMinu;
        [AccessedThroughProperty("CanExit")]
        private Canvas _CanExit;
        [AccessedThroughProperty("borExit")]
        private Border _borExit;
        [AccessedThroughProperty("grpSize")]
        private GroupBox _grpSize;
        [AccessedThroughProperty("SldSize")]
        private Slider _SldSize;
        [AccessedThroughProperty("grpZoom")]
        private GroupBox _grpZoom;
        [AccessedThroughProperty("SldZoom")]
        private Slider _SldZoom;
        [AccessedThroughProperty("butExit")]
        private Button _butExit;
        [AccessedThroughProperty("butExp")]
        private Button _butExp;
        [AccessedThroughProperty("ImgExp")]
        private Image _ImgExp;
        [AccessedThroughProperty("CanPlaybackToolbar")]
        private Canvas _CanPlaybackToolbar;
        [AccessedThroughProperty("borplayb")]
        private Border _borplayb;
        [AccessedThroughProperty("SldPlaySpeed")]
        private Slider _SldPlaySpeed;
        [AccessedThroughProperty("butGofirst")]
        private Button _butGofirst;
        [AccessedThroughProperty("ImgGoFirst")]
        private Image _ImgGoFirst;
        [AccessedThroughProperty("butPlayPause")]
        private Button _butPlayPause;
        [AccessedThroughProperty("ImgPlayPause")]
        private Image _ImgPlayPause;
        [AccessedThroughProperty("butPlayClose")]
        private Button _butPlayClose;
        [AccessedThroughProperty("MyFrame2")]
        private Frame _MyFrame2;
        [AccessedThroughProperty("CanPPT")]
        private Canvas _CanPPT;
        [AccessedThroughProperty("borPPT")]
        private Border _borPPT;
        [AccessedThroughProperty("butPre")]
        private Button _butPre;
        [AccessedThroughProperty("butNext")]
        private Button _butNext;
        [AccessedThroughProperty("butExitppt")]
        private Button _butExitppt;
        [AccessedThroughProperty("CanVideo")]
        private Canvas _CanVideo;
        [AccessedThroughProperty("borVideo")]
        private Border _borVideo;
        [AccessedThroughProperty("butVideoPlay")]
        private Button _butVideoPlay;
        [AccessedThroughProperty("butExitVideo")]
        private Button _butExitVideo;
        [AccessedThroughProperty("CanVideoCap")]
        private Canvas _CanVideoCap;
        [AccessedThroughProperty("borVideoCap")]
        private Border _borVideoCap;
        [AccessedThroughProperty("butCapPlay")]
        private Button _butCapPlay;
        [AccessedThroughProperty("butCapExit")]
        private Button _butCapExit;
        [AccessedThroughProperty("CanPages")]
        private Canvas _CanPages;
        [AccessedThroughProperty("tbPages")]
        private TextBlock _tbPages;
        [AccessedThroughProperty("PageBar")]
        private Grid _PageBar;
        [AccessedThroughProperty("pageRect")]
        private Rectangle _pageRect;
        [AccessedThroughProperty("PageIdxBar")]
        private DockPanel _PageIdxBar;
        [AccessedThroughProperty("Sv2Title")]
        private Grid _Sv2Title;
        [AccessedThroughProperty("TBPageList")]
        private TextBlock _TBPageList;
        [AccessedThroughProperty("Sv2Tool")]
        private WrapPanel _Sv2Tool;
        [AccessedThroughProperty("cbup")]
        private CtrlButton _cbup;
        [AccessedThroughProperty("cbdown")]
        private CtrlButton _cbdown;
        [AccessedThroughProperty("cbfirst")]
        private CtrlButton _cbfirst;
        [AccessedThroughProperty("cblast")]
        private CtrlButton _cblast;
        [AccessedThroughProperty("cbdel")]
        private CtrlButton _cbdel;
        [AccessedThroughProperty("cbhide")]
        private CtrlButton _cbhide;
        [AccessedThroughProperty("SPpage")]
        private StackPanel _SPpage;
        [AccessedThroughProperty("Sv2")]
        private ScrollViewer _Sv2;
        [AccessedThroughProperty("LBPageShot")]
        private ListBox _LBPageShot;
        [AccessedThroughProperty("ButtonIndex")]
        private Grid _ButtonIndex;
        [AccessedThroughProperty("ButtonIndexId")]
        private DockPanel _ButtonIndexId;
        [AccessedThroughProperty("cbRes")]
        private Button _cbRes;
        [AccessedThroughProperty("ImageName")]
        private Image _ImageName;
        [AccessedThroughProperty("PicturePage")]
        private Grid _PicturePage;
        [AccessedThroughProperty("PicturePageId")]
        private DockPanel _PicturePageId;
        [AccessedThroughProperty("Sv2PictureTitle")]
        private Grid _Sv2PictureTitle;
        [AccessedThroughProperty("TBPicturePageList")]
        private TextBlock _TBPicturePageList;
        [AccessedThroughProperty("Sv2PTool")]
        private WrapPanel _Sv2PTool;
        [AccessedThroughProperty("cbLocalRes")]
        private Button _cbLocalRes;
        [AccessedThroughProperty("TBInsertKey")]
        private ComboBox _TBInsertKey;
        [AccessedThroughProperty("TBKeyOk")]
        private Button _TBKeyOk;
        [AccessedThroughProperty("SPicPage")]
        private StackPanel _SPicPage;
        [AccessedThroughProperty("Sv2Pic")]
        private ScrollViewer _Sv2Pic;
        [AccessedThroughProperty("TreeViewPic")]
        private TreeView _TreeViewPic;
        [AccessedThroughProperty("SPicturepage")]
        private StackPanel _SPicturepage;
        [AccessedThroughProperty("LoadingTips")]
        private GIFAnimatedControl _LoadingTips;
        [AccessedThroughProperty("Sv2P")]
        private ScrollViewer _Sv2P;
        [AccessedThroughProperty("LBPicPageShotDetail")]
        private ListBoxSelect _LBPicPageShotDetail;
        [AccessedThroughProperty("s")]
        private StackPanel _s;
        [AccessedThroughProperty("b_pro")]
        private Button _b_pro;
        [AccessedThroughProperty("PageId")]
        private TextBlock _PageId;
        [AccessedThroughProperty("b_next")]
        private Button _b_next;
        [AccessedThroughProperty("MainTB")]
        private Grid _MainTB;
        [AccessedThroughProperty("miStart")]
        private MenuItem _miStart;
        [AccessedThroughProperty("miOnlineResources")]
        private MenuItem _miOnlineResources;
        [AccessedThroughProperty("miFile")]
        private MenuItem _miFile;
        [AccessedThroughProperty("miClock")]
        private MenuItem _miClock;
        [AccessedThroughProperty("miRuler")]
        private MenuItem _miRuler;
        [AccessedThroughProperty("miAngle")]
        private MenuItem _miAngle;
        [AccessedThroughProperty("miBackMode")]
        private MenuItem _miBackMode;
        [AccessedThroughProperty("miOtherColor")]
        private MenuItem _miOtherColor;
        [AccessedThroughProperty("miinsertlink")]
        private MenuItem _miinsertlink;
        [AccessedThroughProperty("miSelectAll")]
        private MenuItem _miSelectAll;
        [AccessedThroughProperty("miShowIdx")]
        private MenuItem _miShowIdx;
        [AccessedThroughProperty("mice100")]
        private MenuItem _mice100;
        [AccessedThroughProperty("miAbout")]
        private MenuItem _miAbout;
        [AccessedThroughProperty("P1")]
        private DockPanel _P1;
        [AccessedThroughProperty("cbNew")]
        private CtrlButton _cbNew;
        [AccessedThroughProperty("cbPrev")]
        private CtrlButton _cbPrev;
        [AccessedThroughProperty("cbNext")]
        private CtrlButton _cbNext;
        [AccessedThroughProperty("cbPencil")]
        private CtrlButton _cbPencil;
        [AccessedThroughProperty("cbPen")]
        private CtrlButton _cbPen;
        [AccessedThroughProperty("cbzineng")]
        private CtrlButton _cbzineng;
        [AccessedThroughProperty("cbMultiPen")]
        private CtrlButton _cbMultiPen;
        [AccessedThroughProperty("CanColor")]
        private Canvas _CanColor;
        [AccessedThroughProperty("cbcolor")]
        private CtrlButton _cbcolor;
        [AccessedThroughProperty("RectColor")]
        private Rectangle _RectColor;
        [AccessedThroughProperty("labColor")]
        private Label _labColor;
        [AccessedThroughProperty("cbPWidth")]
        private CtrlButton _cbPWidth;
        [AccessedThroughProperty("cbShape")]
        private CtrlButton _cbShape;
        [AccessedThroughProperty("cbImport")]
        private CtrlButton _cbImport;
        [AccessedThroughProperty("cbText")]
        private CtrlButton _cbText;
        [AccessedThroughProperty("cbFill")]
        private CtrlButton _cbFill;
        [AccessedThroughProperty("cbSelect")]
        private CtrlButton _cbSelect;
        [AccessedThroughProperty("cbArrow")]
        private CtrlButton _cbArrow;
        [AccessedThroughProperty("cbZoom")]
        private CtrlButton _cbZoom;
        [AccessedThroughProperty("CanColorF")]
        private Canvas _CanColorF;
        [AccessedThroughProperty("cbcolorF")]
        private CtrlButton _cbcolorF;
        [AccessedThroughProperty("RectColorF")]
        private Rectangle _RectColorF;
        [AccessedThroughProperty("labColorF")]
        private Label _labColorF;
        [AccessedThroughProperty("cbErase")]
        private CtrlButton _cbErase;
        [AccessedThroughProperty("cbUndo")]
        private CtrlButton _cbUndo;
        [AccessedThroughProperty("cbRedo")]
        private CtrlButton _cbRedo;
        [AccessedThroughProperty("cbMove")]
        private CtrlButton _cbMove;
        [AccessedThroughProperty("cbWindows")]
        private CtrlButton _cbWindows;
        private bool _contentLoaded;
        [AccessedThroughProperty("tbStart")]
        private TextBlock _tbStart;
        [AccessedThroughProperty("P11")]
        private StackPanel _P11;
        [AccessedThroughProperty("cbNavigation")]
        private CtrlButton _cbNavigation;
        [AccessedThroughProperty("cbGoup")]
        private CtrlButton _cbGoup;
        [AccessedThroughProperty("MyFrame3")]
        private Frame _MyFrame3;

        [AccessedThroughProperty("miDelete")]
        private MenuItem _miDelete;

        private static List<WeakReference> __ENCList = new List<WeakReference>();
        [AccessedThroughProperty("miIsRepair")]
        private MenuItem _miIsRepair;
        [AccessedThroughProperty("miRepair")]
        private MenuItem _miRepair;
        [AccessedThroughProperty("miUnRepair")]
        private MenuItem _miUnRepair;
        [AccessedThroughProperty("miClear")]
        private MenuItem _miClear;
        [AccessedThroughProperty("miBackBlack")]
        private MenuItem _miBackBlack;
        [AccessedThroughProperty("miBackImage")]
        private MenuItem _miBackImage;
        [AccessedThroughProperty("miBackImageS")]
        private MenuItem _miBackImageS;
        [AccessedThroughProperty("miBackWhite")]
        private MenuItem _miBackWhite;
        [AccessedThroughProperty("miCN")]
        private MenuItem _miCN;
        [AccessedThroughProperty("miCopy")]
        private MenuItem _miCopy;
        [AccessedThroughProperty("miCut")]
        private MenuItem _miCut;
        [AccessedThroughProperty("micalc")]
        private MenuItem _micalc;
        [AccessedThroughProperty("miDeaultUser")]
        private MenuItem _miDeaultUser;
        [AccessedThroughProperty("miEN")]
        private MenuItem _miEN;
        [AccessedThroughProperty("miExit")]
        private MenuItem _miExit;
        [AccessedThroughProperty("miExport")]
        private MenuItem _miExport;
        [AccessedThroughProperty("miLanguage")]
        private MenuItem _miLanguage;
        [AccessedThroughProperty("miLevelRuler")]
        private MenuItem _miLevelRuler;
        [AccessedThroughProperty("miMagnifier")]
        private MenuItem _miMagnifier;
        [AccessedThroughProperty("miMask")]
        private MenuItem _miMask;
        [AccessedThroughProperty("miNew")]
        private MenuItem _miNew;
        [AccessedThroughProperty("miNewUser")]
        private MenuItem _miNewUser;
        [AccessedThroughProperty("miOpen")]
        private MenuItem _miOpen;
        [AccessedThroughProperty("miPaste")]
        private MenuItem _miPaste;
        [AccessedThroughProperty("miPlayback")]
        private MenuItem _miPlayback;
        [AccessedThroughProperty("miPrint")]
        private MenuItem _miPrint;
        [AccessedThroughProperty("miPrintAll")]
        private MenuItem _miPrintAll;
        [AccessedThroughProperty("miPrintPre")]
        private MenuItem _miPrintPre;
        [AccessedThroughProperty("miRecond")]
        private MenuItem _miRecond;
        [AccessedThroughProperty("miSave")]
        private MenuItem _miSave;
        [AccessedThroughProperty("miSaveAs")]
        private MenuItem _miSaveAs;
        [AccessedThroughProperty("miScreemCut")]
        private MenuItem _miScreemCut;
        [AccessedThroughProperty("miSetup")]
        private MenuItem _miSetup;
        [AccessedThroughProperty("miSpotlight")]
        private MenuItem _miSpotlight;
        [AccessedThroughProperty("miTaiWan")]
        private MenuItem _miTaiWan;
        [AccessedThroughProperty("miTool")]
        private MenuItem _miTool;
        [AccessedThroughProperty("miTri30")]
        private MenuItem _miTri30;
        [AccessedThroughProperty("miTri45")]
        private MenuItem _miTri45;
        [AccessedThroughProperty("miUserManage")]
        private MenuItem _miUserManage;
        [AccessedThroughProperty("miVideo")]
        private MenuItem _miVideo;
        [AccessedThroughProperty("miVideoCap")]
        private MenuItem _miVideoCap;
        [AccessedThroughProperty("miosk")]
        private MenuItem _miosk;
        [AccessedThroughProperty("mipep")]
        private MenuItem _mipep;
        [AccessedThroughProperty("mippt")]
        private MenuItem _mippt;
        [AccessedThroughProperty("mitooladmin")]
        private MenuItem _mitooladmin;
    }
}
