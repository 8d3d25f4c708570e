/*
 * Holds header and footer text lines together with a use/non-use flag for each. Both flags start
 * as NonUse and both arrays start empty, so a new object carries no lines and has neither part
 * switched on. HeaderFooterFile uses the public read/write properties and the parameterless
 * constructor to read and write the object with XmlSerializer.
 */
using System;

namespace FileProc.Data
{
    /// <summary>
    /// ヘッダ・フッタデータ
    /// </summary>
    public class HeaderFooterData
    {
        #region Enum ------------

        /// <summary>
        /// 使用フラグ
        /// </summary>
        public enum UseFlg
        {
            /// <summary>
            /// 使用する
            /// </summary>
            Use,

            /// <summary>
            /// 使用しない
            /// </summary>
            NonUse
        }
        #endregion

        #region Field ----------------

        // ヘッダ採用フラグ
        private UseFlg m_useHeaderFlg = UseFlg.NonUse;

        // フッダ採用プラグ
        private UseFlg m_useFooterFlg = UseFlg.NonUse;

        // ヘッダデータ
        private string[] m_lstHeader;

        // フッダデータ
        private string[] m_lstFooter;

        #endregion

        #region Accessor -------------

        /// <summary>
        /// ヘッダ採用フラグアクセサ
        /// </summary>
        public UseFlg _UseHeaderFlg
        {
            set { m_useHeaderFlg = value; }
            get { return m_useHeaderFlg; }
        }

        /// <summary>
        /// フッダ採用フラグアクセサ
        /// </summary>
        public UseFlg _UseFooterFlg
        {
            set { m_useFooterFlg = value; }
            get { return m_useFooterFlg; }
        }

        /// <summary>
        /// ヘッダアクセサ
        /// </summary>
        public string[] _Header
        {
            // The setter accepts null; only the constructor guarantees a non-null array.
            set { m_lstHeader = value; }
            get { return m_lstHeader; }
        }

        /// <summary>
        /// フッタアクセサ
        /// </summary>
        public string[] _Footer
        {
            set { m_lstFooter = value; }
            get { return m_lstFooter; }
        }

        #endregion

        #region Constructor ---------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HeaderFooterData()
        {
            // Zero-length arrays rather than null let callers loop over _Header and _Footer on a
            // new object without a null check.
            m_lstFooter = new string[0];
            m_lstHeader = new string[0];
        }


        #endregion
    }
}
