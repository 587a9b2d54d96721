using System;
using System.Collections;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using Pscs;

namespace Dalvatia {
    public partial class WinMain : Window {

        private ArrayList getPageList(short pIdx)
        {
            ArrayList Pglist = new ArrayList();
            StrokeCollectionConverter sSc = new StrokeCollectionConverter();

            PageNormal mPage = (PageNormal)this.ArrPages[pIdx];
            if (this.HardwareNotFound)
                mPage.myDrapCan0.Children.Remove(mPage.visualHost);

            Grid MyGrid = mPage.myGrid0;
            DragCanvas MyDrap = mPage.myDrapCan0;
            InkCanvas MyCan = (InkCanvas)(object)MyDrap.Children[0];

            string strPgame;
            if (MyCan.Strokes.Count > 0)
                strPgame = sSc.ConvertToString(MyCan.Strokes);
            else
            {
                strPgame = "NoStrokes";
            }
            Pglist.Add(strPgame);
            Pglist.Add(Conversions.ToShort(mPage.CuBgMode));
            switch ((int)mPage.CuBgMode - 5)
            {
                case 0:
                case 1:
                    object BackO = mPage.Background;
                    System.Drawing.Bitmap Bmp = PublicCls.BitmapImage2Bitmap((BitmapImage)((ImageBrush)BackO).ImageSource, "jpg");
                    SerImage SB2 = new SerImage();
                    SB2.img = Bmp;
                    Pglist.Add(SB2);
                    break;
                default:
                    if (mPage.CuBackImgS != null)
                    {
                        SerImage SB = new SerImage();
                        System.Drawing.Bitmap Bmp2 = PublicCls.BitmapImage2Bitmap(mPage.CuBackImgS, "jpg");
                        SB.img = Bmp2;
                        Pglist.Add(SB);
                    }
                    else
                    Pglist.Add("NoBackPicture");
                    break;
            }
            Pglist.Add(mPage.Number);


            int ccct;
            checked
            {
                var loopTo = MyCan.Children.Count - 1;
                for (int k = 0; k <= loopTo; k++)
                {
                    object Child = MyCan.Children[k];
                    string Cname = Child.GetType().Name.ToString();
                    if (Operators.CompareString(Cname, "spLine", true) == 0)
                    {
                        spLine Line = (spLine)Child;
                        var Lobj = new SeLine();
                        try
                        {
                            Lobj.p1 = Line.Pt(0);
                            Lobj.p2 = Line.Pt(1);
                            Lobj.stk = ((SolidColorBrush)Line.Stroke).Color.ToString();
                            if (Line.StrokeDashArray != null)
                                Lobj.dashArray = Line.StrokeDashArray.ToString();
                            Lobj.thick = Line.StrokeThickness;
                            if (Line.Fill is null)
                                Lobj.fil = null;
                            else
                            {
                                Lobj.fil = ((SolidColorBrush)Line.Fill).Color.ToString();
                            }
                            Pglist.Add(Lobj);
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spRectangle", true) == 0)
                    {
                        spRectangle Rect = (spRectangle)Child;
                        var Robj = new SeRectangle();
                        try
                        {
                            Robj.p1 = Rect.Pt(0);
                            Robj.p2 = Rect.Pt(1);
                            Robj.p3 = Rect.Pt(2);
                            Robj.p4 = Rect.Pt(3);
                            Robj.stk = ((SolidColorBrush)Rect.Stroke).Color.ToString();
                            if (Rect.StrokeDashArray != null)
                                Robj.dashArray = Rect.StrokeDashArray.ToString();
                            Robj.thick = Rect.StrokeThickness;
                            if (Rect.Fill is null)
                                Robj.fil = null;
                            else
                            {
                                Robj.fil = ((SolidColorBrush)Rect.Fill).Color.ToString();
                            }
                            Pglist.Add(Robj);
                        }
                        catch (Exception ex2)
                        {
                            ProjectData.SetProjectError(ex2);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spEllipse", true) == 0)
                    {
                        spEllipse Elli = (spEllipse)Child;
                        var Eobj = new SeEllipse();
                        try
                        {
                            Eobj.p1 = Elli.Pt(0);
                            Eobj.p2 = Elli.Pt(1);
                            Eobj.p3 = Elli.Pt(2);
                            Eobj.p4 = Elli.Pt(3);
                            Eobj.stk = ((SolidColorBrush)Elli.Stroke).Color.ToString();
                            if (Elli.StrokeDashArray != null)
                                Eobj.dashArray = Elli.StrokeDashArray.ToString();
                            Eobj.thick = Elli.StrokeThickness;
                            if (Elli.Fill is null)
                                Eobj.fil = null;
                            else
                            {
                                Eobj.fil = ((SolidColorBrush)Elli.Fill).Color.ToString();
                            }
                            Pglist.Add(Eobj);
                        }
                        catch (Exception ex3)
                        {
                            ProjectData.SetProjectError(ex3);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spSquare", true) == 0)
                    {
                        spSquare Squ = (spSquare)Child;
                        var Sobj = new SeSquare();
                        try
                        {
                            Sobj.p1 = Squ.Pt(0);
                            Sobj.p2 = Squ.Pt(1);
                            Sobj.p3 = Squ.Pt(2);
                            Sobj.p4 = Squ.Pt(3);
                            Sobj.stk = ((SolidColorBrush)Squ.Stroke).Color.ToString();
                            if (Squ.StrokeDashArray != null)
                                Sobj.dashArray = Squ.StrokeDashArray.ToString();
                            Sobj.thick = Squ.StrokeThickness;
                            if (Squ.Fill is null)
                                Sobj.fil = null;
                            else
                            {
                                Sobj.fil = ((SolidColorBrush)Squ.Fill).Color.ToString();
                            }
                            Pglist.Add(Sobj);
                        }
                        catch (Exception ex4)
                        {
                            ProjectData.SetProjectError(ex4);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spCircle", true) == 0)
                    {
                        spCircle C = (spCircle)Child;
                        var Cobj = new SeCircle();
                        try
                        {
                            Cobj.p1 = C.Pt(0);
                            Cobj.p2 = C.Pt(1);
                            Cobj.stk = ((SolidColorBrush)C.Stroke).Color.ToString();
                            if (C.StrokeDashArray != null)
                                Cobj.dashArray = C.StrokeDashArray.ToString();
                            Cobj.thick = C.StrokeThickness;
                            if (C.Fill is null)
                                Cobj.fil = null;
                            else
                            {
                                Cobj.fil = ((SolidColorBrush)C.Fill).Color.ToString();
                            }
                            Pglist.Add(Cobj);
                        }
                        catch (Exception ex5)
                        {
                            ProjectData.SetProjectError(ex5);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spCircle2", true) == 0)
                    {
                        spCircle2 C2 = (spCircle2)Child;
                        var C2obj = new SeCircle2();
                        try
                        {
                            C2obj.p1 = C2.Pt(0);
                            C2obj.p2 = C2.Pt(1);
                            C2obj.stk = ((SolidColorBrush)C2.Stroke).Color.ToString();
                            if (C2.StrokeDashArray != null)
                                C2obj.dashArray = C2.StrokeDashArray.ToString();
                            C2obj.thick = C2.StrokeThickness;
                            if (C2.Fill is null)
                                C2obj.fil = null;
                            else
                            {
                                C2obj.fil = ((SolidColorBrush)C2.Fill).Color.ToString();
                            }
                            Pglist.Add(C2obj);
                        }
                        catch (Exception ex6)
                        {
                            ProjectData.SetProjectError(ex6);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spCircle3", true) == 0)
                    {
                        spCircle3 C3 = (spCircle3)Child;
                        var C3obj = new SeCircle3();
                        try
                        {
                            C3obj.p1 = C3.Pt(0);
                            C3obj.p2 = C3.Pt(1);
                            C3obj.p3 = C3.Pt(2);
                            C3obj.stk = ((SolidColorBrush)C3.Stroke).Color.ToString();
                            if (C3.StrokeDashArray != null)
                                C3obj.dashArray = C3.StrokeDashArray.ToString();
                            C3obj.thick = C3.StrokeThickness;
                            if (C3.Fill is null)
                                C3obj.fil = null;
                            else
                            {
                                C3obj.fil = ((SolidColorBrush)C3.Fill).Color.ToString();
                            }
                            Pglist.Add(C3obj);
                        }
                        catch (Exception ex7)
                        {
                            ProjectData.SetProjectError(ex7);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spTriangle", true) == 0)
                    {
                        spTriangle T = (spTriangle)Child;
                        var Tobj = new SeTriangle();
                        try
                        {
                            Tobj.p1 = T.Pt(0);
                            Tobj.p2 = T.Pt(1);
                            Tobj.p3 = T.Pt(2);
                            Tobj.stk = ((SolidColorBrush)T.Stroke).Color.ToString();
                            if (T.StrokeDashArray != null)
                                Tobj.dashArray = T.StrokeDashArray.ToString();
                            Tobj.thick = T.StrokeThickness;
                            if (T.Fill is null)
                                Tobj.fil = null;
                            else
                            {
                                Tobj.fil = ((SolidColorBrush)T.Fill).Color.ToString();
                            }
                            Pglist.Add(Tobj);
                        }
                        catch (Exception ex8)
                        {
                            ProjectData.SetProjectError(ex8);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spParallelogram", true) == 0)
                    {
                        spParallelogram Pr = (spParallelogram)Child;
                        var Probj = new SeParallelogram();
                        try
                        {
                            Probj.p1 = Pr.Pt(0);
                            Probj.p2 = Pr.Pt(1);
                            Probj.p3 = Pr.Pt(2);
                            Probj.stk = ((SolidColorBrush)Pr.Stroke).Color.ToString();
                            if (Pr.StrokeDashArray != null)
                                Probj.dashArray = Pr.StrokeDashArray.ToString();
                            Probj.thick = Pr.StrokeThickness;
                            if (Pr.Fill is null)
                                Probj.fil = null;
                            else
                            {
                                Probj.fil = ((SolidColorBrush)Pr.Fill).Color.ToString();
                            }
                            Pglist.Add(Probj);
                        }
                        catch (Exception ex9)
                        {
                            ProjectData.SetProjectError(ex9);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spPolyon", true) == 0)
                    {
                        spPolyon p5 = (spPolyon)Child;
                        var p5obj = new SePolyon();
                        try
                        {
                            p5obj.p1 = p5.Pt(0);
                            p5obj.p2 = p5.Pt(1);
                            p5obj.P3 = p5.Pt(2);
                            p5obj.P4 = p5.Pt(3);
                            if (p5.PtCount() == 5)
                                p5obj.P5 = p5.Pt(4);
                            p5obj.stk = ((SolidColorBrush)p5.Stroke).Color.ToString();
                            if (p5.StrokeDashArray != null)
                                p5obj.dashArray = p5.StrokeDashArray.ToString();
                            p5obj.thick = p5.StrokeThickness;
                            if (p5.Fill is null)
                                p5obj.fil = null;
                            else
                            {
                                p5obj.fil = ((SolidColorBrush)p5.Fill).Color.ToString();
                            }
                            Pglist.Add(p5obj);
                        }
                        catch (Exception ex10)
                        {
                            ProjectData.SetProjectError(ex10);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spRegPolygon", true) == 0)
                    {
                        spRegPolygon Rp = (spRegPolygon)Child;
                        var RPobj = new SeRegPolygon();
                        try
                        {
                            RPobj.p1 = Rp.Pt(0);
                            RPobj.p2 = Rp.Pt(1);
                            RPobj.stk = ((SolidColorBrush)Rp.Stroke).Color.ToString();
                            if (Rp.StrokeDashArray != null)
                                RPobj.dashArray = Rp.StrokeDashArray.ToString();
                            RPobj.thick = Rp.StrokeThickness;
                            if (Rp.Fill is null)
                                RPobj.fil = null;
                            else
                            {
                                RPobj.fil = ((SolidColorBrush)Rp.Fill).Color.ToString();
                            }
                            Pglist.Add(RPobj);
                        }
                        catch (Exception ex11)
                        {
                            ProjectData.SetProjectError(ex11);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "spCooidinate", true) == 0)
                    {
                        spCooidinate koor = (spCooidinate)Child;
                        var Koorobj = new SeCooidinate();
                        try
                        {
                            Koorobj.p1 = koor.Pt(0);
                            Koorobj.p2 = koor.Pt(1);
                            Koorobj.stk = ((SolidColorBrush)koor.Stroke).Color.ToString();
                            if (koor.StrokeDashArray != null)
                                Koorobj.dashArray = koor.StrokeDashArray.ToString();
                            Koorobj.thick = koor.StrokeThickness;
                            if (koor.Fill is null)
                                Koorobj.fil = null;
                            else
                            {
                                Koorobj.fil = ((SolidColorBrush)koor.Fill).Color.ToString();
                            }
                            Pglist.Add(Koorobj);
                        }
                        catch (Exception ex12)
                        {
                            ProjectData.SetProjectError(ex12);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "Rectangle", true) == 0)
                    {
                        System.Windows.Shapes.Rectangle sRect = (System.Windows.Shapes.Rectangle)Child;
                        var RectObj = new SerRectange();
                        try
                        {
                            RectObj.w = sRect.Width;
                            RectObj.h = sRect.Height;
                            RectObj.Lft = InkCanvas.GetLeft(sRect);
                            RectObj.top = InkCanvas.GetTop(sRect);
                            RectObj.stk = ((SolidColorBrush)sRect.Stroke).Color.ToString();
                            if (sRect.StrokeDashArray != null)
                                RectObj.dashArray = sRect.StrokeDashArray.ToString();
                            RectObj.thick = sRect.StrokeThickness;
                            if (sRect.Fill is null)
                                RectObj.fil = null;
                            else
                            {
                                RectObj.fil = ((SolidColorBrush)sRect.Fill).Color.ToString();
                            }
                            RectObj.radx = sRect.RadiusX;
                            RectObj.rady = sRect.RadiusY;
                            Pglist.Add(RectObj);
                        }
                        catch (Exception ex13)
                        {
                            ProjectData.SetProjectError(ex13);
                            ProjectData.ClearProjectError();
                        }
                    }
                    else if (Operators.CompareString(Cname, "Ellipse", true) == 0)
                    {
                        System.Windows.Shapes.Ellipse sEllip = (System.Windows.Shapes.Ellipse)Child;
                        var eLobj = new SerEllipse();
                        try
                        {
                            eLobj.w = sEllip.Width;
                            eLobj.h = sEllip.Height;
                            eLobj.Lft = InkCanvas.GetLeft(sEllip);
                            eLobj.top = InkCanvas.GetTop(sEllip);
                            eLobj.stk = ((SolidColorBrush)sEllip.Stroke).Color.ToString();
                            if (sEllip.StrokeDashArray != null)
                                eLobj.dashArray = sEllip.StrokeDashArray.ToString();
                            eLobj.thick = sEllip.StrokeThickness;
                            if (sEllip.Fill is null)
                                eLobj.fil = null;
                            else
                            {
                                eLobj.fil = ((SolidColorBrush)sEllip.Fill).Color.ToString();
                            }
                            Pglist.Add(eLobj);
                        }
                        catch (Exception ex14)
                        {
                            ProjectData.SetProjectError(ex14);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
                int j = 1;
                ccct = MyDrap.Children.Count - 1;
                var loopTo2 = ccct;
                for (int k = j; k <= loopTo2; k++)
                {
                    object ChildCtrl = MyDrap.Children[k];
                    string CCname = ChildCtrl.GetType().Name.ToString();
                    if (Operators.CompareString(CCname, "InkCanImage", true) == 0)
                    {
                        Pglist.Add(this.getImageCanList((InkCanImage)ChildCtrl));
                    }
                    else if (Operators.CompareString(CCname, "InkCanVideo", true) == 0)
                    {
                        InkCanVideo icv = (InkCanVideo)ChildCtrl;
                        var icvOBJ = new SerVideo();
                        icvOBJ.LinkFile = icv.Fname;
                        System.IO.FileStream iCvfs = new System.IO.FileStream(icv.Fname, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        byte[] iCvpic = new byte[(int)(iCvfs.Length + 1L)];
                        iCvfs.Read(iCvpic, 0, iCvpic.Length);
                        iCvfs.Close();
                        icvOBJ.data = iCvpic;
                        icvOBJ.lft = Canvas.GetLeft(icv);
                        icvOBJ.top = Canvas.GetTop(icv);
                        icvOBJ.tWidth = icv.Width;
                        icvOBJ.tHeight = icv.Height;
                        Pglist.Add(icvOBJ);
                    }
                    else if (Operators.CompareString(CCname, "PlayerElment", true) == 0)
                    {
                        PlayerElment icv2 = (PlayerElment)ChildCtrl;
                        var icvOBJ2 = new SerVideo();
                        icvOBJ2.LinkFile = icv2.Fname;
                        System.IO.FileStream iCvfs2 = new System.IO.FileStream(icv2.Fname, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        byte[] iCvpic2 = new byte[(int)(iCvfs2.Length + 1L)];
                        iCvfs2.Read(iCvpic2, 0, iCvpic2.Length);
                        iCvfs2.Close();
                        icvOBJ2.data = iCvpic2;
                        icvOBJ2.lft = Canvas.GetLeft(icv2);
                        icvOBJ2.top = Canvas.GetTop(icv2);
                        icvOBJ2.tWidth = icv2.Width;
                        icvOBJ2.tHeight = icv2.Height;
                        Pglist.Add(icvOBJ2);
                    }
                    else if (Operators.CompareString(CCname, "CtrlFlash", true) == 0)
                    {
                        CtrlFlash icv3 = (CtrlFlash)ChildCtrl;
                        var icvOBJ3 = new SerFlash();
                        icvOBJ3.LinkFile = icv3.Fname;
                        System.IO.FileStream iCvfs3 = new System.IO.FileStream(icv3.Fname, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        byte[] iCvpic3 = new byte[(int)(iCvfs3.Length + 1L)];
                        iCvfs3.Read(iCvpic3, 0, iCvpic3.Length);
                        iCvfs3.Close();
                        icvOBJ3.data = iCvpic3;
                        icvOBJ3.lft = Canvas.GetLeft(icv3);
                        icvOBJ3.top = Canvas.GetTop(icv3);
                        icvOBJ3.tWidth = icv3.Width;
                        icvOBJ3.tHeight = icv3.Height;
                        Pglist.Add(icvOBJ3);
                    }
                    else if (Operators.CompareString(CCname, "CtrlTextBox", true) == 0)
                    {
                        CtrlTextBox Ctb = (CtrlTextBox)ChildCtrl;
                        var ctrlObj = new SerTextbox();
                        ctrlObj.txt = Ctb.TB1.Text;
                        if (Ctb.Ink.Strokes.Count > 0)
                            ctrlObj.strokes = sSc.ConvertToString(Ctb.Ink.Strokes);
                        else
                        {
                            ctrlObj.strokes = "NoStrokes";
                        }
                        ctrlObj.lft = Canvas.GetLeft(Ctb);
                        ctrlObj.top = Canvas.GetTop(Ctb);
                        ctrlObj.tHeight = Ctb.Height;
                        ctrlObj.tWidth = Ctb.Width;
                        ctrlObj.fSize = Ctb.TB1.FontSize;
                        ctrlObj.fcolor = ((SolidColorBrush)Ctb.TB1.Foreground).Color.ToString();
                        ctrlObj.bcolor = ((SolidColorBrush)Ctb.TB1.Background).Color.ToString();
                        Pglist.Add(ctrlObj);
                    }
                    else if (Operators.CompareString(CCname, "CtrlLink", true) == 0)
                    {
                        CtrlLink Link = (CtrlLink)ChildCtrl;
                        var lObj = new SerLink();
                        lObj.LinkFile = Link.LinkFile;
                        lObj.LinkNaem = Link.TitleText;
                        lObj.LinkType = Link.LinkType;
                        lObj.lft = Canvas.GetLeft(Link);
                        lObj.top = Canvas.GetTop(Link);
                        lObj.tHeight = Link.Height;
                        lObj.tWidth = Link.Width;
                        Pglist.Add(lObj);
                    }
                    else if (Operators.CompareString(CCname, "CtrlMp3", true) == 0)
                    {
                        CtrlMp3 icv4 = (CtrlMp3)ChildCtrl;
                        var icvOBJ4 = new SerMp3();
                        icvOBJ4.LinkFile = icv4.Fname;
                        System.IO.FileStream iCvfs4 = new System.IO.FileStream(icv4.Fname, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        byte[] iCvpic4 = new byte[(int)(iCvfs4.Length + 1L)];
                        iCvfs4.Read(iCvpic4, 0, iCvpic4.Length);
                        iCvfs4.Close();
                        icvOBJ4.data = iCvpic4;
                        icvOBJ4.lft = Canvas.GetLeft(icv4);
                        icvOBJ4.top = Canvas.GetTop(icv4);
                        Pglist.Add(icvOBJ4);
                    }
                    else if (Operators.CompareString(CCname, "CTRLMP3New", true) == 0)
                    {
                        CTRLMP3New icv5 = (CTRLMP3New)ChildCtrl;
                        var icvOBJ5 = new SerNewMp3();
                        icvOBJ5.LinkFile = icv5.Fname;
                        System.IO.FileStream iCvfs5 = new System.IO.FileStream(icv5.Fname, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        byte[] iCvpic5 = new byte[(int)(iCvfs5.Length + 1L)];
                        iCvfs5.Read(iCvpic5, 0, iCvpic5.Length);
                        iCvfs5.Close();
                        icvOBJ5.data = iCvpic5;
                        icvOBJ5.lft = Canvas.GetLeft(icv5);
                        icvOBJ5.top = Canvas.GetTop(icv5);
                        Pglist.Add(icvOBJ5);
                    }
                }
            }

            if (this.HardwareNotFound)
                mPage.myDrapCan0.Children.Insert(0, mPage.visualHost);
            return Pglist;
        }
    }
}
