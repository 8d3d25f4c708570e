/*
 * Checks the string builders that produce HTML decoration and embeds. The ref methods wrap the
 * string in place, so each call wraps the result of the one before. The value-returning methods
 * build image and link tags from file names and paths.
 */
using Replace;
using Xunit;

namespace Tests
{
    public class ReplaceTests
    {
        [Fact]
        public void HTMLReplace_WrapsAndBuildsTags()
        {
            // The wrappers nest outward in call order: strong first, font last, with the colour in
            // a font attribute.
            string str = "文";
            HTMLReplace.AddBoldChar(ref str);
            HTMLReplace.AddEMChar(ref str);
            HTMLReplace.AddUnderLine(ref str);
            HTMLReplace.AddStrike(ref str);
            HTMLReplace.AddFontColor("#FF0000", ref str);
            Assert.Equal("<font color=\"#FF0000\"><strike><u><em><strong>文</strong></em></u></strike></font>", str);

            str = "a";
            // true adds target="_blank"; false leaves the anchor plain.
            HTMLReplace.AddLink(ref str, "http://x/", true);
            Assert.Equal("<a href=\"http://x/\" target=\"_blank\">a</a>", str);
            str = "a";
            HTMLReplace.AddLink(ref str, "http://x/", false);
            Assert.Equal("<a href=\"http://x/\">a</a>", str);

            // The image and thumbnail paths are joined to the image host. The alt text is the blog
            // title and the image title joined by a hyphen.
            Assert.Equal("<a href=\"http://stat.ameba.jp/o.jpg\"><img src=\"http://stat.ameba.jp/t.jpg\" alt=\"ブログ-猫\" /></a>",
                HTMLReplace.AddImage("user-a", "ブログ", "猫", "/o.jpg", "/t.jpg"));
            // The picture file name goes after a fixed folder path, and the name becomes the alt
            // text.
            Assert.Equal("<img src=\"http://stat.ameba.jp/blog/ucs/img/char/char2/001.gif\" alt=\"にこ\" />",
                HTMLReplace.AddPicChar("001.gif", "にこ"));
            // The deco-peta image, found under its own folder, is wrapped in a link to the given
            // URL.
            Assert.Equal("<a href=\"http://x/\"><img src=\"http://stat100.ameba.jp/blog/ucs/img/decoPeta/pc/p.gif\" alt=\"ペタしてね\" /></a>",
                HTMLReplace.AddDecoPetaChar("p.gif", "ペタしてね", "http://x/"));
        }

        [Fact]
        public void VideoHTMLReplace_EmbedsId()
        {
            // The ID is placed in a script tag that fixes the size at 320 by 240.
            string str = "sm9";
            VideoHTMLReplace.AddNicovideo(ref str);
            Assert.Equal("<script type=\"text/javascript\" src=\"http://ext.nicovideo.jp/thumb_watch/sm9?w=320&h=240\"></script>", str);
            str = "abc";
            VideoHTMLReplace.AddYoutube(ref str);
            Assert.Contains("src=\"http://www.youtube.com/embed/abc\"", str);
        }
    }
}
