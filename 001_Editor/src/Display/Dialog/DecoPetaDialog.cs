/*
 * Shows each entry of DataManager._DecoPetaData as an image tile and, on OK or a double-click,
 * builds an HTML tag for the chosen entry with HTMLReplace.AddDecoPetaChar, linking to a page of
 * the logged-in account. The caller reads HTMLTag after DialogResult.OK; it stays empty when the
 * dialog is cancelled. The item position in the list view equals the index into _DecoPetaData, and
 * okButton_Click relies on that.
 */
using System;
using System.Windows.Forms;

using FileProc.Data;
using Replace;
using Editor.Proc;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// おねだりボタン選択ダイアログ
    /// </summary>
    public partial class DecoPetaDialog : Form
    {
        #region フィールド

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
        public DecoPetaDialog()
        {
            InitializeComponent();
            // Image i and item i are added in the same pass, so item i shows image i and its
            // position maps straight back to _DecoPetaData[i]. The ImageList draws every picture
            // at its 120x40 ImageSize.
            for (int i = 0; i < DataManager._DecoPetaData.Count; i++)
            {
                imageList.Images.Add(DataManager._DecoPetaData[i]._Image);
                decoListView.Items.Add(DataManager._DecoPetaData[i].GetDecoPetaChar(), i);
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// OKボタンイベント：ボタンの種類のアカウントのページへリンクする
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (decoListView.SelectedIndices.Count == 0)
            {
                MessageBox.Show("おねだりボタンを選択してください。");
                return;
            }
            // MultiSelect is off, so at most one index is selected, and index 0 of the selection
            // is that item's position in _DecoPetaData.
            DecoPetaData data = DataManager._DecoPetaData[decoListView.SelectedIndices[0]];
            m_strHTMLTag = HTMLReplace.AddDecoPetaChar(data._FileName, data.GetDecoPetaAltChar(), getLink(data._DecoPetaIdx));
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region private

        /// <summary>
        /// おねだりの種類のリンク先（ログイン中のアカウントのページ）
        /// </summary>
        private string getLink(DecoPetaData.DecoPetaIdx idx)
        {
            // Every link ends with the login ID. Peta1 and Peta2 share one target, and any other
            // enum value, including ones not listed here, falls through to the default blog page.
            string strID = DataManager._LoginData.LoginID;
            switch (idx)
            {
                case DecoPetaData.DecoPetaIdx.Peta1:
                case DecoPetaData.DecoPetaIdx.Peta2:
                    return "http://peta.ameba.jp/p/addPeta.do?targetAmebaId=" + strID;
                case DecoPetaData.DecoPetaIdx.Reader:
                    return "http://blog.ameba.jp/reader.do?bnm=" + strID;
                case DecoPetaData.DecoPetaIdx.Now:
                    return "http://now.ameba.jp/" + strID + "/";
                case DecoPetaData.DecoPetaIdx.Amember:
                    return "http://ameblo.jp/" + strID + "/amember/";
                default:
                    return "http://ameblo.jp/" + strID + "/";
            }
        }

        #endregion
    }
}
