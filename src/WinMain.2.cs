using System;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Pscs;

namespace Dalvatia
{
    public partial class WinMain
    {
        private string GetVideoName(string FileName)
        {
            string vName;
            int i;
            for (i = 0; i <= 50; i++)
            {
                vName = My.MyProject.Application.Info.DirectoryPath + @"\Video" + i.ToString() + FileName.Remove(0, FileName.LastIndexOf("."));
                if (System.IO.File.Exists(vName) == false) return vName;
            }
            return "";
        }

        private void RestoreInkcan(ArrayList arList, DragCanvas ParentCan)
        {

        }

        private CtrlLink GetCtrlLink(SerLink SerCtrtb)
        {
            CtrlLink SCtrtb = new CtrlLink();
            SCtrtb.LinkFile = SerCtrtb.LinkFile;
            SCtrtb.TitleText = SerCtrtb.LinkNaem;
            SCtrtb.LinkType = SerCtrtb.LinkType;
            SCtrtb.WMain = this;
            SCtrtb.Width = SerCtrtb.tWidth;
            SCtrtb.Height = SerCtrtb.tHeight;
            return SCtrtb;
        }

        public void SaveFile(string fn = "")           
        {
            string FType; WinMsgTip WM; ArrayList arPage; ArrayList arAll;        

            if(fn=="") {
                fn = CuFileNm;                               
                if(fn == "") SaveAsFile();
            }

            if (fn != "")
            {
                FType = fn.Substring(fn.LastIndexOf(".") + 1).ToLower();
                WM = new WinMsgTip();
                WM.LabTip = ModLang.SaveDocMessage;

                switch (FType)
                {

                    // ==== Save as dalvatia format
                    case "pts": case "abu": case "eps": case "vns":
                        WM.Topmost = true;
                        WM.Show();

                        arAll = new ArrayList();

                        for (short i = 0; i < ArrPages.Count; i++)
                        {
                            arPage = getPageList(i);
                            arAll.Add(arPage);
                        }

                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter ser =
                                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        ser.Binder = new CustomizedBinder();

                        System.IO.FileStream ws = new System.IO.FileStream(fn,
                                System.IO.FileMode.Create);
                        ser.Serialize(ws, arAll);
                        ws.Close();                       

                        CuFileNm = fn;
                        WM.Close();
                  
                        break;


                    // ==== Save as powerpoint format   
                    case "ppt": case "pptx":

                        try
                        {
                            WM.Topmost = true;
                            WM.Show();
                            System.Windows.Forms.Application.DoEvents();
                            WM.Cursor = System.Windows.Input.Cursors.Wait;

                            dynamic PPT = Interaction.CreateObject("PowerPoint.Application");
                            dynamic ppnew = PPT.Presentations.Add();
                            int dispScale = 0;
                            
                            for (short i = 0; i<=ArrPages.Count - 1; i++)
                            {
                                PageNormal pg = (PageNormal)ArrPages[i];
                                if(HardwareNotFound) pg.myDrapCan0.Children.Remove(pg.visualHost);

                                string filenm = ExportImage(pg);
                                if (filenm != "")
                                {
                                    dynamic slide = ppnew.Slides.Add((dispScale + 1), 2);
                                    slide.Shapes.Title.TextFrame.TextRange.Text = " ";
                                    slide.Shapes.Item(2).TextFrame.TextRange.Text = " ";

                                    slide.Shapes.AddPicture(filenm,
                                              false, true, 0, 0, PPT.Width, PPT.Height);
                                    dispScale += 1;                                   
                                }

                                if (HardwareNotFound) pg.myDrapCan0.Children.Insert(0, pg.visualHost);
                            }

                            ppnew.SaveAs(fn, 1, true);
                            PPT.Quit();
                            GC.Collect();

                            CuFileNm = fn;
                            WM.Close();
                        }

                        catch (System.Exception ex)
                        {
                            string ExMessage = ex.ToString();
                            if (ExMessage.IndexOf("0x800706BE") > 1 | ExMessage.IndexOf("0x80004005") > 1)
                                System.Windows.MessageBox.Show("Operating is progress,please try to save again after one minute.", 
                                         OemInfo.AppTitle);
                            else if (ExMessage.IndexOf("COMException") > 1)
                                System.Windows.MessageBox.Show("Not found the Powerpoint program.", 
                                        OemInfo.AppTitle);               
                            else
                                System.Windows.MessageBox.Show(ExMessage.Replace("Dalvatia", 
                                    OemInfo.AppTitle),
                                             OemInfo.AppTitle);

                            WM.Close();
                            return;
                        }

                        break;

                    // ==== Save as   word 
                    case "doc":  case "docx":

                        try
                        {
                            WM.Topmost = true;
                            WM.Show();
                            System.Windows.Forms.Application.DoEvents();
                            WM.Cursor = System.Windows.Input.Cursors.Wait;

                            dynamic MyWord = Interaction.CreateObject("Word.Application");
                            dynamic wordApp = MyWord;
                            wordApp.Visible = false;

                            // Create a new document
                            object missing = System.Reflection.Missing.Value;
                            dynamic myDoc = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                            myDoc.Activate();

                            short istep = 0;
                            for (short i = 0; i <= ArrPages.Count - 1; i++)
                            {
                                PageNormal pg = (PageNormal)ArrPages[i];
                                if (HardwareNotFound) pg.myDrapCan0.Children.Remove(pg.visualHost);

                                string filenm = ExportImage(pg);
                                if (filenm != "")
                                {
                                    wordApp.Selection.InlineShapes.AddPicture(filenm, false, true, ref missing);
                                    istep+=1;
                                }

                                if (HardwareNotFound) pg.myDrapCan0.Children.Insert(0, pg.visualHost);
                            }

                            myDoc.SaveAs(fn, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                            wordApp.Quit();

                            Marshal.ReleaseComObject(wordApp);
                            wordApp = null;

                            WM.Close();
                        }

                        catch (System.Exception ex)
                        {
                            string ExMessage = ex.ToString();
                            if (ExMessage.IndexOf("0x800706BE") > 1 | ExMessage.IndexOf("0x80004005") > 1)
                                System.Windows.MessageBox.Show("Operating is progress,please try to save again after one minute.",
                                         OemInfo.AppTitle);
                            else if (ExMessage.IndexOf("COMException") > 1)
                                System.Windows.MessageBox.Show("Not found the Word program.",
                                        OemInfo.AppTitle);
                            else
                                System.Windows.MessageBox.Show(ExMessage.Replace("Dalvatia",
                                    OemInfo.AppTitle),
                                             OemInfo.AppTitle);

                            WM.Close();
                            return;
                        }

                        break;

                    // === Save as PDF format 
                    case "pdf":
                        try
                        {
                            WM.Topmost = true;
                            WM.Show();
                            System.Windows.Forms.Application.DoEvents();
                            WM.Cursor = System.Windows.Input.Cursors.Wait;

                            var doc = new iTextSharp.text.Document();
                            
                            iTextSharp.text.pdf.PdfWriter.GetInstance(doc, 
                                    new System.IO.FileStream(fn , 
                                    System.IO.FileMode.Create));
                           
                            doc.SetPageSize(new iTextSharp.text.Rectangle(
                                (float)(System.Windows.SystemParameters.PrimaryScreenWidth + 40), 
                                (float)(System.Windows.SystemParameters.PrimaryScreenHeight + 40)));
                            doc.Open();

                            short istep = 0;
                            for (short i = 0; i <= ArrPages.Count - 1; i++)
                            {
                                PageNormal pg = (PageNormal)ArrPages[i];
                                if (HardwareNotFound) pg.myDrapCan0.Children.Remove(pg.visualHost);

                                string filenm = ExportImage(pg);
                                if (filenm != "")
                                {                                    
                                    System.Threading.Thread.Sleep(1000);
                                    var gif = iTextSharp.text.Image.GetInstance(filenm);
                                    doc.Add(gif);                                    
                                }

                                if (HardwareNotFound) pg.myDrapCan0.Children.Insert(0, pg.visualHost);
                            }
                            
                             doc.Close();

                             GC.Collect();

                             CuFileNm = fn;
                             WM.Close();                        
                        }
                        catch (System.Exception ex)
                        {
                            WM.Close();      
                            Interaction.MsgBox(ex.Message);
                          
                            return;
                        }
                        break;

                    // === Save as Xps format 
                    case "xps":                        
                        break;

                    default: break;
                }

                ModMain.bolEdited = false;
            }
        }
    }
}
