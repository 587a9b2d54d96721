using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dalvatia;
using Xunit;

namespace TelviTia.Tests
{
    // Image-search settings (BingSearchConfig.xml) and the keyword folders (KeywordsCookies.xml).
    public class SearchSettingsTests : IDisposable
    {
        private readonly string dir = Directory.CreateTempSubdirectory("telvitia").FullName;

        public void Dispose() => Directory.Delete(dir, true);

        private string WriteConfig(int year, int month, params (string key, bool insuff)[] keys)
        {
            string path = Path.Combine(dir, "BingSearchConfig.xml");
            new XElement("BingSearch",
                new XElement("LastUseDate", new XElement("LastUseYear", year), new XElement("LastUseMonth", month)),
                new XElement("Rooturl", "http://127.0.0.1:1/search"),
                new XElement("MaxDownloads", 40),
                new XElement("ImagePerPage", 9),
                new XElement("DownloadTimeout", 7),
                new XElement("AccountKey", keys.Select((k, i) => new XElement("Key_" + (i + 1), new XAttribute("IsInsuff", k.insuff), k.key)))).Save(path);
            return path;
        }

        private static BingSearchConfig Load(string path)
        {
            var config = new BingSearchConfig();
            config.Set_confFullPath(path);
            config.LoadConfig();
            return config;
        }

        [Fact]
        public void SettingsAndKeysSurviveASaveAndALoad()
        {
            string path = WriteConfig(DateTime.Now.Year, DateTime.Now.Month, ("k1", false), ("k2", true));
            var first = Load(path);
            first.Set_imagesPerPage(12);
            first.Set_accountKey("k3");
            first.SaveConfig();

            var again = Load(path);
            string key = null;
            Assert.Equal("http://127.0.0.1:1/search", again.Get_rootUrl());
            Assert.Equal(40, again.Get_maxDownloads());
            Assert.Equal(12, again.Get_imagesPerPage());
            Assert.Equal(7, again.Get_imageDownloadTimeout());
            Assert.Equal(3, again.Get_accountKeyCount());
            Assert.False(again.Get_accountKey(2, ref key));
            Assert.Equal("k3", key);
            Assert.False(again.Get_accountKey(0, ref key));
            Assert.Equal("k1", key);
            Assert.True(again.Get_accountKey(1, ref key));
            Assert.Equal("k2", key);
        }

        [Fact]
        public void ANewMonthMakesEveryKeyUsableAgainAndIsRecorded()
        {
            string path = WriteConfig(2001, 1, ("k1", true));
            var config = Load(path);
            string key = null;
            Assert.False(config.Get_accountKey(0, ref key));
            config.SaveConfig();

            var date = XDocument.Load(path).Root.Element("LastUseDate");
            Assert.Equal(DateTime.Now.Year.ToString(), date.Element("LastUseYear").Value);
            Assert.Equal(DateTime.Now.Month.ToString(), date.Element("LastUseMonth").Value);
        }

        [Fact]
        public void AtMost128KeysAreKeptAndAKeyOutsideThemCountsAsUsedUp()
        {
            var keys = Enumerable.Range(1, 130).Select(i => ("k" + i, false)).ToArray();
            var config = Load(WriteConfig(DateTime.Now.Year, DateTime.Now.Month, keys));
            string key = null;
            Assert.Equal(128, config.Get_accountKeyCount());
            Assert.True(config.Get_accountKey(128, ref key));
            Assert.Null(key);
        }

        [Fact]
        public void AKeywordGetsItsFolderOnceAndIsFoundUntilCleared()
        {
            var cookies = new KeywordsCookies { CookiesSavePath = Path.Combine(dir, "KeywordsCookies.xml") };
            string folder = null;
            Assert.Equal(0, cookies.AddKeywords("Maps/World", ref folder));
            Assert.Equal("maps-world", folder);

            string found = null;
            Assert.Equal(1, cookies.AddKeywords("MAPS/WORLD", ref found));
            Assert.Equal("maps-world", found);

            cookies.ClearCookies(false);
            Assert.Equal(1, cookies.AddKeywords("maps/world", ref found));
            cookies.ClearCookies(true);
            Assert.Equal(0, cookies.AddKeywords("maps/world", ref found));
            Assert.Equal(-1, cookies.AddKeywords("", ref found));

            // the file as an earlier run of the program left it
            File.WriteAllText(cookies.CookiesSavePath, "<keywords><TBE185A1A><TSub1 id=\"maps-world\"><TKey1 id=\"maps/world\">maps-world</TKey1></TSub1></TBE185A1A></keywords>");
            Assert.Equal(1, cookies.AddKeywords("Maps/World", ref found));
        }
    }
}
