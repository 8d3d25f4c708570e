/*
 * Pulls paging and image entries out of a page that has already been split into lines. Each method
 * finds a marker line by exact whole-line comparison and then reads fields at fixed offsets after
 * it. The methods keep no shared state. GetImageList sets the caller's year and month on every
 * entry instead of reading them from the page.
 */
namespace Analyze
{
    using System;
    using System.Collections.Generic;
    using FileProc.Data;

    /// <summary>
    /// <para>画像用HTMLを解析するクラスです。</para>
    /// </summary>
    /// <remarks>
    /// 最終更新日：2008/09/09
    /// </remarks>
    public class ImageHTML : BaseHTML
    {
        /// <summary>前月のリンクを求める</summary>
        /// <param name="strHTML">画像HTML文字列配列</param>
        /// <returns>画像リンク文字列</returns>
        public static string GetImageMonthLink(string[] strHTML)
        {
            string[] tmp;
            for (int i = 0; i < strHTML.Length; ++i)
            {
                if (strHTML[i] == "<div id=\"entryYear\">")
                {
                    // When the line after the year marker is the disabled left-paging image, no
                    // earlier month exists and an empty string is returned.
                    if (strHTML[i + 1] == "<img class=\"narrow\" alt=\"ページング左OFF\" src=\"http://stat.ameba.jp/common_style/img/common/icon/paging_l_off.gif\"/>")
                    {
                        return string.Empty;
                    }
                    // The link is read from the first tag after the marker. For a line `<a
                    // href="abc/">`, the '<' split gives `a href="abc/">`, the quote split puts
                    // `abc/` at index 1, and dropping the last character returns `abc`.
                    tmp = strHTML[i + 1].Split(new char[] { '<' }, StringSplitOptions.RemoveEmptyEntries);
                    tmp = tmp[0].Split(new char[] { '"' }, StringSplitOptions.RemoveEmptyEntries);
                    return tmp[1].Substring(0, tmp[1].Length - 1);
                }
            }
            return string.Empty;
        }

        /// <summary>ページング部分がないかないかチェック</summary>
        /// <param name="strHTML">画像HTML文字列配列</param>
        /// <returns>チェック結果</returns>
        public static bool CheckImagePageLink(string[] strHTML)
        {
            // Finding the month-attention paragraph on any line gives false, so only a page
            // without it counts as having paging.
            for (int i = 0; i < strHTML.Length; ++i)
            {
                if (strHTML[i] == "<p class=\"monthAttention\">")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>画像データリストを取得</summary>
        public static List<ImageData> GetImageList(string[] strHTML, string strYear, string strMonth)
        {
            List<ImageData> lstData = new List<ImageData>();
            string[] tmp;
            for (int i = 0; i < strHTML.Length; ++i)
            {
                if (strHTML[i] == "<dl class=\"imageBox\">")
                {
                    ImageData stData = new ImageData();
                    stData.Year = strYear;
                    stData.Month = strMonth;
                    // Each image box spans fixed lines: i+2 holds the link, i+3 the image source
                    // and i+4 the title, each taken as the sixth quote-delimited field.
                    tmp = strHTML[i + 2].Split(new char[] { '"' }, StringSplitOptions.RemoveEmptyEntries);
                    stData.ImageURL = tmp[5];
                    tmp = strHTML[i + 3].Split(new char[] { '"' }, StringSplitOptions.RemoveEmptyEntries);
                    stData.ImageSrcURL = tmp[5];
                    // Unlike the two lines above, this split keeps empty fields, so an empty
                    // attribute value still occupies its own position when index 5 is counted.
                    tmp = strHTML[i + 4].Split('"');
                    stData.Title = tmp[5];
                    lstData.Add(stData);
                }
            }
            return lstData;
        }
    }
}
