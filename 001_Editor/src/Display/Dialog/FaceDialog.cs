/*
 * Reads the emoticon groups from FaceFile into m_lstFace, lists each group title in the combo box,
 * and fills the list box with the entries of the chosen group. Setting SelectedIndex to 0 in the
 * constructor raises SelectedIndexChanged, so the first group is already shown when the dialog
 * opens. Face returns the selected entry, and OK or a double-click closes with OK only when an
 * entry is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FileProc.Data;
using FileProc.Proc;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// 顔文字選択ダイアログ
    /// </summary>
    public partial class FaceDialog : Form
    {
        #region フィールド

        /// <summary>顔文字データ（グループ別）</summary>
        private List<FaceData> m_lstFace = new List<FaceData>();

        #endregion

        #region プロパティ

        /// <summary>選択した顔文字</summary>
        public string Face
        {
            // Returns null when no entry is selected; after DialogResult.OK one always is.
            get { return (string)faceListBox.SelectedItem; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaceDialog()
        {
            InitializeComponent();

            FaceFile.GetFaceData(ref m_lstFace);
            foreach (FaceData faceData in m_lstFace)
            {
                groupComboBox.Items.Add(faceData.Title);
            }
            // With no groups loaded, nothing is selected, the handler never runs, and the list box
            // stays empty.
            if (groupComboBox.Items.Count > 0)
            {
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
            faceListBox.Items.Clear();
            // Group titles were added in m_lstFace order, so the combo box index picks the
            // matching group directly. Clearing first stops entries from earlier groups piling up.
            faceListBox.Items.AddRange(m_lstFace[groupComboBox.SelectedIndex].Data.ToArray());
        }

        /// <summary>
        /// OKボタンイベント
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (faceListBox.SelectedIndex == -1)
            {
                MessageBox.Show("顔文字を選択してください。");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
