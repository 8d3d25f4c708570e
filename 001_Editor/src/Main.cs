/*
 * Main window that links the editor, the saved-entry list and the sentence page through shared
 * DataManager state. The list is filled from EntryFile for the logged-in ID at start, and again
 * whenever its tab is selected. Each row keeps the entry's file name in Tag. Opening a row loads
 * that file into DataManager._EntryData and switches to the editor tab. Deleting a row removes the
 * file and disables the editor buttons when the open entry was the one deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FileProc.Data;
using FileProc.Proc;
using Editor.Proc;
using Editor.Display.Dialog;

namespace Editor
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class Main : Form
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Main()
        {
            InitializeComponent();
            // DataManager._LoginData must already be set before this form is built, because both
            // the title and the list read it.
            this.Text = "ブログエディタ - " + DataManager._LoginData.BlogTitle;
            showEntryList();
        }

        #endregion

        #region イベント

        /// <summary>
        /// タブ切替イベント：保存記事一覧を読み直す
        /// </summary>
        private void mainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mainTabControl.SelectedTab == listTabPage)
            {
                showEntryList();
            }
        }

        /// <summary>
        /// 開くボタンイベント：選択した記事を編集画面に読み込む
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            // This handler also runs on a double-click in the list, so both paths need a selected
            // row.
            if (entryListView.SelectedItems.Count == 0)
            {
                MessageBox.Show("記事を選択してください。");
                return;
            }
            EntryData entryData = new EntryData();
            // Tag holds the file name that showEntryList put there. On a failed read, the editor
            // content is left untouched.
            if (!EntryFile.GetEntryData(DataManager._LoginData.LoginID, (string)entryListView.SelectedItems[0].Tag, ref entryData))
            {
                MessageBox.Show("記事ファイルの読み込みに失敗しました。");
                return;
            }
            // The entry is stored in DataManager first because SetEntryData takes no argument.
            // Enabling the buttons afterwards marks the loaded entry as editable.
            DataManager._EntryData = entryData;
            editorControl.SetEntryData();
            editorControl.UpdateEnableButton(true);
            mainTabControl.SelectedTab = editorTabPage;
        }

        /// <summary>
        /// 削除ボタンイベント：選択した記事ファイルを削除する
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (entryListView.SelectedItems.Count == 0)
            {
                MessageBox.Show("記事を選択してください。");
                return;
            }
            if (MessageBox.Show("選択中の記事を削除してもよろしいですか？", string.Empty, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            string strFileName = (string)entryListView.SelectedItems[0].Tag;
            // List tags lack the extension that the entry's FileName carries, so a tag "abc"
            // matches an open entry "abc.txt". The list is reloaded whether or not the delete
            // succeeded.
            if (!EntryFile.DeleteEntryData(DataManager._LoginData.LoginID, strFileName))
            {
                MessageBox.Show("記事の削除に失敗しました。");
            }
            // 編集中の記事を消したときは上書き保存できない
            else if (DataManager._EntryData.FileName == strFileName + ".txt")
            {
                editorControl.UpdateEnableButton(false);
            }
            showEntryList();
        }

        /// <summary>
        /// テーマ一覧の更新メニューイベント
        /// </summary>
        private void themeMenuItem_Click(object sender, EventArgs e)
        {
            using (CheckThemeDialog dlg = new CheckThemeDialog(false))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    editorControl.ResetTheme();
                }
            }
        }

        /// <summary>
        /// 終了メニューイベント
        /// </summary>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region private

        /// <summary>
        /// 保存記事一覧の表示
        /// </summary>
        private void showEntryList()
        {
            // The list is cleared first so that reloading on every tab switch does not duplicate
            // rows.
            entryListView.Items.Clear();
            List<string[]> lstEntry = EntryFile.GetEntryList(DataManager._LoginData.LoginID);
            foreach (string[] strEntry in lstEntry)
            {
                ListViewItem item = new ListViewItem(new string[] {
                    strEntry[(int)EntryFile.EntryIdx.Title],
                    strEntry[(int)EntryFile.EntryIdx.Theme],
                    strEntry[(int)EntryFile.EntryIdx.Date] });
                item.Tag = strEntry[(int)EntryFile.EntryIdx.FileName];
                entryListView.Items.Add(item);
            }
        }

        #endregion
    }
}
