namespace Analyze.Data
{
    using System;
    using System.Text.RegularExpressions;

    /// <summary>
    /// ミクシデータ。
    /// </summary>
    /// <remarks>
    /// 最終更新日：2008/09/07
    /// </remarks>
    /// <history>
    /// [2008/11/28]rename m_strBody -> m_strContents, Body -> Contents
    /// </history>
    public class MixiData
    {
        /// <summary>datetime型をミクシフォーマットで表した場合の書式を表す文字列定数</summary>
        public const string DATEPICKER_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>日付文字列の書式チェック用正規表現</summary>
        private const string DATE_REGEX = "^[0-9]{4}-[0-1]{1}[0-9]{1}-[0-3]{1}[0-9]{1} [0-2]{1}[0-9]{1}:[0-5]{1}[0-9]{1}:[0-5]{1}[0-9]{1}$";
        /// <summary>
        /// Indexes into the parts of a date split on '-', ' ' and ':', e.g. "2008-09-07 12:34:56"
        /// gives 2008, 09, 07, 12, 34, 56.
        /// </summary>
        public enum DateSplitIdx : int
        {
            Year =0,
            Month,
            Day,
            Hour,
            Min,
            Sec
        }

        /// <summary>日付格納変数</summary>
        private DateTime m_datetime = DateTime.Now;

        /// <summary>題目格納変数</summary>
        private string m_strTitle = string.Empty;
        public string Title
        {
            get { return m_strTitle; }
            set { m_strTitle = value; }
        }

        /// <summary>本文格納変数</summary>
        private string[] m_strContents;
        public string[] Contents
        {
            get { return m_strContents; }
            set { m_strContents = value; }
        }

        /// <summary>ポストされた日付の代入を行う</summary>
        /// <param name="strDate">本家ミクシXのdatetimeフォーマット(yyyy-mm-dd hh:mm:ss)に基づく日付文字列</param>
        /// <returns>日付設定に成功したか、失敗したかを返す</returns>
        public bool SetDateTime(string strDate)
        {
            // The regex guarantees exactly six numeric fields, so the index lookups and int.Parse
            // cannot fail, but it still admits values such as month 19 or hour 29, which the
            // DateTime constructor rejects and which are refused below.
            Regex regex = new Regex(DATE_REGEX);
            if (regex.IsMatch(strDate) == false)
            {
                // On a mismatch the stored date stays as it was, by default the time of
                // construction.
                return false;
            }
            string[] strDateTime = strDate.Split(new char[] { ':', '-', ' '}, StringSplitOptions.RemoveEmptyEntries);
            int[] nDateTime = new int[strDateTime.Length];
            for (int i = 0; i < nDateTime.Length; ++i)
            {
                nDateTime[i] = int.Parse(strDateTime[i]);
            }
            try
            {
                m_datetime = new DateTime(nDateTime[(int)DateSplitIdx.Year],
                    nDateTime[(int)DateSplitIdx.Month],
                    nDateTime[(int)DateSplitIdx.Day],
                    nDateTime[(int)DateSplitIdx.Hour],
                    nDateTime[(int)DateSplitIdx.Min],
                    nDateTime[(int)DateSplitIdx.Sec]);
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
            return true;
        }
    }
}
