/*
 * One CookieContainer is shared by every request an instance makes, so cookies set by a response,
 * such as a login, are sent with later Navigate and Post calls. Navigate sends a GET and Post
 * sends a form-encoded body. Both go through request, which returns the page as trimmed lines and
 * reports any exception as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace HtmlProc.Browser
{
    /// <summary>
    /// プログラム全体で一つのブラウザセッション
    /// <para>クッキーを保持したままページを取得・送信し、解析用に行へ分けて返す</para>
    /// </summary>
    public class ExWebBrowser
    {
        #region フィールド

        /// <summary>セッションのクッキー</summary>
        private CookieContainer m_cookie = new CookieContainer();

        #endregion

        #region メソッド

        /// <summary>
        /// ページを取得する
        /// </summary>
        /// <param name="strURL">URL</param>
        /// <param name="strHTML">ページ（前後の空白を除いた行の配列）</param>
        /// <returns>true：成功　false：通信失敗</returns>
        public bool Navigate(string strURL, ref string[] strHTML)
        {
            return request(strURL, null, ref strHTML);
        }

        /// <summary>
        /// フォームを送信する
        /// </summary>
        /// <param name="strURL">送信先URL</param>
        /// <param name="dicForm">フォームの項目（名前,値）</param>
        /// <param name="strHTML">返されたページ（前後の空白を除いた行の配列）</param>
        /// <returns>true：成功　false：通信失敗</returns>
        public bool Post(string strURL, Dictionary<string, string> dicForm, ref string[] strHTML)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in dicForm)
            {
                if (sb.Length > 0)
                {
                    sb.Append("&");
                }
                // Keys and values are percent-encoded and joined with &. For example, {"id": "a
                // b", "pw": "x&y"} gives "id=a%20b&pw=x%26y".
                sb.Append(Uri.EscapeDataString(pair.Key) + "=" + Uri.EscapeDataString(pair.Value));
            }
            return request(strURL, sb.ToString(), ref strHTML);
        }

        #endregion

        #region private

        /// <summary>
        /// 通信処理（strBodyがnullならGET）
        /// </summary>
        private bool request(string strURL, string strBody, ref string[] strHTML)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(strURL);
                req.CookieContainer = m_cookie;
                if (strBody != null)
                {
                    byte[] byBody = Encoding.UTF8.GetBytes(strBody);
                    req.Method = "POST";
                    req.ContentType = "application/x-www-form-urlencoded";
                    // ContentLength must be the UTF-8 byte count, not the character count. A
                    // Japanese character counts as three bytes.
                    req.ContentLength = byBody.Length;
                    using (Stream st = req.GetRequestStream())
                    {
                        st.Write(byBody, 0, byBody.Length);
                    }
                }

                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                using (StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
                {
                    // The body is decoded as UTF-8 whatever the server declares. CRLF is folded to
                    // LF before splitting, and each line is trimmed, so blank lines stay as empty
                    // strings.
                    string[] strLines = sr.ReadToEnd().Replace("\r\n", "\n").Split('\n');
                    for (int i = 0; i < strLines.Length; i++)
                    {
                        strLines[i] = strLines[i].Trim();
                    }
                    // strHTML is assigned only after the whole body has been read, so on failure
                    // the caller's array is left as it was.
                    strHTML = strLines;
                }
            }
            catch (Exception e)
            {
                // Every failure, including HTTP error statuses that make GetResponse throw, is
                // only logged to the console and returned as false.
                Console.WriteLine("通信Exception：" + strURL + " " + e.Message);
                return false;
            }
            return true;
        }

        #endregion
    }
}
