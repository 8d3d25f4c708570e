/*
 * Holds the login ID, password and blog title for one blog, and checks the ID and password against
 * fixed patterns. CheckID and CheckPassword each test one field. CheckIDPassword applies both
 * tests and also rejects a password equal to the ID. LoginFile serializes a list of these objects
 * to XML through the public read/write properties.
 */
using System.Text.RegularExpressions;

namespace FileProc.Data
{
    /// <summary>
    /// データファイル取得データ
    /// </summary>
    public class LoginData
    {
        #region Field -------------

        // ログインのID
        private string m_strLoginID = string.Empty;

        // ログインのパスワード
        private string m_strLoginPassword = string.Empty;

        // ブログタイトル
        private string m_strBlogTitle = string.Empty;

        // ログイン方法の正規表現ID
        private const string REGEX_ID = @"^[0-9a-zA-Z]{1}[0-9a-zA-Z-]{1,22}[0-9a-zA-Z]{1}$";

        // ログイン方法の正規表現PASS
        private const string REGEX_PASSWORD = @"^[0-9a-zA-Z]{6,12}$";

        #endregion

        #region Accessor ------------

        /// <summary>
        /// ログインのIDアクセサ
        /// </summary>
        public string LoginID
        {
            set { m_strLoginID = value; }
            get { return m_strLoginID; }
        }

        /// <summary>
        /// ログインのパスワードアクセサ
        /// </summary>
        public string LoginPassword
        {
            set { m_strLoginPassword = value; }
            get { return m_strLoginPassword; }
        }

        /// <summary>
        /// ブログタイトルアクセサ
        /// </summary>
        public string BlogTitle
        {
            set { m_strBlogTitle = value; }
            get { return m_strBlogTitle; }
        }

        #endregion

        #region Constructor ---------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LoginData()
        {

        }

        #endregion

        #region Public method -------------

        /// <summary>
        /// IDとパスワードが仕様に沿っているか検査
        /// </summary>
        /// <returns>false:不正データ true:正常データ</returns>
        public bool CheckIDPassword()
        {
            // The ID must be 3 to 24 letters, digits or hyphens, with a letter or digit at both
            // ends: "ab-1" passes, while "-ab1" and "ab" fail. Empty strings fail both patterns.
            if (!Regex.IsMatch(m_strLoginID, REGEX_ID))
                return false;

            // The password must be 6 to 12 letters or digits and nothing else: "abc123" passes,
            // while "abc12" and "abc 123" fail.
            if (!Regex.IsMatch(m_strLoginPassword, REGEX_PASSWORD))
                return false;

            // IDと同じPASSワードは禁止
            if (m_strLoginPassword == m_strLoginID)
                return false;

            return true;
        }

        /// <summary>
        /// IDが仕様に沿っているか検査
        /// </summary>
        /// <returns>false:不正データ true:正常データ</returns>
        public bool CheckID()
        {
            if (!Regex.IsMatch(m_strLoginID, REGEX_ID))
                return false;

            return true;
        }

        /// <summary>
        /// パスワードが仕様に沿っているか検査
        /// </summary>
        /// <returns>false:不正データ true:正常データ</returns>
        public bool CheckPassword()
        {
            if (!Regex.IsMatch(m_strLoginPassword, REGEX_PASSWORD))
                return false;

            return true;
        }
        #endregion
    }
}
