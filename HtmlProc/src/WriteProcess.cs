/*
 * Drives the blog's article editor. WriteConnect checks that the entry form page loads, and
 * WritePreview and WritePublic both submit the same six-field article form through postEntry.
 * postEntry picks the preview or draft URL from the flag fixed in the constructor, not from which
 * public method calls it. It leaves the returned page in m_strHTML for the caller to read.
 * WritePreview writes that page to preview.html beside the executable and opens it, while
 * WritePublic reports success only if the page contains the draft-saved line. WriteConnect shares
 * no state with the other two, so nothing in this class forces it to be called first.
 */
using System;
using System.Collections.Generic;
using System.IO;

using HtmlProc.Browser;

namespace HtmlProc
{
    /// <summary>
    /// 記事のプレビューと下書き投稿
    /// </summary>
    public class WriteProcess
    {
        #region 定数

        /// <summary>記事作成フォームURL</summary>
        private const string ENTRY_URL = "http://blog.ameba.jp/ucs/entry/srventryinsertinput.do";

        /// <summary>プレビューURL</summary>
        private const string PREVIEW_URL = "http://blog.ameba.jp/ucs/entry/srventrypreview.do";

        /// <summary>下書き投稿URL</summary>
        private const string DRAFT_URL = "http://blog.ameba.jp/ucs/entry/srventryinsertdraft.do";

        /// <summary>記事作成フォームの開始行</summary>
        private const string ENTRY_FORM = "<form id=\"entryForm\" method=\"post\">";

        /// <summary>下書き保存完了の行</summary>
        private const string DRAFT_COMPLETE = "<p class=\"complete\">下書きに保存しました。</p>";

        /// <summary>プレビューの保存先ファイル名</summary>
        private const string PREVIEW_FILE = "preview.html";

        #endregion

        #region フィールド

        /// <summary>ブラウザ</summary>
        private ExWebBrowser m_browser;

        /// <summary>投稿フラグ（true：下書き投稿　false：プレビュー）</summary>
        private bool m_blPostFlg;

        /// <summary>送信先から返されたページ</summary>
        private string[] m_strHTML;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="browser">ブラウザ</param>
        /// <param name="blPostFlg">true：下書き投稿　false：プレビュー</param>
        public WriteProcess(ExWebBrowser browser, bool blPostFlg)
        {
            m_browser = browser;
            m_blPostFlg = blPostFlg;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 記事作成フォームへ接続
        /// </summary>
        /// <returns>true：接続成功　false：失敗</returns>
        public bool WriteConnect()
        {
            string[] strHTML = null;
            if (!m_browser.Navigate(ENTRY_URL, ref strHTML))
            {
                return false;
            }
            // IndexOf compares whole lines exactly, so the form tag must stand alone on its line
            // with no indentation or extra attributes.
            return Array.IndexOf(strHTML, ENTRY_FORM) >= 0;
        }

        /// <summary>
        /// プレビュー
        /// <para>返されたページをプログラムの横に保存し、ブラウザで開く</para>
        /// </summary>
        /// <returns>true：成功　false：失敗</returns>
        public bool WritePreview(string strTitle, string strThemeID, string strEntry, string strDate)
        {
            // Preview always passes both flags as false, so comment_flg and trackback_flg go out
            // as 0.
            if (!postEntry(strTitle, strThemeID, strEntry, strDate, false, false))
            {
                return false;
            }

            // The file name is fixed, so each preview overwrites the last one.
            string strPath = Directory.GetParent(System.Windows.Forms.Application.ExecutablePath).FullName + "/" + PREVIEW_FILE;
            try
            {
                File.WriteAllLines(strPath, m_strHTML);
            }
            catch (Exception e)
            {
                Console.WriteLine("プレビュー保存Exception：" + e.Message);
                return false;
            }

            // ブラウザが開けなくてもプレビューは保存済み
            try
            {
                // Mono（Linux）ではファイルのパスを渡しても開けないので xdg-open に渡す
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // Quoting keeps a path containing spaces as a single argument to xdg-open.
                    System.Diagnostics.Process.Start("xdg-open", "\"" + strPath + "\"");
                }
                else
                {
                    // Elsewhere, Process.Start with a file path opens it in the program associated
                    // with .html files.
                    System.Diagnostics.Process.Start(strPath);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("ブラウザ起動Exception：" + e.Message);
            }
            return true;
        }

        /// <summary>
        /// 下書き投稿
        /// </summary>
        /// <param name="blComment">コメント拒否</param>
        /// <param name="blTrackBack">トラックバック拒否</param>
        /// <returns>true：成功　false：失敗</returns>
        public bool WritePublic(string strTitle, string strThemeID, string strEntry, string strDate, bool blComment, bool blTrackBack)
        {
            if (!postEntry(strTitle, strThemeID, strEntry, strDate, blComment, blTrackBack))
            {
                return false;
            }
            // Uses the same exact whole-line match as WriteConnect.
            return Array.IndexOf(m_strHTML, DRAFT_COMPLETE) >= 0;
        }

        #endregion

        #region private

        /// <summary>
        /// 記事フォーム送信（投稿フラグで送信先を切り替える）
        /// </summary>
        private bool postEntry(string strTitle, string strThemeID, string strEntry, string strDate, bool blComment, bool blTrackBack)
        {
            Dictionary<string, string> dicForm = new Dictionary<string, string>();
            dicForm.Add("entry_title", strTitle);
            dicForm.Add("theme_id", strThemeID);
            dicForm.Add("entry_text", strEntry);
            dicForm.Add("entry_date", strDate);
            dicForm.Add("comment_flg", blComment ? "1" : "0");
            dicForm.Add("trackback_flg", blTrackBack ? "1" : "0");

            // The ref argument writes the reply into the shared field, which WritePreview and
            // WritePublic read after this returns.
            return m_browser.Post(m_blPostFlg ? DRAFT_URL : PREVIEW_URL, dicForm, ref m_strHTML);
        }

        #endregion
    }
}
