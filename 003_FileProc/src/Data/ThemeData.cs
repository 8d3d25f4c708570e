/*
 * Pairs a blog theme ID with its display name, both starting as empty strings. ThemeFile stores a
 * list of these as XML, one per theme, through the two read/write properties.
 */
namespace FileProc.Data
{
    /// <summary>
    /// テーマデータ
    /// </summary>
    public class ThemeData
    {
        #region Field ---------------

        // テーマID
        private string strThemeID = string.Empty;
        // テーマ名
        private string strThemeName = string.Empty;

        #endregion

        #region Accessor ---------------

        /// <summary>
        /// テーマIDアクセサ
        /// </summary>
        public string ThemeID
        {
            set { strThemeID = value; }
            get { return strThemeID; }
        }

        /// <summary>
        /// テーマ名アクセサ
        /// </summary>
        public string ThemeName
        {
            set { strThemeName = value; }
            get { return strThemeName; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ThemeData()
        {

        }

        #endregion

    }
}
