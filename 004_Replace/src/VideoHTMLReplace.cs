/*
 * Turns a video ID into embed markup for one of two video services by replacing the ref argument
 * with prefix, ID and suffix; the constant pairs are the only shared data.
 */
namespace Replace
{
    /// <summary>
    /// Replace（ビデオ）
    /// </summary>
    public class VideoHTMLReplace
    {
        /// <summary>ニコニコ動画（始）定数</summary>
        private const string NICOVIDEO_START = "<script type=\"text/javascript\" src=\"http://ext.nicovideo.jp/thumb_watch/";
        /// <summary>ニコニコ動画（終）定数</summary>
        private const string NICOVIDEO_END = "?w=320&h=240\"></script>";

        /// <summary>YOUTUBE（始）定数</summary>
        private const string YOUTUBE_START = "<iframe width=\"560\" height=\"315\" src=\"http://www.youtube.com/embed/";
        /// <summary>YOUTUBE（終）定数</summary>
        private const string YOUTUBE_END = "\" frameborder=\"0\" allowfullscreen></iframe>";

        /// <summary>ニコニコ動画</summary>
        /// <param name="strData">動画ＩＤ</param>
        public static void AddNicovideo(ref string strData)
        {
            // The ID goes straight into the script path, and the suffix sets the player to 320 by
            // 240 through the query string.
            strData = NICOVIDEO_START + strData + NICOVIDEO_END;
        }

        /// <summary>ＹＯＵＴＵＢＥ</summary>
        /// <param name="strData">動画ＩＤ</param>
        public static void AddYoutube(ref string strData)
        {
            strData = YOUTUBE_START + strData + YOUTUBE_END;
        }

    }
}
