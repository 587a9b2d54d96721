using System;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;

namespace Dalvatia
{
    public  class KeywordsCookies
    {
        string mCookiesFullPath;
        public string CookiesSavePath
        {
            get
            {
                return mCookiesFullPath;
            }
            set
            {
                mCookiesFullPath = value;
            }
        }
        bool mIsClearCookies;
        bool mIsIgnoreCase;
        string mImageSaveDir;
        public string ImageSaveDir
        {
            get
            {
                return mImageSaveDir;
            }
            set
            {
                mImageSaveDir = value;
            }
        }
        public KeywordsCookies()
        {
            string sPath = System.IO.Path.GetDirectoryName(
                                     System.Reflection.Assembly.GetExecutingAssembly().Location);
            mCookiesFullPath = string.Format("{0}\\KeywordsCookies.xml", sPath);
            mIsClearCookies = false;
            mIsIgnoreCase = true;
        }
        const int KMAXCAP_AUTOCLEAR = 128 * 1024;
        public void ClearCookies(bool forceClear)
        {
            if (!File.Exists(mCookiesFullPath))
                return;
            if (!forceClear && new FileInfo(mCookiesFullPath).Length < KMAXCAP_AUTOCLEAR)
                return;

            try
            {
                XmlDocument doc = new XmlDocument();
                XmlElement elemroot = doc.CreateElement("keywords");
                doc.AppendChild(elemroot);
                doc.Save(mCookiesFullPath);
            }
            catch(Exception ex)
            {
            }
        }
		public int AddKeywords(string keywords, ref string savdir) {
	
        if (keywords == null)
            return  -1;
        if(keywords.Equals( "") )
            return   -1;
            
        if (mIsIgnoreCase)
            keywords = keywords.ToLower();
			
			int keyhash = 0;
			foreach (char c in keywords)
				keyhash = unchecked(keyhash * 31 + c);
			string sKeyhash = string.Format( "T{0:X8}", keyhash );
			string strdate1 = Regex.Replace(keywords, "[\\\\/|:?*<>\\\"]", "-");

			   try
            {
                XmlDocument doc = new XmlDocument();
                if (!File.Exists(mCookiesFullPath))
				{
                    XmlElement elemroot = doc.CreateElement( "keywords" );
                    doc.AppendChild( elemroot );
				}
				else
				{
                    doc.Load(mCookiesFullPath);
				}
				XmlNode sroot = doc.SelectSingleNode("keywords");
                XmlNodeList nodelst = sroot.ChildNodes;
				XmlElement elemkeyT = null;
				XmlElement elemkeyTL = null; XmlElement elemkeyTS = null;
				int cntT = 0;
				int cntTS = 0;
                foreach (XmlNode node in nodelst)
                {
                    XmlElement element = (XmlElement)node;
                    if (string.Compare(element.Name, sKeyhash, StringComparison.CurrentCultureIgnoreCase) == 0) {
						/*Found!!*/
                        XmlNodeList lstbno = element.ChildNodes;
						elemkeyT = element;
                            foreach (XmlNode nodebno in lstbno)
                            {
                                XmlElement elementbno = (XmlElement)nodebno;
								cntTS++;
                                if (string.Compare(elementbno.GetAttribute("id"), strdate1, StringComparison.CurrentCultureIgnoreCase) == 0)
                                {
                                    XmlNodeList lstkeys = elementbno.ChildNodes;
                                    elemkeyTL = elementbno;
                                        foreach (XmlNode nodekey in lstkeys)
                                        {
                                            XmlElement elementkey = (XmlElement)nodekey;
											cntT++;
                                            if (string.Compare(elementkey.GetAttribute("id"), keywords, StringComparison.CurrentCultureIgnoreCase) == 0)
                                            {
                                                elemkeyTS = elementkey;
                                                /*Found 20160116 -> OutCome*/
                                                savdir = elementkey.InnerText;
                                                mImageSaveDir = savdir;
												break;
                                            }
                                        }
										break;
                                }
                            }
							break;
					}
                    
                }
				
                if (elemkeyTS != null)
                {
                    return 1 ;
                }
				string ssdd = string.Format("TKey{0}",cntT +1);
				if (cntT == 0)
					savdir = string.Format("{0}", strdate1 );
				else
					savdir = string.Format("{0}{1}", strdate1 , cntT+1);

                mImageSaveDir = savdir;
                elemkeyTS = doc.CreateElement(ssdd);
				elemkeyTS.SetAttribute("id" ,keywords);
				elemkeyTS.InnerText = savdir;
                if (elemkeyTL == null)
				{
			        ssdd = string.Format("TSub{0}",cntTS + 1);
					elemkeyTL = doc.CreateElement(ssdd);
					elemkeyTL.SetAttribute("id" ,strdate1);
                    elemkeyTL.AppendChild(elemkeyTS);
					if(	elemkeyT == null)
					{
						elemkeyT = doc.CreateElement(sKeyhash);
						sroot.AppendChild(elemkeyT);
					}
                    elemkeyT.AppendChild(elemkeyTL);
				}
                else
				{
                    elemkeyTL .AppendChild(elemkeyTS);
				}
				
				doc.Save(mCookiesFullPath);
            }
            catch (Exception exerr)
            {
                System.Windows.MessageBox.Show(exerr.Message);
            }
            return 0;
		}
    }
}
