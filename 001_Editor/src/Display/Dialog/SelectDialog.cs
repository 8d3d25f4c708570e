/*
 * Pick-one-of-a-list dialog where the caller passes a title, a message and the items. After
 * DialogResult.OK the caller reads SelectIdx, the position of the chosen item in the array it
 * passed.
 */
using System;
using System.Windows.Forms;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// 一覧選択ダイアログ
    /// </summary>
    public partial class SelectDialog : Form
    {
        #region プロパティ

        /// <summary>選択したインデックス</summary>
        public int SelectIdx
        {
            // Returns -1 when nothing is selected.
            get { return selectListBox.SelectedIndex; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strTitle">タイトル</param>
        /// <param name="strMsg">メッセージ</param>
        /// <param name="strItems">選択肢</param>
        public SelectDialog(string strTitle, string strMsg, string[] strItems)
        {
            InitializeComponent();
            this.Text = strTitle;
            msgLabel.Text = strMsg;
            selectListBox.Items.AddRange(strItems);
        }

        #endregion

        #region イベント

        /// <summary>
        /// OKボタンイベント
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Double-clicks also land here, so a double-click on an empty area with no selection
            // shows the prompt instead of closing.
            if (selectListBox.SelectedIndex == -1)
            {
                MessageBox.Show("選択してください。");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
