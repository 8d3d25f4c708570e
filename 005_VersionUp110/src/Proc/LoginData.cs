/*
 * Holds a login ID and password and remembers the previous value of each. This lets the class
 * check the format of the current pair and whether the last assignments changed them.
 */
using System.Text.RegularExpressions;

namespace VersionUp1._1._0.Proc
{
    /// <summary>
    /// ログインデータ
    /// </summary>
    public class LoginData
    {

        /// <summary>
        /// IDs are 3 to 24 characters of letters and digits, with hyphens allowed only between the
        /// first and last character; "ab-1" passes, while "-ab1" and "ab" fail.
        /// </summary>
        private const string REGEX_ID       = "^[0-9a-zA-Z]{1}[0-9a-zA-Z-]{1,22}[0-9a-zA-Z]{1}$";

        /// <summary>
        /// Passwords are 6 to 12 letters or digits only.
        /// </summary>
        private const string REGEX_PASSWORD = "^[0-9a-zA-Z]{6,12}$";

        private string m_strLoginID         = string.Empty;
        private string m_strBLoginID        = string.Empty;

        private string m_strLoginPassword   = string.Empty;
        private string m_strBLoginPassword  = string.Empty;

        public string LoginID {
            get { return m_strLoginID; } 
            set {
                // The old value moves to the backup field before the new one is stored, so only
                // the single previous value is kept.
                m_strBLoginID = m_strLoginID ;
                m_strLoginID = value; 
            }
        }
        public string LoginPassword { 
            get { return m_strLoginPassword; }
            set {
                m_strBLoginPassword = m_strLoginPassword;
                m_strLoginPassword = value;
            }
        }

        /// <summary>
        /// ログインに使用するIDかどうかを調べます
        /// </summary>
        /// <returns>ログインに使用できる：true / 使用できない：false</returns>
        public bool CheckIDPassword()
        {
            if (!Regex.IsMatch(m_strLoginID, REGEX_ID))
            {
                return false;
            }

            if (!Regex.IsMatch(m_strLoginPassword, REGEX_PASSWORD))
            {
                return false;
            }

            // A password equal to the ID is rejected even when both match their patterns.
            if( m_strLoginPassword == m_strLoginID)
            {
                return false;
            }

            return true;
        }

        public bool CheckBeforeChange()
        {

            // True only when neither field differs from its value before its last assignment;
            // before any assignment both sides are empty, so this is true.
            if (m_strBLoginID == m_strLoginID && m_strBLoginPassword == m_strLoginPassword)
            {
                return true;
            }

            return false;

        }

    }
}
