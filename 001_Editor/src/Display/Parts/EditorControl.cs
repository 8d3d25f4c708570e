/*
 * Runs the blog-entry editing panel: it copies an entry between the shared DataManager state and
 * the title, theme, body and date controls, inserts or wraps markup in the body text, and saves or
 * posts the entry. Every editing button gets a string from HTMLReplace, VideoHTMLReplace or a
 * dialog and passes it to replaceEntry, which puts it in place of the current selection.
 * checkScreenData rebuilds m_entryData from the controls, and GetEntryData, preview and posting
 * all call it first. The theme combo box must list DataManager._ThemeData in the same order,
 * because the two share indices.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using FileProc.Data;
using FileProc.Proc;
using HtmlProc;
using Replace;

using Editor.Proc;
using Editor.Display.Dialog;

namespace Editor.Display.Parts
{
    public partial class EditorControl : UserControl
    {
        #region フィールド

        /// <summary>
        /// Holds the entry last loaded by SetEntryData or rebuilt by checkScreenData; preview and
        /// posting read its ThemeID, so it must be refreshed by checkScreenData just before.
        /// </summary>
        private EntryData m_entryData = new EntryData();
        private List<string> m_editData = new List<string>();

        #endregion

        #region プロパティ

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EditorControl()
        {
            // The designer controls must exist before ResetTheme fills the combo box and the
            // picker is configured.
            InitializeComponent();
            ResetTheme();
            // The same format string is used later to turn the picker value into text for preview
            // and posting, so what the user sees matches what is sent.
            dateTimePicker.CustomFormat = EntryData.DATEPICKER_FORMAT;
            dateTimePicker.Value = System.DateTime.Now;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 更新ボタン使用切換
        /// </summary>
        /// <param name="blFlg">true：使用可　false：使用不可</param>
        public void UpdateEnableButton(bool blFlg)
        {
            // Only the overwrite-save button is toggled; the new-save button stays enabled.
            updateButton.Enabled = blFlg;
        }

        /// <summary>
        /// 保持しているデータを画面から取得する
        /// </summary>
        /// <returns></returns>
        public bool GetEntryData()
        {
            // On a failed check a message has already been shown, and DataManager._EntryData is
            // left as it was.
            if (!this.checkScreenData())
            {
                return false;
            }

            // The shared entry now points at the object built from the screen, so fields that
            // checkScreenData does not fill, such as the file path, are not carried over from the
            // previous shared entry.
            DataManager._EntryData = m_entryData;

            return true;
        }

        /// <summary>
        /// 取得したデータを保持し、画面にセットする
        /// </summary>
        public void SetEntryData()
        {
            // Takes the shared entry by reference, so later changes through either name affect the
            // same object until checkScreenData replaces m_entryData.
            m_entryData = DataManager._EntryData;

            // タイトル欄
            titleTextBox.Text = m_entryData.Title;

            // テーマ欄
            int iIndex = -1;
            // First pass matches on theme ID; the combo index equals the list index because
            // ResetTheme fills the combo box in list order.
            for (int i = 0; i < DataManager._ThemeData.Count; i++)
            {
                if (DataManager._ThemeData[i].ThemeID == m_entryData.ThemeID)
                {
                    iIndex = i;
                    break;
                }
            }

            // IDが未取得のため、テーマ名で検索
            if (iIndex == -1)
            {
                // Fallback for entries whose ThemeID is not set: match on theme name. If neither
                // pass finds a match, iIndex stays -1 and the combo box shows no selection, which
                // checkScreenData later reports as no theme chosen.
                for (int i = 0; i < DataManager._ThemeData.Count; i++)
                {
                    if (DataManager._ThemeData[i].ThemeName == m_entryData.Theme)
                    {
                        iIndex = i;
                        break;
                    }
                }
            }
            themeComboBox.SelectedIndex = iIndex;

            // 記事欄
            entryTextBox.Text = string.Empty;
            // A null body leaves the box empty. Otherwise AddBRLine converts the stored text for
            // editing, and checkScreenData reverses it with RemoveBRLine when reading the box
            // back.
            if (m_entryData.Entry != null)
            {
                entryTextBox.Text = Common.AddBRLine(m_entryData.Entry);
            }

            // 投稿日時欄
            // Setting Value throws if the date falls outside the picker's MinDate and MaxDate range,
            // for example the default DateTime of a new EntryData.
            dateTimePicker.Value = m_entryData.DateTimeData;
        }

        /// <summary>
        /// テーマ欄の再描画
        /// </summary>
        public void ResetTheme()
        {
            // Clearing first keeps the combo box from holding old items when the theme list is
            // reloaded; with no theme list the box is left empty.
            themeComboBox.Items.Clear();
            if (DataManager._ThemeData != null)
            {
                List<ThemeData> listTheme = DataManager._ThemeData;
                for (int i = 0; i < listTheme.Count; i++)
                {
                    // Only names are added, so items are matched back to themes purely by position
                    // in DataManager._ThemeData.
                    themeComboBox.Items.Add(listTheme[i].ThemeName);
                }
            }
        }

        /// <summary>
        /// 新規保存ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Writes only after validation has published the screen data; the file name in the
            // success message is read after the write call returns.
            if (this.GetEntryData())
            {
                if (!EntryFile.SetNewEntryData(DataManager._LoginData.LoginID, DataManager._EntryData))
                {
                    MessageBox.Show("ファイル書き込みに失敗しました");
                }
                else
                {
                    MessageBox.Show("ファイル保存に成功しました。" + "\r\n" +
                        "ファイルパス：" + DataManager._EntryData.FileName);
                }
            }
        }

        /// <summary>
        /// 更新保存ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateButton_Click(object sender, EventArgs e)
        {
            // The path is captured before GetEntryData, because that call replaces the shared
            // entry with a freshly built object that carries no file path.
            string strPath = DataManager._EntryData.FilePath;

            if (this.GetEntryData())
            {
                bool blRet = true;

                // An entry that was never saved has no path, so overwrite-save falls back to
                // creating a new file, just like the new-save button.
                if (string.IsNullOrEmpty(strPath))
                {     
                    blRet = EntryFile.SetNewEntryData(DataManager._LoginData.LoginID, DataManager._EntryData);
                }
                else
                {
                    // Restores the captured path on the new object so the update writes to the
                    // file the entry was loaded from.
                    DataManager._EntryData.FilePath = strPath;
                    blRet = EntryFile.SetUpdateEntryData(DataManager._LoginData.LoginID, DataManager._EntryData);
                }

                if (!blRet)
                {
                    MessageBox.Show("ファイル書き込みに失敗しました");
                }
                else
                {
                    MessageBox.Show("ファイル保存に成功しました。" + "\r\n" +
                        "ファイルパス：" + DataManager._EntryData.FileName);
                }
            }
        }

        /// <summary>
        /// リンクボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkButton_Click(object sender, EventArgs e)
        {
            string strSelect = entryTextBox.SelectedText;

            // Link wrapping needs selected text; with no selection nothing happens.
            if (string.IsNullOrEmpty(strSelect))
            {
                return;
            }

            using (LinkDialog dlg = new LinkDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // AddLink rewrites strSelect in place. If the dialog is cancelled strSelect is
                    // unchanged, so the replace below only puts the same text back and moves the
                    // caret to its end.
                    HTMLReplace.AddLink(ref strSelect, dlg.Data, dlg.NewWindow);
                }
            }

            this.replaceEntry(strSelect);
        }

        /// <summary>
        /// 顔文字選択イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void faceButton_Click(object sender, EventArgs e)
        {
            using (FaceDialog dlg = new FaceDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The face text is inserted at the caret, or replaces the selection if there
                    // is one; no selection is required.
                    this.replaceEntry(dlg.Face);
                }
            }
        }

        /// <summary>
        /// 色変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void colorButton_Click(object sender, EventArgs e)
        {
            string strSelect = entryTextBox.SelectedText;

            if (string.IsNullOrEmpty(strSelect))
            {
                return;
            }

            // The standard colour dialog; on cancel nothing in the body changes.
            using (ColorDialog dlg = new ColorDialog())
            {
                // 初期選択色
                dlg.Color = Color.Black;

                // 独自に用意した色（CustomColorsは青・緑・赤の順に並べた値）
                dlg.CustomColors = new int[]{
                    0x0000FF,
                    0x9413FF,
                    0x800080,
                    0xFF0000,
                    0x7280FA,
                    0xEE82EE,
                    0xDB7093,
                    0xFFBF00
                };

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // ColorTranslator turns the chosen colour into an HTML colour string, which
                    // AddFontColor uses to wrap the selection.
                    string strColor = ColorTranslator.ToHtml(dlg.Color);
                    HTMLReplace.AddFontColor(strColor, ref strSelect);
                    this.replaceEntry(strSelect);
                }
            }
        }

        /// <summary>
        /// 太文字イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void boldButton_Click(object sender, EventArgs e)
        {
            // Bold, italic, underline and strike all follow one pattern: return if nothing is
            // selected, let HTMLReplace rewrite the selection in place, then put it back through
            // replaceEntry.
            string strSelect = entryTextBox.SelectedText;

            if (string.IsNullOrEmpty(strSelect))
            {
                return;
            }

            HTMLReplace.AddBoldChar(ref strSelect);
            this.replaceEntry(strSelect);
        }

        /// <summary>
        /// 斜体イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void italicButton_Click(object sender, EventArgs e)
        {
            string strSelect = entryTextBox.SelectedText;

            if (string.IsNullOrEmpty(strSelect))
            {
                return;
            }

            HTMLReplace.AddEMChar(ref strSelect);
            this.replaceEntry(strSelect);
        }

        /// <summary>
        /// 下線イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void underButton_Click(object sender, EventArgs e)
        {
            string strSelect = entryTextBox.SelectedText;

            if (string.IsNullOrEmpty(strSelect))
            {
                return;
            }

            HTMLReplace.AddUnderLine(ref strSelect);
            this.replaceEntry(strSelect);
        }

        /// <summary>
        /// 打ち消しイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void strikeButton_Click(object sender, EventArgs e)
        {
            string strSelect = entryTextBox.SelectedText;

            if (string.IsNullOrEmpty(strSelect))
            {
                return;
            }

            HTMLReplace.AddStrike(ref strSelect);
            this.replaceEntry(strSelect);
        }

        /// <summary>
        /// 画像イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageButton_Click(object sender, EventArgs e)
        {
            using (ImageDialog dlg = new ImageDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The image markup is built from the login ID and blog title plus the title
                    // and two web paths of the image picked in the dialog, and inserted at the
                    // caret.
                    this.replaceEntry(HTMLReplace.AddImage(DataManager._LoginData.LoginID, DataManager._LoginData.BlogTitle,
                        dlg.SelectData.Title,
                        dlg.SelectData.WebFilePath,
                        dlg.SelectData.WebSrcPath));
                }
            }
        }

        /// <summary>
        /// 動画ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void videoButton_Click(object sender, EventArgs e)
        {
            using (VideoDialog dlg = new VideoDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Starts from the raw text entered in the dialog; a SelectVideo value matching
                    // neither case is inserted unchanged.
                    string strEntry = dlg.Data;

                    switch (dlg.SelectVideo)
                    {
                        case VideoDialog.ComboIdx.Nicovideo:
                            VideoHTMLReplace.AddNicovideo(ref strEntry);
                            break;

                        case VideoDialog.ComboIdx.Youtube:
                            VideoHTMLReplace.AddYoutube(ref strEntry);
                            break;
                    }

                    this.replaceEntry(strEntry);
                }
            }
        }

        private void entryTextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void sentenceButton_Click(object sender, EventArgs e)
        {
            // The title array runs parallel to DataManager._FixSentenceData, so the index returned
            // by the dialog picks the matching sentence. For example, choosing the third title
            // gives SelectIdx 2 and inserts _FixSentenceData[2].FixSentence.
            string[] strArray = new string[DataManager._FixSentenceData.Count];

            for (int i = 0; i < DataManager._FixSentenceData.Count; i++)
            {
                strArray[i] = DataManager._FixSentenceData[i].Title;
            }

            using (SelectDialog dlg = new SelectDialog(
                    "定型文選択",
                    "追加したい定型文を選択してください",
                    strArray))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The sentence goes through AddBRLine, the same conversion used when an entry
                    // body is loaded into the box.
                    this.replaceEntry(Common.AddBRLine(
                        DataManager._FixSentenceData[dlg.SelectIdx].FixSentence));
                }
            }
        }

        private void picCharButton_Click(object sender, EventArgs e)
        {
            using (PicCharDialog dlg = new PicCharDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The dialog supplies ready-made markup, inserted as is at the caret or over
                    // the selection.
                    this.replaceEntry(dlg.HTMLTag);
                }
            }

        }

        private void decoPetaButton_Click(object sender, EventArgs e)
        {
            using (DecoPetaDialog dlg = new DecoPetaDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.replaceEntry(dlg.HTMLTag);
                }
            }
        }

        /// <summary>
        /// プレビューボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void previewButton_Click(object sender, EventArgs e)
        {
            // 画面入力データチェック
            if (!this.checkScreenData())
            {
                return;
            }

            #region プレビュー中表示
            // A second thread runs the progress dialog while the UI thread does the web work. _Flg
            // starts false and is set true on every exit path below, followed by showing the main
            // window again and Join, so the dialog thread is waited for before the handler
            // returns.
            System.Threading.Thread threadDialog = new System.Threading.Thread(Common.ProcExe.ProcDialog);
            Common.ProcExe._Title = "表示中";
            Common.ProcExe._Msg = "プレビュー表示中です";
            Common.ProcExe._Flg = false;
            Common.MainVisible(false);
            threadDialog.Start();
            #endregion

            // The second argument is false here and true for draft posting; that is the only
            // difference in how the two handlers construct WriteProcess.
            WriteProcess wp = new WriteProcess(DataManager._ExWebBrowser, false);

            if (!wp.WriteConnect())
            {
                // プロセス終了指示
                Common.ProcExe._Flg = true;
                Common.MainVisible(true);
                threadDialog.Join();
                // On a failed connection the progress dialog is closed first, so the error box
                // does not appear behind it.
                MessageBox.Show(Editor.Properties.Resources.InternetConnectError);
                return;
            }

            // The body is sent as typed in the box, without the RemoveBRLine step that
            // checkScreenData applies to the stored entry.
            string strEntry = entryTextBox.Text;

            // 記事投稿時のみデコレーションの位置調整
            setHeaderFooter(ref strEntry);

            // m_entryData.ThemeID is current because checkScreenData rebuilt m_entryData at the
            // start of this handler.
            if (!wp.WritePreview(titleTextBox.Text,
                                    m_entryData.ThemeID,
                                    strEntry,
                                    dateTimePicker.Value.ToString(EntryData.DATEPICKER_FORMAT)))
            {
                // プロセス終了指示
                Common.ProcExe._Flg = true;
                Common.MainVisible(true);
                threadDialog.Join();
                MessageBox.Show("記事投稿エラー");
                return;
            }

            #region プレビュー処理終了
            // プロセス終了指示
            Common.ProcExe._Flg = true;
            Common.MainVisible(true);
            threadDialog.Join();
            #endregion
        }

        /// <summary>
        /// 下書き投稿ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setButton_Click(object sender, EventArgs e)
        {
            // 画面入力データチェック
            if (!this.checkScreenData())
            {
                return;
            }

            #region 投稿中表示
            System.Threading.Thread threadDialog = new System.Threading.Thread(Common.ProcExe.ProcDialog);
            Common.ProcExe._Title = "投稿中";
            Common.ProcExe._Msg = "下書き投稿中です";
            Common.ProcExe._Flg = false;
            Common.MainVisible(false);
            threadDialog.Start();
            #endregion

            // Same flow as preview, but it also sends the comment and trackback checkbox states.
            WriteProcess wp = new WriteProcess(DataManager._ExWebBrowser, true);

            if (!wp.WriteConnect())
            {
                // プロセス終了指示
                Common.ProcExe._Flg = true;
                Common.MainVisible(true);
                threadDialog.Join();
                MessageBox.Show(Editor.Properties.Resources.InternetConnectError);
                return;
            }

            string strEntry = entryTextBox.Text;

            // 記事投稿時のみデコレーションの位置調整
            setHeaderFooter(ref strEntry);

            if (!wp.WritePublic(titleTextBox.Text,
                                    m_entryData.ThemeID,
                                    strEntry,
                                    dateTimePicker.Value.ToString(EntryData.DATEPICKER_FORMAT),
                                    commentCheckBox.Checked,
                                    trackBackCheckBox.Checked))
            {
                // プロセス終了指示
                Common.ProcExe._Flg = true;
                Common.MainVisible(true);
                threadDialog.Join();
                MessageBox.Show("記事投稿エラー");
                return;
            }

            // プロセス終了指示
            Common.ProcExe._Flg = true;
            Common.MainVisible(true);
            threadDialog.Join();
        }

        /// <summary>
        /// 記事新規作成ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newButton_Click(object sender, EventArgs e)
        {
            // Swaps in a blank shared entry and loads it onto the screen, which clears the title
            // and body and leaves the theme unselected unless a theme matches the blank entry's ID
            // or name.
            DataManager._EntryData = new EntryData();
            this.SetEntryData();
            // Re-enables overwrite-save; with no file path it will create a new file.
            this.updateButton.Enabled = true;
            this.trackBackCheckBox.Checked = false;
            this.commentCheckBox.Checked = false;
        }

        /// <summary>
        /// なうイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nowButton_Click(object sender, EventArgs e)
        {
            dateTimePicker.Value = DateTime.Now;
        }

        #region private

        /// <summary>
        /// 記事欄置換
        /// </summary>
        /// <param name="strReplace"></param>
        private void replaceEntry(string strReplace)
        {
            // Replaces the current selection with strReplace, or inserts at the caret when nothing
            // is selected. For example, with text "abcdef", selection start 2 and length 2, and
            // strReplace "XY", the text becomes "abXYef" and the caret moves to 4.
            string strOld = entryTextBox.Text;
            int iSelect = entryTextBox.SelectionStart;

            strOld = strOld.Remove(iSelect, entryTextBox.SelectionLength);
            strOld = strOld.Insert(iSelect, strReplace);

            entryTextBox.Text = strOld;
            // Focus is given to the box before the caret is set, so the caret ends up after the
            // inserted text with no selection left.
            entryTextBox.Focus();
            entryTextBox.SelectionStart = iSelect + strReplace.Length;
            entryTextBox.SelectionLength = 0;

            this.Focus();
        }

        /// <summary>
        /// 画面入力データチェック
        /// </summary>
        /// <returns></returns>
        private bool checkScreenData()
        {
            // Always starts from a new object, so nothing from the previously loaded entry
            // survives, including its file path.
            m_entryData = new EntryData();

            // This check must come first: the lines below index DataManager._ThemeData with
            // SelectedIndex, and -1 would be out of range.
            if (themeComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("テーマが未選択です");
                return false;
            }

            m_entryData.Title = titleTextBox.Text;
            m_entryData.ThemeID = DataManager._ThemeData[themeComboBox.SelectedIndex].ThemeID;
            m_entryData.Theme = DataManager._ThemeData[themeComboBox.SelectedIndex].ThemeName;
            // The stored body is converted back with RemoveBRLine, the reverse of the AddBRLine
            // used when loading.
            m_entryData.Entry = Common.RemoveBRLine(entryTextBox.Text);
            m_entryData.DateTimeData = dateTimePicker.Value;

            bool blRet = true;

            // SetCheck reports one state; each of the four listed states shows its own message and
            // fails the check, and any other value leaves blRet true.
            switch (m_entryData.SetCheck())
            {
                #region switch - enum CheckState
                case EntryData.CheckState.NoEntry:
                    {
                        MessageBox.Show("記事本文が未入力です");
                        blRet = false;
                        break;
                    }
                case EntryData.CheckState.NoTheme:
                    {
                        MessageBox.Show("テーマが未選択です");
                        blRet = false;
                        break;
                    }
                case EntryData.CheckState.NoTitle:
                    {
                        MessageBox.Show("タイトルが未入力です");
                        blRet = false;
                        break;
                    }
                case EntryData.CheckState.OverTitle:
                    {
                        MessageBox.Show("タイトルが入力数をオーバーしています");
                        blRet = false;
                        break;
                    }
                    #endregion
            }

            return blRet;
        }

        /// <summary>
        /// 記事投稿時にヘッダー・フッターの設定を行う
        /// </summary>
        /// <param name="strEntry"></param>
        private void setHeaderFooter(ref string strEntry)
        {
            // Builds header, body and footer in that order, each part only if enabled. For
            // example, with header H, body E and footer F all in use, the result is AddBRLine(H),
            // a line break, E, a line break, AddBRLine(F).
            StringBuilder sb = new StringBuilder();
            if (DataManager._HeaderFooterData._UseHeaderFlg == HeaderFooterData.UseFlg.Use)
            {               
                sb.Append(Common.AddBRLine(DataManager._HeaderFooterData._Header));
                sb.Append("\r\n");
            }

            sb.Append(strEntry);

            if (DataManager._HeaderFooterData._UseFooterFlg == HeaderFooterData.UseFlg.Use)
            {
                sb.Append("\r\n");
                sb.Append(Common.AddBRLine(DataManager._HeaderFooterData._Footer));
            }

            // The caller's string is replaced, so preview and posting send the decorated text,
            // while the text box itself keeps only the body.
            strEntry = sb.ToString();
        }

        #endregion
        #endregion
   }
}
