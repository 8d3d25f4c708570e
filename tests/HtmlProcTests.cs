/*
 * Runs TopProcess, WriteProcess and WebClientProcess against the local service that StubServer
 * reaches through the default proxy. The tests cover login, blog title and themes, preview and
 * draft posting, picture downloads, and walking the image list back month by month and then saving
 * it. The constructor makes sure the service is running and clears the file folder. The login
 * helper fails the test unless the login succeeds, and returns the browser that holds the session.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using FileProc.Data;
using FileProc.Proc;
using HtmlProc;
using HtmlProc.Browser;
using Xunit;

namespace Tests
{
    public class HtmlProcTests
    {
        public HtmlProcTests()
        {
            StubServer.Ensure();
            TestDir.Clear();
        }

        private static ExWebBrowser login(string strID, string strPassword)
        {
            ExWebBrowser browser = new ExWebBrowser();
            // Later calls must go through the returned browser, which carries the login.
            Assert.True(new TopProcess(browser, false).AmebaLogin(strID, strPassword));
            return browser;
        }

        [Fact]
        public void Login_AcceptsRightPairAndRefusesWrongPassword()
        {
            // The right pair works on one browser. A separate browser given a wrong password gets
            // no session, so fetching the title and WriteConnect through it both fail.
            login("testuser", "pass1234");
            ExWebBrowser browser = new ExWebBrowser();
            TopProcess top = new TopProcess(browser, false);
            Assert.False(top.AmebaLogin("testuser", "wrong123"));
            string strTitle = string.Empty;
            Assert.False(top.GetAmebaTitle(ref strTitle));
            Assert.False(new WriteProcess(browser, true).WriteConnect());
        }

        [Fact]
        public void TitleAndThemes_FromTheAccount()
        {
            TopProcess top = new TopProcess(login("testuser", "pass1234"), false);
            string strTitle = string.Empty;
            // The expected title and themes are those of the testuser account on the local
            // service, in the order it lists them.
            Assert.True(top.GetAmebaTitle(ref strTitle));
            Assert.Equal("テストの日記", strTitle);

            List<ThemeData> lstTheme = new List<ThemeData>();
            Assert.True(top.GetThemeData(ref lstTheme));
            Assert.Equal(new string[] { "日記", "旅行", "ペット" }, lstTheme.ConvertAll(t => t.ThemeName).ToArray());
            Assert.Equal("102", lstTheme[1].ThemeID);
        }

        [Fact]
        public void PreviewAndDraft_ReachTheServiceWithTheFields()
        {
            ExWebBrowser browser = login("user-b", "secret99");
            // Counting the posted files first shows that the preview posts nothing.
            int iPosted = StubServer.Posted("user-b").Length;
            WriteProcess preview = new WriteProcess(browser, false);
            Assert.True(preview.WriteConnect());
            Assert.True(preview.WritePreview("見出し", "201", "<strong>本文</strong>", "2009-01-02 03:04:05"));
            // preview.html is written to the parent of the file folder, which is the executable's
            // folder.
            string strPreview = File.ReadAllText(Directory.GetParent(TestDir.FileRoot.TrimEnd('/')).FullName + "/preview.html");
            Assert.Contains("<h1 class=\"title\">見出し</h1>", strPreview);
            // The theme name 雑記 appears although only ID 201 was passed, so the preview looks up
            // the name from the ID.
            Assert.Contains("テーマ：雑記", strPreview);
            Assert.Contains("<strong>本文</strong>", strPreview);
            Assert.Equal(iPosted, StubServer.Posted("user-b").Length);

            WriteProcess draft = new WriteProcess(browser, true);
            // With the flags true, false, the saved entry has comment_flg 1 and trackback_flg 0.
            Assert.True(draft.WritePublic("見出し", "201", "一行目\r\n二行目", "2009-01-02 03:04:05", true, false));
            // Theme 999 fails and adds no file, so the count rises by only one.
            Assert.False(draft.WritePublic("見出し", "999", "本文", "2009-01-02 03:04:05", false, false));
            string[] strPosted = StubServer.Posted("user-b");
            Assert.Equal(iPosted + 1, strPosted.Length);
            XmlDocument doc = new XmlDocument();
            // Index iPosted is the first name added after the earlier count, since Posted returns
            // sorted names.
            doc.Load(strPosted[iPosted]);
            Assert.Equal("一行目\r\n二行目", doc.SelectSingleNode("Entry/entry_text").InnerText);
            Assert.Equal("201", doc.SelectSingleNode("Entry/theme_id").InnerText);
            Assert.Equal("1", doc.SelectSingleNode("Entry/comment_flg").InnerText);
            Assert.Equal("0", doc.SelectSingleNode("Entry/trackback_flg").InnerText);
        }

        [Fact]
        public void PicCharAndDecoPeta_ImagesDownloaded()
        {
            PicCharData picChar = new PicCharData();
            picChar.InsertData("001.gif", "にこ");
            List<PicCharData> lstPic = new List<PicCharData> { picChar };
            DecoPetaData decoPeta = new DecoPetaData();
            decoPeta._FileName = "peta1.gif";
            List<DecoPetaData> lstDeco = new List<DecoPetaData> { decoPeta };

            WebClientProcess wc = new WebClientProcess();
            // The 001.gif picture downloads as a 16-pixel-wide image.
            Assert.True(wc.GetPicCharImageData(ref lstPic));
            Assert.Equal(16, picChar.Image["001.gif"].Width);
            Assert.True(wc.GetDecoPetaImageData(ref lstDeco));
            Assert.NotNull(decoPeta._Image);

            // The same image without its extension fails to download.
            decoPeta._FileName = "peta1";
            Assert.False(wc.GetDecoPetaImageData(ref lstDeco));
        }

        [Fact]
        public void ImageList_FetchedBackToFirstMonthAndSaved()
        {
            TopProcess top = new TopProcess(login("testuser", "pass1234"), false);
            List<ImageData> lstImage = null;
            // The list starts as null and is filled through ref. The three images run from 200901
            // back to month 12 of the year before, so the fetch follows paging into earlier
            // months.
            Assert.True(top.GetImageData(ref lstImage));
            Assert.Equal(3, lstImage.Count);
            Assert.Equal("200901", lstImage[0].Year + lstImage[0].Month);
            Assert.Equal("ツリー", lstImage[1].Title);
            Assert.Equal("12", lstImage[2].Month);

            Assert.True(ImageFile.SaveImageFile("testuser", lstImage));
            List<ImageSettingData> lstSetting = new List<ImageSettingData>();
            Assert.True(ImageSettingFile.GetImageSettingFile("testuser", ref lstSetting));
            Assert.Equal(3, lstSetting.Count);
            Assert.Equal("2008-12", lstSetting[2].YearMonth);
            // Files go to image/account/year/month/n.png. The third image becomes 2.png in
            // 2008/12.
            Assert.Equal(TestDir.FileRoot + "image/testuser/2008/12/2.png", lstSetting[2].LocalFilePath);
            Assert.True(File.Exists(lstSetting[2].LocalFilePath));

            // 取得に失敗したら前の画像フォルダに戻す
            lstImage[1].ImageURL = "/user_images/200812/testuser/ない.png";
            // The missing second image makes saving throw, but the file saved before that stays in
            // place.
            Assert.NotNull(Record.Exception(() => ImageFile.SaveImageFile("testuser", lstImage)));
            Assert.True(File.Exists(lstSetting[2].LocalFilePath));

            List<ImageData> lstNone = null;
            // An account with no images succeeds with an empty list.
            Assert.True(new TopProcess(login("user-b", "secret99"), false).GetImageData(ref lstNone));
            Assert.Empty(lstNone);
        }
    }
}
