/*
 * Checks login by comparing the fifth line with one exact content-language meta tag and echoes
 * that line to the console. It also extracts a blog title from the line that follows the
 * module_blog marker. Both methods take the page as an array of lines and keep no state.
 */
namespace Analyze
{
    using System;

    /// <summary>
    /// <para>トップページ用HTMLを解析するクラスです</para>
    /// </summary>
    /// <remarks>
    /// 最終更新日：2008/09/05
    /// </remarks>
    /// <history>
    /// [2008/09/15]start
    /// </history>
    public class TopHTML
    {
        public static bool AmebaLoginCheck(string[] strHTML)
        {
            if (strHTML.Length < 5)
            {
                return false;
            }
            if (strHTML[4] == "<meta http-equiv=\"content-language\" content=\"ja\" />")
            {
                Console.WriteLine(strHTML[4]);
                return true;
            }
            else
            {
                Console.WriteLine(strHTML[4]);
                return false;
            }
        }

        /// <summary>
        /// アメーバブログのタイトルを取得
        /// </summary>
        public static string GetAmebaTitle(string[] strHTML)
        {
            for (int i = 0; i < strHTML.Length; ++i)
            {
                if (strHTML[i] == "<div id=\"module_blog\">")
                {
                    string strTitle = strHTML[i + 1];
                    int offset = 0;
                    // An empty line after the marker ends the search at once with an empty result,
                    // and later markers are not examined.
                    if (strTitle == string.Empty)
                    {
                        return string.Empty;
                    }
                    // The title runs from just past the onclick marker up to the closing
                    // `</a>』</h3>`. The offset is advanced by the marker length so the marker
                    // itself is excluded. For example, a marker found at 10 (length 21) gives a
                    // start of 31, and an end sequence at 36 returns 5 characters.
                    if ((offset = strTitle.IndexOf("onclick=\"hcl(this);\">")) >= 0)
                    {
                        offset += "onclick=\"hcl(this);\">".Length;
                        int n;
                        if ((n = strTitle.IndexOf("</a>』</h3>")) >= 0)
                        {
                            // When the end sequence does not come after the marker, this line
                            // gives no title and the scan continues with later lines.
                            if (offset < n)
                            {
                                return strTitle.Substring(offset, n - offset);
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }
    }
}
