using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Dalvatia
{
	public partial class BingSearchConfig
	{
		
		private const string TAGROOTNAME = "BingSearch";
		
		private const string TAGROOTURL = "Rooturl";
		
		private const string TAGACCOUNTKEY = "AccountKey";
		
		private const string TAGKEYCOUNTS = "KeyCounts";
		
		private const string TAGKEYPREFIX = "Key_";
		
		private const string TAGIMAGE = "Image";
		
		private const string TAGMAXDOWNLOADS = "MaxDownloads";
		
		private const string TAGIMAGESIZETYPE = "ImageSizeType";
		
		private const string TAGIMAGEPERPAGE = "ImagePerPage";
		
		private const string TAGDOWNLOADMODE = "DownloadMode";
		
		private const string TAGDOWNLOADTIMEOUT = "DownloadTimeout";
		
		private const string TAGLASTUSEDATE = "LastUseDate";
		
		private const string TAGLASTUSEYEAR = "LastUseYear";
		
		private const string TAGLASTUSEMonth = "LastUseMonth";
		
		private const string ATTRISINSUFF = "IsInsuff";
		
		private string mConfFullPath;
		
		private ST_BINGSEARCHCONFDATA mConfData;
		
		private bool mHaveLoaded;
		
		private const short KMAXACCOUNTKEY = 128;
		
		public BingSearchConfig()
		{
			this.mHaveLoaded = false;
			this.InitMembers();
		}
		
		public void Set_confFullPath(string path)
		{
			this.mConfFullPath = path;
		}
		
		public string Get_confFullPath()
		{
			return this.mConfFullPath;
		}
		
		public void Set_rootUrl(string url)
		{
			this.mConfData.rootUrl = url;
		}
		
		public string Get_rootUrl()
		{
			return this.mConfData.rootUrl;
		}
		
		public void Set_accountKey(string accountKey)
		{
			if (this.mConfData.accountKeyCount < 128)
			{
				this.mConfData.accountKeyInfo[(int)this.mConfData.accountKeyCount].accountKey = accountKey;
				this.mConfData.accountKeyInfo[(int)this.mConfData.accountKeyCount].isInsufficient = false;
				this.mConfData.accountKeyCount = (short)((int)this.mConfData.accountKeyCount + 1);
			}
		}
		
		public void Set_accountKey(short index, bool isInsuff)
		{
			if ((int)index < (int)this.mConfData.accountKeyCount & (int)index >= 0)
			{
				this.mConfData.accountKeyInfo[(int)index].isInsufficient = isInsuff;
			}
		}
		
		public bool Get_accountKey(short index, ref string accountKey)
		{
			bool result;
			if ((int)index < (int)this.mConfData.accountKeyCount && (int)index >= 0)
			{
				accountKey = this.mConfData.accountKeyInfo[(int)index].accountKey;
				result = this.mConfData.accountKeyInfo[(int)index].isInsufficient;
			}
			else
			{
				result = true;
			}
			return result;
		}
		
		public short Get_accountKeyCount()
		{
			return this.mConfData.accountKeyCount;
		}
		
		public void Set_maxDownloads(int maxDownloads)
		{
			if (maxDownloads <= 0)
			{
				this.mConfData.maxDownloads = 15;
			}
			else if (maxDownloads > 200)
			{
				this.mConfData.maxDownloads = 200;
			}
			else
			{
				this.mConfData.maxDownloads = maxDownloads;
			}
		}
		
		public int Get_maxDownloads()
		{
			return this.mConfData.maxDownloads;
		}
		
		public void Set_imageSizeType(byte sizeType)
		{
			this.mConfData.imageSizeType = sizeType;
		}
		
		public byte Get_imageSizeType()
		{
			return this.mConfData.imageSizeType;
		}
		
		public void Set_imageSavePath(string savePath)
		{
			this.mConfData.imageSavePath = savePath;
		}
		
		public string Get_imageSavePath()
		{
			return this.mConfData.imageSavePath;
		}
		
		public void Set_imageSaveName(string saveName)
		{
			this.mConfData.imageSaveName = saveName;
		}
		
		public string Get_imageSaveName()
		{
			return this.mConfData.imageSaveName;
		}
		
		public void Set_imagesPerPage(byte perPage)
		{
			this.mConfData.imagesPerPage = perPage;
		}
		
		public byte Get_imagesPerPage()
		{
			return this.mConfData.imagesPerPage;
		}
		
		public void Set_imageDownloadMode(byte mode)
		{
			this.mConfData.imageDownloadMode = mode;
		}
		
		public byte Get_imageDownloadMode()
		{
			return this.mConfData.imageDownloadMode;
		}
		
		public void Set_imageDownloadTimeout(byte time)
		{
			if (time < 5)
			{
				time = 5;
			}
			this.mConfData.imageDownloadTimeout = time;
		}
		
		public byte Get_imageDownloadTimeout()
		{
			return this.mConfData.imageDownloadTimeout;
		}
		
		private void InitMembers()
		{
			this.mConfFullPath = string.Format("{0}\\BingSearchConfig.xml", Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location));
			this.mHaveLoaded = false;
			this.mConfData.accountKeyInfo = new ST_AccountKey[128];
			this.mConfData.accountKeyCount = 0;
			this.mConfData.rootUrl = "https://api.datamarket.azure.com/Bing/Search";
			this.mConfData.maxDownloads = 150;
			this.mConfData.imageSizeType = 2;
			this.mConfData.imageSavePath = string.Format("{0}\\download", Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location));
			this.mConfData.imageSaveName = "Unknown";
			this.mConfData.imagesPerPage = 15;
			this.mConfData.imageDownloadMode = 1;
			this.mConfData.imageDownloadTimeout = 10;
			this.mConfData.firstUseThisMonth = false;
			this.mConfData.lastUseYear = checked(DateTime.Now.Year).ToString();
			this.mConfData.lastUseMonth = checked(DateTime.Now.Month).ToString();
		}
		
		private bool IsFirstUseThisMonth(ref XmlNodeList list)
		{
			bool result;
			try
			{
				try
				{
					checked
					{
						foreach (XmlNode xmlNode in list)
						{
							XmlElement element = (XmlElement)xmlNode;
							if (Operators.CompareString(element.Name, "LastUseDate", true) == 0)
							{
								IEnumerator dateEnumerator = ((IEnumerable)element.ChildNodes).GetEnumerator();
								while (dateEnumerator.MoveNext())
								{
									object objectValue = RuntimeHelpers.GetObjectValue(dateEnumerator.Current);
									XmlElement dateElement = (XmlElement)objectValue;
									if (Operators.CompareString(dateElement.Name, "LastUseYear", true) == 0)
									{
										this.mConfData.lastUseYear = dateElement.InnerText;
									}
									if (Operators.CompareString(dateElement.Name, "LastUseMonth", true) == 0)
									{
										this.mConfData.lastUseMonth = dateElement.InnerText;
									}
								}
								break;
							}
						}
						int year = DateTime.Now.Year;
						string currentYear = year.ToString();
						int month = DateTime.Now.Month;
						string currentMonth = month.ToString();
						if (currentYear.Equals(this.mConfData.lastUseYear, StringComparison.OrdinalIgnoreCase) & currentMonth.Equals(this.mConfData.lastUseMonth, StringComparison.OrdinalIgnoreCase))
						{
							result = false;
							return result;
						}
						this.mConfData.lastUseYear = currentYear;
						this.mConfData.lastUseMonth = currentMonth;
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
				}
				result = true;
			}
			finally
			{
				ProjectData.ClearProjectError();
			}
			return result;
		}
		
		private void LoadConfig(ref XmlNodeList list)
		{
			try
			{
				checked
				{
					foreach (XmlNode xmlNode in list)
					{
						XmlElement element = (XmlElement)xmlNode;
						if (Operators.CompareString(element.Name, "Rooturl", true) == 0)
						{
							this.mConfData.rootUrl = element.InnerText;
						}
						else if (Operators.CompareString(element.Name, "AccountKey", true) == 0)
						{
							IEnumerator keyEnumerator = ((IEnumerable)element.ChildNodes).GetEnumerator();
							while (keyEnumerator.MoveNext())
							{
								XmlNode keyNode = (XmlNode)keyEnumerator.Current;
								XmlElement keyElement = (XmlElement)keyNode;
								bool isInsufficient = Convert.ToBoolean(keyElement.GetAttribute("IsInsuff"));
								if (this.mConfData.accountKeyCount >= 128)
								{
									break;
								}
								this.mConfData.accountKeyInfo[(int)this.mConfData.accountKeyCount].accountKey = keyElement.InnerText;
								if (this.mConfData.firstUseThisMonth)
								{
									this.mConfData.accountKeyInfo[(int)this.mConfData.accountKeyCount].isInsufficient = false;
								}
								else
								{
									this.mConfData.accountKeyInfo[(int)this.mConfData.accountKeyCount].isInsufficient = isInsufficient;
								}
								this.mConfData.accountKeyCount = (short)((int)this.mConfData.accountKeyCount + 1);
							}
							this.mConfData.firstUseThisMonth = false;
						}
						else if (Operators.CompareString(element.Name, "MaxDownloads", true) == 0)
						{
							this.mConfData.maxDownloads = Convert.ToInt32(element.InnerText);
						}
						else if (Operators.CompareString(element.Name, "ImageSizeType", true) == 0)
						{
							this.mConfData.imageSizeType = Convert.ToByte(element.InnerText);
						}
						else if (Operators.CompareString(element.Name, "ImagePerPage", true) == 0)
						{
							this.mConfData.imagesPerPage = Convert.ToByte(element.InnerText);
						}
						else if (Operators.CompareString(element.Name, "DownloadMode", true) == 0)
						{
							this.mConfData.imageDownloadMode = Convert.ToByte(element.InnerText);
						}
						else if (Operators.CompareString(element.Name, "DownloadTimeout", true) == 0)
						{
							this.mConfData.imageDownloadTimeout = Convert.ToByte(element.InnerText);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
			}
			finally
			{
				ProjectData.ClearProjectError();
			}
		}
		
		public void LoadConfig()
		{
			if (this.mHaveLoaded)
			{
				return;
			}
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				if (My.MyProject.Computer.FileSystem.FileExists(this.mConfFullPath))
				{
					this.mConfData.firstUseThisMonth = false;
					this.mConfData.accountKeyCount = 0;
					xmlDocument.Load(this.mConfFullPath);
					XmlNodeList list = xmlDocument.SelectSingleNode("BingSearch").ChildNodes;
					this.mConfData.firstUseThisMonth = this.IsFirstUseThisMonth(ref list);
					this.LoadConfig(ref list);
					this.mHaveLoaded = true;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
			}
			finally
			{
				ProjectData.ClearProjectError();
			}
		}
		
		public void SaveConfig()
		{
			try
			{
				checked
				{
					XmlDocument xmlDocument = new XmlDocument();
					XmlElement rootElement = xmlDocument.CreateElement("BingSearch");
					xmlDocument.AppendChild(rootElement);
					XmlNode lastUseDateNode = xmlDocument.CreateElement("LastUseDate");
					XmlElement yearElement = xmlDocument.CreateElement("LastUseYear");
					yearElement.InnerText = this.mConfData.lastUseYear;
					lastUseDateNode.AppendChild(yearElement);
					XmlElement monthElement = xmlDocument.CreateElement("LastUseMonth");
					monthElement.InnerText = this.mConfData.lastUseMonth;
					lastUseDateNode.AppendChild(monthElement);
					rootElement.AppendChild(lastUseDateNode);
					XmlElement rootUrlElement = xmlDocument.CreateElement("Rooturl");
					rootUrlElement.InnerText = this.mConfData.rootUrl;
					rootElement.AppendChild(rootUrlElement);
					XmlElement maxDownloadsElement = xmlDocument.CreateElement("MaxDownloads");
					maxDownloadsElement.InnerText = Convert.ToString(this.mConfData.maxDownloads);
					rootElement.AppendChild(maxDownloadsElement);
					XmlElement sizeTypeElement = xmlDocument.CreateElement("ImageSizeType");
					sizeTypeElement.InnerText = Convert.ToString((int)this.mConfData.imageSizeType);
					rootElement.AppendChild(sizeTypeElement);
					XmlElement perPageElement = xmlDocument.CreateElement("ImagePerPage");
					perPageElement.InnerText = Convert.ToString((int)this.mConfData.imagesPerPage);
					rootElement.AppendChild(perPageElement);
					XmlElement modeElement = xmlDocument.CreateElement("DownloadMode");
					modeElement.InnerText = Convert.ToString((int)this.mConfData.imageDownloadMode);
					rootElement.AppendChild(modeElement);
					XmlElement timeoutElement = xmlDocument.CreateElement("DownloadTimeout");
					timeoutElement.InnerText = Convert.ToString((int)this.mConfData.imageDownloadTimeout);
					rootElement.AppendChild(timeoutElement);
					XmlNode accountKeyNode = xmlDocument.CreateElement("AccountKey");
					int lastIndex = (int)(this.mConfData.accountKeyCount - 1);
					for (int index = 0; index <= lastIndex; index++)
					{
						string tagName = string.Format("{0}{1}", "Key_", index + 1);
						XmlElement keyElement = xmlDocument.CreateElement(tagName);
						keyElement.SetAttribute("IsInsuff", Convert.ToString(this.mConfData.accountKeyInfo[index].isInsufficient));
						keyElement.InnerText = this.mConfData.accountKeyInfo[index].accountKey;
						accountKeyNode.AppendChild(keyElement);
					}
					rootElement.AppendChild(accountKeyNode);
					xmlDocument.Save(this.mConfFullPath);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
			}
			finally
			{
				ProjectData.ClearProjectError();
			}
		}
	}
}
