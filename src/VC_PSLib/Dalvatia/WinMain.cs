using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
	public partial class WinMain : Window
	{
		
		public void SetFocusButton(ref string tag)
		{
			cbPen.IsFocus = false;
			cbPencil.IsFocus = false;
			cbArrow.IsFocus = false;
			cbSelect.IsFocus = false;
			cbFill.IsFocus = false;
			cbErase.IsFocus = false;
			cbZoom.IsFocus = false;
			cbText.IsFocus = false;
			cbMove.IsFocus = false;
			cbShape.IsFocus = false;
			string stag = tag.ToLower();
			if (stag == "selection") {
				cbSelect.IsFocus = true;
			} else if (stag == "arrow") {
				cbArrow.IsFocus = true;
			} else if (stag == "pen") {
				cbPen.IsFocus = true;
			} else if (stag == "pencil") {
				cbPencil.IsFocus = true;
			} else if (stag == "erasepoint" || stag == "erasestroke") {
				cbErase.IsFocus = true;
			} else if (stag == "fill") {
				cbFill.IsFocus = true;
			} else if (stag == "scxzoom" || stag == "rotation" || stag == "zoom") {
				cbZoom.IsFocus = true;
			} else if (stag == "textbox") {
				cbText.IsFocus = true;
			} else if (stag == "move") {
				cbMove.IsFocus = true;
			} else if (stag == "pointer" || stag == "geoline" || stag == "geoelli" 
				|| stag == "georect" || stag == "square" || stag == "circler" || stag == "circled" || stag == "circle3" 
				|| stag == "triangle" || stag == "polygon" || stag == "coordinate" || stag == "paral") {
				cbShape.IsFocus = true;
			}
		}
		public void setModeImg(ModMain.BgMode i)
		{
			Image Src;
			switch (i) {
			case ModMain.BgMode.TransparentSemi  :
				Src = (Image)FindResource ("ImgsTranpr_semi");
				break;
			case ModMain.BgMode.Transparent  :
				Src = (Image)FindResource ("ImgsTranpr");
				break;
			case ModMain.BgMode.Black :
				Src = (Image)FindResource ("ImgsBlack");
				break;
			case ModMain.BgMode.White :
				Src = (Image)FindResource ("ImgsWhite");
				break;
			case ModMain.BgMode.Image :
				Src = (Image)FindResource ("ImgsBackImg");
				break;
			case ModMain.BgMode.ImageStretch :
				Src = (Image)FindResource ("ImgsBackImgS");
				break;
			default :
				Src = (Image)FindResource("ImgsBlack");
				break;
			}
			cbNew.Img1.Source = Src.Source;
		}		
		
		public void cbGoright_Up ()
		{
			CurToorBarIdx = 1;
		}
		public void cbGoleft_Up ()
		{
			CurToorBarIdx = 0;
		}

		public void LoadUserName (string XmlPath)
		{
			try {
				if (oNameList == null)
					oNameList = new ArrayList ();
				oNameList.Clear ();

				oXmlDocument = new XmlDocument ();
				if (My.MyProject.Computer.FileSystem.FileExists (XmlPath)) {
					oXmlDocument.Load (XmlPath);
					XmlNodeList oXmlNodeList = oXmlDocument.SelectSingleNode ("User").ChildNodes;
					foreach (XmlNode oXmlNode in oXmlNodeList) {
						XmlElement oXmlElement = (XmlElement)oXmlNode;
						if (Strings.Len (oXmlElement.GetAttribute ("UserName")) != 0)
							oNameList.Add (oXmlElement.GetAttribute ("UserName"));
					}
				}

			} catch (System.Exception e) {
				ProjectData.SetProjectError (e);
				var exept = e;
				ProjectData.ClearProjectError ();
				return;
			}

		}
		public UserInfo LoadUserInfo (string UserName, string XmlPath)
		{
			UserInfo ClasUserInfo = null;			
			if (oXmlDocument == null) {
				oXmlDocument = new XmlDocument ();
				oXmlDocument.Load (XmlPath);
			}
			XmlNodeList oXmlNodeList = oXmlDocument.SelectSingleNode ("User").ChildNodes;
			foreach (XmlNode oXmlNode in oXmlNodeList) {
				XmlElement oXmlElement = (XmlElement)oXmlNode;
				if (Operators.CompareString (oXmlElement.GetAttribute ("UserName"), UserName, true) == 0) {
					ClasUserInfo = new UserInfo (oXmlElement.GetAttribute ("UserName"));
					ClasUserInfo.NewPage = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (0)).InnerText);
					ClasUserInfo.PrevPage = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (1)).InnerText);
					ClasUserInfo.NextPage = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (2)).InnerText);
					ClasUserInfo.Pen = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (3)).InnerText);
					ClasUserInfo.SoftPen = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (4)).InnerText);
					ClasUserInfo.SmartPen = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (5)).InnerText);
					ClasUserInfo.Shape = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (6)).InnerText);
					ClasUserInfo.Video = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (7)).InnerText);
					ClasUserInfo.Text = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (8)).InnerText);
					ClasUserInfo.Fill = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (9)).InnerText);
					ClasUserInfo.SelStroke = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (10)).InnerText);
					ClasUserInfo.SelObj = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (11)).InnerText);
					ClasUserInfo.Rotate = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (12)).InnerText);
					ClasUserInfo.PenColor = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (13)).InnerText);
					ClasUserInfo.FillColor = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (14)).InnerText);
					ClasUserInfo.PenWidth = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (15)).InnerText);
					ClasUserInfo.Earse = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (16)).InnerText);
					ClasUserInfo.Undo = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (17)).InnerText);
					ClasUserInfo.Redo = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (18)).InnerText);
					ClasUserInfo.Move = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (19)).InnerText);
					ClasUserInfo.GoBack = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (20)).InnerText);
					ClasUserInfo.MultiPen = Conversions.ToBoolean (((XmlElement)oXmlElement.ChildNodes.Item (21)).InnerText);
					return ClasUserInfo;
				}
			}
			return null;
		}
		public bool AddUser (UserInfo ClsUserInfo, string XmlPath)
		{
			if (oXmlDocument == null)
				oXmlDocument = new XmlDocument ();
			if (My.MyProject.Computer.FileSystem.FileExists (XmlPath)) {
				oXmlDocument.Load (XmlPath);
			} else {
				XmlNode oXmlDeclaration = oXmlDocument.CreateNode (XmlNodeType.XmlDeclaration, "", "");
				oXmlDocument.AppendChild (oXmlDeclaration);
				XmlElement oXmlElem = oXmlDocument.CreateElement ("", "User", "");
				oXmlDocument.AppendChild (oXmlElem);
			}
			XmlNodeList oXmlNodeList = oXmlDocument.SelectSingleNode ("User").ChildNodes;
			foreach (XmlNode oXmlNode in oXmlNodeList) {
				XmlElement oXmlElement = (XmlElement)oXmlNode;
				if (Operators.CompareString (oXmlElement.GetAttribute ("UserName"), ClsUserInfo.UserName, true) == 0) {
					MessageBox.Show (ModLang.RES ("UserExist"), Conversions.ToString (0), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
					return false;
				}
			}

			XmlNode oXml = oXmlDocument.SelectSingleNode ("User");
			XmlElement oXmlEle = oXmlDocument.CreateElement ("Node");
			oXmlEle.SetAttribute ("UserName", ClsUserInfo.UserName);
			XmlElement oEleNewPage = oXmlDocument.CreateElement ("NewPage");
			oEleNewPage.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.NewPage, 1, 0));
			XmlElement oElePrevPage = oXmlDocument.CreateElement ("PrevPage");
			oElePrevPage.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.PrevPage, 1, 0));
			XmlElement oEleNextPage = oXmlDocument.CreateElement ("NextPage");
			oEleNextPage.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.NextPage, 1, 0));
			XmlElement oElePen = oXmlDocument.CreateElement ("Pen");
			oElePen.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Pen, 1, 0));
			XmlElement oEleSoftPen = oXmlDocument.CreateElement ("SoftPen");
			oEleSoftPen.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.SoftPen, 1, 0));
			XmlElement oEleSmartPen = oXmlDocument.CreateElement ("SmartPen");
			oEleSmartPen.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.SmartPen, 1, 0));
			XmlElement oEleShape = oXmlDocument.CreateElement ("Shape");
			oEleShape.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Shape, 1, 0));
			XmlElement oEleVideo = oXmlDocument.CreateElement ("Video");
			oEleVideo.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Video, 1, 0));
			XmlElement oEleText = oXmlDocument.CreateElement ("Text");
			oEleText.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Text, 1, 0));
			XmlElement oEleFill = oXmlDocument.CreateElement ("Fill");
			oEleFill.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Fill, 1, 0));
			XmlElement oEleSelStr = oXmlDocument.CreateElement ("SelStroke");
			oEleSelStr.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.SelStroke, 1, 0));
			XmlElement oEleSelObj = oXmlDocument.CreateElement ("SelObj");
			oEleSelObj.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.SelObj, 1, 0));
			XmlElement oEleRotate = oXmlDocument.CreateElement ("Rotate");
			oEleRotate.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Rotate, 1, 0));
			XmlElement oElePenColor = oXmlDocument.CreateElement ("PenColor");
			oElePenColor.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.PenColor, 1, 0));
			XmlElement oEleFillColor = oXmlDocument.CreateElement ("FillColor");
			oEleFillColor.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.FillColor, 1, 0));
			XmlElement oElePenWidth = oXmlDocument.CreateElement ("PenWidth");
			oElePenWidth.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.PenWidth, 1, 0));
			XmlElement oEleEarse = oXmlDocument.CreateElement ("Earse");
			oEleEarse.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Earse, 1, 0));
			XmlElement oEleUndo = oXmlDocument.CreateElement ("Undo");
			oEleUndo.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Undo, 1, 0));
			XmlElement oEleRedo = oXmlDocument.CreateElement ("Redo");
			oEleRedo.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Redo, 1, 0));
			XmlElement oEleMove = oXmlDocument.CreateElement ("Move");
			oEleMove.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Move, 1, 0));
			XmlElement oEleGoBack = oXmlDocument.CreateElement ("GoBack");
			oEleGoBack.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.GoBack, 1, 0));
			XmlElement oEleMultiPen = oXmlDocument.CreateElement ("MultiPen");
			oEleMultiPen.InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.MultiPen, 1, 0));

			oXmlEle.AppendChild (oEleNewPage);
			oXmlEle.AppendChild (oElePrevPage);
			oXmlEle.AppendChild (oEleNextPage);
			oXmlEle.AppendChild (oElePen);
			oXmlEle.AppendChild (oEleSoftPen);
			oXmlEle.AppendChild (oEleSmartPen);
			oXmlEle.AppendChild (oEleShape);
			oXmlEle.AppendChild (oEleVideo);
			oXmlEle.AppendChild (oEleText);
			oXmlEle.AppendChild (oEleFill);
			oXmlEle.AppendChild (oEleSelStr);
			oXmlEle.AppendChild (oEleSelObj);
			oXmlEle.AppendChild (oEleRotate);
			oXmlEle.AppendChild (oElePenColor);
			oXmlEle.AppendChild (oEleFillColor);
			oXmlEle.AppendChild (oElePenWidth);
			oXmlEle.AppendChild (oEleEarse);
			oXmlEle.AppendChild (oEleUndo);
			oXmlEle.AppendChild (oEleRedo);
			oXmlEle.AppendChild (oEleMove);
			oXmlEle.AppendChild (oEleGoBack);
			oXmlEle.AppendChild (oEleMultiPen);

			oXml.AppendChild (oXmlEle);
			oXmlDocument.Save (XmlPath);
			return true;
		}
		public void ModefyUserInfo (UserInfo ClsUserInfo, string XmlPath)
		{
			if (oXmlDocument == null)
				oXmlDocument = new XmlDocument ();
			if (My.MyProject.Computer.FileSystem.FileExists (XmlPath)) {
				oXmlDocument.Load (XmlPath);
			} else {
				AddUser (ClsUserInfo, XmlPath);
				oXmlDocument.Save (XmlPath);
				return;
			}

			XmlNodeList oXmlNodeList = oXmlDocument.SelectSingleNode ("User").ChildNodes;
			foreach (XmlNode oXmlNode in oXmlNodeList) {
				XmlElement oXmlElement = (XmlElement)oXmlNode;
				if (Operators.CompareString (oXmlElement.GetAttribute ("UserName"), ClsUserInfo.UserName, true) == 0) {
					((XmlElement)oXmlElement.ChildNodes.Item (0)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.NewPage, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (1)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.PrevPage, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (2)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.NextPage, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (3)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Pen, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (4)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.SoftPen, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (5)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.SmartPen, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (6)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Shape, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (7)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Video, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (8)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Text, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (9)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Fill, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (10)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.SelStroke, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (11)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.SelObj, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (12)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Rotate, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (13)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.PenColor, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (14)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.FillColor, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (15)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.PenWidth, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (16)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Earse, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (17)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Undo, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (18)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Redo, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (19)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.Move, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (20)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.GoBack, 1, 0));
					((XmlElement)oXmlElement.ChildNodes.Item (21)).InnerText = Conversions.ToString (Interaction.IIf (ClsUserInfo.MultiPen, 1, 0));
					break;
				}
			}

			oXmlDocument.Save (XmlPath);
		}

		public void DelUser (string UserName, string XmlPath)
		{
			oNameList.Remove (UserName);
			if (oXmlDocument == null) {
				oXmlDocument = new XmlDocument ();
				oXmlDocument.Load (XmlPath);
			}
			XmlNodeList oXmlNodeList = oXmlDocument.SelectSingleNode ("User").ChildNodes;
			foreach (XmlNode oXmlNode in oXmlNodeList) {
				XmlElement oXmlElement = (XmlElement)oXmlNode;
				if (Operators.CompareString (oXmlElement.GetAttribute ("UserName"), UserName, true) == 0) {
					oXmlElement.RemoveAll ();
					break;
				}
			}
			oXmlDocument.Save (XmlPath);
		}

	}

}
