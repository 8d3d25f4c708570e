// ブログサービスのスタブ（代役）。本物のサービスはここでは使えないため、エディタが使うページと画像を
// このマシン上で HTTP で返す。エディタは標準のプロキシ設定（Mono では http_proxy）でここへ向けられ、
// コード中のサービスの URL はそのまま使う。応答は data フォルダの service.xml（アカウント・テーマ・画像）と
// 送信された内容から作り、下書き投稿は data/posted/<ID>/ に XML で保存する。画像は求められた名前で白紙の画像を作る。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace ServiceStub
{
    /// <summary>
    /// ブログサービスのスタブ
    /// </summary>
    public class Service
    {
        #region フィールド

        /// <summary>HTTPリスナー</summary>
        private HttpListener m_listener = new HttpListener();

        /// <summary>データフォルダ</summary>
        private string m_strDataDir;

        /// <summary>service.xml のルート</summary>
        private XmlElement m_data;

        /// <summary>セッション（クッキー値,ID）</summary>
        private Dictionary<string, string> m_dicSession = new Dictionary<string, string>();

        #endregion

        /// <summary>
        /// 起動：ServiceStub.exe ポート [データフォルダ]
        /// </summary>
        public static void Main(string[] args)
        {
            string strDataDir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Service service = new Service(int.Parse(args[0]), strDataDir);
            service.Start();
            Console.WriteLine("ServiceStub: http://127.0.0.1:" + args[0] + "/ data=" + strDataDir);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Service(int iPort, string strDataDir)
        {
            m_strDataDir = strDataDir;
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(strDataDir, "service.xml"));
            m_data = doc.DocumentElement;
            m_listener.Prefixes.Add("http://*:" + iPort + "/");
        }

        /// <summary>
        /// 受付開始
        /// </summary>
        public void Start()
        {
            m_listener.Start();
            Thread th = new Thread(() =>
            {
                while (m_listener.IsListening)
                {
                    try
                    {
                        handle(m_listener.GetContext());
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("ServiceStub: " + e.Message);
                    }
                }
            });
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// 受付終了
        /// </summary>
        public void Stop()
        {
            m_listener.Stop();
        }

        #region 振り分け

        /// <summary>
        /// ホストとパスで応答を振り分ける
        /// </summary>
        private void handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string strHost = req.Url.Host;
            string strPath = req.Url.AbsolutePath;
            Dictionary<string, string> dicForm = readForm(req);
            XmlElement account = findSession(req);
            Console.WriteLine("ServiceStub: " + req.HttpMethod + " " + strHost + strPath);

            if (strHost == "stat.ameba.jp" || strHost == "stat100.ameba.jp")
            {
                sendImage(ctx, strHost, strPath);
                return;
            }

            string strPage = null;
            if (strHost == "www.ameba.jp" && strPath == "/login.do" && req.HttpMethod == "POST")
            {
                account = login(ctx, dicForm);
                strPage = account != null ? topPage(account) : loginPage("IDまたはパスワードが違います。");
            }
            else if (strHost == "www.ameba.jp" || strHost == "blog.ameba.jp")
            {
                if (account == null)
                {
                    strPage = loginPage("ログインしてください。");
                }
                else if (strHost == "www.ameba.jp" && strPath == "/")
                {
                    strPage = topPage(account);
                }
                else if (strPath == "/ucs/theme/themeedit.do")
                {
                    strPage = themePage(account);
                }
                else if (strPath.StartsWith("/ucs/img/list/"))
                {
                    strPage = imagePage(account, strPath.Substring("/ucs/img/list/".Length));
                }
                else if (strPath == "/ucs/entry/srventryinsertinput.do")
                {
                    strPage = entryFormPage(account);
                }
                else if (strPath == "/ucs/entry/srventrypreview.do" && req.HttpMethod == "POST")
                {
                    strPage = previewPage(account, dicForm);
                }
                else if (strPath == "/ucs/entry/srventryinsertdraft.do" && req.HttpMethod == "POST")
                {
                    strPage = draftPage(account, dicForm);
                }
            }

            if (strPage == null)
            {
                ctx.Response.StatusCode = 404;
                ctx.Response.Close();
                return;
            }
            byte[] byPage = Encoding.UTF8.GetBytes(strPage);
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.OutputStream.Write(byPage, 0, byPage.Length);
            ctx.Response.Close();
        }

        #endregion

        #region セッション

        /// <summary>
        /// ログイン：正しいIDとパスワードならセッションのクッキーを渡す
        /// </summary>
        private XmlElement login(HttpListenerContext ctx, Dictionary<string, string> dicForm)
        {
            XmlElement account = findAccount(value(dicForm, "amebaId"));
            if (account == null || account.GetAttribute("password") != value(dicForm, "password"))
            {
                return null;
            }
            string strSession = Guid.NewGuid().ToString("N");
            lock (m_dicSession)
            {
                m_dicSession[strSession] = account.GetAttribute("id");
            }
            ctx.Response.AppendHeader("Set-Cookie", "session=" + strSession + "; Domain=.ameba.jp; Path=/");
            return account;
        }

        /// <summary>
        /// クッキーのセッションのアカウント（なければnull）
        /// </summary>
        private XmlElement findSession(HttpListenerRequest req)
        {
            Cookie cookie = req.Cookies["session"];
            string strID;
            lock (m_dicSession)
            {
                if (cookie == null || !m_dicSession.TryGetValue(cookie.Value, out strID))
                {
                    return null;
                }
            }
            return findAccount(strID);
        }

        /// <summary>
        /// IDのアカウント（なければnull）
        /// </summary>
        private XmlElement findAccount(string strID)
        {
            foreach (XmlElement account in m_data.SelectNodes("Account"))
            {
                if (account.GetAttribute("id") == strID)
                {
                    return account;
                }
            }
            return null;
        }

        #endregion

        #region ページ

        /// <summary>ページの頭（5行目は言語のmeta）</summary>
        private static string head(string strTitle, string strLanguageMeta)
        {
            return "<!DOCTYPE html>\n<html lang=\"ja\">\n<head>\n<meta charset=\"utf-8\" />\n"
                + strLanguageMeta + "\n<title>" + html(strTitle) + "</title>\n</head>\n<body>\n";
        }

        private const string FOOT = "</body>\n</html>\n";

        /// <summary>ログインページ（ログインしていない）</summary>
        private static string loginPage(string strMessage)
        {
            return head("ログイン", "<meta name=\"robots\" content=\"noindex\" />")
                + "<p class=\"error\">" + strMessage + "</p>\n"
                + "<form action=\"http://www.ameba.jp/login.do\" method=\"post\">\n<input type=\"text\" name=\"amebaId\" />\n"
                + "<input type=\"password\" name=\"password\" />\n</form>\n" + FOOT;
        }

        /// <summary>マイページ（ブログタイトルを含む）</summary>
        private static string topPage(XmlElement account)
        {
            return head("マイページ", "<meta http-equiv=\"content-language\" content=\"ja\" />")
                + "<div id=\"module_blog\">\n"
                + "<h3>『<a href=\"http://ameblo.jp/" + account.GetAttribute("id") + "/\" onclick=\"hcl(this);\">"
                + account.GetAttribute("title") + "</a>』</h3>\n</div>\n" + FOOT;
        }

        /// <summary>テーマ編集ページ（フォーム全体を一行に）</summary>
        private static string themePage(XmlElement account)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(head("テーマの編集", "<meta http-equiv=\"content-language\" content=\"ja\" />"));
            sb.Append("<div id=\"contentsForm\">\n<form action=\"/ucs/theme/themeupdate.do\" method=\"post\">");
            foreach (XmlElement theme in account.SelectNodes("Theme"))
            {
                string strID = theme.GetAttribute("id");
                sb.Append("<input type=\"hidden\" name=\"theme_id\" value=\"" + strID + "\" />");
                sb.Append("<input type=\"radio\" name=\"theme_select\" value=\"" + strID + "\" />");
                sb.Append("<input type=\"text\" name=\"theme_name\" value=\"" + html(theme.InnerText) + "\" />");
            }
            sb.Append("\n</form>\n</div>\n" + FOOT);
            return sb.ToString();
        }

        /// <summary>
        /// 画像一覧ページ（一月分）：前の画像のある月へのリンク、なければ左矢印OFF
        /// </summary>
        private static string imagePage(XmlElement account, string strMonth)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(head("画像の管理 " + strMonth, "<meta http-equiv=\"content-language\" content=\"ja\" />"));
            XmlNodeList images = account.SelectNodes("Image");
            if (images.Count == 0)
            {
                sb.Append("<p class=\"monthAttention\">\n画像はまだアップロードされていません。\n</p>\n" + FOOT);
                return sb.ToString();
            }

            string strPrev = string.Empty;
            foreach (XmlElement image in images)
            {
                string strImageMonth = image.GetAttribute("month");
                if (string.CompareOrdinal(strImageMonth, strMonth) < 0 && string.CompareOrdinal(strImageMonth, strPrev) > 0)
                {
                    strPrev = strImageMonth;
                }
            }
            sb.Append("<div id=\"entryYear\">\n");
            if (strPrev == string.Empty)
            {
                sb.Append("<img class=\"narrow\" alt=\"ページング左OFF\" src=\"http://stat.ameba.jp/common_style/img/common/icon/paging_l_off.gif\"/>\n");
            }
            else
            {
                sb.Append("<a href=\"http://blog.ameba.jp/ucs/img/list/" + strPrev + "/\"><img class=\"narrow\" alt=\"ページング左\" src=\"http://stat.ameba.jp/common_style/img/common/icon/paging_l.gif\"/></a>\n");
            }
            sb.Append(strMonth.Substring(0, 4) + "年" + strMonth.Substring(4) + "月\n</div>\n");

            foreach (XmlElement image in images)
            {
                if (image.GetAttribute("month") != strMonth)
                {
                    continue;
                }
                string strDir = "/user_images/" + strMonth + "/" + account.GetAttribute("id") + "/";
                sb.Append("<dl class=\"imageBox\">\n<dt>\n");
                sb.Append("<a class=\"imageLink\" target=\"_blank\" href=\"" + strDir + image.GetAttribute("file") + "\">\n");
                sb.Append("<img class=\"thumb\" border=\"0\" src=\"" + strDir + image.GetAttribute("thumb") + "\" title=\"" + html(image.GetAttribute("title")) + "\" /></a>\n");
                sb.Append("<dd><input type=\"text\" name=\"title\" value=\"" + html(image.GetAttribute("title")) + "\" /></dd>\n</dt>\n</dl>\n");
            }
            sb.Append(FOOT);
            return sb.ToString();
        }

        /// <summary>記事作成フォーム</summary>
        private static string entryFormPage(XmlElement account)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(head("記事を書く", "<meta http-equiv=\"content-language\" content=\"ja\" />"));
            sb.Append("<form id=\"entryForm\" method=\"post\">\n<input type=\"text\" name=\"entry_title\" />\n<select name=\"theme_id\">\n");
            foreach (XmlElement theme in account.SelectNodes("Theme"))
            {
                sb.Append("<option value=\"" + theme.GetAttribute("id") + "\">" + html(theme.InnerText) + "</option>\n");
            }
            sb.Append("</select>\n<textarea name=\"entry_text\"></textarea>\n</form>\n" + FOOT);
            return sb.ToString();
        }

        /// <summary>プレビュー：送信されたタイトル・テーマ・本文を表示</summary>
        private static string previewPage(XmlElement account, Dictionary<string, string> dicForm)
        {
            return head("プレビュー：" + value(dicForm, "entry_title"), "<meta http-equiv=\"content-language\" content=\"ja\" />")
                + "<h1 class=\"title\">" + html(value(dicForm, "entry_title")) + "</h1>\n"
                + "<p class=\"theme\">テーマ：" + html(themeName(account, value(dicForm, "theme_id"))) + "</p>\n"
                + "<p class=\"date\">" + html(value(dicForm, "entry_date")) + "</p>\n"
                + "<div class=\"entry\">\n" + value(dicForm, "entry_text").Replace("\r\n", "\n").Replace("\n", "<br />\n") + "\n</div>\n" + FOOT;
        }

        /// <summary>下書き投稿：確かめて data/posted/ID/ に保存する</summary>
        private string draftPage(XmlElement account, Dictionary<string, string> dicForm)
        {
            DateTime dt;
            string strError = null;
            if (value(dicForm, "entry_title") == string.Empty)
            {
                strError = "タイトルを入力してください。";
            }
            else if (themeName(account, value(dicForm, "theme_id")) == string.Empty)
            {
                strError = "テーマを選択してください。";
            }
            else if (value(dicForm, "entry_text") == string.Empty)
            {
                strError = "本文を入力してください。";
            }
            else if (!DateTime.TryParseExact(value(dicForm, "entry_date"), "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out dt))
            {
                strError = "投稿日時が正しくありません。";
            }
            if (strError != null)
            {
                return head("記事を書く", "<meta http-equiv=\"content-language\" content=\"ja\" />")
                    + "<p class=\"error\">" + strError + "</p>\n" + FOOT;
            }

            string strDir = Path.Combine(Path.Combine(m_strDataDir, "posted"), account.GetAttribute("id"));
            Directory.CreateDirectory(strDir);
            XmlDocument doc = new XmlDocument();
            XmlElement entry = doc.CreateElement("Entry");
            doc.AppendChild(entry);
            foreach (string strName in new string[] { "entry_title", "theme_id", "entry_text", "entry_date", "comment_flg", "trackback_flg" })
            {
                entry.AppendChild(doc.CreateElement(strName)).InnerText = value(dicForm, strName);
            }
            lock (m_dicSession)
            {
                doc.Save(Path.Combine(strDir, (Directory.GetFiles(strDir).Length + 1).ToString("0000") + ".xml"));
            }
            return head("下書き保存", "<meta http-equiv=\"content-language\" content=\"ja\" />")
                + "<p class=\"complete\">下書きに保存しました。</p>\n" + FOOT;
        }

        #endregion

        #region 画像

        /// <summary>
        /// 画像：絵文字・おねだりボタンは画像の名前なら、アップロード画像はデータにあるものだけ白紙の画像を返す
        /// </summary>
        private void sendImage(HttpListenerContext ctx, string strHost, string strPath)
        {
            string strName = Path.GetFileName(strPath);
            string strExt = Path.GetExtension(strName).ToLowerInvariant();
            bool blFound = false;
            if (strHost == "stat.ameba.jp" && strPath.StartsWith("/user_images/"))
            {
                foreach (XmlElement image in m_data.SelectNodes("Account/Image"))
                {
                    string strDir = "/user_images/" + image.GetAttribute("month") + "/" + ((XmlElement)image.ParentNode).GetAttribute("id") + "/";
                    blFound |= strPath == strDir + image.GetAttribute("file") || strPath == strDir + image.GetAttribute("thumb");
                }
            }
            else
            {
                blFound = strPath.StartsWith("/blog/ucs/img/") || strPath.StartsWith("/common_style/img/");
            }

            ImageFormat format = strExt == ".gif" ? ImageFormat.Gif : strExt == ".png" ? ImageFormat.Png : strExt == ".jpg" ? ImageFormat.Jpeg : null;
            if (!blFound || format == null)
            {
                ctx.Response.StatusCode = 404;
                ctx.Response.Close();
                return;
            }

            using (Bitmap bmp = new Bitmap(16, 16))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                }
                bmp.Save(ms, format);
                ctx.Response.ContentType = "image/" + strExt.Substring(1);
                ctx.Response.OutputStream.Write(ms.ToArray(), 0, (int)ms.Length);
            }
            ctx.Response.Close();
        }

        #endregion

        #region 補助

        /// <summary>フォームの項目を読む</summary>
        private static Dictionary<string, string> readForm(HttpListenerRequest req)
        {
            Dictionary<string, string> dicForm = new Dictionary<string, string>();
            if (!req.HasEntityBody)
            {
                return dicForm;
            }
            string strBody;
            using (StreamReader sr = new StreamReader(req.InputStream, Encoding.UTF8))
            {
                strBody = sr.ReadToEnd();
            }
            foreach (string strPair in strBody.Split('&'))
            {
                string[] strKeyValue = strPair.Split(new char[] { '=' }, 2);
                if (strKeyValue.Length == 2)
                {
                    dicForm[Uri.UnescapeDataString(strKeyValue[0].Replace('+', ' '))] = Uri.UnescapeDataString(strKeyValue[1].Replace('+', ' '));
                }
            }
            return dicForm;
        }

        /// <summary>HTMLの特殊文字だけを置き換える（日本語はそのまま）</summary>
        private static string html(string str)
        {
            return str.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        /// <summary>フォームの値（なければ空）</summary>
        private static string value(Dictionary<string, string> dicForm, string strName)
        {
            string strValue;
            return dicForm.TryGetValue(strName, out strValue) ? strValue : string.Empty;
        }

        /// <summary>テーマIDのテーマ名（なければ空）</summary>
        private static string themeName(XmlElement account, string strID)
        {
            foreach (XmlElement theme in account.SelectNodes("Theme"))
            {
                if (theme.GetAttribute("id") == strID)
                {
                    return theme.InnerText;
                }
            }
            return string.Empty;
        }

        #endregion
    }
}
