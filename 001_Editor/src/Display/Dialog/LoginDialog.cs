/*
 * Login form whose ID box lists the saved accounts from DataManager._LoginDataList and fills in
 * the stored password when one is picked. On OK it checks the entry and resolves it to a saved
 * account, adding a new one to that shared list when the ID is unknown. The caller reads
 * _InputLoginData, which stays null until OK succeeds.
 */
using System;
using System.Windows.Forms;

using FileProc.Data;
using Editor.Proc;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// ログインダイアログ
    /// </summary>
    public partial class LoginDialog : Form
    {
        #region フィールド

        /// <summary>入力されたログインデータ</summary>
        private LoginData m_loginData;

        #endregion

        #region プロパティ

        /// <summary>入力されたログインデータ</summary>
        public LoginData _InputLoginData
        {
            get { return m_loginData; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ：保存済みのアカウントを選択肢にする
        /// </summary>
        public LoginDialog()
        {
            InitializeComponent();
            // Items go in list order, so a combo index is also an index into
            // DataManager._LoginDataList, which the selection handler relies on.
            foreach (LoginData loginData in DataManager._LoginDataList)
            {
                idComboBox.Items.Add(loginData.LoginID);
            }
            if (idComboBox.Items.Count > 0)
            {
                idComboBox.SelectedIndex = 0;
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// アカウント選択イベント：保存済みのパスワードを入れる
        /// </summary>
        private void idComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ID box is editable, so a typed ID gives index -1 and the password box is left as
            // it is.
            if (idComboBox.SelectedIndex != -1)
            {
                passwordTextBox.Text = DataManager._LoginDataList[idComboBox.SelectedIndex].LoginPassword;
            }
        }

        /// <summary>
        /// OKボタンイベント
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            LoginData input = new LoginData();
            input.LoginID = idComboBox.Text;
            input.LoginPassword = passwordTextBox.Text;
            if (!input.CheckIDPassword())
            {
                MessageBox.Show("IDまたはパスワードが正しくありません。" + "\r\n" +
                    "IDは3～24文字の英数字とハイフン、パスワードはIDと異なる6～12文字の英数字です。");
                return;
            }

            // 保存済みのアカウントはそのデータ（ブログタイトル付き）を使い、新しいアカウントは一覧に加える
            m_loginData = DataManager._LoginDataList.Find(data => data.LoginID == input.LoginID);
            // On a match the saved object is kept with its other fields, and only its password is
            // replaced by the typed one.
            if (m_loginData == null)
            {
                m_loginData = input;
                DataManager._LoginDataList.Add(m_loginData);
            }
            m_loginData.LoginPassword = input.LoginPassword;
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
