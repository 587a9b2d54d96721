namespace Dalvatia
{
    public partial class WinMain : global::System.Windows.Window, global::System.Windows.Markup.IComponentConnector
    {
        internal virtual global::System.Windows.Controls.MenuItem miinsertlink
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miinsertlink;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miinsertlink = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miCut
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miCut;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miCut = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miCopy
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miCopy;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miCopy = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miPaste
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miPaste;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miPaste = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miDelete
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miDelete;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miDelete = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miUserManage
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miUserManage;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miUserManage = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miNewUser
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miNewUser;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miNewUser = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miDeaultUser
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miDeaultUser;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miDeaultUser = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miTool
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miTool;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miTool = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miAngle
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miAngle;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miAngle = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miTri45
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miTri45;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miTri45 = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miTri30
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miTri30;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miTri30 = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miRuler
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miRuler;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miRuler = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miLevelRuler
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miLevelRuler;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miLevelRuler = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miClock
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miClock;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miClock = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miVideo
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miVideo;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miVideo = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miVideoCap
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miVideoCap;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miVideoCap = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miMask
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miMask;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miMask = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miMagnifier
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miMagnifier;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miMagnifier = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miSpotlight
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miSpotlight;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miSpotlight = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miosk
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miosk;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miosk = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem micalc
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _micalc;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _micalc = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miRecond
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miRecond;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miRecond = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem mitooladmin
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _mitooladmin;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _mitooladmin = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miSetup
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miSetup;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miSetup = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miSelectAll
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miSelectAll;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miSelectAll = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miIsRepair
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miIsRepair;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miIsRepair = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miRepair
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miRepair;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miRepair = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miUnRepair
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miUnRepair;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miUnRepair = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miClear
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miClear;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miClear = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miShowIdx
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miShowIdx;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miShowIdx = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem mippt
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _mippt;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _mippt = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miPlayback
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miPlayback;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miPlayback = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miOnlineResources
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miOnlineResources;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miOnlineResources = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem mipep
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _mipep;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _mipep = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem mice100
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _mice100;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _mice100 = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miAbout
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miAbout;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miAbout = value;
        }

        internal virtual global::System.Windows.Controls.MenuItem miExit
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _miExit;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _miExit = value;
        }

        internal virtual CtrlButton cbNew
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbNew;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbNew = value;
        }

        internal virtual CtrlButton cbPrev
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbPrev;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbPrev = value;
        }

        internal virtual CtrlButton cbNext
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbNext;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbNext = value;
        }

        internal virtual CtrlButton cbPencil
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbPencil;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbPencil = value;
        }

        internal virtual CtrlButton cbPen
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbPen;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbPen = value;
        }

        internal virtual CtrlButton cbzineng
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbzineng;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbzineng = value;
        }

        internal virtual CtrlButton cbMultiPen
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbMultiPen;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbMultiPen = value;
        }

        internal virtual global::System.Windows.Controls.Canvas CanColor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _CanColor;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _CanColor = value;
        }

        internal virtual CtrlButton cbcolor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbcolor;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbcolor = value;
        }

        internal virtual global::System.Windows.Shapes.Rectangle RectColor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _RectColor;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _RectColor = value;
        }

        internal virtual global::System.Windows.Controls.Label labColor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _labColor;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _labColor = value;
        }

        internal virtual CtrlButton cbPWidth
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbPWidth;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbPWidth = value;
        }

        internal virtual CtrlButton cbShape
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbShape;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbShape = value;
        }

        internal virtual CtrlButton cbImport
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbImport;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbImport = value;
        }

        internal virtual CtrlButton cbText
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbText;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbText = value;
        }

        internal virtual CtrlButton cbFill
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbFill;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbFill = value;
        }

        internal virtual CtrlButton cbSelect
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbSelect;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbSelect = value;
        }

        internal virtual CtrlButton cbArrow
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbArrow;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbArrow = value;
        }

        internal virtual CtrlButton cbZoom
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbZoom;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbZoom = value;
        }

        internal virtual global::System.Windows.Controls.Canvas CanColorF
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _CanColorF;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _CanColorF = value;
        }

        internal virtual CtrlButton cbcolorF
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbcolorF;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbcolorF = value;
        }

        internal virtual global::System.Windows.Shapes.Rectangle RectColorF
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _RectColorF;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _RectColorF = value;
        }

        internal virtual global::System.Windows.Controls.Label labColorF
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _labColorF;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _labColorF = value;
        }

        internal virtual CtrlButton cbErase
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbErase;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbErase = value;
        }

        internal virtual CtrlButton cbUndo
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbUndo;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbUndo = value;
        }

        internal virtual CtrlButton cbRedo
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbRedo;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbRedo = value;
        }

        internal virtual CtrlButton cbMove
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbMove;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbMove = value;
        }

        internal virtual CtrlButton cbWindows
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbWindows;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbWindows = value;
        }

        internal virtual global::System.Windows.Controls.StackPanel P11
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _P11;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _P11 = value;
        }

        internal virtual CtrlButton cbNavigation
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbNavigation;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbNavigation = value;
        }

        internal virtual CtrlButton cbGoup
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _cbGoup;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _cbGoup = value;
        }

        internal virtual global::System.Windows.Controls.Frame MyFrame3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => _MyFrame3;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _MyFrame3 = value;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            var resourceLocater = new global::System.Uri("/TelviTia;component/winmain.xaml", global::System.UriKind.Relative);
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal global::System.Delegate _CreateDelegate(global::System.Type delegateType, string handler) => global::System.Delegate.CreateDelegate(delegateType, this, handler);
    }
}
