/*
 * Builds an install folder in the older layout and runs the version upgrade on it. In that layout,
 * Login.xml has a single LoginData root and entries sit under entry/yyyyMM with no account level.
 * The first test calls ProcessStart directly and checks that login data and entries move to the
 * new layout. The second goes through the dialog's next button with an entry dated on an
 * impossible day. It expects a failed result, a failure title, and the old layout restored.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using VersionUp1._1._0;
using Xunit;

namespace Tests
{
    public class VersionUpTests
    {
        /// <summary>
        /// With null, only the good entry is written. Otherwise an extra file dated 2009-02-30 is
        /// added, a date that does not exist.
        /// </summary>
        private static string makeInstall(string strBadEntry)
        {
            string strPath = Path.Combine(Path.GetTempPath(), "v10-" + Path.GetRandomFileName());
            Directory.CreateDirectory(strPath + "/file/entry/200901");
            File.WriteAllText(strPath + "/file/Login.xml", "<?xml version=\"1.0\"?><LoginData><LoginID>user-a</LoginID><LoginPassword>pass1234</LoginPassword></LoginData>");
            File.WriteAllLines(strPath + "/file/entry/200901/初日-日記-20090102150709.txt",
                new string[] { "2009-01-02 15:07:09", "初日", "日記", "100", "", "本文" });
            if (strBadEntry != null)
            {
                File.WriteAllLines(strPath + "/file/entry/200901/" + strBadEntry + ".txt",
                    new string[] { "2009-02-30 10:00:00", "t", "t", "1", "", "b" });
            }
            return strPath;
        }

        /// <summary>
        /// The root name tells the layouts apart: LoginData before the upgrade, ArrayOfLoginData
        /// after it.
        /// </summary>
        private static string rootName(string strPath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(strPath + "/file/Login.xml");
            return doc.DocumentElement.Name;
        }

        [Fact]
        public void ProcessStart_MovesEntriesIntoAccountFolder()
        {
            string strPath = makeInstall(null);
            // This second entry has a dot in its title, and it must move like the other one.
            File.WriteAllLines(strPath + "/file/entry/200901/Ver.2-日記-20090104100000.txt",
                new string[] { "2009-01-04 10:00:00", "Ver.2", "日記", "100", "", "本文" });
            ProgressPanel panel = new ProgressPanel();
            panel.ProcessStart(strPath);

            Assert.True(panel.Result);
            Assert.Equal("ArrayOfLoginData", rootName(strPath));
            Assert.True(File.Exists(strPath + "/file/entry/user-a/200901/初日-日記-20090102150709.txt"));
            Assert.True(File.Exists(strPath + "/file/entry/user-a/200901/Ver.2-日記-20090104100000.txt"));
            // Afterwards only the account folder is left under entry; the old month folder is
            // gone.
            Assert.Equal(new string[] { strPath + "/file/entry/user-a" }, Directory.GetDirectories(strPath + "/file/entry"));
            Directory.Delete(strPath, true);
        }

        [Fact]
        public void ProcessStart_PutsThingsBackWhenAnEntryFailsAndSaysSo()
        {
            string strPath = makeInstall("壊れ-日記-20090103000000");
            BaseDialog dlg = new BaseDialog();
            // panels[0] takes the install path, panels[1] runs the upgrade, and panels[2] shows
            // the outcome in titleLabel.
            PanelBase[] panels = (PanelBase[])typeof(BaseDialog).GetField("m_panelBase", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
            typeof(PathPanel).GetField("m_strPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(panels[0], strPath);
            typeof(BaseDialog).GetMethod("nextButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });

            Assert.False(((ProgressPanel)panels[1]).Result);
            Assert.StartsWith("アップデートに失敗", panels[2].Controls["titleLabel"].Text);
            // After the failure, Login.xml has its old root again, the account folder is gone, and
            // the good entry is back in its old place.
            Assert.Equal("LoginData", rootName(strPath));
            Assert.False(Directory.Exists(strPath + "/file/entry/user-a"));
            Assert.True(File.Exists(strPath + "/file/entry/200901/初日-日記-20090102150709.txt"));
            Directory.Delete(strPath, true);
        }
    }
}
