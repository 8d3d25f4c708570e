/*
 * Starts one local service for the whole test run and sends all default web requests to it. The
 * work is done in the static constructor, which runs on first access. Ensure has an empty body and
 * exists so that constructors can trigger that first access. The service's data lives in a fresh
 * temporary folder, and Posted reads the draft files saved there for one ID.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
    /// <summary>
    /// テスト実行中に一つだけ動かすサービスのスタブ（データは一時フォルダへ写す）
    /// <para>プログラムと同じく標準のプロキシ設定で 127.0.0.1 のスタブへ向ける</para>
    /// </summary>
    public static class StubServer
    {
        /// <summary>スタブのデータフォルダ</summary>
        public static readonly string DataDir;

        /// <summary>
        /// The runtime runs this once, before the first use of any member.
        /// </summary>
        static StubServer()
        {
            // Port 0 lets the system pick a free loopback port. The listener is stopped at once so
            // the service can bind to that port.
            TcpListener tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int iPort = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();

            // A random folder name keeps each run's data apart. service.xml is copied from the
            // data folder next to the test binaries.
            DataDir = Path.Combine(Path.GetTempPath(), "stub-" + Path.GetRandomFileName());
            Directory.CreateDirectory(DataDir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data/service.xml"), Path.Combine(DataDir, "service.xml"));

            new ServiceStub.Service(iPort, DataDir).Start();
            // Requests that use the default proxy now reach the service on loopback, whatever host
            // their URL names.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + iPort + "/");
        }

        /// <summary>スタブを動かす（二度目からは何もしない）</summary>
        public static void Ensure()
        {
        }

        /// <summary>下書き投稿で保存されたファイル（ID 別）</summary>
        public static string[] Posted(string strID)
        {
            // A missing folder gives an empty array. The names are sorted so callers can pick
            // files by position.
            string strDir = Path.Combine(DataDir, "posted/" + strID);
            string[] strFiles = Directory.Exists(strDir) ? Directory.GetFiles(strDir) : new string[0];
            Array.Sort(strFiles);
            return strFiles;
        }
    }
}
