/*
 * Holds one blog entry being composed (file name and path, title, theme name and ID, body lines
 * and date) and checks it before use. SetCheck tests the fields in a fixed order and reports the
 * first problem found. SetDateTime fills the date from text in the "yyyy-MM-dd HH:mm:ss" shape
 * exposed as DATEPICKER_FORMAT, using DateSplitIdx to pick out the six numbers. Setting FilePath
 * also rewrites FileName, so the two agree when the path is set last. The date starts as the
 * moment the object is created.
 */
using System;

namespace FileProc.Data
{
    /// <summary>
    /// 記事データ
    /// </summary>
    public class EntryData
    {
        #region Enum ---------
        /// <summary>
        /// 記事作成チェック時のエラー項目
        /// </summary>
        public enum CheckState
        {
            /// <summary>
            /// エラーなし
            /// </summary>
            None,

            /// <summary>
            /// タイトル未入力
            /// </summary>
            NoTitle,

            /// <summary>
            /// テーマ未入力
            /// </summary>
            NoTheme,

            /// <summary>
            /// 記事未入力
            /// </summary>
            NoEntry,

            /// <summary>
            /// タイトル文字数オーバー
            /// </summary>
            OverTitle,

            /// <summary>
            /// 日付フォーマット不正
            /// </summary>
            DateFormat
        }

        /// <summary>
        /// 日付分解時のインデックス
        /// </summary>
        public enum DateSplitIdx
        {
            /// <summary>
            /// 年
            /// </summary>
            Year,

            /// <summary>
            /// 月
            /// </summary>
            Month,

            /// <summary>
            /// 日
            /// </summary>
            Day,

            /// <summary>
            /// 時
            /// </summary>
            Hour,

            /// <summary>
            /// 分
            /// </summary>
            Min,

            /// <summary>
            /// 秒
            /// </summary>
            Sec
        }

        #endregion

        #region Field --------

        /// <summary>
        /// DateTimePickerのFormat指定用文字列
        /// </summary>
        public const string DATEPICKER_FORMAT = "yyyy-MM-dd HH:mm:ss";

        // 記事ファイル名
        private string m_strFileName = string.Empty;

        // 記事ファイル名(パス含む)
        private string m_strFilePath = string.Empty;

        // 記事タイトル
        private string m_strTitle = string.Empty;

        // 記事のテーマ
        private string m_strTheme = string.Empty;

        // 記事のテーマID
        private string m_strThemeID = string.Empty;

        // 記事内容
        private string[] m_strEntry;

        // 記事日付
        private DateTime m_dateTime =DateTime.Now;

        // タイトル最大文字数
        private const int TITLE_MAX = 48;

        // 日付取得用の正規表現
        private const string DATE_REGEX = @"^[0-9]{4}-[0-1]{1}[0-9]{1}-[0-3]{1}[0-9]{1} [0-2]{1}[0-9]{1}:[0-5]{1}[0-9]{1}:[0-5]{1}[0-9]{1}$";

        #endregion

        #region Accessor ---------------

        /// <summary>
        /// 記事ファイル名アクセサ
        /// </summary>
        public string FileName
        {
            get { return m_strFileName; }
            set { m_strFileName = value; }
        }

        /// <summary>
        /// 記事ファイル名(パス含む)アクセサ
        /// </summary>
        public string FilePath
        {
            get { return m_strFilePath; }
            set { m_strFilePath = value; 
                // Path.GetFileName keeps only the last segment, e.g. "C:\data\entry\a.txt" gives
                // "a.txt"; setting FileName afterwards overrides this without touching FilePath.
                m_strFileName = System.IO.Path.GetFileName(value);
            }
        }

        /// <summary>
        /// 記事タイトルアクセサ
        /// </summary>
        public string Title
        {
            get { return m_strTitle; }
            set { m_strTitle = value; }
        }

        /// <summary>
        /// 記事テーマアクセサ
        /// </summary>
        public string Theme
        {
            get { return m_strTheme; }
            set { m_strTheme = value; }
        }

        /// <summary>
        /// 記事テーマIDアクセサ
        /// </summary>
        public string ThemeID
        {
            get { return m_strThemeID; }
            set { m_strThemeID = value; }
        }

        /// <summary>
        /// 記事内容アクセサ
        /// </summary>
        public string[] Entry
        {
            // The body is an array of lines; it starts null and must be assigned before SetCheck,
            // which reads its Length.
            get { return m_strEntry; }
            set { m_strEntry = value; }
        }

        /// <summary>
        /// 記事日付アクセサ
        /// </summary>
        public DateTime DateTimeData
        {
            get { return m_dateTime; }
            set { m_dateTime = value; }
        }

        #endregion

        #region Constructor ---------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EntryData()
        {

        }

        #endregion

        #region Public method --------------

        /// <summary>
        /// データにエラーがないか確認
        /// </summary>
        /// <returns>CheckStateのエラー種別</returns>
        public CheckState SetCheck()
        {
            // Checks run in this order and the first failure wins: empty title, then an empty
            // theme ID or theme name, then an empty body, then a title over 48 characters. For
            // example, a 50-character title with no theme returns NoTheme, not OverTitle. Length
            // counts UTF-16 characters, so each Japanese character counts as one.
            CheckState retState = CheckState.None;
            if (m_strTitle.Length == 0)
                retState = CheckState.NoTitle;
            else if (m_strThemeID.Length == 0 || m_strTheme.Length == 0)
                retState = CheckState.NoTheme;
            else if (m_strEntry.Length == 0)
                retState = CheckState.NoEntry;
            else if (m_strTitle.Length > TITLE_MAX)
                retState = CheckState.OverTitle;
            return retState;
        }

        /// <summary>
        /// ブログでのdatetimepickerのvaluepropertyで取得できる文字列から
        /// データ設定
        /// </summary>
        /// <param name="strDate">yyyy-MM-dd HH:mm:ss形式のDataTimePicker値</param>
        /// <returns>false:失敗 true:成功</returns>
        public bool SetDateTime(string strDate)
        {
            // 正規表現で形式を確認する
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(DATE_REGEX);
            // The pattern checks only shape: "2013-19-39 29:59:59" passes here and is refused
            // below, when the DateTime constructor rejects it.
            if (!regex.IsMatch(strDate))
                return false;

            // yyyy-MM-dd HH:mm:ss形式で受け取ったので区切り文字でsplit
            string[] tempArray = strDate.Split(new char[] {':','-',' '},StringSplitOptions.RemoveEmptyEntries);

            // int配列に変換
            int[] dateArray = new int[tempArray.Length];
            // The pattern allows only digits between the separators, so each int.Parse succeeds;
            // e.g. "2013-05-07 09:30:00" splits into six parts that parse to 2013, 5, 7, 9, 30, 0
            // in DateSplitIdx order.
            for (int i = 0; i < dateArray.Length; i++)
            {
                dateArray[i] = int.Parse(tempArray[i]);
            }

            // 値を設定（ありえない日付・時刻は失敗）
            try
            {
                // m_dateTime is assigned only after the constructor succeeds, so on failure the
                // old date stays. A value like "2013-02-30 10:00:00" passes the pattern but throws
                // here, and the method returns false.
                m_dateTime = new DateTime(dateArray[(int)DateSplitIdx.Year],
                    dateArray[(int)DateSplitIdx.Month],
                    dateArray[(int)DateSplitIdx.Day],
                    dateArray[(int)DateSplitIdx.Hour],
                    dateArray[(int)DateSplitIdx.Min],
                    dateArray[(int)DateSplitIdx.Sec]);
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }

            return true;
        }

        #endregion



    }
}
