using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Dalvatia.My;

namespace Dalvatia
{
    [StandardModule]
    public sealed class ModMain
    {
        // The program folder (cache\ and the data files sit beside the program).
        public static string APPPath = MyProject.Application.Info.DirectoryPath;
        public static string BgPath = "";
        // Machine code and registration number shown by WinReg; an empty RegNo means not registered.
        public static string Cup = "";
        public static string RegNo = "";
        public static string sBackMode = "";
        public static string strChangeSize = "100%";
        public static bool OpenKeyB;
        public static bool DetectMinToolbar;
        public static bool bolEdited;
        public static bool RepairS;
        public static bool bolDispPageNum;
        public static short isMiniToolBar;
        // The shape whose control points are shown (being edited).
        public static BaseSp CuSp;
        public static InkAnalyzer m_analyzer;

        // Tools. Several versions of the program name the same tool differently; an alias has the value of the
        // name the toolbar sets, so that every part reading the mode under its own name meets it.
        public enum opMode
        {
            Arrow,
            Move,
            Selection,
            Pencil,
            Pen,
            PenHL,
            IntelPen,
            multipen,
            zineng,
            Line,
            Bezier,
            Rect,
            Ellipse,
            ErasePoint,
            EraseStroke,
            EraseObject,
            Text,
            Fill,
            Rotate,
            Rotation,
            Zoom,
            Magnifier,
            Spotlight,
            BlackPointer,
            NonMode,
            ShpEllipse,
            ShpRectangle,
            ShpSquare,
            ShpCircle,
            ShpCircle2,
            ShpCircle3,
            ShpTriangle,
            ShpRegPolygon,
            ShpCoordinate,
            ShpParallelogram,
            InkLine,
            MoveVas,
            Graphic,
            Movie,
            Flash,
            // object modes of the layered page
            ImgResize,
            DObjScale,
            DObjMenu,
            DObjTxtImg,
            DObjImage1,
            DObjMediaPlayer,
            DObjMediaVideo,
            DObjMediaSourceVideo,
            DObjHawaii,
            SelectTransform,
            Hotspot,
            HotspotPointer,
            arScreenCut,
            opVideoCap,
            // the same tools under other names
            // (the page's mouse-move sizes the shapes under these: two-point shapes move point 1, three-point ones their last point)
            ShpLine = Line,
            InkRect = ShpRectangle,
            InkEllipse = ShpEllipse,
            InkRadius = ShpCircle,
            InkPolygon = ShpRegPolygon,
            UpLine = ShpSquare,
            ArrowDown = ShpCircle2,
            DoubleArrowDown = ShpCoordinate,
            ZLine = ShpTriangle,
            Zonline = ShpParallelogram,
            DoubleArrowLineDown = ShpCircle3,
            Rectangle = Rect,
            Drag = Move,
            PointSpot = Spotlight,
            CustShape = Arrow,
            DObjMove = Selection,
            DObjPenHP = Pen,
            DObjRotate = Rotate,
            Freehand = Pencil,
            Highlighter = PenHL,
            Curve = Bezier,
            Eraser = ErasePoint,
            EraserST = EraseStroke,
            Scale = Zoom,
            arFreeHand = Arrow,
            arMove = Move,
            arZoom = Selection,
            arPen = Pen,
            arText = Pencil,
            arSuoLvT = Text,
            arHighLighter = PenHL,
            arCurve = Bezier,
            arEllipse = Ellipse,
            arLine = Line,
            arRect = Rect,
            EraseByPoint = ErasePoint,
            EraseByStroke = EraseStroke,
            ArEarseAll = EraseObject,
            ArFill = Fill,
            arSel = Zoom,
            arCtrlSljs = Rotation,
            arScaleRotate = Rotate,
            arPointer = BlackPointer,
            opArrow = Arrow,
            opSelect = Selection,
            opHandTool = Selection,
            opPen = Pen,
            opPenline = Pen,
            opMarker = Pencil,
            opHilit = PenHL,
            opPenBezier = Bezier,
            opPenSmart = zineng,
            opErase = EraseStroke,
            opEraser = EraseStroke,
            opErasePoint = ErasePoint,
            opEraseOne = ErasePoint,
            opZoom = Zoom
        }

