/*
 * Lets the user pick the install folder the update will process. The folder is shown in a
 * read-only text box and exposed through Path, which starts at the built-in default and changes
 * only when the folder browser returns OK.
 */
using System;
using System.ComponentModel;

namespace VersionUp1._1._0
{
    public partial class PathPanel : PanelBase
    {

        private string m_strPath = string.Empty;
        public string Path
        {
            get { return m_strPath; }
        }

        public PathPanel()
        {
            InitializeComponent();
            titleLabel.Text = "【Ameba Editor】をインストールしているフォルダを指定してください";
            pathTextBox.Text = DEFAULT_PATH;
            m_strPath = DEFAULT_PATH;
        }

        private void folderButton_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog())
            {
                dlg.ShowNewFolderButton = false;
                dlg.SelectedPath = pathTextBox.Text;
                dlg.RootFolder = Environment.SpecialFolder.Desktop;

                // Cancelling the browser leaves both the text box and Path unchanged.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    pathTextBox.Text = dlg.SelectedPath;
                    m_strPath = dlg.SelectedPath;
                }
            }
        }
    }
}
