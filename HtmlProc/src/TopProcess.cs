/*
 * Signs in to the blog service, then reads the account's blog title, theme list and uploaded image
 * list. It does this by fetching pages and handing their lines to TopHTML, ThemeHTML and ImageHTML
 * to parse. Every request goes through the one ExWebBrowser given to the constructor. The login,
 * title and theme methods return false both when the request fails and when parsing yields
 * nothing. GetImageData starts at the current month's image page and follows the month link each
 * page yields until no link or no paging block is found.
 */
using System;
using System.Collections.Generic;

using Analyze;
using FileProc.Data;
using HtmlProc.Browser;

namespace HtmlProc
{
    /// <summary>
    /// ブログサービスへのログインと管理ページの取得
    /// </summary>
    public class TopProcess
    {
        #region 定数

        /// <summary>ログインURL</summary>
        private const string LOGIN_URL = "http://www.ameba.jp/login.do";

        /// <summary>マイページURL</summary>
        private const string TOP_URL = "http://www.ameba.jp/";

        /// <summary>テーマ編集URL</summary>
        private const string THEME_URL = "http://blog.ameba.jp/ucs/theme/themeedit.do";

        /// <summary>画像一覧URL（後ろに年月yyyyMM）</summary>
        private const string IMAGE_URL = "http://blog.ameba.jp/ucs/img/list/";

        #endregion

        #region フィールド

        /// <summary>ブラウザ</summary>
        private ExWebBrowser m_browser;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="browser">ブラウザ</param>
        /// <param name="blPostFlg">true：投稿用　false：参照用（ここでは参照のみ）</param>
        public TopProcess(ExWebBrowser browser, bool blPostFlg)
        {
            m_browser = browser;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ログイン
        /// </summary>
        /// <returns>true：ログイン成功　false：失敗</returns>
        public bool AmebaLogin(string strID, string strPassword)
        {
            Dictionary<string, string> dicForm = new Dictionary<string, string>();
            dicForm.Add("amebaId", strID);
            dicForm.Add("password", strPassword);

            string[] strHTML = null;
            // A failed request returns false before any page is parsed.
            if (!m_browser.Post(LOGIN_URL, dicForm, ref strHTML))
            {
                return false;
            }
            // Even when the POST itself succeeds, login counts as done only if
            // TopHTML.AmebaLoginCheck accepts the returned page.
            return TopHTML.AmebaLoginCheck(strHTML);
        }

        /// <summary>
        /// ブログタイトル取得
        /// </summary>
        /// <returns>true：取得成功　false：失敗</returns>
        public bool GetAmebaTitle(ref string strTitle)
        {
            string[] strHTML = null;
            if (!m_browser.Navigate(TOP_URL, ref strHTML))
            {
                return false;
            }
            strTitle = TopHTML.GetAmebaTitle(strHTML);
            // strTitle is overwritten with the parsed value before the check, so an empty title
            // reaches the caller and also gives false. After a failed request strTitle is left
            // untouched.
            return strTitle != string.Empty;
        }

        /// <summary>
        /// テーマ一覧取得
        /// </summary>
        /// <returns>true：取得成功　false：失敗</returns>
        public bool GetThemeData(ref List<ThemeData> lstTheme)
        {
            string[] strHTML = null;
            if (!m_browser.Navigate(THEME_URL, ref strHTML))
            {
                return false;
            }
            lstTheme = ThemeHTML.GetThemeData(strHTML);
            // The list is replaced even when empty, and an empty list gives false, so a blog with
            // no themes is reported the same way as a failure.
            return lstTheme.Count > 0;
        }

        /// <summary>
        /// 画像一覧取得（今月から前月のリンクをたどり最初の月まで）
        /// </summary>
        /// <returns>true：取得成功　false：通信失敗</returns>
        public bool GetImageData(ref List<ImageData> lstImage)
        {
            // The list is assigned up front, so if a later request fails, the caller keeps the
            // months gathered so far along with the false result.
            lstImage = new List<ImageData>();
            string strURL = IMAGE_URL + DateTime.Now.ToString("yyyyMM");

            while (strURL != string.Empty)
            {
                string[] strHTML = null;
                if (!m_browser.Navigate(strURL, ref strHTML))
                {
                    return false;
                }

                // ページング部分がなければ画像はない
                if (!ImageHTML.CheckImagePageLink(strHTML))
                {
                    // Leaving here still returns true, so a current month with no paging block
                    // gives an empty list and success.
                    break;
                }

                // URLの末尾6文字が年月
                string strMonth = strURL.Substring(strURL.Length - 6);
                // The year is the first four of those digits and the month the last two, passed
                // separately to GetImageList. This only holds when each visited URL ends with the
                // six digits and nothing after them.
                lstImage.AddRange(ImageHTML.GetImageList(strHTML, strMonth.Substring(0, 4), strMonth.Substring(4)));

                // An empty link ends the loop at its condition.
                strURL = ImageHTML.GetImageMonthLink(strHTML);
            }
            return true;
        }

        #endregion
    }
}
