/*
 * Tests the static HTML and URL parsers against hand-built page lines, so no network is needed.
 * Each array holds one string per line, the way a fetched page arrives. The tests cover blog login
 * detection and title, the theme form with repeated themes, the image list with month paging,
 * video ID extraction, ranking genre links, the mixi login check and date parsing. Every parser is
 * static, so the tests share no state.
 */
using System.Collections.Generic;
using Analyze;
using Analyze.Data;
using FileProc.Data;
using Xunit;

namespace Tests
{
    public class AnalyzeTests
    {
        [Fact]
        public void TopHTML_LoginCheckAndTitle()
        {
            // The blog module heading wraps the title in an anchor. With these lines the login
            // check passes and GetAmebaTitle returns only the anchor text.
            string[] strHTML = { "<!DOCTYPE html>", "<html>", "<head>", "<meta charset=\"utf-8\" />",
                "<meta http-equiv=\"content-language\" content=\"ja\" />", "<div id=\"module_blog\">",
                "<h3>『<a href=\"http://ameblo.jp/user-a/\" onclick=\"hcl(this);\">猫の日記</a>』</h3>" };
            Assert.True(TopHTML.AmebaLoginCheck(strHTML));
            Assert.Equal("猫の日記", TopHTML.GetAmebaTitle(strHTML));
            // Neither page has the blog markup. The test expects false both for a five-line page
            // that ends in an error paragraph and for a one-line page.
            Assert.False(TopHTML.AmebaLoginCheck(new string[] { "<html>", "", "", "", "<p>エラー</p>" }));
            Assert.False(TopHTML.AmebaLoginCheck(new string[] { "<html>" }));
            // The heading has an anchor close but no anchor start, so the expected result is an
            // empty string rather than an exception.
            Assert.Equal(string.Empty, TopHTML.GetAmebaTitle(new string[] { "<div id=\"module_blog\">", "<h3>『</a>』</h3> onclick=\"hcl(this);\">" }));
        }

        [Fact]
        public void ThemeHTML_ReadsFormAndDropsDuplicates()
        {
            // {0} is the theme ID, written into both the hidden and the radio input. {1} is the
            // theme name.
            string strTheme = "<input type=\"hidden\" name=\"theme_id\" value=\"{0}\" />"
                + "<input type=\"radio\" name=\"theme_select\" value=\"{0}\" />"
                + "<input type=\"text\" name=\"theme_name\" value=\"{1}\" />";
            // The form lists theme 11, then 12, then 11 again. Two results with 12 at index 1
            // means the repeated 11 is dropped and first-seen order is kept.
            string[] strHTML = { "<div id=\"contentsForm\">",
                "<form action=\"/ucs/theme/themeupdate.do\" method=\"post\">"
                + string.Format(strTheme, "11", "日記") + "<br />" + string.Format(strTheme, "12", "旅行") + string.Format(strTheme, "11", "日記") + "</form>",
                "</form>" };
            List<ThemeData> lst = ThemeHTML.GetThemeData(strHTML);
            Assert.Equal(2, lst.Count);
            Assert.Equal("12", lst[1].ThemeID);
            Assert.Equal("旅行", lst[1].ThemeName);
        }

