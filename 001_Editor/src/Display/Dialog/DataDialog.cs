/*
 * Asks for one line of text: the caller gives the title and the prompt, can preset the text
 * through Data, and reads it back from Data after DialogResult.OK. Data reads and writes the text
 * box directly.
 */
using System;
using System.Windows.Forms;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// 文字列入力ダイアログ
    /// </summary>
    public partial class DataDialog : Form
    {
        #region プロパティ

        /// <summary>入力文字列</summary>
        public string Data
        {
            get { return dataTextBox.Text; }
            set { dataTextBox.Text = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strTitle">タイトル</param>
        /// <param name="strMsg">メッセージ</param>
        public DataDialog(string strTitle, string strMsg)
        {
            InitializeComponent();
            this.Text = strTitle;
            msgLabel.Text = strMsg;
        }

        #endregion

        #region イベント

        /// <summary>
        /// OKボタンイベント
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected, so text made only of spaces is accepted.
            if (dataTextBox.Text == string.Empty)
            {
                MessageBox.Show("入力してください。");
                return;
            }
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
