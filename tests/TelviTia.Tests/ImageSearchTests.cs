using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Dalvatia;
using ImageSearchService;
using Xunit;

namespace TelviTia.Tests
{
	// The web picture search as NorvavanImageSearchUlity drives it, against the stand-in search service on loopback.
	public class ImageSearchTests : IDisposable
	{
		private readonly string mTemp = Directory.CreateTempSubdirectory("telvitia-search").FullName;

		public void Dispose()
		{
			Directory.Delete(mTemp, true);
		}

		private static string RepoPath(string relative, [CallerFilePath] string here = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", relative));
		}

		private static string FreeRootUrl()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return string.Format("http://127.0.0.1:{0}/Bing/Search", port);
		}

		private string WriteConfig(string rootUrl, int perPage, int maxDownloads, params string[] keys)
		{
			string xml = string.Format("<BingSearch><LastUseDate><LastUseYear>{0}</LastUseYear><LastUseMonth>{1}</LastUseMonth></LastUseDate>" +
				"<Rooturl>{2}</Rooturl><MaxDownloads>{3}</MaxDownloads><ImageSizeType>2</ImageSizeType><ImagePerPage>{4}</ImagePerPage>" +
				"<DownloadMode>0</DownloadMode><DownloadTimeout>10</DownloadTimeout><AccountKey>", DateTime.Now.Year, DateTime.Now.Month, rootUrl, maxDownloads, perPage);
			for (int i = 0; i < keys.Length; i++)
			{
				xml += string.Format("<Key_{0} IsInsuff=\"False\">{1}</Key_{0}>", i + 1, keys[i]);
			}
			string file = Path.Combine(mTemp, "BingSearchConfig.xml");
			File.WriteAllText(file, xml + "</AccountKey></BingSearch>");
			return file;
		}

		// The shared settings as the program holds them, with the downloads and cookies in the test folder.
		private void UseConfig(string configFile)
		{
			NorvavanBSearchImage.gBSearchConfig = new BingSearchConfig();
			NorvavanBSearchImage.gBSearchConfig.Set_confFullPath(configFile);
			NorvavanBSearchImage.gBSearchConfig.LoadConfig();
			NorvavanBSearchImage.gBSearchConfig.Set_imageSavePath(Path.Combine(mTemp, "download"));
			NorvavanBSearchImage.gKeywordsCookies = new KeywordsCookies();
			NorvavanBSearchImage.gKeywordsCookies.CookiesSavePath = Path.Combine(mTemp, "KeywordsCookies.xml");
		}

		// The service's pictures, each file holding its name.
		private string WritePictures(params string[] names)
		{
			string folder = Path.Combine(mTemp, "service");
			Directory.CreateDirectory(folder);
			foreach (string name in names)
			{
				File.WriteAllText(Path.Combine(folder, name), name);
			}
			return folder;
		}

		// A search started as NorvavanImageSearchUlity.StartSearch/StartNewSearchThread start it.
		private sealed class SearchRun
		{
			public readonly NorvavanBSearchImage Search = new NorvavanBSearchImage();
			public readonly List<string> Completed = new List<string>();
			public readonly List<string> Failed = new List<string>();
			public int Loadings;
			public int LoadFailures;
			private readonly Thread mThread;

			public SearchRun(string keywords)
			{
				string saveDir = "";
				Assert.Equal(0, NorvavanBSearchImage.gKeywordsCookies.AddKeywords(keywords, ref saveDir));
				Directory.CreateDirectory(NorvavanBSearchImage.GetImageSavePath());
				this.Search.QueryKeywords = keywords;
				this.Search.mAImageDownloadCompleted += path => { lock (this) { this.Completed.Add(path); } };
				this.Search.mAImageDownloadFailed += path => { lock (this) { this.Failed.Add(path); } };
				this.Search.mEOnLoadingTips += () => Interlocked.Increment(ref this.Loadings);
				this.Search.mELoadFailureTips += () => Interlocked.Increment(ref this.LoadFailures);
				this.mThread = new Thread(() => { this.Search.KeepWaitMore = true; this.Search.ESearchmoreFlag = true; this.Search.Search(); });
				this.mThread.Start();
			}

			// Until the page asked for is all downloaded or failed, as the caller counts it.
			public void WaitForPictures(int total)
			{
				DateTime end = DateTime.Now.AddSeconds(20);
				while (DateTime.Now < end)
				{
					lock (this)
					{
						if (this.Completed.Count + this.Failed.Count >= total)
						{
							return;
						}
					}
					Thread.Sleep(20);
				}
				Assert.Fail("the pictures did not come");
			}

			public bool Ended(int milliseconds)
			{
				return this.mThread.Join(milliseconds);
			}

			public void Stop()
			{
				this.Search.KeepWaitMore = false;
				this.Search.ESearchmoreFlag = true;
				Assert.True(this.mThread.Join(10000));
			}
		}

