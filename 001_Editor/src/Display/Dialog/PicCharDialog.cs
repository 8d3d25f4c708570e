/*
 * Picture-character picker whose group box lists the titles from DataManager._PicCharData.
 * Choosing a group rebuilds the icon list from that group's Data and Image. OK or a double-click
 * turns the selected entry into a tag through HTMLReplace.AddPicChar, and HTMLTag stays empty
 * unless OK succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FileProc.Data;
using Replace;
using Editor.Proc;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// 絵文字選択ダイアログ
    /// </summary>
    public partial class PicCharDialog : Form
    {
        #region フィールド

        /// <summary>絵文字データ（グループ別）</summary>
        private List<PicCharData> m_lstPicChar;

        /// <summary>挿入するタグ</summary>
        private string m_strHTMLTag = string.Empty;

        #endregion

        #region プロパティ

        /// <summary>挿入するタグ</summary>
        public string HTMLTag
        {
            get { return m_strHTMLTag; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PicCharDialog()
        {
            InitializeComponent();
            m_lstPicChar = DataManager._PicCharData;
            foreach (PicCharData picCharData in m_lstPicChar)
            {
                groupComboBox.Items.Add(picCharData.Title);
            }
            if (groupComboBox.Items.Count > 0)
            {
                // Setting index 0 raises SelectedIndexChanged, which fills the list for the first
                // group; with no groups the list stays empty.
                groupComboBox.SelectedIndex = 0;
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// グループ選択イベント
        /// </summary>
        private void groupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PicCharData picCharData = m_lstPicChar[groupComboBox.SelectedIndex];
            picListView.Items.Clear();
            // Both are emptied first so the image keys of the previous group are not kept
            // alongside the new ones.
            imageList.Images.Clear();
            foreach (KeyValuePair<string, string> pair in picCharData.Data)
            {
                imageList.Images.Add(pair.Key, picCharData.Image[pair.Key]);
                ListViewItem item = picListView.Items.Add(pair.Value, pair.Key);
                // The key is kept in Tag because the item text holds the value, and both are
                // passed on when building the tag.
                item.Tag = pair.Key;
            }
        }

        /// <summary>
        /// OKボタンイベント
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (picListView.SelectedItems.Count == 0)
            {
                MessageBox.Show("絵文字を選択してください。");
                return;
            }
            // MultiSelect is off, so the first selected item is the only one.
            ListViewItem item = picListView.SelectedItems[0];
            m_strHTMLTag = HTMLReplace.AddPicChar((string)item.Tag, item.Text);
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
