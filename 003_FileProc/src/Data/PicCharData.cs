/*
 * Holds one group of picture characters: a title, a map from image file name to its representative
 * text, and a map from file name to the loaded image. PicCharFile fills the text map line by line
 * through InsertData, and InsertImage fills the image map. Both maps have getters only, so callers
 * add to the existing dictionaries but never replace them.
 */
using System;
using System.Collections.Generic;

namespace FileProc.Data
{
    /// <summary>
    /// ピクチャ文字データ
    /// </summary>
    public class PicCharData
    {
        #region Field ------------

        // ピクチャ文字タイトル
        private string m_strTitle = string.Empty;

        // ピクチャ文字データ(ファイル名,alt
        private Dictionary<string, string> m_dicData = new Dictionary<string, string>();

        // イメージデータ(ファイル名,image
        private Dictionary<string, System.Drawing.Image> m_dicImage = new Dictionary<string, System.Drawing.Image>();

        #endregion

        #region Accessor ------------

        /// <summary>
        /// ピクチャ文字表示用タイトルアクセサ
        /// </summary>
        public string Title
        {
            set { m_strTitle = value; }
            get { return m_strTitle; }
        }

        /// <summary>
        /// ピクチャ文字データアクセサ
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public Dictionary<string, System.Drawing.Image> Image
        {
            // XmlIgnore keeps the images out of XML serialization.
            get { return m_dicImage; }
        }

        /// <summary>
        /// ピクチャ文字データ
        /// </summary>
        public Dictionary<string, string> Data
        {
            get { return m_dicData; }
        }

        #endregion

        #region Constructor ------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PicCharData()
        {

        }

        #endregion

        #region Public method ------------

        /// <summary>
        /// Dictionaryの挿入
        /// </summary>
        /// <param name="strFileName">ファイル名</param>
        /// <param name="strAlt">代表文字群</param>
        public void InsertData(string strFileName, string strAlt)
        {
            try
            {
                // Dictionary.Add throws on a key already present, so a duplicate file name keeps
                // its first text, is logged to the console, and the call returns normally; a null
                // key is caught and logged the same way.
                m_dicData.Add(strFileName, strAlt);
            }
            catch (Exception e)
            {
                Console.WriteLine("おダブりさん：" + strFileName);
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// 画像データの挿入
        /// </summary>
        /// <param name="strFileName">ファイル名</param>
        /// <param name="image">画像</param>
        public void InsertImage(string strFileName, System.Drawing.Image image)
        {
            try
            {
                // The same duplicate rule as InsertData applies: the first image stored under a
                // file name stays, and later ones for that name are only logged.
                m_dicImage.Add(strFileName,image);
            }
            catch (Exception e)
            {
                Console.WriteLine("おダブりさん：" + strFileName);
                Console.WriteLine(e.Message);
            }
        }
        #endregion
    }

}
