using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VersionUp1._1._0
{
    partial class PathPanel
    {
        private const string DEFAULT_PATH = "C:\\Program Files\\Pellanor\\Ameba Editor";


        /// <summary> 
        /// 必要なデザイナ変数。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.folderButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pathTextBox
            // 
            this.pathTextBox.Location = new System.Drawing.Point(22, 95);
            this.pathTextBox.Name = "pathTextBox";
            this.pathTextBox.ReadOnly = true;
            this.pathTextBox.Size = new System.Drawing.Size(380, 19);
            this.pathTextBox.TabIndex = 1;
            this.pathTextBox.TabStop = false;
            // 
            // folderButton
            // 
            this.folderButton.Location = new System.Drawing.Point(327, 130);
            this.folderButton.Name = "folderButton";
            this.folderButton.Size = new System.Drawing.Size(75, 23);
            this.folderButton.TabIndex = 2;
            this.folderButton.Text = "参照";
            this.folderButton.UseVisualStyleBackColor = true;
            this.folderButton.Click += new System.EventHandler(this.folderButton_Click);
            // 
            // PathPanel
            // 
            this.Controls.Add(this.pathTextBox);
            this.Controls.Add(this.folderButton);
            this.Name = "PathPanel";
            this.Controls.SetChildIndex(this.folderButton, 0);
            this.Controls.SetChildIndex(this.pathTextBox, 0);
            this.Controls.SetChildIndex(this.titleLabel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox pathTextBox;
        private System.Windows.Forms.Button folderButton;

    }
}
