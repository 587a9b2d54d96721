using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using Dalvatia.Bing;

namespace Dalvatia
{
	// Client of the picture search service (Bing Search API v2, Atom format) behind the picture panel's web search:
	// asks for a page of pictures at a time and downloads them into download\<keyword dir>.
	public class NorvavanBSearchImage
	{
		public delegate void mAImageDownloadCompletedEventHandler(string path);

		public delegate void mAImageDownloadFailedEventHandler(string path);

		public delegate void mELoadFailureTipsEventHandler();

		public delegate void mEOnLoadingTipsEventHandler();

		public event mAImageDownloadCompletedEventHandler mAImageDownloadCompleted;

		public event mAImageDownloadFailedEventHandler mAImageDownloadFailed;

		public event mELoadFailureTipsEventHandler mELoadFailureTips;

		public event mEOnLoadingTipsEventHandler mEOnLoadingTips;

		private const string NSATOM = "http://www.w3.org/2005/Atom";

		private const string NSMETADATA = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";

		private const string NSDATA = "http://schemas.microsoft.com/ado/2007/08/dataservices";

		public static BingSearchConfig gBSearchConfig = new BingSearchConfig();

		public static KeywordsCookies gKeywordsCookies = new KeywordsCookies();

		public string QueryKeywords;

		// True while the caller wants this search alive; ESearchmoreFlag asks for the next page (the caller sets
		// KeepWaitMore false and then ESearchmoreFlag true to end it).
		public bool KeepWaitMore;

		public bool ESearchmoreFlag;

		// Pictures of the page being downloaded.
		public int CurActualUrlCount;

		private int mRequested;

		static NorvavanBSearchImage()
		{
			gBSearchConfig.LoadConfig();
		}

		public static string GetImageSavePath()
		{
			return Path.Combine(gBSearchConfig.Get_imageSavePath(), gKeywordsCookies.ImageSaveDir);
		}

		public static void CustomGC()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		public void Search()
		{
			this.mRequested = 0;
			while (this.KeepWaitMore)
			{
				if (!this.ESearchmoreFlag)
				{
					Thread.Sleep(100);
					continue;
				}
				this.ESearchmoreFlag = false;
				if (!this.KeepWaitMore)
				{
					break;
				}
				int count = Math.Min((int)gBSearchConfig.Get_imagesPerPage(), gBSearchConfig.Get_maxDownloads() - this.mRequested);
				List<ImageResult> results = null;
				if (count > 0)
				{
					this.mEOnLoadingTips?.Invoke();
					try
					{
						results = this.QueryImages(count);
					}
					catch (Exception)
					{
					}
				}
				// Nothing more to get (maximum reached, no key taken, no answer, no more pictures): the caller stops.
				if (results == null || results.Count == 0)
				{
					this.mELoadFailureTips?.Invoke();
					break;
				}
				this.CurActualUrlCount = results.Count;
				int first = this.mRequested;
				this.mRequested += results.Count;
				this.DownloadImages(results, first);
			}
		}

		// One page of results, with the first account key that the service takes; a refused key is marked insufficient.
		private List<ImageResult> QueryImages(int count)
		{
			string url = string.Format("{0}/Image?Query={1}&$top={2}&$skip={3}&$format=Atom", gBSearchConfig.Get_rootUrl(), Uri.EscapeDataString("'" + this.QueryKeywords.Replace("'", "''") + "'"), count, this.mRequested);
			byte sizeType = gBSearchConfig.Get_imageSizeType();
			if (sizeType >= (byte)EImageSizeType.Small && sizeType <= (byte)EImageSizeType.Large)
			{
				url += "&ImageFilters=" + Uri.EscapeDataString("'Size:" + ((EImageSizeType)sizeType).ToString() + "'");
			}
			short keyCount = gBSearchConfig.Get_accountKeyCount();
			for (short index = 0; index < keyCount; index++)
			{
				string accountKey = "";
				if (gBSearchConfig.Get_accountKey(index, ref accountKey))
				{
					continue;
				}
				HttpWebRequest request = this.CreateRequest(url);
				request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(accountKey + ":" + accountKey));
				try
				{
					using (WebResponse response = request.GetResponse())
					using (Stream stream = response.GetResponseStream())
					{
						return ReadResults(stream);
					}
				}
				catch (WebException ex) when (ex.Response is HttpWebResponse refused && (refused.StatusCode == HttpStatusCode.Unauthorized || refused.StatusCode == HttpStatusCode.Forbidden))
				{
					gBSearchConfig.Set_accountKey(index, true);
				}
			}
			return null;
		}

		private static List<ImageResult> ReadResults(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("a", NSATOM);
			ns.AddNamespace("m", NSMETADATA);
			List<ImageResult> results = new List<ImageResult>();
			foreach (XmlNode properties in doc.SelectNodes("/a:feed/a:entry/a:content/m:properties", ns))
			{
				ImageResult result = new ImageResult();
				result.MediaUrl = properties["MediaUrl", NSDATA]?.InnerText;
				XmlElement thumbnail = properties["Thumbnail", NSDATA];
				if (thumbnail != null)
				{
					result.Thumbnail = new Thumbnail();
					result.Thumbnail.MediaUrl = thumbnail["MediaUrl", NSDATA]?.InnerText;
				}
				results.Add(result);
			}
			return results;
		}

		// Downloads one after another (DownloadMode Sync) or all at once (Async); numbered on from the earlier pages.
		private void DownloadImages(List<ImageResult> results, int first)
		{
			string savePath = GetImageSavePath();
			bool thumbnails = gBSearchConfig.Get_imageSizeType() == (byte)EImageSizeType.Thumbnail;
			List<Thread> threads = new List<Thread>();
			for (int i = 0; i < results.Count; i++)
			{
				if (!this.KeepWaitMore)
				{
					break;
				}
				string url = (thumbnails && results[i].Thumbnail != null) ? results[i].Thumbnail.MediaUrl : results[i].MediaUrl;
				string file = Path.Combine(savePath, string.Format("{0}{1}.jpg", gBSearchConfig.Get_imageSaveName(), first + i + 1));
				if (gBSearchConfig.Get_imageDownloadMode() == (byte)EDownloadMode.Async)
				{
					Thread thread = new Thread(() => this.DownloadImage(url, file));
					threads.Add(thread);
					thread.Start();
				}
				else
				{
					this.DownloadImage(url, file);
				}
			}
			foreach (Thread thread in threads)
			{
				thread.Join();
			}
		}

		private void DownloadImage(string url, string file)
		{
			try
			{
				HttpWebRequest request = this.CreateRequest(url);
				using (WebResponse response = request.GetResponse())
				using (Stream stream = response.GetResponseStream())
				using (FileStream output = File.Create(file))
				{
					stream.CopyTo(output);
				}
			}
			catch (Exception)
			{
				if (File.Exists(file))
				{
					File.Delete(file);
				}
				this.mAImageDownloadFailed?.Invoke(file);
				return;
			}
			this.mAImageDownloadCompleted?.Invoke(file);
		}

		private HttpWebRequest CreateRequest(string url)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.Timeout = gBSearchConfig.Get_imageDownloadTimeout() * 1000;
			request.ReadWriteTimeout = request.Timeout;
			return request;
		}
	}
}
