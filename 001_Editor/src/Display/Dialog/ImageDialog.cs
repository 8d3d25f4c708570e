/*
 * Shows the images listed in DataManager._ImageSettingData as 64x64 tiles captioned with the title
 * and year-month. The get button downloads the blog's image list, saves it to the image file for
 * the login ID and reloads the shared image settings, then redraws the view whether or not that
 * worked. SelectData indexes the shared list by the selected item's position, so it is meant to be
 * read after DialogResult.OK, which demands a selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using FileProc.Data;
using FileProc.Proc;
using HtmlProc;
using Editor.Proc;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// 画像選択ダイアログ
    /// </summary>
    public partial class ImageDialog : Form
    {
        #region プロパティ

        /// <summary>選択した画像</summary>
        public ImageSettingData SelectData
        {
            // Needs a selected item, since SelectedIndices[0] fails on an empty selection; item
            // position i equals _ImageSettingData[i] because showImage adds them in the same
            // order.
            get { return DataManager._ImageSettingData[imageListView.SelectedIndices[0]]; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageDialog()
        {
            InitializeComponent();
            showImage();
        }

        #endregion

        #region イベント

        /// <summary>
        /// 画像一覧取得ボタンイベント：ブログの画像を取得し画像設定ファイルを読み直す
        /// </summary>
        private void getButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<ImageData> lstImage = null;
            bool blRet;
            try
            {
                // Each step runs only when the one before returned true, and the last step reloads
                // the shared list through ref. An exception in any step is treated like a false
                // result.
                blRet = new TopProcess(DataManager._ExWebBrowser, false).GetImageData(ref lstImage)
                    && ImageFile.SaveImageFile(DataManager._LoginData.LoginID, lstImage)
                    && ImageSettingFile.GetImageSettingFile(DataManager._LoginData.LoginID, ref DataManager._ImageSettingData);
            }
            catch (Exception ex)
            {
                Console.WriteLine("画像取得Exception：" + ex.Message);
                blRet = false;
            }
            this.Cursor = Cursors.Default;
            if (!blRet)
            {
                MessageBox.Show("画像一覧を取得できませんでした。");
            }
            // Runs on success and on failure alike, so the view always shows what
            // _ImageSettingData holds at this point.
            showImage();
        }

        /// <summary>
        /// OKボタンイベント
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (imageListView.SelectedIndices.Count == 0)
            {
                MessageBox.Show("画像を選択してください。");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region private

        /// <summary>
        /// 画像設定データの画像を一覧に表示する
        /// </summary>
        private void showImage()
        {
            // Items and images are both cleared, so their indices restart at 0 together and image
            // i stays paired with item i.
            imageListView.Items.Clear();
            imageList.Images.Clear();
            for (int i = 0; i < DataManager._ImageSettingData.Count; i++)
            {
                ImageSettingData data = DataManager._ImageSettingData[i];
                // ファイルを掴まないようにメモリに読み込む
                if (File.Exists(data.LocalFilePath))
                {
                    imageList.Images.Add(Image.FromStream(new MemoryStream(File.ReadAllBytes(data.LocalFilePath))));
                }
                else
                {
                    // A 1x1 blank stands in for a missing local file, so image indices stay
                    // aligned with the items and the entry can still be chosen.
                    imageList.Images.Add(new Bitmap(1, 1));
                }
                // The item's image index i ties it to the image just added for the same entry.
                imageListView.Items.Add(data.Title + "（" + data.YearMonth + "）", i);
            }
        }

        #endregion
    }
}
