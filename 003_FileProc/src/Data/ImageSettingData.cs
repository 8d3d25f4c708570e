/*
 * Holds the settings recorded for one downloaded image: its title, local save path, thumbnail URL,
 * full-file URL and year-month. ImageFile fills one instance per image, and ImageSettingFile
 * writes the list to XML and reads it back. XmlSerializer handles these public read/write
 * properties, and every field starts as an empty string rather than null.
 */
namespace FileProc.Data
{
    /// <summary>
    /// 画像設定情報データ
    /// </summary>
    public class ImageSettingData
    {
        /// <summary>
        /// タイトル
        /// </summary>
        private string m_strTitle = string.Empty;

        public string Title
        {
            set { m_strTitle = value; }
            get { return m_strTitle; }
        }

        /// <summary>
        /// ローカルファイルパス
        /// </summary>
        private string m_strLocalFilePath = string.Empty;

        /// <summary>
        /// ImageFile stores the full local save path here, including the index-based file name.
        /// </summary>
        public string LocalFilePath
        {
            set { m_strLocalFilePath = value; }
            get { return m_strLocalFilePath; }
        }

        /// <summary>
        /// WebファイルURL（サムネイル）
        /// </summary>
        private string m_strWebFilePath = string.Empty;

        public string WebFilePath
        {
            set { m_strWebFilePath = value; }
            get { return m_strWebFilePath; }
        }

        /// <summary>
        /// WebファイルURL（実ファイル）
        /// </summary>
        private string m_strWebSrcPath = string.Empty;

        public string WebSrcPath
        {
            set { m_strWebSrcPath = value; }
            get { return m_strWebSrcPath; }
        }

        /// <summary>
        /// 取得年月
        /// </summary>
        private string m_strYearMonth = string.Empty;

        /// <summary>
        /// ImageFile builds this as Year + "-" + Month.
        /// </summary>
        public string YearMonth
        {
            set { m_strYearMonth = value; }
            get { return m_strYearMonth; }
        }
    }
}