        // Page background. Saved in documents as a short (getPageList / RestorePage): 5 and 6 are the two
        // modes whose background picture is saved with the page.
        public enum BgMode
        {
            BgWhite = 0,
            BgBlack = 1,
            BgTransp = 2,
            BgTransp_semi = 3,
            BgStyle1 = 4,
            BgImage = 5,
            bgImageS = 6,
            bgVideo = 7,
            BgNotDefine = 8,
            White = BgWhite,
            Black = BgBlack,
            Transparent = BgTransp,
            TransparentSemi = BgTransp_semi,
            Image = BgImage,
            ImageStretch = bgImageS,
            Static_background_image = BgImage,
            Static_fuzzy_statement_image = bgImageS
        }

        public enum PsCursor
        {
            Cross,
            Curve,
            Ellipse,
            ErasePoint,
            EraseStroke,
            Fill,
            Hand,
            Line,
            MoveObj,
            Pen,
            PenHL,
            Pencil,
            Rect,
            ScxZoom,
            Selection
        }

        // What an InkCanvas holds: the page itself, a picture or document, a video.
        public enum WorkMode
        {
            DrawingMode,
            VedioView,
            CamView
        }

        public enum WindowShowMode
        {
            WS_Full,
            WS_Left,
            WS_Right
        }

        public enum WinOS
        {
            winNT,
            Win2000,
            winXp,
            Win7,
            Win7TablePc,
            Win8,
            Win8TablePc,
            Win10,
            Win10TablePc,
            win2000 = Win2000
        }

        // The framework has no cursor files for the tools; each tool gets the nearest system cursor.
        public static Cursor GetPsCursor(PsCursor c)
        {
            switch (c)
            {
                case PsCursor.Pen:
                case PsCursor.PenHL:
                case PsCursor.Pencil:
                case PsCursor.Curve:
                    return Cursors.Pen;
                case PsCursor.Hand:
                    return Cursors.Hand;
                case PsCursor.MoveObj:
                    return Cursors.SizeAll;
                case PsCursor.ScxZoom:
                    return Cursors.SizeNWSE;
                case PsCursor.Selection:
                    return Cursors.Arrow;
                default:
                    return Cursors.Cross;
            }
        }

        public static double Dist2Point(Point a, Point b)
        {
            return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
        }

        // Per-user settings kept between runs (registry, under the program's name); A: display options, C: program state.
        public static string GetSettingsA(string key, string def)
        {
            return Interaction.GetSetting(OemInfo.AppTitle, "SettingsA", key, def);
        }

        public static string GetSettingsC(string key, string def)
        {
            return Interaction.GetSetting(OemInfo.AppTitle, "SettingsC", key, def);
        }

        public static void SaveSettingsA(string key, string value)
        {
            Interaction.SaveSetting(OemInfo.AppTitle, "SettingsA", key, value);
        }

        public static void SaveSettingsC(string key, string value)
        {
            Interaction.SaveSetting(OemInfo.AppTitle, "SettingsC", key, value);
        }

        public static WinOS getOsName()
        {
            Version v = Environment.OSVersion.Version;
            int major = v.Major;
            int minor = v.Minor;
            // Without a manifest Windows reports 6.2 from 8 onwards; the registry holds the real version.
            object realMajor = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "CurrentMajorVersionNumber", null);
            if (realMajor != null)
            {
                major = Conversions.ToInteger(realMajor);
            }
            bool tablet = API.GetSystemMetrics(86) != 0; // SM_TABLETPC
            if (major < 5)
            {
                return WinOS.winNT;
            }
            if (major == 5)
            {
                return minor == 0 ? WinOS.Win2000 : WinOS.winXp;
            }
            if (major == 6 && minor < 2)
            {
                return tablet ? WinOS.Win7TablePc : WinOS.Win7;
            }
            if (major == 6)
            {
                return tablet ? WinOS.Win8TablePc : WinOS.Win8;
            }
            return tablet ? WinOS.Win10TablePc : WinOS.Win10;
        }

        // The page's own InkCanvas draws; a picture or document canvas (InkCanBase) shows its content with ink
        // over it; a video canvas (InkCanVideo) plays and keeps its picture and control bar as its first children.
        public static WorkMode isWhat(object inkCan)
        {
            if (inkCan is InkCanVideo)
            {
                return WorkMode.CamView;
            }
            if (inkCan is InkCanBase)
            {
                return WorkMode.VedioView;
            }
            return WorkMode.DrawingMode;
        }
    }
}
