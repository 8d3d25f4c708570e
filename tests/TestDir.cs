/*
 * Empties the file folder beside the executable so each test starts without saved data. The
 * assembly attribute turns off parallel runs, because every test class shares this folder, the one
 * service and static data.
 */
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// FilePath が実行ファイルの横に作る file/ フォルダをテストごとに空にする
    /// </summary>
    public static class TestDir
    {
        /// <summary>実行ファイルの横の file/ フォルダ</summary>
        public static string FileRoot
        {
            // The trailing slash lets callers add relative paths straight onto this value.
            get { return Directory.GetParent(System.Windows.Forms.Application.ExecutablePath).FullName + "/file/"; }
        }

        /// <summary>file/ フォルダを消す</summary>
        public static void Clear()
        {
            // The folder is deleted with all its contents. If it does not exist, nothing happens.
            if (Directory.Exists(FileRoot))
            {
                Directory.Delete(FileRoot, true);
            }
        }
    }
}
