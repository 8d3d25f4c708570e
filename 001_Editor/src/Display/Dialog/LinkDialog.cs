/*
 * Modal form that asks for a link URL and whether to open it in a new window. The caller shows it
 * and, after DialogResult.OK, reads Data and NewWindow directly from the controls.
 */
using System;
using System.Windows.Forms;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// リンク入力ダイアログ
    /// </summary>
    public partial class LinkDialog : Form
    {
        #region プロパティ

        /// <summary>リンク先URL</summary>
        public string Data
        {
            get { return dataTextBox.Text; }
        }

        /// <summary>別ウィンドウで開く</summary>
        public bool NewWindow
        {
            get { return newWindowCheckBox.Checked; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LinkDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region イベント

        /// <summary>
        /// OKボタンイベント
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // An empty box leaves DialogResult unset, so the form stays open for another try; only
            // the designer's cancel button closes it with Cancel.
            if (dataTextBox.Text == string.Empty)
            {
                MessageBox.Show("リンク先URLを入力してください。");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
