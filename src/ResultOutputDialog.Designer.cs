namespace CsFileCopy
{
    partial class ResultOutputDialog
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
            this.separatorGroupBox = new System.Windows.Forms.GroupBox();
            this.commaRadio = new System.Windows.Forms.RadioButton();
            this.tabRadio = new System.Windows.Forms.RadioButton();
            this.columnGroupBox = new System.Windows.Forms.GroupBox();
            this.allRadio = new System.Windows.Forms.RadioButton();
            this.onlyCheckedRadio = new System.Windows.Forms.RadioButton();
            this.fileFullPathCheckBox = new System.Windows.Forms.CheckBox();
            this.filePathCheckBox = new System.Windows.Forms.CheckBox();
            this.fileNameCheckBox = new System.Windows.Forms.CheckBox();
            this.updateTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.fileSizeCheckBox = new System.Windows.Forms.CheckBox();
            this.encodingLabel = new System.Windows.Forms.Label();
            this.encodingComboBox = new System.Windows.Forms.ComboBox();
            this.outputFileLabel = new System.Windows.Forms.Label();
            this.outputFileBox = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.outputButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.separatorGroupBox.SuspendLayout();
            this.columnGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // separatorGroupBox
            // 
            this.separatorGroupBox.Controls.Add(this.commaRadio);
            this.separatorGroupBox.Controls.Add(this.tabRadio);
            this.separatorGroupBox.Location = new System.Drawing.Point(12, 12);
            this.separatorGroupBox.Name = "separatorGroupBox";
            this.separatorGroupBox.Size = new System.Drawing.Size(436, 48);
            this.separatorGroupBox.TabIndex = 0;
            this.separatorGroupBox.TabStop = false;
            this.separatorGroupBox.Text = "区切り文字";
            // 
            // commaRadio
            // 
            this.commaRadio.AutoSize = true;
            this.commaRadio.Location = new System.Drawing.Point(16, 20);
            this.commaRadio.Name = "commaRadio";
            this.commaRadio.Size = new System.Drawing.Size(130, 16);
            this.commaRadio.TabIndex = 1;
            this.commaRadio.Text = "CSV（カンマ区切り）";
            this.commaRadio.UseVisualStyleBackColor = true;
            // 
            // tabRadio
            // 
            this.tabRadio.AutoSize = true;
            this.tabRadio.Location = new System.Drawing.Point(200, 20);
            this.tabRadio.Name = "tabRadio";
            this.tabRadio.Size = new System.Drawing.Size(124, 16);
            this.tabRadio.TabIndex = 2;
            this.tabRadio.Text = "TSV（タブ区切り）";
            this.tabRadio.UseVisualStyleBackColor = true;
            // 
            // columnGroupBox
            // 
            this.columnGroupBox.Controls.Add(this.allRadio);
            this.columnGroupBox.Controls.Add(this.onlyCheckedRadio);
            this.columnGroupBox.Controls.Add(this.fileFullPathCheckBox);
            this.columnGroupBox.Controls.Add(this.filePathCheckBox);
            this.columnGroupBox.Controls.Add(this.fileNameCheckBox);
            this.columnGroupBox.Controls.Add(this.updateTimeCheckBox);
            this.columnGroupBox.Controls.Add(this.fileSizeCheckBox);
            this.columnGroupBox.Location = new System.Drawing.Point(12, 68);
            this.columnGroupBox.Name = "columnGroupBox";
            this.columnGroupBox.Size = new System.Drawing.Size(436, 100);
            this.columnGroupBox.TabIndex = 3;
            this.columnGroupBox.TabStop = false;
            this.columnGroupBox.Text = "出力項目";
            // 
            // allRadio
            // 
            this.allRadio.AutoSize = true;
            this.allRadio.Location = new System.Drawing.Point(16, 20);
            this.allRadio.Name = "allRadio";
            this.allRadio.Size = new System.Drawing.Size(95, 16);
            this.allRadio.TabIndex = 4;
            this.allRadio.Text = "すべての項目";
            this.allRadio.UseVisualStyleBackColor = true;
            // 
            // onlyCheckedRadio
            // 
            this.onlyCheckedRadio.AutoSize = true;
            this.onlyCheckedRadio.Location = new System.Drawing.Point(200, 20);
            this.onlyCheckedRadio.Name = "onlyCheckedRadio";
            this.onlyCheckedRadio.Size = new System.Drawing.Size(143, 16);
            this.onlyCheckedRadio.TabIndex = 5;
            this.onlyCheckedRadio.Text = "チェックした項目のみ";
            this.onlyCheckedRadio.UseVisualStyleBackColor = true;
            this.onlyCheckedRadio.CheckedChanged += new System.EventHandler(this.onlyCheckedRadio_CheckedChanged);
            // 
            // fileFullPathCheckBox
            // 
            this.fileFullPathCheckBox.AutoSize = true;
            this.fileFullPathCheckBox.Location = new System.Drawing.Point(32, 46);
            this.fileFullPathCheckBox.Name = "fileFullPathCheckBox";
            this.fileFullPathCheckBox.Size = new System.Drawing.Size(120, 16);
            this.fileFullPathCheckBox.TabIndex = 6;
            this.fileFullPathCheckBox.Text = "ファイルのフルパス";
            this.fileFullPathCheckBox.UseVisualStyleBackColor = true;
            // 
            // filePathCheckBox
            // 
            this.filePathCheckBox.AutoSize = true;
            this.filePathCheckBox.Location = new System.Drawing.Point(170, 46);
            this.filePathCheckBox.Name = "filePathCheckBox";
            this.filePathCheckBox.Size = new System.Drawing.Size(90, 16);
            this.filePathCheckBox.TabIndex = 7;
            this.filePathCheckBox.Text = "ファイルパス";
            this.filePathCheckBox.UseVisualStyleBackColor = true;
            // 
            // fileNameCheckBox
            // 
            this.fileNameCheckBox.AutoSize = true;
            this.fileNameCheckBox.Location = new System.Drawing.Point(290, 46);
            this.fileNameCheckBox.Name = "fileNameCheckBox";
            this.fileNameCheckBox.Size = new System.Drawing.Size(80, 16);
            this.fileNameCheckBox.TabIndex = 8;
            this.fileNameCheckBox.Text = "ファイル名";
            this.fileNameCheckBox.UseVisualStyleBackColor = true;
            // 
            // updateTimeCheckBox
            // 
            this.updateTimeCheckBox.AutoSize = true;
            this.updateTimeCheckBox.Location = new System.Drawing.Point(32, 70);
            this.updateTimeCheckBox.Name = "updateTimeCheckBox";
            this.updateTimeCheckBox.Size = new System.Drawing.Size(72, 16);
            this.updateTimeCheckBox.TabIndex = 9;
            this.updateTimeCheckBox.Text = "更新日時";
            this.updateTimeCheckBox.UseVisualStyleBackColor = true;
            // 
            // fileSizeCheckBox
            // 
            this.fileSizeCheckBox.AutoSize = true;
            this.fileSizeCheckBox.Location = new System.Drawing.Point(170, 70);
            this.fileSizeCheckBox.Name = "fileSizeCheckBox";
            this.fileSizeCheckBox.Size = new System.Drawing.Size(96, 16);
            this.fileSizeCheckBox.TabIndex = 10;
            this.fileSizeCheckBox.Text = "ファイルサイズ";
            this.fileSizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // encodingLabel
            // 
            this.encodingLabel.AutoSize = true;
            this.encodingLabel.Location = new System.Drawing.Point(14, 182);
            this.encodingLabel.Name = "encodingLabel";
            this.encodingLabel.Size = new System.Drawing.Size(53, 12);
            this.encodingLabel.TabIndex = 11;
            this.encodingLabel.Text = "文字コード";
            // 
            // encodingComboBox
            // 
            this.encodingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.encodingComboBox.FormattingEnabled = true;
            this.encodingComboBox.Location = new System.Drawing.Point(100, 178);
            this.encodingComboBox.Name = "encodingComboBox";
            this.encodingComboBox.Size = new System.Drawing.Size(120, 20);
            this.encodingComboBox.TabIndex = 12;
            // 
            // outputFileLabel
            // 
            this.outputFileLabel.AutoSize = true;
            this.outputFileLabel.Location = new System.Drawing.Point(14, 212);
            this.outputFileLabel.Name = "outputFileLabel";
            this.outputFileLabel.Size = new System.Drawing.Size(65, 12);
            this.outputFileLabel.TabIndex = 13;
            this.outputFileLabel.Text = "出力ファイル";
            // 
            // outputFileBox
            // 
            this.outputFileBox.Location = new System.Drawing.Point(100, 208);
            this.outputFileBox.Name = "outputFileBox";
            this.outputFileBox.Size = new System.Drawing.Size(268, 19);
            this.outputFileBox.TabIndex = 14;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(374, 206);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 15;
            this.browseButton.Text = "参照...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // outputButton
            // 
            this.outputButton.Location = new System.Drawing.Point(140, 250);
            this.outputButton.Name = "outputButton";
            this.outputButton.Size = new System.Drawing.Size(75, 23);
            this.outputButton.TabIndex = 16;
            this.outputButton.Text = "出力";
            this.outputButton.UseVisualStyleBackColor = true;
            this.outputButton.Click += new System.EventHandler(this.outputButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(240, 250);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 17;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // ResultOutputDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 288);
            this.Controls.Add(this.separatorGroupBox);
            this.Controls.Add(this.columnGroupBox);
            this.Controls.Add(this.encodingLabel);
            this.Controls.Add(this.encodingComboBox);
            this.Controls.Add(this.outputFileLabel);
            this.Controls.Add(this.outputFileBox);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.outputButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResultOutputDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "結果をファイルに出力";
            this.Load += new System.EventHandler(this.ResultOutputDialog_Load);
            this.separatorGroupBox.ResumeLayout(false);
            this.separatorGroupBox.PerformLayout();
            this.columnGroupBox.ResumeLayout(false);
            this.columnGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox separatorGroupBox;
        private System.Windows.Forms.RadioButton commaRadio;
        private System.Windows.Forms.RadioButton tabRadio;
        private System.Windows.Forms.GroupBox columnGroupBox;
        private System.Windows.Forms.RadioButton allRadio;
        private System.Windows.Forms.RadioButton onlyCheckedRadio;
        private System.Windows.Forms.CheckBox fileFullPathCheckBox;
        private System.Windows.Forms.CheckBox filePathCheckBox;
        private System.Windows.Forms.CheckBox fileNameCheckBox;
        private System.Windows.Forms.CheckBox updateTimeCheckBox;
        private System.Windows.Forms.CheckBox fileSizeCheckBox;
        private System.Windows.Forms.Label encodingLabel;
        private System.Windows.Forms.ComboBox encodingComboBox;
        private System.Windows.Forms.Label outputFileLabel;
        private System.Windows.Forms.TextBox outputFileBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Button outputButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
