namespace Editor
{
    partial class Main
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.themeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.editorTabPage = new System.Windows.Forms.TabPage();
            this.editorControl = new Editor.Display.Parts.EditorControl();
            this.listTabPage = new System.Windows.Forms.TabPage();
            this.deleteButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.entryListView = new System.Windows.Forms.ListView();
            this.titleColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.themeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sentenceTabPage = new System.Windows.Forms.TabPage();
            this.sentenceControl = new Editor.Display.Parts.SentenceControl();
            this.menuStrip.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.editorTabPage.SuspendLayout();
            this.listTabPage.SuspendLayout();
            this.sentenceTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.settingMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(820, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(66, 20);
            this.fileMenuItem.Text = "ファイル(&F)";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitMenuItem.Text = "終了(&X)";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // settingMenuItem
            // 
            this.settingMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.themeMenuItem});
            this.settingMenuItem.Name = "settingMenuItem";
            this.settingMenuItem.Size = new System.Drawing.Size(57, 20);
            this.settingMenuItem.Text = "設定(&S)";
            // 
            // themeMenuItem
            // 
            this.themeMenuItem.Name = "themeMenuItem";
            this.themeMenuItem.Size = new System.Drawing.Size(180, 22);
            this.themeMenuItem.Text = "テーマ一覧の更新(&T)";
            this.themeMenuItem.Click += new System.EventHandler(this.themeMenuItem_Click);
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.editorTabPage);
            this.mainTabControl.Controls.Add(this.listTabPage);
            this.mainTabControl.Controls.Add(this.sentenceTabPage);
            this.mainTabControl.Location = new System.Drawing.Point(0, 27);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(820, 534);
            this.mainTabControl.TabIndex = 1;
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.mainTabControl_SelectedIndexChanged);
            // 
            // editorTabPage
            // 
            this.editorTabPage.Controls.Add(this.editorControl);
            this.editorTabPage.Location = new System.Drawing.Point(4, 22);
            this.editorTabPage.Name = "editorTabPage";
            this.editorTabPage.Size = new System.Drawing.Size(812, 508);
            this.editorTabPage.TabIndex = 0;
            this.editorTabPage.Text = "記事作成";
            this.editorTabPage.UseVisualStyleBackColor = true;
            // 
            // editorControl
            // 
            this.editorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorControl.Location = new System.Drawing.Point(0, 0);
            this.editorControl.Name = "editorControl";
            this.editorControl.Size = new System.Drawing.Size(800, 500);
            this.editorControl.TabIndex = 0;
            // 
            // listTabPage
            // 
            this.listTabPage.Controls.Add(this.deleteButton);
            this.listTabPage.Controls.Add(this.openButton);
            this.listTabPage.Controls.Add(this.entryListView);
            this.listTabPage.Location = new System.Drawing.Point(4, 22);
            this.listTabPage.Name = "listTabPage";
            this.listTabPage.Size = new System.Drawing.Size(812, 508);
            this.listTabPage.TabIndex = 1;
            this.listTabPage.Text = "保存記事一覧";
            this.listTabPage.UseVisualStyleBackColor = true;
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(706, 470);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(90, 23);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.Text = "削除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(606, 470);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(90, 23);
            this.openButton.TabIndex = 1;
            this.openButton.Text = "開く";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // entryListView
            // 
            this.entryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.titleColumnHeader,
            this.themeColumnHeader,
            this.dateColumnHeader});
            this.entryListView.FullRowSelect = true;
            this.entryListView.HideSelection = false;
            this.entryListView.Location = new System.Drawing.Point(16, 16);
            this.entryListView.MultiSelect = false;
            this.entryListView.Name = "entryListView";
            this.entryListView.Size = new System.Drawing.Size(780, 440);
            this.entryListView.TabIndex = 0;
            this.entryListView.UseCompatibleStateImageBehavior = false;
            this.entryListView.View = System.Windows.Forms.View.Details;
            this.entryListView.DoubleClick += new System.EventHandler(this.openButton_Click);
            // 
            // titleColumnHeader
            // 
            this.titleColumnHeader.Text = "タイトル";
            this.titleColumnHeader.Width = 400;
            // 
            // themeColumnHeader
            // 
            this.themeColumnHeader.Text = "テーマ";
            this.themeColumnHeader.Width = 180;
            // 
            // dateColumnHeader
            // 
            this.dateColumnHeader.Text = "投稿日時";
            this.dateColumnHeader.Width = 180;
            // 
            // sentenceTabPage
            // 
            this.sentenceTabPage.Controls.Add(this.sentenceControl);
            this.sentenceTabPage.Location = new System.Drawing.Point(4, 22);
            this.sentenceTabPage.Name = "sentenceTabPage";
            this.sentenceTabPage.Size = new System.Drawing.Size(812, 508);
            this.sentenceTabPage.TabIndex = 2;
            this.sentenceTabPage.Text = "定型文・ヘッダ・フッタ";
            this.sentenceTabPage.UseVisualStyleBackColor = true;
            // 
            // sentenceControl
            // 
            this.sentenceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sentenceControl.Location = new System.Drawing.Point(0, 0);
            this.sentenceControl.Name = "sentenceControl";
            this.sentenceControl.Size = new System.Drawing.Size(800, 500);
            this.sentenceControl.TabIndex = 0;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 561);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ブログエディタ";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.editorTabPage.ResumeLayout(false);
            this.listTabPage.ResumeLayout(false);
            this.sentenceTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem themeMenuItem;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage editorTabPage;
        private Editor.Display.Parts.EditorControl editorControl;
        private System.Windows.Forms.TabPage listTabPage;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.ListView entryListView;
        private System.Windows.Forms.ColumnHeader titleColumnHeader;
        private System.Windows.Forms.ColumnHeader themeColumnHeader;
        private System.Windows.Forms.ColumnHeader dateColumnHeader;
        private System.Windows.Forms.TabPage sentenceTabPage;
        private Editor.Display.Parts.SentenceControl sentenceControl;
    }
}
