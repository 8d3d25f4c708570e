/*
 * Holds one blog entry read from an entry text file: its date, title, theme name and ID, and body
 * lines. SetDateTime parses the date line of such a file, and SetCheck reports the first reason
 * the entry could not be posted. Setting FilePath also derives FileName from it.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;

namespace VersionUp1._1._0.Proc
{
    public class EntryData
    {
        /// <summary>
        /// EntryFile writes the date line in this format, and its shape is the one DATE_REGEX
        /// accepts, so a written date reads back through SetDateTime.
        /// </summary>
        public const string DATEPICKER_FORMAT = "yyyy-MM-dd HH:mm:ss";
        public enum CheckState
        { 
            /// <summary>
            /// None means every check passed; SetCheck never returns DateFormat.
            /// </summary>
            None,
            NoTitle,
            NoTheme,
            NoEntry,
            OverTitle,
            DateFormat,
        }

        /// <summary>
        /// Longest accepted title, in characters; SetCheck reports OverTitle for anything longer.
        /// </summary>
        private const int TITLE_MAX             = 48;
        /// <summary>
        /// Checks only the shape of the date. Digit pairs such as month 19 or hour 29 still pass
        /// here and are rejected later, when the DateTime is constructed.
        /// </summary>
        private const string DATE_REGEX         = "^[0-9]{4}-[0-1]{1}[0-9]{1}-[0-3]{1}[0-9]{1} [0-2]{1}[0-9]{1}:[0-5]{1}[0-9]{1}:[0-5]{1}[0-9]{1}$";

        /// <summary>
        /// Position of each field in the split date string, in the order the date format writes
        /// them.
        /// </summary>
        public enum DateSplitIdx
        {
            Year,
            Month,
            Day,
            Hour,
            Min,
            Sec,
        }

        private string m_strFileName    = string.Empty;
        private string m_strFilePath    = string.Empty;
        private string m_strTitle       = string.Empty;
        private string m_strTheme       = string.Empty;
        private string m_strThemeID     = string.Empty;
        private DateTime m_dateTime     = DateTime.Now;
        /// <summary>
        /// Body lines; starts null and is filled from the file by EntryFile.GetEntryData.
        /// </summary>
        private string[] m_strEntry;

        public string FileName
        {
            get {return m_strFileName;}
            set { m_strFileName = value; }
        }

        public string FilePath
        {
            get { return m_strFilePath; }
            set
            {
                m_strFilePath = value;
                // FileName follows the last path component, extension included.
                m_strFileName = Path.GetFileName(value);
            }
        }

        public string Title
        {
            get { return m_strTitle; }
            set { m_strTitle = value; }

        }

        public string Theme
        {
            get { return m_strTheme; }
            set { m_strTheme = value; }
        }


        public string ThemeID
        {
            get { return m_strThemeID; }
            set { m_strThemeID = value; }
        }

        public string[] Entry
        {
            get { return m_strEntry; }
            set { m_strEntry = value; }
        }

        public DateTime DateTimeData
        {
            get { return m_dateTime; }
            set { m_dateTime = value; }
        }


        /// <summary>
        /// 投稿できるデータかどうかのチェック
        /// </summary>
        public CheckState SetCheck()
        {
            CheckState retState = CheckState.None;

            // The checks run in this order and only the first failure is reported, so an empty
            // title hides a missing theme.
            if (m_strTitle.Length == 0)
            {
                retState = CheckState.NoTitle;
            }
            else if (m_strThemeID.Length == 0 || m_strTheme.Length == 0)
            {
                retState = CheckState.NoTheme;
            }
            else if (m_strEntry.Length == 0)
            {
                retState = CheckState.NoEntry;
            }
            else if (m_strTitle.Length > TITLE_MAX)
            {
                retState = CheckState.OverTitle;
            }

            return retState;
        }

        /// <summary>
        /// 日時データの登録
        /// </summary>
        /// <param name="strDate">文字列</param>
        /// <returns>成功：true / 失敗：false</returns>
        public bool SetDateTime(string strDate)
        {
            Regex regex = new Regex(DATE_REGEX);
            if (!regex.IsMatch(strDate))
            {
                return false;
            }

            // After the regex match the split always gives six numeric parts: year, month, day,
            // hour, minute and second.
            string[] lstDataSplit = strDate.Split(new char[] { ':', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int[] lstInt = new int[lstDataSplit.Length];
            for (int i = 0; i < lstInt.Length; i++)
            {
                lstInt[i] = int.Parse(lstDataSplit[i]);
            }

            //日付設定（ありえない日付・時刻は失敗）
            try
            {
                // The constructor throws ArgumentOutOfRangeException for values such as month 13
                // or day 31 in a 30-day month. That becomes false, and m_dateTime keeps its
                // previous value.
                m_dateTime = new DateTime(
                                                lstInt[(int)DateSplitIdx.Year],
                                                lstInt[(int)DateSplitIdx.Month],
                                                lstInt[(int)DateSplitIdx.Day],
                                                lstInt[(int)DateSplitIdx.Hour],
                                                lstInt[(int)DateSplitIdx.Min],
                                                lstInt[(int)DateSplitIdx.Sec]);
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
            return true;
        }
    }
}
