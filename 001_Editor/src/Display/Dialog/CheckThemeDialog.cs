/*
 * Lets the user log in with the stored login data, fetch the blog's theme list and show the theme
 * names, then on OK writes that list to the theme file for the login ID and publishes it as
 * DataManager._ThemeData. getButton_Click fills m_lstTheme and okButton_Click reads it, so OK
 * refuses to save until a fetch has produced a non-empty list. When the dialog is built with true,
 * the Shown handler starts the fetch by itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FileProc.Data;
using FileProc.Proc;
using HtmlProc;
using Editor.Proc;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// テーマ一覧更新ダイアログ
    /// </summary>
    public partial class CheckThemeDialog : Form
    {
        #region フィールド

        /// <summary>表示直後に取得するか</summary>
        private bool m_blStart;

        /// <summary>取得したテーマ一覧</summary>
        private List<ThemeData> m_lstTheme = new List<ThemeData>();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="blStart">true：表示直後に取得する</param>
        public CheckThemeDialog(bool blStart)
        {
            InitializeComponent();
            m_blStart = blStart;
        }

        #endregion

        #region イベント

        /// <summary>
        /// 表示イベント
        /// </summary>
        private void CheckThemeDialog_Shown(object sender, EventArgs e)
        {
            if (m_blStart)
            {
                // PerformClick runs the same handler as a user click, so the automatic fetch and
                // the manual fetch share one path; Shown fires after the form first appears, so
                // the wait cursor is seen on a visible dialog.
                getButton.PerformClick();
            }
        }

        /// <summary>
        /// 取得ボタンイベント：ログインしてテーマ一覧を取得する
        /// </summary>
        private void getButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Cleared before fetching so that a failed fetch leaves the box empty, matching the
            // reset list below.
            themeListBox.Items.Clear();
            TopProcess tp = new TopProcess(DataManager._ExWebBrowser, false);
            // The && short-circuits: when login fails, GetThemeData is never called. GetThemeData
            // gets m_lstTheme by ref and may fill or replace it.
            bool blRet = tp.AmebaLogin(DataManager._LoginData.LoginID, DataManager._LoginData.LoginPassword)
                && tp.GetThemeData(ref m_lstTheme);
            this.Cursor = Cursors.Default;
            if (!blRet)
            {
                // Discards anything a failed fetch left behind, so OK then shows the not-fetched
                // message instead of saving a partial list.
                m_lstTheme = new List<ThemeData>();
                MessageBox.Show("テーマ一覧を取得できませんでした。");
                return;
            }
            foreach (ThemeData themeData in m_lstTheme)
            {
                themeListBox.Items.Add(themeData.ThemeName);
            }
        }

        /// <summary>
        /// OKボタンイベント：取得したテーマ一覧を保存する
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (m_lstTheme.Count == 0)
            {
                MessageBox.Show("テーマ一覧が取得されていません。");
                return;
            }
            if (!ThemeFile.SetThemeFile(DataManager._LoginData.LoginID, m_lstTheme))
            {
                MessageBox.Show("テーマファイルの書き込みに失敗しました。");
                return;
            }
            // The shared theme data is replaced only after the file write has succeeded. Cancel
            // carries DialogResult.Cancel from the designer and closes without saving.
            DataManager._ThemeData = m_lstTheme;
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
