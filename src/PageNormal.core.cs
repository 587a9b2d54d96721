using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using Pscs;

namespace Dalvatia
{
    // PageNormal's core: the fields of the page, its constructor, the tool modes (SetOpMode) and the backgrounds (CuBgMode).
    public partial class PageNormal : Page
    {
        [AccessedThroughProperty("Page1")]
        private PageNormal _Page1;
        [AccessedThroughProperty("myGrid0")]
        private Grid _myGrid0;
        [AccessedThroughProperty("myDrapCan0")]
        private DragCanvas _myDrapCan0;
        [AccessedThroughProperty("BackInkCan0")]
        private InkCanvas _BackInkCan0;
        [AccessedThroughProperty("CanScreenShot")]
        private Canvas _CanScreenShot;
        [AccessedThroughProperty("CanMask")]
        private Canvas _CanMask;
        [AccessedThroughProperty("CanMagn")]
        private Canvas _CanMagn;
        [AccessedThroughProperty("magnifierCanvas")]
        private Canvas _magnifierCanvas;
        [AccessedThroughProperty("magnifierEllipse")]
        private Ellipse _magnifierEllipse;
        private bool _contentLoaded;

        private WinMain mMWin;
        private ModMain.opMode mCuMode;
        public ModMain.BgMode mBgMode = ModMain.BgMode.BgWhite;
        private Color mInkColor;
        private Color mInkColorF;
        private double mInkW;
        private double mInkH;

        public CmdCls NewCmdCls;
        public int Number;
        public short CuPageIndex;
        public double ScrW;
        public double ScrH;
        public DoubleCollection LineStyle;
        public bool IsAnnotating;
        public bool hasEdited;
        public MyVisualHost visualHost;
        public BitmapImage CuBackImgS;
        public string sImportOrBackImg;

        // What the page is working on.
        public InkCanvas ActInkCan;
        public CtrlTextBox ActCtrltb;
        public PlayerElment ActMP;
        public CtrlFlash ActFlash;
        public CtrlTextBox CuTextBox;
        public CTRLMP3New CuNewSound;
        public FrameworkElement CuShape;
        public Stroke CuStroke;
        public BaseSp SpCls;
        public UIElement CurTool;
        public Shape R;
        private string mPreSelectedImage;

        // Mouse state shared by the page's handlers.
        public bool bolDrawing;
        public bool bolMoving;
        public Point op;
        public Point op_pre;
        public Point BeginOP;
        public Point CP;
        public ArrayList oPts;
        public int intEraseCount;

        // Rotating and scaling images and survey tools.
        private bool mCanManObject;
        private double mLastAngRot;
        private double mLastScaleLength;
        private double mRadiansToDegrees = 180.0 / Math.PI;
        private double nAngRot;

        // Spotlight position sent by the board (message 22), and the page picture for printing.
        public bool PossageSpotLigth;
        public Point PossagePt;
        private System.Drawing.Bitmap img;

        public PageNormal()
        {
            base.MouseLeftButtonDown += PageNormal_MouseLeftButtonDown;
            base.Unloaded += PageNormal_Unloaded;
            InitializeComponent();
            ScrW = SystemParameters.PrimaryScreenWidth;
            ScrH = SystemParameters.PrimaryScreenHeight;
            myDrapCan0.Width = ScrW;
            myDrapCan0.Height = ScrH;
            BackInkCan0.Width = ScrW;
            BackInkCan0.Height = ScrH;
            DragCanvas.SetCanBeDragged(BackInkCan0, false);
            BackInkCan0.Strokes.StrokesChanged += Strokes_StrokesChanged;
            BackInkCan0.StrokesReplaced += BackInkCan0_StrokesReplaced;
            ActInkCan = BackInkCan0;
            NewCmdCls = new CmdCls(this);
            // The page's context menu (MenuItem_Click): save the active ink canvas as a picture ("showtoolbar" has no
            // toolbar to show: TogShowToolBar is empty).
            MenuItem miSaveAs = new MenuItem();
            miSaveAs.Tag = "saveas";
            miSaveAs.Header = ModLang.RES("SaveAs");
            miSaveAs.Click += MenuItem_Click;
            ContextMenu = new ContextMenu();
            ContextMenu.Items.Add(miSaveAs);
        }

        // A page that is shown (new, opened from a file, or again) takes the main window's tool.
        private void Page1_Loaded(object sender, RoutedEventArgs e)
        {
            SetOpMode(MWin.CuMode);
        }

        // Opened pages get their strokes replaced: keep recording them for undo.
        private void BackInkCan0_StrokesReplaced(object sender, InkCanvasStrokesReplacedEventArgs e)
        {
            e.PreviousStrokes.StrokesChanged -= Strokes_StrokesChanged;
            e.NewStrokes.StrokesChanged += Strokes_StrokesChanged;
        }

        public WinMain MWin
        {
            get
            {
                return mMWin;
            }
            set
            {
                mMWin = value;
                // Licence check: without the USB key every page carries the watermark at index 0.
                if (mMWin.HardwareNotFound)
                {
                    visualHost = new MyVisualHost();
                    ShowWaterMark();
                    myDrapCan0.Children.Insert(0, visualHost);
                }
            }
        }

