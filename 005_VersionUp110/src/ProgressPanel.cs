/*
 * Runs the update on a worker thread. It rewrites Login.xml from a single login record to a list,
 * copies every entry file into a folder for the login ID, and then deletes the other entry
 * folders. Any failed step calls recoverVersion, which writes the single record back and removes
 * the new ID folder, and sets Result to false so the dialog can report the failure.
 */
using System.Collections.Generic;

namespace VersionUp1._1._0
{
    public partial class ProgressPanel : PanelBase
    {

        private bool m_blResult = true;
        public bool Result
        {
            get { return m_blResult; }
        }

        public ProgressPanel()
        {
            InitializeComponent();
            titleLabel.Text = "関連ファイルのアップデートを実行しています";
        }

        public void ProcessStart(object objPath)
        {
            // The argument is the install folder passed to Thread.Start.
            string strPath = (string)objPath;

            // ログイン処理
            Proc.LoginData loginData = new Proc.LoginData();
            // When the login file cannot be read, nothing is changed and Result stays true.
            if (Proc.LoginFile.GetLoginData(strPath, ref loginData))
            {
                List<Proc.LoginData> lstLoginData = new List<Proc.LoginData>();
                lstLoginData.Add(loginData);
                if (!Proc.LoginFile.SetLoginData(strPath, lstLoginData))
                {
                    recoverVersion(strPath, loginData);
                    m_blResult = false;
                    return;
                }
                // ブログデータ統合
                List<string> lstPath = Proc.EntryFile.GetEntryList(strPath);
                for (int i = 0; i < lstPath.Count; i++)
                {
                    Proc.EntryData entryData = new Proc.EntryData();
                    if (!Proc.EntryFile.GetEntryData(strPath, lstPath[i], ref entryData))
                    {
                        recoverVersion(strPath, loginData);
                        m_blResult = false;
                        return;
                    }
                    if (!Proc.EntryFile.SetNewEntryData(strPath, loginData.LoginID, entryData))
                    {
                        recoverVersion(strPath, loginData);
                        m_blResult = false;
                        return;
                    }
                }
                //ブログデータの削除
                Proc.EntryFile.DeleteDirectory(loginData.LoginID, strPath);
            }

            // Reached on success, and also when no login file was read.
            m_blResult = true;
        }

        //元に戻す
        private void recoverVersion(string strPath, Proc.LoginData loginData)
        {
            // Writing the single object restores the earlier shape of Login.xml. The old entry
            // folders are deleted only after every copy succeeds, so removing the new ID folder is
            // enough to restore the entries.
            Proc.LoginFile.SetLoginData(strPath, loginData);
            Proc.EntryFile.DeleteNewDirectory(loginData.LoginID, strPath);
        }
    }
}
