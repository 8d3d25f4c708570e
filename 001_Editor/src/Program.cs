/*
 * Starts the application: it resets shared data, loads saved logins and asks for a login. It then
 * loads themes, sentences, header/footer, image, emoji and button data and signs in while a
 * loading dialog runs on a second thread. Setting ProcExe._Flg to true is how the code stops that
 * thread. Before any message or dialog it sets the flag, calls MainVisible(true) and joins, then
 * starts a new thread to resume loading. Each checked failure or cancel returns from Main before
 * the main form is created. After the main form closes, the header/footer settings are written
 * back.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using HtmlProc;

using FileProc.Data;
using FileProc.Proc;

using HtmlProc.Browser;

namespace Editor
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //データ初期化
            Proc.DataManager.InitInstance();

            //ログイン情報取得
            LoginFile.GetLoginData(ref Proc.DataManager._LoginDataList);

            #region　DLG ログイン
            // Cancelling login ends the program before any loading. On OK, the dialog's data
            // replaces the empty LoginData made by InitInstance.
            using (Display.Dialog.LoginDialog dlg = new Display.Dialog.LoginDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Proc.DataManager._LoginData = dlg._InputLoginData;
                }
                else
                {
                    return;
                }
            }
            #endregion

            //スレッド作成
            Thread th = new Thread(Proc.Common.ProcExe.ProcDialog);
            // Title, message and _Flg are all set before Start; _Flg false keeps the loading
            // dialog running.
            Proc.Common.ProcExe._Title = "ロード中";
            Proc.Common.ProcExe._Msg = "ロード中です。";
            Proc.Common.ProcExe._Flg = false;

            //メインフォーム非表示
            Proc.Common.MainVisible(false);

            //スレッド開始
            th.Start();

            //デフォルトテーマ取得
            ThemeFile.GetThemeFile(Proc.DataManager._LoginData.LoginID, ref Proc.DataManager._ThemeData);
            //テーマファイルが存在しない場合
            if (Proc.DataManager._ThemeData.Count == 0)
            {
                //スレッド停止
                Proc.Common.ProcExe._Flg = true;

                //メインフォーム表示
                Proc.Common.MainVisible(true);

                //フォーム閉じるのを待つ
                th.Join();

                // The loading thread was stopped and joined just above, so this message and the
                // theme dialog are shown with no loading dialog running. Cancelling the theme
                // dialog ends the program.
                MessageBox.Show("テーマファイルのデータが存在しません。自動にて取得します。");
                //テーマ一覧最新化
                using (Display.Dialog.CheckThemeDialog dlg = new Display.Dialog.CheckThemeDialog(true))
                {
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                //メインフォーム非表示
                Proc.Common.ProcExe._Flg = false;
                // A finished Thread cannot be started again, so loading resumes on a new Thread
                // object.
                Proc.Common.MainVisible(false);

                //スレッド作成
                th = new Thread(Proc.Common.ProcExe.ProcDialog);

                //スレッド開始
                th.Start();
            }

            //定型文ファイル取得
            FixSentenceFile.GetFixSentenceData(ref Proc.DataManager._FixSentenceData);

            //ヘッダ・フッタファイル取得
            HeaderFooterFile.GetHeaderFooterData(ref Proc.DataManager._HeaderFooterData);

            // TopProcess drives the shared browser created in InitInstance, and the login uses the
            // ID and password from the login dialog.
            TopProcess tp = new TopProcess(Proc.DataManager._ExWebBrowser, false);
            //Amebaログイン
            if (!tp.AmebaLogin(Proc.DataManager._LoginData.LoginID, Proc.DataManager._LoginData.LoginPassword))
            {
                //スレッド停止
                Proc.Common.ProcExe._Flg = true;

                //メインフォーム表示
                Proc.Common.MainVisible(true);

                //フォーム閉じるのを待つ
                th.Join();
                MessageBox.Show("Amebaにログインできませんでした。");
                return;
            }

            // An empty stored blog title triggers fetching it. The loading dialog is then stopped
            // so the user can confirm or edit the fetched title.
            if (Proc.DataManager._LoginData.BlogTitle == string.Empty)
            {
                string title = string.Empty;
                //タイトル編集
                if (!tp.GetAmebaTitle(ref title))
                {
                    //スレッド停止
                    Proc.Common.ProcExe._Flg = true;

                    //メインフォーム表示
                    Proc.Common.MainVisible(true);

                    //フォーム閉じるのを待つ
                    th.Join();
                    MessageBox.Show("ブログタイトルが取得できませんでした。");
                    return;
                }

                //スレッド停止
                Proc.Common.ProcExe._Flg = true;

                //メインフォーム表示
                Proc.Common.MainVisible(true);

                //フォーム閉じるのを待つ
                th.Join();
                using (Display.Dialog.DataDialog dlg = new Display.Dialog.DataDialog("ブログタイトル編集", "取得したブログタイトルは以下の通りです。間違っている場合編集してください。"))
                {
                    dlg.Data = title;
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    // The title is stored on the active login and on the first list entry with the
                    // same LoginID, and the whole list is saved, so the saved file carries it too.
                    Proc.DataManager._LoginData.BlogTitle = dlg.Data;
                    for (int i = 0; i < Proc.DataManager._LoginDataList.Count; i++)
                    {
                        LoginData ld = Proc.DataManager._LoginDataList[i];
                        if (ld.LoginID == Proc.DataManager._LoginData.LoginID)
                        {
                            Proc.DataManager._LoginDataList[i].BlogTitle = dlg.Data;
                            break;
                        }
                    }
                    if (!LoginFile.SetLoginData(Proc.DataManager._LoginDataList))
                    {
                        MessageBox.Show("ログインファイルの書き込みに失敗しました。");
                        // The loading thread is already joined at this point, so these early
                        // returns need no stop sequence, unlike the later failures.
                        return;
                    }
                }

                //スレッド作成
                th = new Thread(Proc.Common.ProcExe.ProcDialog);
                Proc.Common.ProcExe._Flg = false;

                //メインフォーム非表示
                Proc.Common.MainVisible(false);

                //スレッド開始
                th.Start();
            }

            //画像設定ファイル取得
            ImageSettingFile.GetImageSettingFile(Proc.DataManager._LoginData.LoginID, ref Proc.DataManager._ImageSettingData);

            //絵文字取得ファイル取得
            if (!PicCharFile.GetPicCharData(ref Proc.DataManager._PicCharData))
            {
                //スレッド停止
                Proc.Common.ProcExe._Flg = true;

                //メインフォーム表示
                Proc.Common.MainVisible(true);

                //フォーム閉じるのを待つ
                th.Join();
                MessageBox.Show("絵文字取得ファイル読み込みに失敗しました。");
                return;
            }

            //おねだりボタン設定ファイル取得
            if (!DecoPetaFile.GetDecoPetaData(ref Proc.DataManager._DecoPetaData))
            {
                //スレッド停止
                Proc.Common.ProcExe._Flg = true;

                //メインフォーム表示
                Proc.Common.MainVisible(true);

                //フォーム閉じるのを待つ
                th.Join();
                MessageBox.Show("おねだりボタン設定ファイル読み込みに失敗しました。");
                return;
            }

            // The image downloads get the emoji and button lists that were read from their files,
            // so those file reads must come first.
            HtmlProc.WebClientProcess wc = new WebClientProcess();

            //絵文字取得
            if (!wc.GetPicCharImageData(ref Proc.DataManager._PicCharData))
            {
                //スレッド停止
                Proc.Common.ProcExe._Flg = true;

                //メインフォーム表示
                Proc.Common.MainVisible(true);

                //フォーム閉じるのを待つ
                th.Join();
                MessageBox.Show("絵文字取得に失敗しました。");
                return;
            }

            //おねだりボタン取得
            if (!wc.GetDecoPetaImageData(ref Proc.DataManager._DecoPetaData))
            {
                //スレッド停止
                Proc.Common.ProcExe._Flg = true;

                //メインフォーム表示
                Proc.Common.MainVisible(true);

                //フォーム閉じるのを待つ
                th.Join();
                MessageBox.Show("おねだりボタン取得に失敗しました。");
                return;
            }

            //スレッド停止
            Proc.Common.ProcExe._Flg = true;

            //メインフォーム表示
            Proc.Common.MainVisible(true);

            //フォーム閉じるのを待つ
            th.Join();

            // The form is stored in Common._Main before Run starts its message loop.
            Main frm = new Main();
            Proc.Common._Main = frm;

            // Run blocks until the main form closes. The header/footer object, which the sentence
            // editor may have changed in memory, is then written once more.
            Application.Run(frm);

            if (!HeaderFooterFile.SetHeaderFooterData(Proc.DataManager._HeaderFooterData))
            {
                MessageBox.Show("設定ファイル書き込みに失敗しました。");
            }
        }
    }
}