        private void ShowWaterMark()
        {
            double dLeft = Canvas.GetLeft(myDrapCan0);
            double dTop = Canvas.GetTop(myDrapCan0);
            visualHost.SetCuPageMode(mBgMode);
            visualHost.ShowWaterMarkInfo(new Point(40 - dLeft, 20 - dTop), new Point(40 - dLeft, 60 - dTop), new Point(40 - dLeft, 90 - dTop));
        }

        public ModMain.opMode CuMode
        {
            get
            {
                return mCuMode;
            }
            set
            {
                mCuMode = value;
            }
        }

        public Color inkColor
        {
            get
            {
                return mInkColor;
            }
            set
            {
                mInkColor = value;
                SetInkAttributes();
            }
        }

        public Color inkColorF
        {
            get
            {
                return mInkColorF;
            }
            set
            {
                mInkColorF = value;
            }
        }

        public short InkW
        {
            get
            {
                return checked((short)Math.Round(mInkW));
            }
            set
            {
                mInkW = value;
                foreach (UIElement oneUI in myDrapCan0.Children)
                {
                    if (oneUI is InkCanvas)
                    {
                        ((InkCanvas)oneUI).DefaultDrawingAttributes.Width = mInkW;
                        ((InkCanvas)oneUI).DefaultDrawingAttributes.Height = mInkW;
                    }
                }
            }
        }

        public short InkH
        {
            get
            {
                return checked((short)Math.Round(mInkH));
            }
            set
            {
                mInkH = value;
            }
        }

        // Colour and pen kind of every ink canvas on the page (the back canvas, images, videos).
        private void SetInkAttributes()
        {
            bool bolHL = mCuMode == ModMain.opMode.PenHL || MWin.IsHighlighter;
            foreach (UIElement oneUI in myDrapCan0.Children)
            {
                if (oneUI is InkCanvas)
                {
                    DrawingAttributes da = ((InkCanvas)oneUI).DefaultDrawingAttributes;
                    da.Color = mInkColor;
                    da.IsHighlighter = bolHL;
                    da.StylusTip = mCuMode == ModMain.opMode.PenHL ? StylusTip.Rectangle : StylusTip.Ellipse;
                }
            }
        }

        // The tool of the toolbar, menu, keys and board buttons: editing mode, cursor and pen of the page.
        public void SetOpMode(ModMain.opMode NewMode)
        {
            mCuMode = NewMode;
            InkCanvasEditingMode editMode = InkCanvasEditingMode.None;
            Cursor cur = Cursors.Arrow;
            if (NewMode == ModMain.opMode.Pencil)
            {
                editMode = InkCanvasEditingMode.Ink;
                cur = ModMain.GetPsCursor(ModMain.PsCursor.Pencil);
            }
            else if (NewMode == ModMain.opMode.Pen || NewMode == ModMain.opMode.IntelPen || NewMode == ModMain.opMode.zineng || NewMode == ModMain.opMode.multipen)
            {
                editMode = InkCanvasEditingMode.Ink;
                cur = ModMain.GetPsCursor(ModMain.PsCursor.Pen);
            }
            else if (NewMode == ModMain.opMode.PenHL)
            {
                editMode = InkCanvasEditingMode.Ink;
                cur = ModMain.GetPsCursor(ModMain.PsCursor.PenHL);
            }
            else if (NewMode == ModMain.opMode.ErasePoint)
            {
                editMode = InkCanvasEditingMode.EraseByPoint;
                cur = ModMain.GetPsCursor(ModMain.PsCursor.ErasePoint);
            }
            else if (NewMode == ModMain.opMode.EraseStroke)
            {
                editMode = InkCanvasEditingMode.EraseByStroke;
                cur = ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke);
            }
            else if (NewMode == ModMain.opMode.EraseObject)
            {
                cur = ModMain.GetPsCursor(ModMain.PsCursor.EraseStroke);
            }
            else if (NewMode == ModMain.opMode.Selection)
            {
                editMode = InkCanvasEditingMode.Select;
                cur = ModMain.GetPsCursor(ModMain.PsCursor.Selection);
            }
            else if (NewMode == ModMain.opMode.Move)
            {
                cur = ModMain.GetPsCursor(ModMain.PsCursor.MoveObj);
            }
            else if (NewMode == ModMain.opMode.Fill)
            {
                cur = ModMain.GetPsCursor(ModMain.PsCursor.Fill);
            }
            else if (NewMode == ModMain.opMode.Text)
            {
                cur = Cursors.IBeam;
            }
            else if (NewMode == ModMain.opMode.Line || NewMode == ModMain.opMode.ShpLine)
            {
                cur = ModMain.GetPsCursor(ModMain.PsCursor.Line);
            }
            else if (NewMode == ModMain.opMode.Bezier)
            {
                cur = ModMain.GetPsCursor(ModMain.PsCursor.Curve);
            }
            else if (NewMode == ModMain.opMode.Rect || NewMode == ModMain.opMode.ShpRectangle || NewMode == ModMain.opMode.ShpSquare || NewMode == ModMain.opMode.ShpParallelogram)
            {
                cur = ModMain.GetPsCursor(ModMain.PsCursor.Rect);
            }
            else if (NewMode == ModMain.opMode.Ellipse || NewMode == ModMain.opMode.ShpEllipse || NewMode == ModMain.opMode.ShpCircle || NewMode == ModMain.opMode.ShpCircle2 || NewMode == ModMain.opMode.ShpCircle3)
            {
                cur = ModMain.GetPsCursor(ModMain.PsCursor.Ellipse);
            }
            else if (NewMode == ModMain.opMode.ShpTriangle || NewMode == ModMain.opMode.ShpRegPolygon || NewMode == ModMain.opMode.ShpCoordinate)
            {
                cur = ModMain.GetPsCursor(ModMain.PsCursor.Cross);
            }
            // Arrow, BlackPointer, Rotate, Rotation, Zoom, Magnifier, Spotlight, NonMode: the back canvas takes no ink.

