/*
 * Builds HTML fragments for blog text by plain string concatenation. Methods taking strData by ref
 * replace it with itself wrapped in a tag pair, so calls can be chained on one variable, and the
 * last call applied becomes the outermost tag. The image methods instead return a new
 * self-contained fragment. No method keeps state; they share only the private constants holding
 * tag pieces and image host and path prefixes.
 */
namespace Replace
{
    /// <summary>
    /// Replace
    /// </summary>
    public class HTMLReplace
    {
        /// <summary>リンク（始）定数</summary>
        private const string LINK_START = "<a href=\"";
        /// <summary>リンク（終）定数</summary>
        private const string LINK_END = "</a>";
        /// <summary>リンク別ウィンドウ出力定数</summary>
        private const string LINK_NEW_WINDOW = " target=\"_blank\"";

        /// <summary>文字サイズ（始）定数</summary>
        private const string FONTSIZE_START = "<font size=";
        /// <summary>文字色（始）定数</summary>
        private const string FONTCOLOR_START = "<font color=";
        /// <summary>代替テキスト 定数</summary>
        private const string ALT_START = "\" alt=\"";

        /// <summary>太字 定数</summary>
        private const string BOLD_START = "<strong>";
        /// <summary>太字 定数</summary>
        private const string BOLD_END = "</strong>";
        /// <summary>斜体 定数</summary>
        private const string EM_START = "<em>";
        /// <summary>斜体 定数</summary>
        private const string EM_END = "</em>";

        /// <summary>フォント（終）定数</summary>
        private const string FONT_END = "</font>";

        /// <summary>下線 定数</summary>
        private const string UNDER_START = "<u>";
        /// <summary>下線 定数</summary>
        private const string UNDER_END = "</u>";
        /// <summary>取り消し線 定数</summary>
        private const string STRIKE_START = "<strike>";
        /// <summary>取り消し線 定数</summary>
        private const string STRIKE_END = "</strike>";
        /// <summary>改行 定数</summary>
        private const string BRLINE = "<br />";

        /// <summary>画像（始）定数</summary>
        private const string IMG_START = "<img src=\"";
        /// <summary>画像サーバ 定数</summary>
        private const string AMEBA_STAT = "http://stat.ameba.jp";
        /// <summary>絵文字パス 定数</summary>
        private const string PIC_CHAR = "/blog/ucs/img/char/char2/";
        /// <summary>デコペタURL 定数</summary>
        private const string DECO_PETA = "http://stat100.ameba.jp/blog/ucs/img/decoPeta/pc/";

        /// <summary>リンク</summary>
        /// <param name="strData">本文</param>
        /// <param name="strLink">リンク先URL</param>
        /// <param name="blNewWindow"> true - リンク先を別タグで開く、false - 普通のリンク</param>
        public static void AddLink(ref string strData, string strLink, bool blNewWindow)
        {
            // Both branches build the same anchor and differ only in LINK_NEW_WINDOW after the
            // closing quote of href: with strData "hi", strLink "x.html" and blNewWindow true the
            // result is <a href="x.html" target="_blank">hi</a>, with false it is <a
            // href="x.html">hi</a>.
            if (blNewWindow)
            {
                strData = LINK_START + strLink + "\"" + LINK_NEW_WINDOW + ">" + strData + LINK_END;
            }
            else
            {
                strData = LINK_START + strLink + "\">" + strData + LINK_END;
            }
        }
        
        /// <summary>文字サイズ</summary>
        /// <param name="iFontSize">文字サイズ</param>
        /// <param name="strData">本文</param>
        public static void AddFontSize(int iFontSize, ref string strData)
        {
            // The number is quoted, so size 3 around "hi" gives <font size="3">hi</font>; FONT_END
            // is shared with AddFontColor, so the two calls nest correctly in either order.
            strData = FONTSIZE_START + "\"" + iFontSize.ToString() + "\">" + strData + FONT_END;
        }
        
        /// <summary>文字色</summary>
        /// <param name="strColor">色</param>
        /// <param name="strData">本文</param>
        public static void AddFontColor(string strColor, ref string strData)
        {
            // strColor is inserted between quotes as given, so "red" around "hi" gives <font
            // color="red">hi</font>.
            strData = FONTCOLOR_START + "\"" + strColor + "\">" + strData + FONT_END;
        }


        /// <summary>太字</summary>
        /// <param name="strData">本文</param>
        public static void AddBoldChar(ref string strData)
        {
            // Wraps whatever strData holds now, so calling this after AddLink puts the whole link
            // inside <strong>, while calling it before puts the bold text inside the link.
            strData = BOLD_START + strData + BOLD_END;
        }

        /// <summary>斜体</summary>
        /// <param name="strData">本文</param>
        public static void AddEMChar(ref string strData)
        {
            strData = EM_START + strData + EM_END;
        }

        /// <summary>下線</summary>
        /// <param name="strData">本文</param>
        public static void AddUnderLine(ref string strData)
        {
            strData = UNDER_START + strData + UNDER_END;
        }

        /// <summary>取り消し線</summary>
        /// <param name="strData">本文</param>
        public static void AddStrike(ref string strData)
        {
            strData = STRIKE_START + strData + STRIKE_END;
        }

        /// <summary>画像</summary>
        /// <param name="strID">Profile表用ＩＤ</param>
        /// <param name="strBlogTitle">ブログタイトル</param>
        /// <param name="strTitle">記事タイトル</param>
        /// <param name="strLink">次点画像リンク</param>
        /// <param name="strSrc">画像URL</param>
        /// <returns>書き込みテキスト</returns>
        public static string AddImage(string strID, string strBlogTitle, string strTitle, string strLink, string strSrc)
        {
            string strData = "";

            // strLink and strSrc are appended directly after the AMEBA_STAT host with no
            // separator, so they should begin with a slash, and the alt text joins blog and
            // article title with a hyphen: strLink "/p", strSrc "/i.jpg", titles "B" and "T" give
            // an anchor to AMEBA_STAT/p around an img from AMEBA_STAT/i.jpg with alt "B-T".
            strData = LINK_START + AMEBA_STAT + strLink + "\">" + IMG_START + AMEBA_STAT + strSrc + ALT_START + strBlogTitle + "-" + strTitle + "\" /></a>";

            return strData;
        }

        /// <summary>絵文字</summary>
        /// <param name="strFile">絵文字ファイル名</param>
        /// <param name="strAlt">代替テキスト</param>
        /// <returns>書き込みテキスト</returns>
        public static string AddPicChar(string strFile, string strAlt)
        {
            string strData = "";

            // The image URL is AMEBA_STAT plus PIC_CHAR plus strFile, so strFile is only a file
            // name in that folder; the result is a bare self-closing img with no link around it.
            strData = IMG_START + AMEBA_STAT + PIC_CHAR + strFile + ALT_START + strAlt + "\" />";

            return strData;
        }

        /// <summary>デコペタ</summary>
        /// <param name="strFile">画像ファイル名</param>
        /// <param name="strAlt">代替テキスト</param>
        /// <param name="strLink">リンク先URL</param>
        /// <returns>書き込みテキスト</returns>
        public static string AddDecoPetaChar(string strFile, string strAlt, string strLink)
        {
            string strData = "";

            // Unlike AddImage, strLink is used as a full URL with no host prefixed, while the
            // image comes from DECO_PETA plus strFile; the img sits inside the anchor, so the
            // picture is clickable.
            strData = LINK_START + strLink + "\">" + IMG_START + DECO_PETA + strFile + ALT_START + strAlt + "\" /></a>";

            return strData;
        }
    }
}
