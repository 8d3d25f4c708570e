/*
 * Reads the first-level and second-level genre values from a ranking page. Each method takes only
 * the first line that starts with its list-item marker and returns an empty string when no line
 * matches.
 */
namespace Analyze
{
    using System;
    using FileProc.Data;

    /// <summary>
    /// <para>ランキング用HTMLを解析するクラスです</para>
    /// </summary>
    /// <remarks>
    /// 最終更新日：2008/09/05
    /// </remarks>
    /// <history>
    /// [2008/11/15]remove GetThemeData
    /// </history>
    public class RankingHTML
    {
        /// <summary>
        /// ランキングジャンル
        /// </summary>
        /// <param name="htmlCode">ランキング用HTMLドキュメント文字列配列</param>
        /// <returns>ランキングジャンル文字列</returns>
        public static string GetFirstGenreLink(string[] htmlCode)
        {
            string strGenre = string.Empty;
            for (int i = 0; i < htmlCode.Length; ++i)
            {
                // The length test keeps Substring(0, 18) in range, and a line exactly as long as
                // the marker does not count as a match.
                if (htmlCode[i].Length > 18
                    && htmlCode[i].Substring(0, 18) == "<li class=\"first\">")
                {
                    string[] tmp = htmlCode[i].Split('>');
                    // tmp[2] is the text after the second '>'. Substring(8, Length - 9) skips
                    // eight leading characters and drops the last one, then any quotes are
                    // trimmed. For tmp[2] = `<a href="abc"` (13 characters), this gives `"abc` and
                    // then `abc`.
                    strGenre = tmp[2].Substring(8, tmp[2].Length - 9);
                    strGenre = strGenre.Trim('"');
                    break;
                }
            }

            return strGenre;
        }
        public static string GetSecondGenreLink(string[] htmlCode)
        {
            string strGenre = string.Empty;
            for (int i = 0; i < htmlCode.Length; ++i)
            {
                if (htmlCode[i].Length > 19
                    && htmlCode[i].Substring(0, 19) == "<li class=\"second\">")
                {
                    string[] tmp = htmlCode[i].Split('>');
                    // Here the value comes from tmp[1], the piece right after the marker's own
                    // '>', cut with the same eight-plus-one arithmetic and quote trim as the
                    // first-genre case.
                    strGenre = tmp[1].Substring(8, tmp[1].Length - 9);
                    strGenre = strGenre.Trim('"');
                    break;
                }
            }

            return strGenre;
        }
    }
}
