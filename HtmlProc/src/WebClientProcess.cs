/*
 * Downloads pictograph images and deco button images for lists the caller already holds, building
 * each URL from a fixed base plus a file name taken from the item. Each public method uses one
 * WebClient per call and decodes every response through download, which turns any exception into
 * null. The first null ends the call with false: items before it keep their images, and items
 * after it are not fetched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;

using FileProc.Data;

namespace HtmlProc
{
    /// <summary>
    /// 絵文字・おねだりボタンの画像取得
    /// </summary>
    public class WebClientProcess
    {
        #region 定数

        /// <summary>絵文字画像URL</summary>
        private const string PIC_CHAR_URL = "http://stat.ameba.jp/blog/ucs/img/char/char2/";

        /// <summary>おねだりボタン画像URL</summary>
        private const string DECO_PETA_URL = "http://stat100.ameba.jp/blog/ucs/img/decoPeta/pc/";

        #endregion

        #region メソッド

        /// <summary>
        /// 絵文字画像取得
        /// </summary>
        /// <returns>true：全件取得　false：取得失敗あり</returns>
        public bool GetPicCharImageData(ref List<PicCharData> lstData)
        {
            // The using block disposes the client on the early false return as well.
            using (WebClient webClient = new WebClient())
            {
                foreach (PicCharData picCharData in lstData)
                {
                    // Each key of Data is a file name, used in the URL and passed back to
                    // InsertImage with the image.
                    foreach (string strFileName in picCharData.Data.Keys)
                    {
                        Image image = download(webClient, PIC_CHAR_URL + strFileName);
                        if (image == null)
                        {
                            return false;
                        }
                        picCharData.InsertImage(strFileName, image);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// おねだりボタン画像取得
        /// </summary>
        /// <returns>true：全件取得　false：取得失敗あり</returns>
        public bool GetDecoPetaImageData(ref List<DecoPetaData> lstData)
        {
            using (WebClient webClient = new WebClient())
            {
                foreach (DecoPetaData decoPetaData in lstData)
                {
                    // The result is stored before the null check, so the failing item ends with
                    // _Image set to null.
                    decoPetaData._Image = download(webClient, DECO_PETA_URL + decoPetaData._FileName);
                    if (decoPetaData._Image == null)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region private

        /// <summary>
        /// 画像を一つ取得（失敗はnull）
        /// </summary>
        private Image download(WebClient webClient, string strURL)
        {
            try
            {
                // 画像はストリームを開いたまま使うので閉じない
                return Image.FromStream(new MemoryStream(webClient.DownloadData(strURL)));
            }
            catch (Exception e)
            {
                // Network errors and bytes that Image.FromStream cannot decode both land here, and
                // the caller only sees null.
                Console.WriteLine("画像取得Exception：" + strURL + " " + e.Message);
                return null;
            }
        }

        #endregion
    }
}
