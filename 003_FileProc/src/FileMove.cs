/*
 * Moves a folder aside into a buffer folder next to the executable, then either moves it back or
 * deletes it, giving rollback around a rewrite of that folder. The constructor fixes both ends:
 * the source is the given path, and the destination is derived from MoveIdx. Callers use BackupDir
 * first, then RecoverDir if the rewrite fails or DeleteDir once it succeeds. Only ImageBackUp
 * yields a buffer path; None and any other value leave the destination empty.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace FileProc
{
    /// <summary>
    /// ファイル移動クラス
    /// </summary>
    public class FileMove
    {
        /// <summary>
        /// パス間の移動方法
        /// </summary>
        public enum MoveIdx { None = 0, ImageBackUp };

        /// <summary>
        /// 移動元のパス
        /// </summary>
        private string m_strBufferFromPath = string.Empty;

        /// <summary>
        /// 移動先のパス
        /// </summary>
        private string m_strBufferToPath = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="moveIdx"></param>
        /// <param name="strPath"></param>
        public FileMove(MoveIdx moveIdx, string strPath)
        {
            // 移動元のパスを格納
            m_strBufferFromPath = strPath;

            // 移動先のパスを格納
            m_strBufferToPath = getDirPath(moveIdx);
        }

        /// <summary>
        /// フォルダのバックアップ
        /// </summary>
        /// <returns>正常終了：true , 異常終了：false</returns>
        public bool BackupDir()
        {
            // When there is nothing to back up, it returns false and leaves any existing buffer
            // untouched. ImageFile then stops before downloading anything.
            if (!Directory.Exists(m_strBufferFromPath))
            {
                Console.WriteLine("バッファリング対象フォルダなし：" + m_strBufferFromPath);
                return false;
            }

            // 移動先に同名ディレクトリがある場合は削除する
            if (Directory.Exists(m_strBufferToPath))
            {
                // Directory.Move throws if the destination already exists, so a leftover buffer
                // from an earlier run is removed first.
                Directory.Delete(m_strBufferToPath, true);
            }

            // ディレクトリを移動する
            Directory.Move(m_strBufferFromPath, m_strBufferToPath);

            return true;
        }

        /// <summary>
        /// フォルダの戻し
        /// </summary>
        /// <returns>正常終了：true , 異常終了：false</returns>
        public bool RecoverDir()
        {
            // Restoring needs the buffer copy; without it the method returns false and the source
            // is left as it is.
            if (!Directory.Exists(m_strBufferToPath))
            {
                Console.WriteLine("バッファよりリカバー対象フォルダなし：" + m_strBufferToPath);
                return false;
            }

            // 移動元に同名ディレクトリがある場合は削除する
            if (Directory.Exists(m_strBufferFromPath))
            {
                // Whatever was written into the source since the backup is discarded, so the
                // folder returns to its state before the backup.
                Directory.Delete(m_strBufferFromPath, true);
            }

            // ディレクトリを移動する
            Directory.Move(m_strBufferToPath, m_strBufferFromPath);

            return true;
        }

        /// <summary>
        /// フォルダの中身を削除
        /// </summary>
        public void DeleteDir()
        {
            // Removes the buffer copy once it is no longer needed. It logs the same message as
            // RecoverDir when the buffer is absent.
            if (!Directory.Exists(m_strBufferToPath))
            {
                Console.WriteLine("バッファよりリカバー対象フォルダなし：" + m_strBufferToPath);
                return;
            }

            // ディレクトリを削除する
            Directory.Delete(m_strBufferToPath, true);

            return;
        }

        /// <summary>
        /// パスの取得
        /// </summary>
        /// <param name="moveIdx"></param>
        /// <returns></returns>
        private string getDirPath(MoveIdx moveIdx)
        {
            string strPath = string.Empty;

            switch (moveIdx)
            {
                // The buffer path is "<executable folder>/buffer/image/".
                case MoveIdx.ImageBackUp:
                    // バッファのパスの取得
                    string strBufferPath = Directory.GetParent(Application.ExecutablePath).FullName;
                    strBufferPath += "/buffer/";

                    // バッファ領域がなければ作成
                    if (!Directory.Exists(strBufferPath))
                    {
                        // Only "buffer" is created here. The "image" folder must not exist before
                        // the move, because Directory.Move creates it by renaming the source.
                        Directory.CreateDirectory(strBufferPath);
                    }

                    // 画像のパスを生成
                    strBufferPath += "image/";

                    strPath = strBufferPath;
                    break;

                case MoveIdx.None:
                default:
                    // 何もしない
                    break;
            }

            // For None this is an empty string.
            return strPath;
        }
    }
}