            // Images, videos, text boxes and players follow the mode; then the back canvas.
            SetControlCursor();
            // rulers, set squares, protractor: dragged on the page, but the page's Move and Rotate tools take the press (SurveyTool_*)
            foreach (UIElement ui in myDrapCan0.Children)
                if (ui is CtrlTriangle45 || ui is CtrlTriangle30 || ui is CtrlAngle || ui is CtrlRuler || ui is CtrlHorizonRuler)
                    DragCanvas.SetCanBeDragged(ui, NewMode != ModMain.opMode.Move && NewMode != ModMain.opMode.Rotate);
            BackInkCan0.EditingMode = editMode;
            BackInkCan0.Cursor = cur;
            SetInkAttributes();

            // Spotlight and magnifier: a shot of the screen under the mask and the lens.
            CanMagn.Visibility = Visibility.Collapsed;
            CanMask.Visibility = Visibility.Collapsed;
            CanScreenShot.Visibility = Visibility.Collapsed;
            if (NewMode == ModMain.opMode.Spotlight || NewMode == ModMain.opMode.PointSpot || NewMode == ModMain.opMode.Magnifier)
            {
                getScreenShot();
                if (NewMode != ModMain.opMode.Magnifier)
                    CanMask.Visibility = Visibility.Visible;
                CanMagn.Visibility = Visibility.Visible;
                // the board's message 22 (OnMoveSpotLight) names the point; otherwise the middle of the screen
                MoveOverMainUi(PossageSpotLigth ? PossagePt : new Point(ScrW / 2.0, ScrH / 2.0));
                PossageSpotLigth = false;
            }
        }

        // The background of the page, and the main window's transparency for the transparent ones.
        public ModMain.BgMode CuBgMode
        {
            get
            {
                return mBgMode;
            }
            set
            {
                PageNormal thisPage = this;
                if (value == ModMain.BgMode.BgImage)
                {
                    // ModMain.BgPath if set, else the page's picture if it has one (opened pages), else ask for one.
                    setBackPicture(ModMain.BgPath);
                }
                else if (value == ModMain.BgMode.bgImageS)
                {
                    MWin.setBackSPicture(ref thisPage);
                }
                else if (value == ModMain.BgMode.bgVideo)
                {
                    MWin.setBackSVideo(ref thisPage);
                }
                else if (value == ModMain.BgMode.BgWhite || value == ModMain.BgMode.BgBlack || value == ModMain.BgMode.BgTransp || value == ModMain.BgMode.BgTransp_semi)
                {
                    if (value == ModMain.BgMode.BgWhite)
                        Background = Brushes.White;
                    else if (value == ModMain.BgMode.BgBlack)
                        Background = Brushes.Black;
                    else
                        Background = Brushes.Transparent;
                    myDrapCan0.Background = Brushes.Transparent;
                    if (value == ModMain.BgMode.BgTransp_semi)
                        BackInkCan0.Background = new SolidColorBrush(Color.FromArgb(3, 255, 255, 255));
                    else
                        BackInkCan0.Background = Brushes.Transparent;
                    mBgMode = value;
                }
                else
                {
                    mBgMode = value;
                }

                if (visualHost != null)
                    ShowWaterMark();
            }
        }

        // Stops the players of a page that is closed or deleted.
        public void PageClearVideo()
        {
            foreach (UIElement oneUI in myDrapCan0.Children)
            {
                if (oneUI is PlayerElment)
                    ((PlayerElment)oneUI).CloseVedio();
                else if (oneUI is CtrlFlash)
                    ((CtrlFlash)oneUI).CloseVedio();
                else if (oneUI is InkCanVideo)
                    ((InkCanVideo)oneUI).CloseVedio();
                else if (oneUI is CTRLMP3New)
                    ((CTRLMP3New)oneUI).CloseVedio();
                else if (oneUI is CtrlMp3)
                    ((CtrlMp3)oneUI).CloseVedio();
            }
        }
    }
}
