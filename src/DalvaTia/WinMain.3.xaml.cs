using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    public partial class WinMain
    {
        public void SaveAsFile()
        {
            string text = "Ps";
            string text2;
            bool isDalvatia = Operators.CompareString(OemInfo.AppTitle, "Dalvatia", true) == 0;
            checked
            {
                if (isDalvatia)
                {
                    text = "Ps";
                }
                else
                {
                    bool isDalroNex = Operators.CompareString(OemInfo.AppTitle, "DalroNex", true) == 0;
                    if (isDalroNex)
                    {
                        text = "abu";
                    }
                    else
                    {
                        bool isEBoard = Operators.CompareString(OemInfo.AppTitle, "eBoard", true) == 0;
                        if (isEBoard)
                        {
                            text = "eB";
                        }
                        else
                        {
                            bool isVelleLor = Operators.CompareString(OemInfo.AppTitle, "velleLor", true) == 0;
                            if (isVelleLor)
                            {
                                text = "velleLor Document";
                            }
                        }
                    }
                }
                text = string.Concat(new string[]
                {
                    text,
                    Conversions.ToString(DateAndTime.Now.Year),
                    "_",
                    Conversions.ToString(DateAndTime.Now.Month),
                    "_",
                    Conversions.ToString(DateAndTime.Now.Day),
                    "_",
                    Conversions.ToString(DateAndTime.Now.Hour),
                    "_",
                    Conversions.ToString(DateAndTime.Now.Minute)
                });
                if (bol_Shutdown)
                {
                    if (!Directory.Exists(savepath_shutdown))
                    {
                        Directory.CreateDirectory(savepath_shutdown);
                    }
                    text = savepath_shutdown + "\\" + text + ".pts";
                    text2 = text.ToLower();
                }
                else
                {
                    System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                    saveFileDialog.FileName = text;
                    saveFileDialog.DefaultExt = OemInfo.DocExtName;
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.Title = ModLang.RES("SaveCaption");
                    saveFileDialog.OverwritePrompt = true;
                    saveFileDialog.ValidateNames = true;
                    saveFileDialog.CheckPathExists = true;
                    saveFileDialog.Filter = OemInfo.AppTitle + "Files (*" + OemInfo.DocExtName + ")|*" + OemInfo.DocExtName
                    + "|Powerpoint document(*.ppt)|*.ppt|Powerpoint document(*.pptx)|*.pptx|pdf document(*.pdf)|*.pdf|Word document(*.doc)|*.doc|Word document(*.docx)|*.docx";
                    if (ModMain.OpenKeyB)
                    {
                        DoMenuItem("osk");
                    }
                    System.Windows.Forms.DialogResult num = saveFileDialog.ShowDialog();
                    if (num == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                    text2 = saveFileDialog.FileName.ToLower();
                }
                if (!(Operators.CompareString(text2, "", true) == 0))
                {
                    SaveFile(text2);
                }
            }
        }
    }
}
