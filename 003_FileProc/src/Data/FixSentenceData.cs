namespace FileProc.Data
{
    /// <summary>
    /// コメント欄用テキストデータ
    /// </summary>
    public class FixSentenceData
    {
        /// <summary>
        /// 定型文管理用タイトル
        /// </summary>
        private string m_strTitle = string.Empty;

        /// <summary>
        /// 定型文
        /// </summary>
        private string[] m_lstFixSentence;

        /// <summary>
        /// 定型文管理用タイトルアクセサ
        /// </summary>
        public string Title
        {
            get { return m_strTitle; }
            set { m_strTitle = value; }
        }

        /// <summary>
        /// 定型文格納配列アクセサ
        /// </summary>
        public string[] FixSentence
        {
            // Null until set; FixSentenceFile fills it only when a Msg node is present.
            get { return m_lstFixSentence; }
            set { m_lstFixSentence = value; }
        }
    }
}
