// Stand-in for the Bing Search API v2 picture search (Azure Datamarket), which can't be had: answers on loopback in its Atom format, from the pictures of its own folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace ImageSearchService
{
	// Serves <root>/Image?Query=...&$top=n&$skip=n (Basic authorization, the account key as password) with the pictures
	// found in its folder when it starts, each by <root>/Media/<file>; any query gets the same pictures.
	public class ImageSearchServer : IDisposable
	{
		private const string NSATOM = "http://www.w3.org/2005/Atom";
		private const string NSMETADATA = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
		private const string NSDATA = "http://schemas.microsoft.com/ado/2007/08/dataservices";

		private readonly string mRoot;
		private readonly string mFolder;
		private readonly string[] mAccountKeys;
		private readonly string[] mPictures;
		private readonly HttpListener mListener = new HttpListener();

		// rootUrl as in BingSearchConfig.xml's Rooturl, e.g. http://127.0.0.1:18731/Bing/Search
		public ImageSearchServer(string rootUrl, string folder, params string[] accountKeys)
		{
			mRoot = rootUrl.TrimEnd('/');
			mFolder = folder;
			mAccountKeys = accountKeys;
			mPictures = Directory.GetFiles(folder).Where(f => f.EndsWith(".png", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase)).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal).ToArray();
			mListener.Prefixes.Add(mRoot + "/");
		}

		public void Start()
		{
			mListener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public void Dispose()
		{
			mListener.Close();
		}

		private void Serve()
		{
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = mListener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Answer(context));
			}
		}

		private void Answer(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			try
			{
				string path = context.Request.Url.AbsolutePath;
				string rootPath = new Uri(mRoot).AbsolutePath;
				if (path.Equals(rootPath + "/Image", StringComparison.OrdinalIgnoreCase))
				{
					if (!IsAccountKey(context.Request.Headers["Authorization"]))
					{
						response.StatusCode = 401;
						response.AddHeader("WWW-Authenticate", "Basic realm=\"ImageSearchService\"");
						return;
					}
					int top = int.TryParse(context.Request.QueryString["$top"], out top) ? top : 50;
					int skip = int.TryParse(context.Request.QueryString["$skip"], out skip) ? skip : 0;
					byte[] feed = Feed(mPictures.Skip(skip).Take(top));
					response.ContentType = "application/atom+xml";
					response.OutputStream.Write(feed, 0, feed.Length);
				}
				else if (path.StartsWith(rootPath + "/Media/", StringComparison.OrdinalIgnoreCase))
				{
					string file = Path.Combine(mFolder, Path.GetFileName(Uri.UnescapeDataString(path.Substring(rootPath.Length + 7))));
					if (!File.Exists(file))
					{
						response.StatusCode = 404;
						return;
					}
					byte[] bytes = File.ReadAllBytes(file);
					response.ContentType = "image/png";
					response.OutputStream.Write(bytes, 0, bytes.Length);
				}
				else
				{
					response.StatusCode = 404;
				}
			}
			catch (Exception)
			{
				response.StatusCode = 500;
			}
			finally
			{
				response.Close();
			}
		}

		private bool IsAccountKey(string authorization)
		{
			if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
			string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
			return mAccountKeys.Contains(credentials.Substring(credentials.IndexOf(':') + 1));
		}

		private byte[] Feed(IEnumerable<string> pictures)
		{
			MemoryStream stream = new MemoryStream();
			using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
			{
				w.WriteStartElement("feed", NSATOM);
				w.WriteAttributeString("xmlns", "d", null, NSDATA);
				w.WriteAttributeString("xmlns", "m", null, NSMETADATA);
				foreach (string picture in pictures)
				{
					string mediaUrl = mRoot + "/Media/" + Uri.EscapeDataString(picture);
					w.WriteStartElement("entry", NSATOM);
					w.WriteStartElement("content", NSATOM);
					w.WriteStartElement("properties", NSMETADATA);
					w.WriteElementString("MediaUrl", NSDATA, mediaUrl);
					w.WriteStartElement("Thumbnail", NSDATA);
					w.WriteElementString("MediaUrl", NSDATA, mediaUrl);
					w.WriteEndElement();
					w.WriteEndElement();
					w.WriteEndElement();
					w.WriteEndElement();
				}
				w.WriteEndElement();
			}
			return stream.ToArray();
		}
	}
}
