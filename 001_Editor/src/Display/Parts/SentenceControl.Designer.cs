namespace Editor.Display.Parts
{
    partial class SentenceControl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fixSaveButton = new System.Windows.Forms.Button();
            this.fixResetButton = new System.Windows.Forms.Button();
            this.sentenceTextBox = new System.Windows.Forms.TextBox();
            this.titleCombobox = new System.Windows.Forms.ComboBox();
            this.deleteButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.footerCheckBox = new System.Windows.Forms.CheckBox();
            this.headerCheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.hfResetButton = new System.Windows.Forms.Button();
            this.hfSaveButton = new System.Windows.Forms.Button();
            this.footerTextBox = new System.Windows.Forms.TextBox();
            this.headerTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fixSaveButton);
            this.groupBox1.Controls.Add(this.fixResetButton);
            this.groupBox1.Controls.Add(this.sentenceTextBox);
            this.groupBox1.Controls.Add(this.titleCombobox);
            this.groupBox1.Controls.Add(this.deleteButton);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(10, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(767, 173);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "定型文編集";
            // 
            // fixSaveButton
            // 
            this.fixSaveButton.Location = new System.Drawing.Point(606, 47);
            this.fixSaveButton.Name = "fixSaveButton";
            this.fixSaveButton.Size = new System.Drawing.Size(117, 23);
            this.fixSaveButton.TabIndex = 2;
            this.fixSaveButton.Text = "内容を保存";
            this.fixSaveButton.UseVisualStyleBackColor = true;
            this.fixSaveButton.Click += new System.EventHandler(this.fixSaveButton_Click);
            // 
            // fixResetButton
            // 
            this.fixResetButton.Location = new System.Drawing.Point(606, 92);
            this.fixResetButton.Name = "fixResetButton";
            this.fixResetButton.Size = new System.Drawing.Size(117, 23);
            this.fixResetButton.TabIndex = 3;
            this.fixResetButton.Text = "リセット";
            this.fixResetButton.UseVisualStyleBackColor = true;
            this.fixResetButton.Click += new System.EventHandler(this.fixResetButton_Click);
            // 
            // sentenceTextBox
            // 
            this.sentenceTextBox.Location = new System.Drawing.Point(6, 40);
            this.sentenceTextBox.Multiline = true;
            this.sentenceTextBox.Name = "sentenceTextBox";
            this.sentenceTextBox.Size = new System.Drawing.Size(500, 120);
            this.sentenceTextBox.TabIndex = 1;
            // 
            // titleCombobox
            // 
            this.titleCombobox.FormattingEnabled = true;
            this.titleCombobox.Location = new System.Drawing.Point(206, 15);
            this.titleCombobox.Name = "titleCombobox";
            this.titleCombobox.Size = new System.Drawing.Size(247, 20);
            this.titleCombobox.TabIndex = 0;
            this.titleCombobox.SelectedIndexChanged += new System.EventHandler(this.titleCombobox_SelectedIndexChanged);
            this.titleCombobox.TextChanged += new System.EventHandler(this.titleCombobox_TextChanged);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(606, 137);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(117, 23);
            this.deleteButton.TabIndex = 4;
            this.deleteButton.Text = "選択タイトルの削除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "対象タイトル（新規追加は文字入力）";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.footerCheckBox);
            this.groupBox2.Controls.Add(this.headerCheckBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.hfResetButton);
            this.groupBox2.Controls.Add(this.hfSaveButton);
            this.groupBox2.Controls.Add(this.footerTextBox);
            this.groupBox2.Controls.Add(this.headerTextBox);
            this.groupBox2.Location = new System.Drawing.Point(10, 230);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(767, 265);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ヘッダ・フッタ編集";
            // 
            // footerCheckBox
            // 
            this.footerCheckBox.AutoSize = true;
            this.footerCheckBox.Location = new System.Drawing.Point(606, 164);
            this.footerCheckBox.Name = "footerCheckBox";
            this.footerCheckBox.Size = new System.Drawing.Size(123, 16);
            this.footerCheckBox.TabIndex = 3;
            this.footerCheckBox.Text = "フッタを自動挿入する";
            this.footerCheckBox.UseVisualStyleBackColor = true;
            // 
            // headerCheckBox
            // 
            this.headerCheckBox.AutoSize = true;
            this.headerCheckBox.Location = new System.Drawing.Point(606, 39);
            this.headerCheckBox.Name = "headerCheckBox";
            this.headerCheckBox.Size = new System.Drawing.Size(126, 16);
            this.headerCheckBox.TabIndex = 2;
            this.headerCheckBox.Text = "ヘッダを自動挿入する";
            this.headerCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "フッタ：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "ヘッダ：";
            // 
            // hfResetButton
            // 
            this.hfResetButton.Location = new System.Drawing.Point(606, 238);
            this.hfResetButton.Name = "hfResetButton";
            this.hfResetButton.Size = new System.Drawing.Size(117, 23);
            this.hfResetButton.TabIndex = 5;
            this.hfResetButton.Text = "リセット";
            this.hfResetButton.UseVisualStyleBackColor = true;
            this.hfResetButton.Click += new System.EventHandler(this.hfResetButton_Click);
            // 
            // hfSaveButton
            // 
            this.hfSaveButton.Location = new System.Drawing.Point(606, 193);
            this.hfSaveButton.Name = "hfSaveButton";
            this.hfSaveButton.Size = new System.Drawing.Size(117, 23);
            this.hfSaveButton.TabIndex = 4;
            this.hfSaveButton.Text = "内容を保存";
            this.hfSaveButton.UseVisualStyleBackColor = true;
            this.hfSaveButton.Click += new System.EventHandler(this.hfSaveButton_Click);
            // 
            // footerTextBox
            // 
            this.footerTextBox.Location = new System.Drawing.Point(6, 155);
            this.footerTextBox.Multiline = true;
            this.footerTextBox.Name = "footerTextBox";
            this.footerTextBox.Size = new System.Drawing.Size(500, 100);
            this.footerTextBox.TabIndex = 1;
            // 
            // headerTextBox
            // 
            this.headerTextBox.Location = new System.Drawing.Point(6, 35);
            this.headerTextBox.Multiline = true;
            this.headerTextBox.Name = "headerTextBox";
            this.headerTextBox.Size = new System.Drawing.Size(500, 100);
            this.headerTextBox.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(274, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "定型文・ヘッダ・フッタを編集・登録・削除を行ってください。";
            // 
            // SentenceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "SentenceControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button fixSaveButton;
        private System.Windows.Forms.Button fixResetButton;
        private System.Windows.Forms.TextBox sentenceTextBox;
        private System.Windows.Forms.ComboBox titleCombobox;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button hfResetButton;
        private System.Windows.Forms.Button hfSaveButton;
        private System.Windows.Forms.TextBox footerTextBox;
        private System.Windows.Forms.TextBox headerTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox footerCheckBox;
        private System.Windows.Forms.CheckBox headerCheckBox;
        private System.Windows.Forms.Label label4;
    }
}
