namespace CsFileCopy
{
    partial class AddFavoriteDialog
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
            this.titleBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.destinationFolderBox = new System.Windows.Forms.TextBox();
            this.excludeFileBox = new System.Windows.Forms.TextBox();
            this.extractFileBox = new System.Windows.Forms.TextBox();
            this.extractFolderBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // titleBox
            // 
            this.titleBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titleBox.Location = new System.Drawing.Point(120, 16);
            this.titleBox.Name = "titleBox";
            this.titleBox.Size = new System.Drawing.Size(558, 19);
            this.titleBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(22, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "<タイトル>";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(354, 170);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(258, 170);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 6;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // destinationFolderBox
            // 
            this.destinationFolderBox.Location = new System.Drawing.Point(120, 128);
            this.destinationFolderBox.Name = "destinationFolderBox";
            this.destinationFolderBox.Size = new System.Drawing.Size(558, 19);
            this.destinationFolderBox.TabIndex = 5;
            // 
            // excludeFileBox
            // 
            this.excludeFileBox.Location = new System.Drawing.Point(120, 100);
            this.excludeFileBox.Name = "excludeFileBox";
            this.excludeFileBox.Size = new System.Drawing.Size(558, 19);
            this.excludeFileBox.TabIndex = 4;
            // 
            // extractFileBox
            // 
            this.extractFileBox.Location = new System.Drawing.Point(120, 72);
            this.extractFileBox.Name = "extractFileBox";
            this.extractFileBox.Size = new System.Drawing.Size(558, 19);
            this.extractFileBox.TabIndex = 3;
            // 
            // extractFolderBox
            // 
            this.extractFolderBox.Location = new System.Drawing.Point(120, 44);
            this.extractFolderBox.Name = "extractFolderBox";
            this.extractFolderBox.Size = new System.Drawing.Size(558, 19);
            this.extractFolderBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "抽出先フォルダー";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "抽出除外ファイル";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "抽出対象ファイル";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "抽出元フォルダー";
            // 
            // AddFavoriteDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 209);
            this.Controls.Add(this.titleBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.destinationFolderBox);
            this.Controls.Add(this.excludeFileBox);
            this.Controls.Add(this.extractFileBox);
            this.Controls.Add(this.extractFolderBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowIcon = false;
            this.MaximizeBox = false;
            this.Name = "AddFavoriteDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "お気に入りに追加";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox titleBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.TextBox destinationFolderBox;
        private System.Windows.Forms.TextBox excludeFileBox;
        private System.Windows.Forms.TextBox extractFileBox;
        private System.Windows.Forms.TextBox extractFolderBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
