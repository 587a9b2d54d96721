// Runs the stand-in picture search service: ImageSearchService <Rooturl> <account key>... (e.g. http://127.0.0.1:18731/Bing/Search TelviTiaLocalKey).
using System;

namespace ImageSearchService
{
	internal static class Program
	{
		private static void Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("ImageSearchService <Rooturl> <account key>...");
				return;
			}
			string[] keys = new string[args.Length - 1];
			Array.Copy(args, 1, keys, 0, keys.Length);
			using (ImageSearchServer server = new ImageSearchServer(args[0], AppContext.BaseDirectory, keys))
			{
				server.Start();
				Console.WriteLine("Serving {0}; Enter ends.", args[0]);
				Console.ReadLine();
			}
		}
	}
}
