namespace CsFileCopy
{
    partial class OptionDialog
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
            this.caseGroupBox = new System.Windows.Forms.GroupBox();
            this.censeCaseRadio = new System.Windows.Forms.RadioButton();
            this.ignoreCaseRadio = new System.Windows.Forms.RadioButton();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.caseGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // caseGroupBox
            // 
            this.caseGroupBox.Controls.Add(this.censeCaseRadio);
            this.caseGroupBox.Controls.Add(this.ignoreCaseRadio);
            this.caseGroupBox.Location = new System.Drawing.Point(12, 12);
            this.caseGroupBox.Name = "caseGroupBox";
            this.caseGroupBox.Size = new System.Drawing.Size(276, 76);
            this.caseGroupBox.TabIndex = 0;
            this.caseGroupBox.TabStop = false;
            this.caseGroupBox.Text = "ファイル名の大文字・小文字";
            // 
            // censeCaseRadio
            // 
            this.censeCaseRadio.AutoSize = true;
            this.censeCaseRadio.Location = new System.Drawing.Point(16, 22);
            this.censeCaseRadio.Name = "censeCaseRadio";
            this.censeCaseRadio.Size = new System.Drawing.Size(155, 16);
            this.censeCaseRadio.TabIndex = 1;
            this.censeCaseRadio.Text = "大文字と小文字を区別する";
            this.censeCaseRadio.UseVisualStyleBackColor = true;
            // 
            // ignoreCaseRadio
            // 
            this.ignoreCaseRadio.AutoSize = true;
            this.ignoreCaseRadio.Location = new System.Drawing.Point(16, 46);
            this.ignoreCaseRadio.Name = "ignoreCaseRadio";
            this.ignoreCaseRadio.Size = new System.Drawing.Size(167, 16);
            this.ignoreCaseRadio.TabIndex = 2;
            this.ignoreCaseRadio.Text = "大文字と小文字を区別しない";
            this.ignoreCaseRadio.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(68, 100);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(156, 100);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // OptionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 136);
            this.Controls.Add(this.caseGroupBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オプション";
            this.Load += new System.EventHandler(this.OptionDialog_Load);
            this.caseGroupBox.ResumeLayout(false);
            this.caseGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox caseGroupBox;
        private System.Windows.Forms.RadioButton censeCaseRadio;
        private System.Windows.Forms.RadioButton ignoreCaseRadio;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
