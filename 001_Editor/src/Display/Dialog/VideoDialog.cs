/*
 * Dialog that takes a video URL or free text for the kind picked in the combo box, and on OK keeps
 * the result in Data for the caller to read after ShowDialog returns. For the two site kinds,
 * VideoURL reports success and fills the kept value through a ref argument. For Other, the text is
 * kept unchanged. Rejected input shows a message and leaves the dialog open.
 */
using System;
using System.Windows.Forms;

using Analyze;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// 動画入力ダイアログ
    /// </summary>
    public partial class VideoDialog : Form
    {
        #region Enum

        /// <summary>
        /// 動画の種類（コンボボックスの並び順）
        /// </summary>
        public enum ComboIdx
        {
            /// <summary>ニコニコ動画</summary>
            Nicovideo,

            /// <summary>YouTube</summary>
            Youtube,

            /// <summary>その他（入力をそのまま挿入）</summary>
            Other
        }

        #endregion

        #region フィールド

        /// <summary>動画ID、その他は入力そのまま</summary>
        private string m_strData = string.Empty;

        #endregion

        #region プロパティ

        /// <summary>動画ID、その他は入力そのまま</summary>
        public string Data
        {
            get { return m_strData; }
        }

        /// <summary>選択した動画の種類</summary>
        public ComboIdx SelectVideo
        {
            // This depends on the combo box items being in the same order as ComboIdx. A reordered
            // list would map to the wrong kind.
            get { return (ComboIdx)videoComboBox.SelectedIndex; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VideoDialog()
        {
            InitializeComponent();
            // The dialog starts with a selection, so SelectVideo maps to a valid kind before the
            // user touches the combo box.
            videoComboBox.SelectedIndex = (int)ComboIdx.Nicovideo;
        }

        #endregion

        #region イベント

        /// <summary>
        /// OKボタンイベント：URLから動画IDを取り出す
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            string strURL = dataTextBox.Text;
            bool blRet;
            switch (this.SelectVideo)
            {
                case ComboIdx.Nicovideo:
                    blRet = VideoURL.AnalyzeNicovideo(strURL, ref m_strData);
                    break;

                case ComboIdx.Youtube:
                    blRet = VideoURL.AnalyzeYoutube(strURL, ref m_strData);
                    break;

                default:
                    m_strData = strURL;
                    // Any non-empty text passes here: "abc" is kept as-is, while "" is rejected.
                    blRet = strURL != string.Empty;
                    break;
            }

            if (!blRet)
            {
                MessageBox.Show("動画のURLが正しくありません。");
                return;
            }
            // Setting DialogResult closes the modal dialog. The early return above skips this line
            // so the user can correct the input.
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
