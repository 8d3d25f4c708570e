/*
 * Holds one decoration image setting: a kind from the six-value index, an image file name, a
 * height, a width and a loaded image, plus two lookups that turn the kind into display text.
 * GetDecoPetaChar gives the short label for the kind and GetDecoPetaAltChar gives the longer
 * alternate text. Both switch on the same stored index, so whatever _DecoPetaIdx holds decides
 * what either method returns. The public parameterless constructor and plain read/write properties
 * let XmlSerializer handle the class, while the image is marked to be skipped in XML.
 */
using System;

namespace FileProc.Data
{
    /// <summary>
    /// デコペタデータ
    /// </summary>
    public class DecoPetaData
    {
        #region Enum -------------------

        /// <summary>
        /// デコペタ種別インデックス
        /// </summary>
        public enum DecoPetaIdx
        {
            /// <summary>
            /// ☆彡ペタ１
            /// </summary>
            Peta1,

            /// <summary>
            /// ☆彡ペタ２
            /// </summary>
            Peta2,

            /// <summary>
            /// ☆彡読者登録
            /// </summary>
            Reader,

            /// <summary>
            /// ☆彡なう
            /// </summary>
            Now,

            /// <summary>
            /// ☆彡アメンバー
            /// </summary>
            Amember,

            /// <summary>
            /// ☆彡プレゼント
            /// </summary>
            Present,
        }

        #endregion

        #region Field ------------------

        // デコペタ読み込み画像種別インデックス
        private DecoPetaIdx m_decoPetaidx;

        // 画像ファイル名
        private string m_strFileName = string.Empty;

        // ファイル画像高さ
        private int m_iHeight;

        // ファイル画像横幅
        private int m_iWidth;

        // 読み込み画像
        private System.Drawing.Image m_image;

        #endregion
       
        #region Accessor -------------------

        /// <summary>
        /// デコペタ読み込み画像種別インデックス
        /// </summary>
        public DecoPetaIdx _DecoPetaIdx
        {
            // The setter takes any DecoPetaIdx value, including a cast number outside the six
            // named ones; both text methods then match no case and return an empty string.
            set{m_decoPetaidx = value;}
            get { return m_decoPetaidx; } 
        }
       
        /// <summary>
        /// デコペタ画像ファイル名
        /// </summary>
        public string _FileName
        {
            set { m_strFileName = value; }
            get { return m_strFileName; }
        }
        
        /// <summary>
        /// デコペタ画像高さ
        /// </summary>
        public int _Height
        {
            // Height and width are stored as given; nothing here reads them from _Image or checks
            // that they match its size.
            set { m_iHeight = value; }
            get { return m_iHeight; }
        }
        
        /// <summary>
        /// デコペタ画像横幅
        /// </summary>
        public int _Width
        {
            set { m_iWidth = value; }
            get { return m_iWidth; }
        }
      
        /// <summary>
        /// デコペタ読み込み画像
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Drawing.Image _Image
        {
            // XmlIgnore keeps the loaded image out of XML serialization, so only the index, file
            // name, height and width are written; a deserialized object has _Image null until it
            // is set again.
            set { m_image = value; }
            get { return m_image; }
        }

        #endregion

        #region Public method ---------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DecoPetaData()
        {

        }

        /// <summary>
        /// デコペタの種別から代表文字を出力
        /// </summary>
        /// <returns>代表文字</returns>
        public string GetDecoPetaChar()
        {
            // Starts empty so an index with no matching case returns an empty string rather than
            // null.
            string strRet = string.Empty;
            switch (m_decoPetaidx)
            {
            case DecoPetaIdx.Amember:
                strRet = "アメンバー";
                break;
            case DecoPetaIdx.Now:
                strRet = "なう";
                break;
            case DecoPetaIdx.Peta1:
                strRet = "ペタ１";
                break;
            case DecoPetaIdx.Peta2:
                strRet = "ペタ２";
                break;
            case DecoPetaIdx.Present:
                strRet = "プレゼント";
                break;
            case DecoPetaIdx.Reader:
                strRet = "読者登録";
                break;
            }
            return strRet;
        }

        /// <summary>
        /// デコペタの種別から画像代表文字を出力
        /// </summary>
        /// <returns>代表文字</returns>
        public string GetDecoPetaAltChar()
        {
            string strRet = string.Empty;
            switch (m_decoPetaidx)
            {
                case DecoPetaIdx.Amember:
                    strRet = "アメンバー募集中";
                    break;
                case DecoPetaIdx.Now:
                    strRet = "フォローしてね";
                    break;
                // Peta1 and Peta2 fall through to the same alternate text, so the two kinds differ
                // only in their short label from GetDecoPetaChar.
                case DecoPetaIdx.Peta1:
                case DecoPetaIdx.Peta2:
                    strRet = "ペタしてね";
                    break;
                case DecoPetaIdx.Present:
                    strRet = "プレゼントしてね";
                    break;
                case DecoPetaIdx.Reader:
                    strRet = "読者登録してね";
                    break;
            }
            return strRet;
        }
        #endregion
    }
}
