/*
 * Runs a three-page wizard inside one form: a folder-choosing page, a progress page that performs
 * the update, and a finish page. The index m_iNow selects the current page. The back and next
 * handlers change it, then call changeButton to set button text and enabled state and
 * changeViewPanel to show only the page at that index. On next, the current page's CheckNextPage
 * must approve first. beforePanelProc then captures the chosen folder from page 0, the index
 * advances, and afterPanelProc runs the update when page 1 is entered. The update runs on a worker
 * thread while the UI thread keeps pumping messages, and when it ends the dialog presses next
 * itself to reach the finish page.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace VersionUp1._1._0
{
    public partial class BaseDialog:Form
    {
        
        /// <summary>
        /// Pages in wizard order. The switch cases in beforePanelProc, afterPanelProc and
        /// changeButton assume index 0 is PathPanel, 1 is ProgressPanel and 2 is FinishPanel, and
        /// they cast to those types.
        /// </summary>
        private PanelBase[] m_panelBase;
        /// <summary>
        /// Index of the current page; when next raises it to m_panelBase.Length the form is closed.
        /// </summary>
        private int m_iNow;
        private string m_strPath = string.Empty;

        public BaseDialog()
        {
            InitializeComponent();

            this.m_panelBase = new PanelBase[]{
                    new PathPanel(),
                    new ProgressPanel(),
                    new FinishPanel()
            };

            this.Controls.AddRange(m_panelBase);

            changeButton();
        }

        /// <summary>
        /// 戻るボタン処理
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            m_iNow--;
            changeButton();
            changeViewPanel();
        }

        /// <summary>
        /// 次へボタン処理
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            // CheckNextPage lets the current page refuse to be left; when it returns false,
            // nothing changes.
            if (m_panelBase[m_iNow].CheckNextPage())
            { 
                //画面遷移前処理
                beforePanelProc();

                //ページ切り替え
                m_iNow++;
                changeButton();

                //ページ表示状態の処理
                if (m_iNow >= m_panelBase.Length)
                {
                    this.Close();
                }
                changeViewPanel();

                //画面遷移後処理
                afterPanelProc();
            }
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 画面遷移前処理
        /// </summary>
        private void beforePanelProc()
        {
            switch (m_iNow)
            {
                case 0:
                    m_strPath = ((PathPanel)m_panelBase[m_iNow]).Path;
                    break;
            }
        }

        /// <summary>
        /// 画面遷移後処理
        /// </summary>
        private void afterPanelProc()
        {
            switch (m_iNow)
            {
                case 1:
                    //アップデート処理
                    Thread thrPathCheck = new Thread(((ProgressPanel)m_panelBase[m_iNow]).ProcessStart);
                    // The folder captured from PathPanel in beforePanelProc is the thread
                    // argument, and ProcessStart casts it back to a string.
                    thrPathCheck.Start(m_strPath);
                    //終わるまで進捗画面の描画を続ける
                    while (!thrPathCheck.Join(100))
                    {
                        // Joining with a 100 ms timeout lets the UI thread keep handling paint and
                        // input messages, so the progress page stays drawn while the worker runs.
                        Application.DoEvents();
                    }
                    //失敗して元に戻したときは終了画面にそう表示する
                    if (!((ProgressPanel)m_panelBase[m_iNow]).Result)
                    {
                        ((FinishPanel)m_panelBase[m_iNow + 1]).SetFailed();
                    }
                    //次へボタンを使用できるようにする
                    nextButton.Enabled = true;
                    // changeButton disabled next for index 1, so it is re-enabled first;
                    // PerformClick raises Click only on a button that can be selected.
                    nextButton.PerformClick();
                    break;
            }
        
        }

        /// <summary>
        /// ボタンの状態の切り替え
        /// </summary>
        private void changeButton()
        {
            switch (m_iNow)
            {
                case 0:
                    nextButton.Text = "処理実行";
                    cancelButton.Enabled = true;
                    nextButton.Enabled = true;
                    backButton.Enabled = false;
                    break;
                case 1:
                    nextButton.Enabled = false;
                    backButton.Enabled = false;
                    cancelButton.Enabled = false;
                    break;
                case 2:
                    nextButton.Text = "終了";
                    nextButton.Enabled = true;
                    backButton.Enabled = false;
                    cancelButton.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 表示パネルの切り替え
        /// </summary>
        private void changeViewPanel()
        {
            for (int i = 0; i < m_panelBase.Length; i++)
            {
                if (i == m_iNow)
                {
                    m_panelBase[i].Visible = true;
                }
                else
                {
                    m_panelBase[i].Visible = false;
                }
            }

        }


    }

}
