/*
 * Holds text details of one image: its URL, a second URL made from the site and blog address, a
 * title, and a year and month. Every field starts as an empty string and is only stored and
 * returned, with no parsing or checks.
 */
namespace FileProc.Data
{
    /// <summary>
    /// 画像データ
    /// </summary>
    public class ImageData
    {
        #region Field --------------

        // 画像URL
        private string m_strImageURL = string.Empty;

        // サイトURL+ブログURL
        private string m_strImageSrcURL = string.Empty;

        // 画像タイトル
        private string m_strTitle = string.Empty;

        // 年
        private string m_strYear = string.Empty;

        // 月
        private string m_strMonth = string.Empty;

        #endregion

        #region Accessor ----------------

        /// <summary>
        /// 画像URLアクセサ
        /// </summary>
        public string ImageURL
        {
            // ImageURL and ImageSrcURL are independent; setting one does not change the other.
            get { return m_strImageURL; }
            set { m_strImageURL = value; }
        }

        /// <summary>
        /// サイトURL+ブログURLアクセサ
        /// </summary>
        public string ImageSrcURL
        {
            get { return m_strImageSrcURL; }
            set { m_strImageSrcURL = value; }
        }

        /// <summary>
        /// 画像タイトルアクセサ
        /// </summary>
        public string Title
        {
            get { return m_strTitle; }
            set { m_strTitle = value; }
        }

        /// <summary>
        /// 年アクセサ
        /// </summary>
        public string Year
        {
            // Year and month are kept as strings, so no range or format is enforced; "5" and "05"
            // are different values.
            set { m_strYear = value; }
            get { return m_strYear; }
        }

        /// <summary>
        /// 月アクセサ
        /// </summary>
        public string Month
        {
            set { m_strMonth = value; }
            get { return m_strMonth; }
        }

        #endregion

        #region Constructor ----------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageData()
        {

        }

        #endregion

        #region Private method ----------------

        /// <summary>
        /// 年月日を分解
        /// </summary>
        private void setYMD()
        {

        }


        #endregion 

    }
}
