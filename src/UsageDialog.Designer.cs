namespace CsFileCopy
{
    partial class UsageDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.usageTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // usageTextBox
            // 
            this.usageTextBox.Location = new System.Drawing.Point(12, 12);
            this.usageTextBox.Multiline = true;
            this.usageTextBox.Name = "usageTextBox";
            this.usageTextBox.ReadOnly = true;
            this.usageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.usageTextBox.Size = new System.Drawing.Size(556, 250);
            this.usageTextBox.TabIndex = 0;
            this.usageTextBox.TabStop = false;
            this.usageTextBox.Text = "1. 「抽出元フォルダー」にファイルを探すフォルダーを入力するか、「参照...」で選択します。\r\n"
                + "2. 「抽出対象ファイル」に抽出するファイル名のパターンを入力します。「*」は任意の文字列、「?」は任意の1文字を表し、複数のパターンは「;」で区切ります（例: *.cs; *.txt）。\r\n"
                + "3. 「抽出除外ファイル」に抽出から除くファイル名のパターンを同じ形で入力します。\r\n"
                + "4. 「サブフォルダーも対象」と「ファイル更新日時」で抽出条件を指定します。\r\n"
                + "5. 「ファイル抽出」を押すと、条件に合うファイルが抽出結果に一覧表示されます。コピーしないファイルは「コピー」のチェックを外します。\r\n"
                + "6. 「抽出先フォルダー」を指定して「ファイルコピー」を押すと、チェックしたファイルがサブフォルダーの構成を保ったままコピーされます。\r\n"
                + "7. 「結果をファイルに出力」で抽出結果をCSVまたはTSVのファイルに出力します。\r\n"
                + "8. よく使う条件は「お気に入り」に保存して読み込めます。\r\n"
                + "大文字と小文字を区別するかどうかは「ツール」の「オプション」で設定します。";
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(252, 274);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "閉じる";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // UsageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 310);
            this.Controls.Add(this.usageTextBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "UsageDialog";
            this.ShowIcon = false;
            this.Text = "使い方";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox usageTextBox;
        private System.Windows.Forms.Button closeButton;
    }
}
