namespace Editor.Display.Parts
{
    partial class EditorControl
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.titleTextBox = new System.Windows.Forms.TextBox();
            this.themeComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.entryTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.decoPetaButton = new System.Windows.Forms.Button();
            this.picCharButton = new System.Windows.Forms.Button();
            this.imageButton = new System.Windows.Forms.Button();
            this.sentenceButton = new System.Windows.Forms.Button();
            this.faceButton = new System.Windows.Forms.Button();
            this.linkButton = new System.Windows.Forms.Button();
            this.videoButton = new System.Windows.Forms.Button();
            this.strikeButton = new System.Windows.Forms.Button();
            this.underButton = new System.Windows.Forms.Button();
            this.italicButton = new System.Windows.Forms.Button();
            this.boldButton = new System.Windows.Forms.Button();
            this.colorButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.setButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nowButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.updateButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.newButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.commentCheckBox = new System.Windows.Forms.CheckBox();
            this.trackBackCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "タイトル：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "テーマ：";
            // 
            // titleTextBox
            // 
            this.titleTextBox.Location = new System.Drawing.Point(101, 61);
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.Size = new System.Drawing.Size(312, 19);
            this.titleTextBox.TabIndex = 0;
            // 
            // themeComboBox
            // 
            this.themeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.themeComboBox.FormattingEnabled = true;
            this.themeComboBox.Location = new System.Drawing.Point(101, 95);
            this.themeComboBox.Name = "themeComboBox";
            this.themeComboBox.Size = new System.Drawing.Size(248, 20);
            this.themeComboBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "本文：";
            // 
            // entryTextBox
            // 
            this.entryTextBox.Location = new System.Drawing.Point(60, 150);
            this.entryTextBox.Multiline = true;
            this.entryTextBox.Name = "entryTextBox";
            this.entryTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.entryTextBox.Size = new System.Drawing.Size(500, 264);
            this.entryTextBox.TabIndex = 2;
            this.entryTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.entryTextBox_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.decoPetaButton);
            this.groupBox1.Controls.Add(this.picCharButton);
            this.groupBox1.Controls.Add(this.imageButton);
            this.groupBox1.Controls.Add(this.sentenceButton);
            this.groupBox1.Controls.Add(this.faceButton);
            this.groupBox1.Controls.Add(this.linkButton);
            this.groupBox1.Controls.Add(this.videoButton);
            this.groupBox1.Controls.Add(this.strikeButton);
            this.groupBox1.Controls.Add(this.underButton);
            this.groupBox1.Controls.Add(this.italicButton);
            this.groupBox1.Controls.Add(this.boldButton);
            this.groupBox1.Controls.Add(this.colorButton);
            this.groupBox1.Location = new System.Drawing.Point(566, 212);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(223, 190);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "編集";
            // 
            // decoPetaButton
            // 
            this.decoPetaButton.Location = new System.Drawing.Point(112, 163);
            this.decoPetaButton.Name = "decoPetaButton";
            this.decoPetaButton.Size = new System.Drawing.Size(100, 23);
            this.decoPetaButton.TabIndex = 11;
            this.decoPetaButton.Text = "おねだり";
            this.decoPetaButton.UseVisualStyleBackColor = true;
            this.decoPetaButton.Click += new System.EventHandler(this.decoPetaButton_Click);
            // 
            // picCharButton
            // 
            this.picCharButton.Location = new System.Drawing.Point(6, 163);
            this.picCharButton.Name = "picCharButton";
            this.picCharButton.Size = new System.Drawing.Size(100, 23);
            this.picCharButton.TabIndex = 10;
            this.picCharButton.Text = "絵文字";
            this.picCharButton.UseVisualStyleBackColor = true;
            this.picCharButton.Click += new System.EventHandler(this.picCharButton_Click);
            // 
            // imageButton
            // 
            this.imageButton.Location = new System.Drawing.Point(112, 104);
            this.imageButton.Name = "imageButton";
            this.imageButton.Size = new System.Drawing.Size(100, 23);
            this.imageButton.TabIndex = 7;
            this.imageButton.Text = "画像";
            this.imageButton.UseVisualStyleBackColor = true;
            this.imageButton.Click += new System.EventHandler(this.imageButton_Click);
            // 
            // sentenceButton
            // 
            this.sentenceButton.Location = new System.Drawing.Point(112, 134);
            this.sentenceButton.Name = "sentenceButton";
            this.sentenceButton.Size = new System.Drawing.Size(100, 23);
            this.sentenceButton.TabIndex = 9;
            this.sentenceButton.Text = "定型文追加";
            this.sentenceButton.UseVisualStyleBackColor = true;
            this.sentenceButton.Click += new System.EventHandler(this.sentenceButton_Click);
            // 
            // faceButton
            // 
            this.faceButton.Location = new System.Drawing.Point(6, 44);
            this.faceButton.Name = "faceButton";
            this.faceButton.Size = new System.Drawing.Size(100, 23);
            this.faceButton.TabIndex = 2;
            this.faceButton.Text = "顔文字";
            this.faceButton.UseVisualStyleBackColor = true;
            this.faceButton.Click += new System.EventHandler(this.faceButton_Click);
            // 
            // linkButton
            // 
            this.linkButton.Location = new System.Drawing.Point(6, 14);
            this.linkButton.Name = "linkButton";
            this.linkButton.Size = new System.Drawing.Size(100, 23);
            this.linkButton.TabIndex = 0;
            this.linkButton.Text = "リンク";
            this.linkButton.UseVisualStyleBackColor = true;
            this.linkButton.Click += new System.EventHandler(this.linkButton_Click);
            // 
            // videoButton
            // 
            this.videoButton.Location = new System.Drawing.Point(6, 134);
            this.videoButton.Name = "videoButton";
            this.videoButton.Size = new System.Drawing.Size(100, 23);
            this.videoButton.TabIndex = 8;
            this.videoButton.Text = "動画";
            this.videoButton.UseVisualStyleBackColor = true;
            this.videoButton.Click += new System.EventHandler(this.videoButton_Click);
            // 
            // strikeButton
            // 
            this.strikeButton.Location = new System.Drawing.Point(6, 104);
            this.strikeButton.Name = "strikeButton";
            this.strikeButton.Size = new System.Drawing.Size(100, 23);
            this.strikeButton.TabIndex = 6;
            this.strikeButton.Text = "打消し";
            this.strikeButton.UseVisualStyleBackColor = true;
            this.strikeButton.Click += new System.EventHandler(this.strikeButton_Click);
            // 
            // underButton
            // 
            this.underButton.Location = new System.Drawing.Point(112, 74);
            this.underButton.Name = "underButton";
            this.underButton.Size = new System.Drawing.Size(100, 23);
            this.underButton.TabIndex = 5;
            this.underButton.Text = "下線";
            this.underButton.UseVisualStyleBackColor = true;
            this.underButton.Click += new System.EventHandler(this.underButton_Click);
            // 
            // italicButton
            // 
            this.italicButton.Location = new System.Drawing.Point(6, 74);
            this.italicButton.Name = "italicButton";
            this.italicButton.Size = new System.Drawing.Size(100, 23);
            this.italicButton.TabIndex = 4;
            this.italicButton.Text = "斜体";
            this.italicButton.UseVisualStyleBackColor = true;
            this.italicButton.Click += new System.EventHandler(this.italicButton_Click);
            // 
            // boldButton
            // 
            this.boldButton.Location = new System.Drawing.Point(112, 44);
            this.boldButton.Name = "boldButton";
            this.boldButton.Size = new System.Drawing.Size(100, 23);
            this.boldButton.TabIndex = 3;
            this.boldButton.Text = "太文字";
            this.boldButton.UseVisualStyleBackColor = true;
            this.boldButton.Click += new System.EventHandler(this.boldButton_Click);
            // 
            // colorButton
            // 
            this.colorButton.Location = new System.Drawing.Point(112, 14);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(100, 23);
            this.colorButton.TabIndex = 1;
            this.colorButton.Text = "色変更";
            this.colorButton.UseVisualStyleBackColor = true;
            this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // previewButton
            // 
            this.previewButton.Location = new System.Drawing.Point(6, 14);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(100, 23);
            this.previewButton.TabIndex = 0;
            this.previewButton.Text = "プレビュー";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(112, 14);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(100, 23);
            this.setButton.TabIndex = 1;
            this.setButton.Text = "下書き投稿";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 429);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "投稿時間：";
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(126, 426);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(178, 19);
            this.dateTimePicker.TabIndex = 4;
            // 
            // nowButton
            // 
            this.nowButton.Location = new System.Drawing.Point(312, 424);
            this.nowButton.Name = "nowButton";
            this.nowButton.Size = new System.Drawing.Size(37, 23);
            this.nowButton.TabIndex = 5;
            this.nowButton.Text = "なう";
            this.nowButton.UseVisualStyleBackColor = true;
            this.nowButton.Click += new System.EventHandler(this.nowButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.updateButton);
            this.groupBox2.Controls.Add(this.saveButton);
            this.groupBox2.Location = new System.Drawing.Point(566, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(223, 53);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ファイル";
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(112, 18);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(100, 23);
            this.updateButton.TabIndex = 1;
            this.updateButton.Text = "記事を上書保存";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(6, 18);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 23);
            this.saveButton.TabIndex = 0;
            this.saveButton.Text = "記事を新規保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.newButton);
            this.groupBox3.Controls.Add(this.setButton);
            this.groupBox3.Controls.Add(this.previewButton);
            this.groupBox3.Location = new System.Drawing.Point(566, 406);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(223, 81);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "エディタ";
            // 
            // newButton
            // 
            this.newButton.Location = new System.Drawing.Point(6, 44);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(100, 23);
            this.newButton.TabIndex = 2;
            this.newButton.Text = "記事の新規作成";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "ブログの記事を作成してください";
            // 
            // commentCheckBox
            // 
            this.commentCheckBox.AutoSize = true;
            this.commentCheckBox.Location = new System.Drawing.Point(369, 428);
            this.commentCheckBox.Name = "commentCheckBox";
            this.commentCheckBox.Size = new System.Drawing.Size(81, 16);
            this.commentCheckBox.TabIndex = 18;
            this.commentCheckBox.Text = "コメント拒否";
            this.commentCheckBox.UseVisualStyleBackColor = true;
            // 
            // trackBackCheckBox
            // 
            this.trackBackCheckBox.AutoSize = true;
            this.trackBackCheckBox.Location = new System.Drawing.Point(456, 428);
            this.trackBackCheckBox.Name = "trackBackCheckBox";
            this.trackBackCheckBox.Size = new System.Drawing.Size(104, 16);
            this.trackBackCheckBox.TabIndex = 19;
            this.trackBackCheckBox.Text = "トラックバック拒否";
            this.trackBackCheckBox.UseVisualStyleBackColor = true;
            // 
            // EditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trackBackCheckBox);
            this.Controls.Add(this.commentCheckBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.nowButton);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.entryTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.themeComboBox);
            this.Controls.Add(this.titleTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "EditorControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox titleTextBox;
        private System.Windows.Forms.ComboBox themeComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox entryTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button colorButton;
        private System.Windows.Forms.Button strikeButton;
        private System.Windows.Forms.Button underButton;
        private System.Windows.Forms.Button italicButton;
        private System.Windows.Forms.Button boldButton;
        private System.Windows.Forms.Button videoButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button linkButton;
        private System.Windows.Forms.Button faceButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Button sentenceButton;
        private System.Windows.Forms.Button nowButton;
        private System.Windows.Forms.Button imageButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button picCharButton;
        private System.Windows.Forms.CheckBox commentCheckBox;
        private System.Windows.Forms.CheckBox trackBackCheckBox;
        private System.Windows.Forms.Button decoPetaButton;
    }
}
