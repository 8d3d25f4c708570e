/*
 * Groups a set of emoticon strings under a display title; the list starts empty and can be
 * replaced as a whole through Data.
 */
using System.Collections.Generic;

namespace FileProc.Data
{
    /// <summary>
    /// 顔文字データ
    /// </summary>
    public class FaceData
    {
        #region Field -------------

        // 顔文字タイトル
        private string m_strTitle = string.Empty;

        // 顔文字データ
        private List<string> m_lstData = new List<string>();

        #endregion

        #region Accessor ------------

        /// <summary>
        /// 顔文字表示用タイトルアクセサ
        /// </summary>
        public string Title
        {
            set { m_strTitle = value; }
            get { return m_strTitle; }
        }

        /// <summary>
        /// 顔文字データアクセサ
        /// </summary>
        public List<string> Data
        {
            // Assigning Data stores the caller's list reference itself, so later changes made
            // through either reference show up in both.
            set { m_lstData = value; }
            get { return m_lstData; }
        }

        #endregion

        #region Constructor ------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaceData()
        {

        }
        #endregion
    }
}