        [Fact]
        public void ImageHTML_ListAndPaging()
        {
            // The page has a left paging link to month 200812 and one image box whose title input
            // is empty.
            string[] strHTML = { "<div id=\"entryYear\">",
                "<a href=\"http://blog.ameba.jp/ucs/img/list/200812/\"><img class=\"narrow\" alt=\"ページング左\" src=\"http://stat.ameba.jp/common_style/img/common/icon/paging_l.gif\"/></a>",
                "</div>", "<dl class=\"imageBox\">", "<dt>",
                "<a class=\"imageLink\" target=\"_blank\" href=\"/user_images/o1.jpg\">",
                "<img class=\"thumb\" title=\"猫\" src=\"/user_images/t1.jpg\" />",
                "<dd><input type=\"text\" name=\"title\" value=\"\" /></dd>" };
            Assert.True(ImageHTML.CheckImagePageLink(strHTML));
            // The month link comes back without its trailing slash.
            Assert.Equal("http://blog.ameba.jp/ucs/img/list/200812", ImageHTML.GetImageMonthLink(strHTML));
            // The year and month passed in are stored on each image. That is why Month reads "01"
            // even though the page has no date.
            List<ImageData> lst = ImageHTML.GetImageList(strHTML, "2009", "01");
            Assert.Single(lst);
            Assert.Equal("/user_images/o1.jpg", lst[0].ImageURL);
            Assert.Equal("/user_images/t1.jpg", lst[0].ImageSrcURL);
            Assert.Equal(string.Empty, lst[0].Title);
            Assert.Equal("01", lst[0].Month);

            // Swapping the link for the greyed-out left icon means there is no earlier month, so
            // the link comes back empty.
            strHTML[1] = "<img class=\"narrow\" alt=\"ページング左OFF\" src=\"http://stat.ameba.jp/common_style/img/common/icon/paging_l_off.gif\"/>";
            Assert.Equal(string.Empty, ImageHTML.GetImageMonthLink(strHTML));
            // A page holding only the month notice paragraph has no paging link.
            Assert.False(ImageHTML.CheckImagePageLink(new string[] { "<p class=\"monthAttention\">" }));
        }

        [Fact]
        public void VideoURL_TakesIdAfterPrefixOnly()
        {
            string strID = "old";
            Assert.True(VideoURL.AnalyzeNicovideo("http://www.nicovideo.jp/watch/sm9", ref strID));
            Assert.Equal("sm9", strID);
            Assert.True(VideoURL.AnalyzeYoutube("http://www.youtube.com/watch?v=abc", ref strID));
            Assert.Equal("abc", strID);
            // A URL with nothing after the prefix is rejected.
            Assert.False(VideoURL.AnalyzeYoutube("http://www.youtube.com/watch?v=", ref strID));
            Assert.False(VideoURL.AnalyzeNicovideo("http://www.youtube.com/watch?v=abc", ref strID));
            Assert.Equal("abc", strID);
        }

        [Fact]
        public void RankingMixi_AnswerAsWritten()
        {
            // The first-class item nests its anchor in a span; the second-class item holds it
            // directly. Both hrefs are returned as written.
            string[] strHTML = { "<ul>", "<li class=\"first\"><span><a href=\"/genre/love/\">恋愛</a></span></li>",
                "<li class=\"second\"><a href=\"/genre/love/cat/\">猫</a></li>" };
            Assert.Equal("/genre/love/", RankingHTML.GetFirstGenreLink(strHTML));
            Assert.Equal("/genre/love/cat/", RankingHTML.GetSecondGenreLink(strHTML));
            // A first-class item with no anchor gives an empty string.
            Assert.Equal(string.Empty, RankingHTML.GetFirstGenreLink(new string[] { "<li class=\"first\">" }));

            // The robots meta tag sits on the eighth line (index 7). That page passes the login
            // check; a one-line page fails it.
            string[] strMixi = { "", "", "", "", "", "", "", "<meta name=\"robots\" content=\"nofollow,noindex\" />" };
            Assert.True(MixiHTML.LoginCheck(strMixi));
            Assert.False(MixiHTML.LoginCheck(new string[] { "<html>" }));

            MixiData data = new MixiData();
            // Only the hyphen-and-colon form is accepted. Slashes, and month 19, day 39 or hour
            // 29, are all rejected.
            Assert.True(data.SetDateTime("2008-09-07 12:34:56"));
            Assert.False(data.SetDateTime("2008/09/07 12:34:56"));
            Assert.False(data.SetDateTime("2008-19-39 29:59:59"));
        }
    }
}
