/*
 * Tests file storage. It covers entry text files kept in per-account, per-month folders,
 * conversion between the two date formats, and XML round trips for logins, themes, fixed
 * sentences, header and footer, image settings and deco-peta. It also covers text files grouped by
 * title lines, the order in which EntryData validation fails, and the login ID and password rules.
 * The constructor deletes the file folder before each test, so files from one test never carry
 * into the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FileProc;
using FileProc.Data;
using FileProc.Proc;
using Xunit;

namespace Tests
{
    public class FileProcTests
    {
        public FileProcTests()
        {
            TestDir.Clear();
        }

        /// <summary>
        /// Builds an entry with a fixed theme (日記, ID 100) and a two-line body. Only the title and
        /// time change between calls.
        /// </summary>
        private static EntryData entry(string strTitle, DateTime dt)
        {
            EntryData data = new EntryData();
            data.Title = strTitle;
            data.Theme = "日記";
            data.ThemeID = "100";
            data.Entry = new string[] { "一行目", "二行目" };
            data.DateTimeData = dt;
            return data;
        }

        [Fact]
        public void EntryFile_SaveListOpenUpdateDelete_InAccountFolder()
        {
            // The path is entry/account/yyyyMM/title-theme-yyyyMMddHHmmss.txt. For example,
            // 2009-01-02 15:07:09 gives folder 200901 and stamp 20090102150709.
            Assert.True(EntryFile.SetNewEntryData("user-a", entry("初日", new DateTime(2009, 1, 2, 15, 7, 9))));
            Assert.True(File.Exists(TestDir.FileRoot + "entry/user-a/200901/初日-日記-20090102150709.txt"));
            // 同じ名前の新規保存は上書きしない
            Assert.False(EntryFile.SetNewEntryData("user-a", entry("初日", new DateTime(2009, 1, 2, 15, 7, 9))));

            // Each list row is a string array indexed by EntryIdx. The Date column comes back in
            // hyphen-and-colon form.
            List<string[]> lst = EntryFile.GetEntryList("user-a");
            Assert.Single(lst);
            Assert.Equal("2009-01-02 15:07:09", lst[0][(int)EntryFile.EntryIdx.Date]);
            // With no account argument, the list covers every account and fills the AmebaID
            // column.
            Assert.Equal("user-a", EntryFile.GetEntryList()[0][(int)EntryFile.EntryIdx.AmebaID]);

            EntryData read = new EntryData();
            // The FileName column from the list is the key GetEntryData takes. The entry is filled
            // through ref.
            Assert.True(EntryFile.GetEntryData("user-a", lst[0][(int)EntryFile.EntryIdx.FileName], ref read));
            Assert.Equal(new string[] { "一行目", "二行目" }, read.Entry);
            Assert.Equal("100", read.ThemeID);

            read.Title = "改題";
            // Updating with a new title replaces the saved file: the list still has one row, now
            // showing the new title.
            Assert.True(EntryFile.SetUpdateEntryData("user-a", read));
            lst = EntryFile.GetEntryList("user-a");
            Assert.Single(lst);
            Assert.Equal("改題", lst[0][(int)EntryFile.EntryIdx.Title]);

            // 書き込めないテーマ名でも元の記事は残る
            string strSaved = read.FilePath;
            // The "/" in this theme cannot be part of a file name.
            read.Theme = "映画/本";
            Assert.NotNull(Record.Exception(() => EntryFile.SetUpdateEntryData("user-a", read)));
            Assert.True(File.Exists(strSaved));
            read.FilePath = strSaved;
            read.Theme = "日記";

            // 題名の "-" は題名に含めて一覧に出す
            Assert.True(EntryFile.SetNewEntryData("user-a", entry("Re-start", new DateTime(2009, 1, 3, 0, 0, 0))));
            // The title must come back as Re-start with theme 日記, so the name cannot simply be
            // split at its first hyphen.
            Assert.Contains(EntryFile.GetEntryList(), s => s[(int)EntryFile.EntryIdx.Title] == "Re-start" && s[(int)EntryFile.EntryIdx.Theme] == "日記");
            // Deletion takes the account and the file name without the .txt extension.
            Assert.True(EntryFile.DeleteEntryData("user-a", "Re-start-日記-20090103000000"));

            // The row comes from the list read after the title change, so it names the file as it
            // now is. After deletion the list is empty, and an unknown name returns false.
            Assert.True(EntryFile.DeleteEntryData("user-a", lst[0][(int)EntryFile.EntryIdx.FileName]));
            Assert.Empty(EntryFile.GetEntryList("user-a"));
            Assert.False(EntryFile.DeleteEntryData("user-a", "ない"));
        }

        [Fact]
        public void EntryFile_ConvertDateTime_BothWays()
        {
            // true turns the display form into 14 digits; false turns the 14 digits back. A
            // 6-digit input gives an empty string.
            Assert.Equal("20140305123000", EntryFile.ConvertDateTime("2014-03-05 12:30:00", true));
            Assert.Equal("2014-03-05 12:30:00", EntryFile.ConvertDateTime("20140305123000", false));
            Assert.Equal(string.Empty, EntryFile.ConvertDateTime("201403", false));
        }

        [Fact]
        public void XmlFiles_RoundTrip()
        {
            LoginData login = new LoginData();
            login.LoginID = "user-a";
            login.LoginPassword = "pass1234";
            login.BlogTitle = "ブログ";
            // Each settings type is written, then read back into a fresh list through ref.
            Assert.True(LoginFile.SetLoginData(new List<LoginData> { login }));
            List<LoginData> lstLogin = new List<LoginData>();
            Assert.True(LoginFile.GetLoginData(ref lstLogin));
            Assert.Equal("ブログ", lstLogin[0].BlogTitle);

            ThemeData theme = new ThemeData();
            theme.ThemeID = "7";
            theme.ThemeName = "旅";
            Assert.True(ThemeFile.SetThemeFile("user-a", new List<ThemeData> { theme }));
            List<ThemeData> lstTheme = new List<ThemeData>();
            // An account whose theme file was never saved returns false.
            Assert.False(ThemeFile.GetThemeFile("user-b", ref lstTheme));
            Assert.True(ThemeFile.GetThemeFile("user-a", ref lstTheme));
            Assert.Equal("旅", lstTheme[0].ThemeName);

            FixSentenceData fix = new FixSentenceData();
            fix.Title = "挨拶";
            // The second line contains markup and must come back unchanged.
            fix.FixSentence = new string[] { "こんにちは", "<b>です</b>" };
            Assert.True(FixSentenceFile.SetFixSentenceData(new List<FixSentenceData> { fix }));
            List<FixSentenceData> lstFix = new List<FixSentenceData>();
            Assert.True(FixSentenceFile.GetFixSentenceData(ref lstFix));
            Assert.Equal(fix.FixSentence, lstFix[0].FixSentence);

            // 本文の空の定型文も読み戻して保存し直せる
            fix.FixSentence = new string[0];
            Assert.True(FixSentenceFile.SetFixSentenceData(new List<FixSentenceData> { fix }));
            lstFix.Clear();
            Assert.True(FixSentenceFile.GetFixSentenceData(ref lstFix));
            // Saving the list exactly as it was read back, with its empty sentence array, must
            // still succeed.
            Assert.True(FixSentenceFile.SetFixSentenceData(lstFix));

            // 値の後ろの子要素、属性だけの要素も読む
            File.WriteAllText(TestDir.FileRoot + "x.xml", "<R><A id=\"1\"/><B>値<C>子</C></B></R>");
            XMLData xml = new XMLData();
            // A has only the attribute id="1". B holds the text 値 followed by a child element C.
            Assert.True(FileRead.GetXMLAllData(TestDir.FileRoot + "x.xml", ref xml));
            Assert.Equal("1", xml.ChildXMLData[0].Attribute["id"]);
            Assert.Equal("値", xml.ChildXMLData[1].Data);
            Assert.Equal("子", xml.ChildXMLData[1].ChildXMLData[0].Data);

            // Only the header text and the footer flag are set. The footer flag must survive the
            // round trip as Use.
            HeaderFooterData hf = new HeaderFooterData();
            hf._Header = new string[] { "ヘッダ" };
            hf._UseFooterFlg = HeaderFooterData.UseFlg.Use;
            Assert.True(HeaderFooterFile.SetHeaderFooterData(hf));
            HeaderFooterData hfRead = new HeaderFooterData();
            Assert.True(HeaderFooterFile.GetHeaderFooterData(ref hfRead));
            Assert.Equal("ヘッダ", hfRead._Header[0]);
            Assert.Equal(HeaderFooterData.UseFlg.Use, hfRead._UseFooterFlg);

            ImageSettingData img = new ImageSettingData();
            img.Title = "猫";
            img.YearMonth = "2009-01";
            Assert.True(ImageSettingFile.SetImageSettingFile("user-a", new List<ImageSettingData> { img }));
            List<ImageSettingData> lstImg = new List<ImageSettingData>();
            Assert.True(ImageSettingFile.GetImageSettingFile("user-a", ref lstImg));
            Assert.Equal("2009-01", lstImg[0].YearMonth);

            DecoPetaData deco = new DecoPetaData();
            // Only the kind and file name are stored. The alt text is worked out from the Reader
            // kind after reading.
            deco._DecoPetaIdx = DecoPetaData.DecoPetaIdx.Reader;
            deco._FileName = "reader.gif";
            Assert.True(DecoPetaFile.SetDecoPetaData(new List<DecoPetaData> { deco }));
            List<DecoPetaData> lstDeco = new List<DecoPetaData>();
            Assert.True(DecoPetaFile.GetDecoPetaData(ref lstDeco));
            Assert.Equal("読者登録してね", lstDeco[0].GetDecoPetaAltChar());
        }

        [Fact]
        public void TextFiles_GroupedByTitleLines()
        {
            File.WriteAllLines(FilePath.GetFilePath(FilePath.FileKind.PIC_CHAR), new string[] {
                "/***顔***/", "001.gif,にこ", "002.gif,ぷん", "/***天気***/", "101.gif,晴れ" });
            List<PicCharData> lstPic = new List<PicCharData>();
            Assert.True(PicCharFile.GetPicCharData(ref lstPic));
            Assert.Equal(2, lstPic.Count);
            Assert.Equal("顔", lstPic[0].Title);
            Assert.Equal("ぷん", lstPic[0].Data["002.gif"]);
            // An empty file still reads successfully, into an empty list.
            File.WriteAllText(FilePath.GetFilePath(FilePath.FileKind.PIC_CHAR), string.Empty);
            lstPic.Clear();
            Assert.True(PicCharFile.GetPicCharData(ref lstPic));
            Assert.Empty(lstPic);

            // The line before the first title line is not part of any group, and the blank line
            // inside 笑う is skipped. That leaves two faces in the first group.
            File.WriteAllLines(FilePath.GetFilePath(FilePath.FileKind.FACE), new string[] {
                "前置き", "/***笑う***/", "(^_^)", "", "(^o^)", "/***泣く***/", "(T_T)" });
            List<FaceData> lstFace = new List<FaceData>();
            Assert.True(FaceFile.GetFaceData(ref lstFace));
            Assert.Equal(2, lstFace.Count);
            Assert.Equal(new List<string> { "(^_^)", "(^o^)" }, lstFace[0].Data);
            Assert.Equal("泣く", lstFace[1].Title);
        }

        [Fact]
        public void EntryData_SetCheck_ReportsFirstFailureInOrder()
        {
            // The failures come out in the order NoTitle, NoTheme, NoEntry, then OverTitle. A
            // 49-character title is reported as too long only once theme and body are present; 48
            // characters passes.
            EntryData data = new EntryData();
            data.Entry = new string[0];
            Assert.Equal(EntryData.CheckState.NoTitle, data.SetCheck());
            data.Title = new string('あ', 49);
            Assert.Equal(EntryData.CheckState.NoTheme, data.SetCheck());
            data.Theme = "日記";
            data.ThemeID = "1";
            Assert.Equal(EntryData.CheckState.NoEntry, data.SetCheck());
            data.Entry = new string[] { "本文" };
            Assert.Equal(EntryData.CheckState.OverTitle, data.SetCheck());
            data.Title = new string('あ', 48);
            Assert.Equal(EntryData.CheckState.None, data.SetCheck());

            // A slash date is rejected. Out-of-range fields are also rejected and keep the earlier
            // DateTimeData.
            Assert.False(data.SetDateTime("2009/01/02 03:04:05"));
            Assert.True(data.SetDateTime("2009-01-02 03:04:05"));
            Assert.Equal(new DateTime(2009, 1, 2, 3, 4, 5), data.DateTimeData);
            Assert.False(data.SetDateTime("2013-19-39 29:59:59"));
            Assert.Equal(new DateTime(2009, 1, 2, 3, 4, 5), data.DateTimeData);
        }

        /// <summary>
        /// A three-character ID with a hyphen in the middle passes. A two-character ID fails, as
        /// does an ID starting with a hyphen, a "!" in the password, a five-character password, and
        /// a password equal to the ID.
        /// </summary>
        [Theory]
        [InlineData("a-b", "pass1234", true)]
        [InlineData("ab", "pass1234", false)]
        [InlineData("-ab", "pass1234", false)]
        [InlineData("user", "pass!234", false)]
        [InlineData("user", "pass1", false)]
        [InlineData("user12", "user12", false)]
        public void LoginData_CheckIDPassword(string strID, string strPassword, bool blExpected)
        {
            LoginData data = new LoginData();
            data.LoginID = strID;
            data.LoginPassword = strPassword;
            Assert.Equal(blExpected, data.CheckIDPassword());
        }
    }
}
