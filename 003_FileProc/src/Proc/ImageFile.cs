/*
 * Downloads one ID's images into its image folders and records them in an XML settings file, with
 * rollback. The existing image folder is first moved into the buffer. It is restored if any
 * download throws or the settings save fails, and the buffer copy is deleted only after both
 * succeed. The order that matters is BackupDir, downloads, SetImageSettingFile, then DeleteDir.
 */
using System;
using System.Collections.Generic;
using System.Net;
using FileProc.Data;

namespace FileProc.Proc
{
    /// <summary>
    /// 画像ファイルクラス
    /// </summary>
    public class ImageFile
    {
        //---------------------------------------------
        // 画像ファイル保存
        //---------------------------------------------
        /// <summary>
        /// 画像ファイル保存
        /// </summary>
        /// <returns></returns>
        public static bool SaveImageFile(string strID, List<ImageData> lstData)
        {
            // 保存先フォルダのパス生成
            string strSaveDir = FilePath.GetFilePath(FilePath.FileKind.IMAGE_DATE, strID);

            // ファイル移動クラスのインスタンス化
            FileMove fileMove = new FileMove(FileMove.MoveIdx.ImageBackUp, strSaveDir);

            // フォルダーバックアップ
            if (!fileMove.BackupDir())
            {
                // BackupDir returns false when the ID's image folder does not exist yet, so in
                // that case nothing is downloaded.
                return false;
            }

            // 画像設定情報ファイルの基礎データクラス生成
            List<ImageSettingData> lstImageSetting = new List<ImageSettingData>();

            // Web通信
            WebClient webClient = new WebClient();

            try
            {
                // 画像ファイル取得
                for (int i = 0; i < lstData.Count; i++)
                {
                    // データ取得
                    ImageData imageData = lstData[i];

                    // 拡張子の生成
                    string strExt = System.IO.Path.GetExtension(imageData.ImageURL).TrimStart('.');

                    // 保存先のパス生成
                    string strSavePath = FilePath.GetFilePath(FilePath.FileKind.IMAGE_DATE, strID, imageData.Year, imageData.Month);
                    // The file name is the list index plus the URL's extension: item 2 with
                    // ".../x.jpg" is saved as "2.jpg" in its year/month folder.
                    strSavePath += i.ToString() + "." + strExt;

                    // 画像取得
                    webClient.DownloadFile(FilePath.GetFilePath(FilePath.FileKind.IMAGE_WEB) + imageData.ImageURL, strSavePath);

                    // 画像設定情報ファイルのデータ作成
                    ImageSettingData data = new ImageSettingData();
                    data.Title = imageData.Title;
                    data.WebFilePath = imageData.ImageURL;
                    data.WebSrcPath = imageData.ImageSrcURL;
                    data.YearMonth = imageData.Year + "-" + imageData.Month;
                    data.LocalFilePath = strSavePath;
                    lstImageSetting.Add(data);
                }
            }
            catch (Exception)
            {
                // 取得に失敗したときはフォルダを元に戻す
                fileMove.RecoverDir();
                // The exception is rethrown after the restore, so the caller sees the exception
                // rather than false.
                throw;
            }
            finally
            {
                //Webリソースを破棄する
                webClient.Dispose();
            }

            // 画像設定情報ファイルの追加
            if (!ImageSettingFile.SetImageSettingFile(strID, lstImageSetting))
            {
                // A failed settings save rolls back too; a failed download did so above.
                fileMove.RecoverDir();
                // Both failure paths put back the folder contents from before the call.
                return false;
            }

            // フォルダバックアップデータを削除
            fileMove.DeleteDir();

            return true;
        }
    }
}
