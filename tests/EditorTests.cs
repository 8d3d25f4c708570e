/*
 * Drives the editor's WinForms controls and its post path through reflection. Before each test,
 * the constructor makes sure the local service is running, clears the file folder and resets
 * DataManager, whose static lists the controls read. runUI runs control code on an STA thread with
 * a time limit, field reads private control fields, and click calls private event handlers. One
 * test checks that the connect-error resource exists, one checks text decoration, one checks
 * deleting a fixed sentence, and one checks a full draft post.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Editor.Display.Parts;
using Editor.Proc;
using FileProc.Data;
using HtmlProc;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test in the
        /// class.
        /// </summary>
        public EditorTests()
        {
            // Touching StubServer runs its static constructor once, which sets the default proxy
            // before any request is made.
            StubServer.Ensure();
            TestDir.Clear();
            DataManager.InitInstance();
        }

        /// <summary>
        /// 画面の処理を STA スレッドで動かす（メッセージボックスが出て止まったら失敗）
        /// </summary>
        private static void runUI(Action action)
        {
            // An exception thrown on the worker thread would not reach xUnit on its own. It is
            // stored here and rethrown, wrapped, on the test thread.
            Exception error = null;
            Thread th = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            // WinForms controls need a single-threaded apartment.
            th.SetApartmentState(ApartmentState.STA);
            // A background thread that is still blocked, for example on a modal box, does not keep
            // the test process alive after the timeout.
            th.IsBackground = true;
            th.Start();
            // Join returns false after 60000 ms. The assertion then fails with the message instead
            // of hanging the run.
            Assert.True(th.Join(60000), "画面の処理が終わらない（メッセージボックスが出ている）");
            if (error != null)
            {
                throw new Exception("画面の処理で例外", error);
            }
        }

        private static T field<T>(Control ctl, string strName)
        {
            // Looks the field up on the control's runtime type, private instance members only. A
            // wrong name makes GetField return null, so the call throws NullReferenceException.
            return (T)ctl.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctl);
        }

        private static void click(EditorControl ctl, string strHandler)
        {
            // The handler gets a null sender and EventArgs.Empty. Anything it throws arrives
            // wrapped in TargetInvocationException.
            typeof(EditorControl).GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void ConnectErrorMessage_IsEmbeddedForTheFailurePath()
        {
            // Reads the string from the Editor assembly's embedded resources. A missing key would
            // make GetString return null and fail NotEmpty.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Editor.Properties.Resources", typeof(Editor.Main).Assembly);
            Assert.NotEmpty(rm.GetString("InternetConnectError"));
        }

        [Fact]
        public void DecorationButtons_WrapOnlyTheSelectedText()
        {
            runUI(() =>
            {
                // Selecting (4,3) in "abc def" picks "def", so bold wraps only that word.
                EditorControl ctl = new EditorControl();
                TextBox entry = field<TextBox>(ctl, "entryTextBox");
                entry.Text = "abc def";
                entry.Select(4, 3);
                click(ctl, "boldButton_Click");
                Assert.Equal("abc <strong>def</strong>", entry.Text);

                // "abc" gets em. Then (0,12) covers "<em>abc</em>" (4+3+5 characters) for
                // underline, and (0,19) adds the 7 characters of the u tags for strike, so the
                // tags nest.
                entry.Select(0, 3);
                click(ctl, "italicButton_Click");
                entry.Select(0, 12);
                click(ctl, "underButton_Click");
                entry.Select(0, 19);
                click(ctl, "strikeButton_Click");
                Assert.Equal("<strike><u><em>abc</em></u></strike> <strong>def</strong>", entry.Text);

                // A zero-length selection leaves the text unchanged.
                entry.Select(3, 0);
                click(ctl, "boldButton_Click");
                Assert.Equal("<strike><u><em>abc</em></u></strike> <strong>def</strong>", entry.Text);
            });
        }

        [Fact]
        public void FixSentence_DeletingTheSelectedTitleKeepsTheTab()
        {
            // The sentences are added before the control is built, so its combobox loads titles A
            // and B.
            foreach (string strTitle in new string[] { "A", "B" })
            {
                FixSentenceData fs = new FixSentenceData();
                fs.Title = strTitle;
                fs.FixSentence = new string[] { strTitle + "の文" };
                DataManager._FixSentenceData.Add(fs);
            }
            runUI(() =>
            {
                SentenceControl ctl = new SentenceControl();
                ComboBox combo = field<ComboBox>(ctl, "titleCombobox");
                // deleteButton_Click の確認後と同じ手順（Mono は削除で選択を-1にして SelectedIndexChanged を起こす）
                DataManager._FixSentenceData.RemoveAt(combo.SelectedIndex);
                combo.Items.RemoveAt(combo.SelectedIndex);
                // After A is removed, choosing index 0 again must load B's sentence into the text
                // box.
                combo.SelectedIndex = 0;
                Assert.Equal("Bの文", field<TextBox>(ctl, "sentenceTextBox").Text);
            });
        }

        [Fact]
        public void DraftButton_SendsHeaderBodyFooterToTheService()
        {
            // Logs in to the local service. It then sets up theme 201 and a header and footer,
            // both switched on, which the draft should pick up.
            DataManager._LoginData.LoginID = "user-b";
            Assert.True(new TopProcess(DataManager._ExWebBrowser, false).AmebaLogin("user-b", "secret99"));
            ThemeData theme = new ThemeData();
            theme.ThemeID = "201";
            theme.ThemeName = "雑記";
            DataManager._ThemeData.Add(theme);
            DataManager._HeaderFooterData._Header = new string[] { "H1", "H2" };
            DataManager._HeaderFooterData._Footer = new string[] { "F1" };
            DataManager._HeaderFooterData._UseHeaderFlg = HeaderFooterData.UseFlg.Use;
            DataManager._HeaderFooterData._UseFooterFlg = HeaderFooterData.UseFlg.Use;
            // The count before the click lets the test check that exactly one file was posted.
            int iPosted = StubServer.Posted("user-b").Length;

            runUI(() =>
            {
                EditorControl ctl = new EditorControl();
                field<TextBox>(ctl, "titleTextBox").Text = "題";
                field<ComboBox>(ctl, "themeComboBox").SelectedIndex = 0;
                field<TextBox>(ctl, "entryTextBox").Text = "本文1\r\n本文2";
                field<CheckBox>(ctl, "trackBackCheckBox").Checked = true;
                // With a title, theme, body and trackback set, the post is expected to join
                // header, body and footer lines with CRLF and set trackback_flg to 1.
                click(ctl, "setButton_Click");
            });

            string[] strPosted = StubServer.Posted("user-b");
            Assert.Equal(iPosted + 1, strPosted.Length);
            XmlDocument doc = new XmlDocument();
            // Loads the last name in the sorted list returned by Posted.
            doc.Load(strPosted[strPosted.Length - 1]);
            Assert.Equal("H1\r\nH2\r\n本文1\r\n本文2\r\nF1", doc.SelectSingleNode("Entry/entry_text").InnerText);
            Assert.Equal("201", doc.SelectSingleNode("Entry/theme_id").InnerText);
            Assert.Equal("1", doc.SelectSingleNode("Entry/trackback_flg").InnerText);
        }
    }
}
