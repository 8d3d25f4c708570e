/*
 * Edits the shared fixed-sentence list and the header/footer settings held in DataManager, and
 * writes them to their files through FixSentenceFile and HeaderFooterFile. Combo item i stands for
 * _FixSentenceData[i]: the constructor adds titles in list order, saving a new title appends to
 * both, and deleting removes the same index from both. Text boxes show stored lines through
 * AddBRLine, and their text goes back through RemoveBRLine before saving. Edits reach DataManager
 * only when a save button is pressed. The reset buttons reload from DataManager, so they return to
 * the last saved or loaded values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using FileProc.Data;
using FileProc.Proc;

namespace Editor.Display.Parts
{
    public partial class SentenceControl : UserControl
    {
        public SentenceControl()
        {
            InitializeComponent();
            // The null checks let the control be built even when no data was loaded; the combo
            // then stays empty. Setting SelectedIndex to 0 below fires SelectedIndexChanged, so
            // the first entry's sentence is already shown when the control opens.
            if (Proc.DataManager._FixSentenceData != null)
            {
                for (int i = 0; i < Proc.DataManager._FixSentenceData.Count; i++)
                {
                    titleCombobox.Items.Add(Proc.DataManager._FixSentenceData[i].Title);
                }
            }
            if (titleCombobox.Items.Count > 0)
            {
                titleCombobox.SelectedIndex = 0;
            }

            if (Proc.DataManager._HeaderFooterData != null)
            {
                headerTextBox.Text = Proc.Common.AddBRLine(Proc.DataManager._HeaderFooterData._Header);
                footerTextBox.Text = Proc.Common.AddBRLine(Proc.DataManager._HeaderFooterData._Footer);
                // Checkboxes start unchecked from the designer, so only the Use case needs setting
                // here.
                if (Proc.DataManager._HeaderFooterData._UseHeaderFlg == HeaderFooterData.UseFlg.Use)
                {
                    headerCheckBox.Checked = true;
                }
                if (Proc.DataManager._HeaderFooterData._UseFooterFlg == HeaderFooterData.UseFlg.Use)
                {
                    footerCheckBox.Checked = true;
                }
            }

        }

        /// <summary>
        /// 定型文タイトルセレクトチェンジドイベント
        /// <para>定型文を表示する</para>
        /// </summary>
        private void titleCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 選択中のタイトルを削除すると-1で呼ばれる（Mono）ので、そのときは表示しない
            if (titleCombobox.SelectedIndex != -1)
            {
                sentenceTextBox.Text = string.Empty;
                sentenceTextBox.Text = Proc.Common.AddBRLine(Proc.DataManager._FixSentenceData[titleCombobox.SelectedIndex].FixSentence);
            }
        }

        /// <summary>
        /// 定型文リセットボタンクリックイベント
        /// <para>元の状態に戻す</para>
        /// </summary>
        private void fixResetButton_Click(object sender, EventArgs e)
        {
            // With a title selected, the stored sentence is reloaded; otherwise the typed new
            // title and its draft text are discarded.
            if (titleCombobox.SelectedIndex != -1)
            {
                sentenceTextBox.Text = string.Empty;
                sentenceTextBox.Text = Proc.Common.AddBRLine(Proc.DataManager._FixSentenceData[titleCombobox.SelectedIndex].FixSentence);
            }
            else
            {
                titleCombobox.Text = string.Empty;
                sentenceTextBox.Text = string.Empty;
            }

        }

        /// <summary>
        /// 定型文削除ボタンクリックイベント
        /// <para>定型文を削除する</para>
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (titleCombobox.SelectedIndex != -1)
            {
                if (MessageBox.Show("現在選択中のタイトルを削除してもよろしいですか？", string.Empty, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The data entry is removed before the combo item because removing the
                    // selected item can reset SelectedIndex to -1. Reading SelectedIndex at that
                    // point would no longer give the deleted position.
                    Proc.DataManager._FixSentenceData.RemoveAt(titleCombobox.SelectedIndex);
                    titleCombobox.Items.RemoveAt(titleCombobox.SelectedIndex);
                    // When nothing remains, no selection is made.
                    if (titleCombobox.Items.Count > 0)
                    {
                        titleCombobox.SelectedIndex = 0;
                    }
                    // The whole remaining list is rewritten. If the write fails, the entry is
                    // already gone from memory and from the combo, and only a message reports it.
                    if (!FixSentenceFile.SetFixSentenceData(Proc.DataManager._FixSentenceData))
                    {
                        MessageBox.Show("定型文削除に失敗しました");
                    }
                    else
                    {

                        MessageBox.Show("削除しました");
                    }
                }
            }
            else
            {
                titleCombobox.Text = string.Empty;
                sentenceTextBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// 定型文保存ボタンクリックイベント
        /// <para>定型文を保存する</para>
        /// </summary>
        private void fixSaveButton_Click(object sender, EventArgs e)
        {
            // The text is converted before the branch so the update path and the new-entry path
            // store the same array.
            string[] ss = Proc.Common.RemoveBRLine(sentenceTextBox.Text);

            // A selected title overwrites that entry's sentence; with no selection, the combo text
            // becomes the title of a new entry.
            if (titleCombobox.SelectedIndex != -1)
            {
                Proc.DataManager._FixSentenceData[titleCombobox.SelectedIndex].FixSentence = ss;
            }
            else
            {
                FixSentenceData fs = new FixSentenceData();
                fs.Title = titleCombobox.Text;
                fs.FixSentence = ss;
                Proc.DataManager._FixSentenceData.Add(fs);
                // Clearing the text fires TextChanged, which empties the editor. Selecting the
                // appended last item then fires SelectedIndexChanged, which reloads the
                // just-stored sentence. For example, with 3 existing titles the new one lands at
                // index 3 and is selected.
                titleCombobox.Text = string.Empty;
                titleCombobox.Items.Add(fs.Title);
                titleCombobox.SelectedIndex = titleCombobox.Items.Count - 1;
            }

            // The full list is written in both cases, and the in-memory change stays even if the
            // write fails.
            if (!FixSentenceFile.SetFixSentenceData(Proc.DataManager._FixSentenceData))
            {
                MessageBox.Show("定型文保存に失敗しました");
            }
            else
            {

                MessageBox.Show("保存が完了しました");
            }
        }

        /// <summary>
        /// 定型文セレクトチェンジドイベント
        /// <para>定型文の内容を消去する</para>
        /// </summary>
        private void titleCombobox_TextChanged(object sender, EventArgs e)
        {
            // Any change to the combo text clears the editor, so typing a new title starts from an
            // empty sentence.
            sentenceTextBox.Text = string.Empty;
        }

        /// <summary>
        /// ヘッダフッター保存ボタンクリックイベント
        /// <para>ヘッダ・フッター設定ファイルに保存する</para>
        /// </summary>
        private void hfSaveButton_Click(object sender, EventArgs e)
        {

            // Values go into the shared DataManager object before the file write, so they stay in
            // memory on failure. Program writes this same object again after the main form closes.
            Proc.DataManager._HeaderFooterData._Header = Proc.Common.RemoveBRLine(headerTextBox.Text);
            Proc.DataManager._HeaderFooterData._Footer = Proc.Common.RemoveBRLine(footerTextBox.Text);
            if (headerCheckBox.Checked)
            {
                Proc.DataManager._HeaderFooterData._UseHeaderFlg = HeaderFooterData.UseFlg.Use;
            }
            else
            {
                Proc.DataManager._HeaderFooterData._UseHeaderFlg = HeaderFooterData.UseFlg.NonUse;
            }

            if (footerCheckBox.Checked)
            {
                Proc.DataManager._HeaderFooterData._UseFooterFlg = HeaderFooterData.UseFlg.Use;
            }
            else
            {
                Proc.DataManager._HeaderFooterData._UseFooterFlg = HeaderFooterData.UseFlg.NonUse;
            }
            if (!HeaderFooterFile.SetHeaderFooterData(Proc.DataManager._HeaderFooterData))
            {
                MessageBox.Show("ヘッダ・フッタ保存に失敗しました");
            }
            else
            {

                MessageBox.Show("ヘッダ・フッタ保存が完了しました");
            }
        }

        /// <summary>
        /// ヘッダーフッタリセットボタンクリックイベント
        /// <para>設定を元の状態に戻す</para>
        /// </summary>
        private void hfResetButton_Click(object sender, EventArgs e)
        {
            // Unlike the constructor, both checkbox states are set explicitly, because the user
            // may have toggled them since loading.
            headerTextBox.Text = Proc.Common.AddBRLine(Proc.DataManager._HeaderFooterData._Header);
            footerTextBox.Text = Proc.Common.AddBRLine(Proc.DataManager._HeaderFooterData._Footer);
            if (Proc.DataManager._HeaderFooterData._UseHeaderFlg == HeaderFooterData.UseFlg.Use)
            {
                headerCheckBox.Checked = true;
            }
            else
            {
                headerCheckBox.Checked = false;
            }
            if (Proc.DataManager._HeaderFooterData._UseFooterFlg == HeaderFooterData.UseFlg.Use)
            {
                footerCheckBox.Checked = true;
            }
            else
            {
                footerCheckBox.Checked = false;
            }
        }
    }
}