		[Fact]
		public void SearchDownloadsThePicturesOfTheServiceWithTheShippedConfig()
		{
			UseConfig(RepoPath("src/Data/BingSearchConfig.xml"));
			string key = "";
			NorvavanBSearchImage.gBSearchConfig.Get_accountKey(0, ref key);
			using (ImageSearchServer server = new ImageSearchServer(NorvavanBSearchImage.gBSearchConfig.Get_rootUrl(), RepoPath("stubs/ImageSearchService"), key))
			{
				server.Start();
				SearchRun run = new SearchRun("Blank Pictures");
				run.WaitForPictures(2);
				run.Stop();

				Assert.Equal(2, run.Search.CurActualUrlCount);
				Assert.Empty(run.Failed);
				Assert.Equal(new[] { "blank pictures" }, Directory.GetDirectories(Path.Combine(mTemp, "download")).Select(Path.GetFileName));
				Assert.Equal(2, Directory.GetFiles(NorvavanBSearchImage.GetImageSavePath(), "*.jpg").Length);
				foreach (string file in run.Completed)
				{
					Assert.Equal(NorvavanBSearchImage.GetImageSavePath(), Path.GetDirectoryName(file));
					Assert.Equal(File.ReadAllBytes(RepoPath("stubs/ImageSearchService/blank1.png")), File.ReadAllBytes(file));
				}
			}
		}

		[Fact]
		public void RefusedKeyIsMarkedInsufficientAndTheNextKeyUsed()
		{
			string rootUrl = FreeRootUrl();
			UseConfig(WriteConfig(rootUrl, 15, 150, "spentKey", "goodKey"));
			using (ImageSearchServer server = new ImageSearchServer(rootUrl, WritePictures("a.png", "b.png"), "goodKey"))
			{
				server.Start();
				SearchRun run = new SearchRun("cat");
				run.WaitForPictures(2);
				run.Stop();

				string key = "";
				Assert.True(NorvavanBSearchImage.gBSearchConfig.Get_accountKey(0, ref key));
				Assert.False(NorvavanBSearchImage.gBSearchConfig.Get_accountKey(1, ref key));
				Assert.Equal(2, run.Completed.Count);
			}
		}

		[Fact]
		public void NoKeyTakenRaisesLoadFailureAndEndsTheSearch()
		{
			string rootUrl = FreeRootUrl();
			UseConfig(WriteConfig(rootUrl, 15, 150, "spentKey"));
			using (ImageSearchServer server = new ImageSearchServer(rootUrl, WritePictures("a.png"), "goodKey"))
			{
				server.Start();
				SearchRun run = new SearchRun("cat");
				Assert.True(run.Ended(20000));
				Assert.Equal(1, run.LoadFailures);
				Assert.Empty(run.Completed);
			}
		}

		[Fact]
		public void FailedDownloadRaisesTheFailureEventAndLeavesNoFile()
		{
			string rootUrl = FreeRootUrl();
			UseConfig(WriteConfig(rootUrl, 15, 150, "goodKey"));
			string folder = WritePictures("a.png", "b.png");
			using (ImageSearchServer server = new ImageSearchServer(rootUrl, folder, "goodKey"))
			{
				server.Start();
				File.Delete(Path.Combine(folder, "b.png"));
				SearchRun run = new SearchRun("cat");
				run.WaitForPictures(2);
				run.Stop();

				Assert.Equal(2, run.Search.CurActualUrlCount);
				Assert.Single(run.Completed);
				Assert.Single(run.Failed);
				Assert.False(File.Exists(run.Failed[0]));
				Assert.True(File.Exists(run.Completed[0]));
			}
		}

		[Fact]
		public void MorePagesComeOnRequestUpToTheMaximum()
		{
			string rootUrl = FreeRootUrl();
			UseConfig(WriteConfig(rootUrl, 2, 3, "goodKey"));
			using (ImageSearchServer server = new ImageSearchServer(rootUrl, WritePictures("a.png", "b.png", "c.png", "d.png"), "goodKey"))
			{
				server.Start();
				SearchRun run = new SearchRun("cat");
				run.WaitForPictures(2);
				Assert.Equal(2, run.Search.CurActualUrlCount);

				run.Search.KeepWaitMore = true;
				run.Search.ESearchmoreFlag = true;
				run.WaitForPictures(3);
				Assert.Equal(1, run.Search.CurActualUrlCount);
				Assert.Equal(new[] { "a.png", "b.png", "c.png" }, Directory.GetFiles(NorvavanBSearchImage.GetImageSavePath(), "*.jpg").OrderBy(f => f).Select(File.ReadAllText));

				run.Search.ESearchmoreFlag = true;
				Assert.True(run.Ended(10000));
				Assert.Equal(2, run.Loadings);
				Assert.Equal(1, run.LoadFailures);
				Assert.Equal(3, run.Completed.Count);
			}
		}
	}
}
