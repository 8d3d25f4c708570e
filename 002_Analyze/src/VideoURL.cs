/*
 * Recognises two video watch-page URL prefixes and returns the text after the prefix through the
 * ref parameter. strNumber is assigned only when the method returns true; otherwise it keeps the
 * caller's value.
 */
namespace Analyze
{
    using System;

    /// <summary>
    /// 動画URLの構造解析クラス
    /// </summary>
    /// <remarks>
    /// 最終更新日：2008/11/28
    /// </remarks>
    public class VideoURL
    {
        /// <summary>ニコビデオURL頭</summary>
        private const string NICOVIDEO_URL = "http://www.nicovideo.jp/watch/";

        /// <summary>ユーチューブURL頭</summary>
        private const string YOUTUBE_URL = "http://www.youtube.com/watch?v=";

        /// <summary>ニコビデオURL解析(該当なしはfalse)</summary>
        public static bool AnalyzeNicovideo(string strURL, ref string strNumber)
        {
            // A URL no longer than the 30-character prefix has nothing after it, so it is logged
            // and rejected, which also keeps Substring in range. A 30-character URL fails, while a
            // 35-character URL with the prefix yields 5 characters.
            if (strURL.Length <= NICOVIDEO_URL.Length)
            {
                Console.WriteLine("nicovideo、URL解析長さエラー：" + strURL);
                return false;
            }
            if (strURL.Substring(0, NICOVIDEO_URL.Length) == NICOVIDEO_URL)
            {
                strNumber = strURL.Substring(NICOVIDEO_URL.Length);
                return true;
            }
            return false;
        }

        /// <summary>ユーチューブURL解析(該当なしはfalse)</summary>
        public static bool AnalyzeYoutube(string strURL, ref string strNumber)
        {
            if (strURL.Length <= YOUTUBE_URL.Length)
            {
                Console.WriteLine("youtube、URL解析長さエラー：" + strURL);
                return false;
            }
            // The == comparison is ordinal and case-sensitive, and everything after the
            // 31-character prefix is returned, including any further query parameters.
            if (strURL.Substring(0, YOUTUBE_URL.Length) == YOUTUBE_URL)
            {
                strNumber = strURL.Substring(YOUTUBE_URL.Length);
                return true;
            }
            return false;
        }
    }
}
