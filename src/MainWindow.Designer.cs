namespace CsFileCopy
{
    partial class MainWindow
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.optionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.favoriteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.usageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.extractDirectoryBrowseButton = new System.Windows.Forms.Button();
            this.destinationDirectoryBrowseButton = new System.Windows.Forms.Button();
            this.extractDirectoryComboBox = new System.Windows.Forms.ComboBox();
            this.extractFileComboBox = new System.Windows.Forms.ComboBox();
            this.exceptFileComboBox = new System.Windows.Forms.ComboBox();
            this.destinationDirectoryComboBox = new System.Windows.Forms.ComboBox();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.subFolderCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.excludeUpdateTimeRadio = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.afterSecond = new System.Windows.Forms.NumericUpDown();
            this.beforeSecond = new System.Windows.Forms.NumericUpDown();
            this.toSecond = new System.Windows.Forms.NumericUpDown();
            this.fromSecond = new System.Windows.Forms.NumericUpDown();
            this.toMinute = new System.Windows.Forms.NumericUpDown();
            this.afterMinute = new System.Windows.Forms.NumericUpDown();
            this.beforeMinute = new System.Windows.Forms.NumericUpDown();
            this.afterHour = new System.Windows.Forms.NumericUpDown();
            this.toHour = new System.Windows.Forms.NumericUpDown();
            this.beforeHour = new System.Windows.Forms.NumericUpDown();
            this.fromMinute = new System.Windows.Forms.NumericUpDown();
            this.fromHour = new System.Windows.Forms.NumericUpDown();
            this.afterRadioButton = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.beforeRadioButton = new System.Windows.Forms.RadioButton();
            this.fromToRadioButton = new System.Windows.Forms.RadioButton();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.afterDate = new System.Windows.Forms.DateTimePicker();
            this.beforeDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.copy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.file = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.place = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label9 = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.selectAllButton = new System.Windows.Forms.Button();
            this.unselectAllButton = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.totalSizeLabel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.extractButton = new System.Windows.Forms.ToolStripButton();
            this.copyButton = new System.Windows.Forms.ToolStripButton();
            this.stopButton = new System.Windows.Forms.ToolStripButton();
            this.outputResultButton = new System.Windows.Forms.ToolStripButton();
            this.extractMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileCopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputResultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToFavoriteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readFavoriteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFavoriteButton = new System.Windows.Forms.ToolStripButton();
            this.readFavoriteButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.afterSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforeSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.afterMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforeMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.afterHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforeHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.toolMenu,
            this.favoriteMenu,
            this.helpMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(870, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extractMenuItem,
            this.fileCopyMenuItem,
            this.outputResultMenuItem,
            this.exitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(67, 20);
            this.fileMenu.Text = "ファイル(&F)";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(200, 22);
            this.exitMenuItem.Text = "終了(&X)";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // toolMenu
            // 
            this.toolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionMenuItem});
            this.toolMenu.Name = "toolMenu";
            this.toolMenu.Size = new System.Drawing.Size(60, 20);
            this.toolMenu.Text = "ツール(&T)";
            // 
            // optionMenuItem
            // 
            this.optionMenuItem.Name = "optionMenuItem";
            this.optionMenuItem.Size = new System.Drawing.Size(144, 22);
            this.optionMenuItem.Text = "オプション(&O)...";
            this.optionMenuItem.Click += new System.EventHandler(this.optionMenuItem_Click);
            // 
            // favoriteMenu
            // 
            this.favoriteMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToFavoriteMenuItem,
            this.readFavoriteMenuItem});
            this.favoriteMenu.Name = "favoriteMenu";
            this.favoriteMenu.Size = new System.Drawing.Size(85, 20);
            this.favoriteMenu.Text = "お気に入り(&B)";
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usageMenuItem,
            this.versionMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(65, 20);
            this.helpMenu.Text = "ヘルプ(&H)";
            // 
            // usageMenuItem
            // 
            this.usageMenuItem.Name = "usageMenuItem";
            this.usageMenuItem.Size = new System.Drawing.Size(167, 22);
            this.usageMenuItem.Text = "使い方(&U)...";
            this.usageMenuItem.Click += new System.EventHandler(this.usageMenuItem_Click);
            // 
            // versionMenuItem
            // 
            this.versionMenuItem.Name = "versionMenuItem";
            this.versionMenuItem.Size = new System.Drawing.Size(167, 22);
            this.versionMenuItem.Text = "バージョン情報(&A)...";
            this.versionMenuItem.Click += new System.EventHandler(this.versionMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extractButton,
            this.copyButton,
            this.stopButton,
            this.outputResultButton,
            this.addFavoriteButton,
            this.readFavoriteButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(870, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "抽出元フォルダー";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(11, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "抽出対象ファイル";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(11, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "抽出除外ファイル";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(11, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "抽出先フォルダー";
            // 
            // extractDirectoryBrowseButton
            // 
            this.extractDirectoryBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extractDirectoryBrowseButton.Location = new System.Drawing.Point(796, 59);
            this.extractDirectoryBrowseButton.Name = "extractDirectoryBrowseButton";
            this.extractDirectoryBrowseButton.Size = new System.Drawing.Size(61, 23);
            this.extractDirectoryBrowseButton.TabIndex = 1;
            this.extractDirectoryBrowseButton.Text = "参照...";
            this.extractDirectoryBrowseButton.UseVisualStyleBackColor = true;
            this.extractDirectoryBrowseButton.Click += new System.EventHandler(this.extractDirectoryBrowseButton_Click);
            // 
            // destinationDirectoryBrowseButton
            // 
            this.destinationDirectoryBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.destinationDirectoryBrowseButton.Location = new System.Drawing.Point(795, 154);
            this.destinationDirectoryBrowseButton.Name = "destinationDirectoryBrowseButton";
            this.destinationDirectoryBrowseButton.Size = new System.Drawing.Size(62, 23);
            this.destinationDirectoryBrowseButton.TabIndex = 5;
            this.destinationDirectoryBrowseButton.Text = "参照...";
            this.destinationDirectoryBrowseButton.UseVisualStyleBackColor = true;
            this.destinationDirectoryBrowseButton.Click += new System.EventHandler(this.destinationDirectoryBrowseButton_Click);
            // 
            // extractDirectoryComboBox
            // 
            this.extractDirectoryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extractDirectoryComboBox.FormattingEnabled = true;
            this.extractDirectoryComboBox.Location = new System.Drawing.Point(108, 62);
            this.extractDirectoryComboBox.Name = "extractDirectoryComboBox";
            this.extractDirectoryComboBox.Size = new System.Drawing.Size(682, 20);
            this.extractDirectoryComboBox.TabIndex = 0;
            this.extractDirectoryComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.extractDirectoryComboBox_KeyPress);
            // 
            // extractFileComboBox
            // 
            this.extractFileComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extractFileComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.extractFileComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.extractFileComboBox.FormattingEnabled = true;
            this.extractFileComboBox.Location = new System.Drawing.Point(108, 93);
            this.extractFileComboBox.Name = "extractFileComboBox";
            this.extractFileComboBox.Size = new System.Drawing.Size(682, 20);
            this.extractFileComboBox.TabIndex = 2;
            this.extractFileComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.extractFileComboBox_KeyDown);
            this.extractFileComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.extractFileComboBox_KeyPress);
            // 
            // exceptFileComboBox
            // 
            this.exceptFileComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exceptFileComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.exceptFileComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.exceptFileComboBox.FormattingEnabled = true;
            this.exceptFileComboBox.Location = new System.Drawing.Point(108, 125);
            this.exceptFileComboBox.Name = "exceptFileComboBox";
            this.exceptFileComboBox.Size = new System.Drawing.Size(682, 20);
            this.exceptFileComboBox.TabIndex = 3;
            this.exceptFileComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.exceptFileComboBox_KeyDown);
            this.exceptFileComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.exceptFileComboBox_KeyPress);
            // 
            // destinationDirectoryComboBox
            // 
            this.destinationDirectoryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.destinationDirectoryComboBox.FormattingEnabled = true;
            this.destinationDirectoryComboBox.Location = new System.Drawing.Point(108, 157);
            this.destinationDirectoryComboBox.Name = "destinationDirectoryComboBox";
            this.destinationDirectoryComboBox.Size = new System.Drawing.Size(681, 20);
            this.destinationDirectoryComboBox.TabIndex = 4;
            this.destinationDirectoryComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.destinationDirectoryComboBox_KeyPress);
            // 
            // fromDate
            // 
            this.fromDate.Location = new System.Drawing.Point(36, 20);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(122, 19);
            this.fromDate.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(355, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "～";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.subFolderCheckBox);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(14, 197);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(843, 169);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "抽出条件";
            // 
            // subFolderCheckBox
            // 
            this.subFolderCheckBox.AutoSize = true;
            this.subFolderCheckBox.Checked = true;
            this.subFolderCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.subFolderCheckBox.Location = new System.Drawing.Point(17, 143);
            this.subFolderCheckBox.Name = "subFolderCheckBox";
            this.subFolderCheckBox.Size = new System.Drawing.Size(121, 16);
            this.subFolderCheckBox.TabIndex = 25;
            this.subFolderCheckBox.Text = "サブフォルダーも対象";
            this.subFolderCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.excludeUpdateTimeRadio);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.afterSecond);
            this.groupBox2.Controls.Add(this.beforeSecond);
            this.groupBox2.Controls.Add(this.toSecond);
            this.groupBox2.Controls.Add(this.fromSecond);
            this.groupBox2.Controls.Add(this.toMinute);
            this.groupBox2.Controls.Add(this.afterMinute);
            this.groupBox2.Controls.Add(this.beforeMinute);
            this.groupBox2.Controls.Add(this.afterHour);
            this.groupBox2.Controls.Add(this.toHour);
            this.groupBox2.Controls.Add(this.beforeHour);
            this.groupBox2.Controls.Add(this.fromMinute);
            this.groupBox2.Controls.Add(this.fromHour);
            this.groupBox2.Controls.Add(this.afterRadioButton);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.beforeRadioButton);
            this.groupBox2.Controls.Add(this.fromToRadioButton);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.toDate);
            this.groupBox2.Controls.Add(this.afterDate);
            this.groupBox2.Controls.Add(this.beforeDate);
            this.groupBox2.Controls.Add(this.fromDate);
            this.groupBox2.Location = new System.Drawing.Point(17, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(745, 119);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ファイル更新日時";
            // 
            // excludeUpdateTimeRadio
            // 
            this.excludeUpdateTimeRadio.AutoSize = true;
            this.excludeUpdateTimeRadio.Location = new System.Drawing.Point(399, 89);
            this.excludeUpdateTimeRadio.Name = "excludeUpdateTimeRadio";
            this.excludeUpdateTimeRadio.Size = new System.Drawing.Size(179, 16);
            this.excludeUpdateTimeRadio.TabIndex = 25;
            this.excludeUpdateTimeRadio.TabStop = true;
            this.excludeUpdateTimeRadio.Text = "更新日時を抽出条件に含めない";
            this.excludeUpdateTimeRadio.UseVisualStyleBackColor = true;
            this.excludeUpdateTimeRadio.CheckedChanged += new System.EventHandler(this.excludeUpdateTimeRadio_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(675, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 11;
            this.label15.Text = "秒";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(332, 91);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 11;
            this.label21.Text = "秒";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(332, 58);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 11;
            this.label19.Text = "秒";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(332, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "秒";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(612, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "分";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(269, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 11;
            this.label20.Text = "分";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(269, 58);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 11;
            this.label18.Text = "分";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(269, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "分";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(549, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "時";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(206, 91);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 11;
            this.label16.Text = "時";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(206, 58);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 11;
            this.label17.Text = "時";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(206, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "時";
            // 
            // afterSecond
            // 
            this.afterSecond.Location = new System.Drawing.Point(292, 88);
            this.afterSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.afterSecond.Name = "afterSecond";
            this.afterSecond.Size = new System.Drawing.Size(34, 19);
            this.afterSecond.TabIndex = 24;
            // 
            // beforeSecond
            // 
            this.beforeSecond.Location = new System.Drawing.Point(292, 55);
            this.beforeSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.beforeSecond.Name = "beforeSecond";
            this.beforeSecond.Size = new System.Drawing.Size(34, 19);
            this.beforeSecond.TabIndex = 19;
            // 
            // toSecond
            // 
            this.toSecond.Location = new System.Drawing.Point(635, 20);
            this.toSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.toSecond.Name = "toSecond";
            this.toSecond.Size = new System.Drawing.Size(34, 19);
            this.toSecond.TabIndex = 14;
            // 
            // fromSecond
            // 
            this.fromSecond.Location = new System.Drawing.Point(292, 20);
            this.fromSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.fromSecond.Name = "fromSecond";
            this.fromSecond.Size = new System.Drawing.Size(34, 19);
            this.fromSecond.TabIndex = 10;
            // 
            // toMinute
            // 
            this.toMinute.Location = new System.Drawing.Point(572, 20);
            this.toMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.toMinute.Name = "toMinute";
            this.toMinute.Size = new System.Drawing.Size(34, 19);
            this.toMinute.TabIndex = 13;
            // 
            // afterMinute
            // 
            this.afterMinute.Location = new System.Drawing.Point(229, 88);
            this.afterMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.afterMinute.Name = "afterMinute";
            this.afterMinute.Size = new System.Drawing.Size(34, 19);
            this.afterMinute.TabIndex = 23;
            // 
            // beforeMinute
            // 
            this.beforeMinute.Location = new System.Drawing.Point(229, 55);
            this.beforeMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.beforeMinute.Name = "beforeMinute";
            this.beforeMinute.Size = new System.Drawing.Size(34, 19);
            this.beforeMinute.TabIndex = 18;
            // 
            // afterHour
            // 
            this.afterHour.Location = new System.Drawing.Point(166, 88);
            this.afterHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.afterHour.Name = "afterHour";
            this.afterHour.Size = new System.Drawing.Size(34, 19);
            this.afterHour.TabIndex = 22;
            // 
            // toHour
            // 
            this.toHour.Location = new System.Drawing.Point(509, 20);
            this.toHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.toHour.Name = "toHour";
            this.toHour.Size = new System.Drawing.Size(34, 19);
            this.toHour.TabIndex = 12;
            // 
            // beforeHour
            // 
            this.beforeHour.Location = new System.Drawing.Point(166, 55);
            this.beforeHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.beforeHour.Name = "beforeHour";
            this.beforeHour.Size = new System.Drawing.Size(34, 19);
            this.beforeHour.TabIndex = 17;
            // 
            // fromMinute
            // 
            this.fromMinute.Location = new System.Drawing.Point(229, 20);
            this.fromMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.fromMinute.Name = "fromMinute";
            this.fromMinute.Size = new System.Drawing.Size(34, 19);
            this.fromMinute.TabIndex = 9;
            // 
            // fromHour
            // 
            this.fromHour.Location = new System.Drawing.Point(166, 20);
            this.fromHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.fromHour.Name = "fromHour";
            this.fromHour.Size = new System.Drawing.Size(34, 19);
            this.fromHour.TabIndex = 8;
            // 
            // afterRadioButton
            // 
            this.afterRadioButton.AutoSize = true;
            this.afterRadioButton.Checked = true;
            this.afterRadioButton.Location = new System.Drawing.Point(16, 91);
            this.afterRadioButton.Name = "afterRadioButton";
            this.afterRadioButton.Size = new System.Drawing.Size(14, 13);
            this.afterRadioButton.TabIndex = 20;
            this.afterRadioButton.TabStop = true;
            this.afterRadioButton.UseVisualStyleBackColor = true;
            this.afterRadioButton.CheckedChanged += new System.EventHandler(this.afterRadioButton_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(355, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "以降";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(355, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "以前";
            // 
            // beforeRadioButton
            // 
            this.beforeRadioButton.AutoSize = true;
            this.beforeRadioButton.Location = new System.Drawing.Point(16, 58);
            this.beforeRadioButton.Name = "beforeRadioButton";
            this.beforeRadioButton.Size = new System.Drawing.Size(14, 13);
            this.beforeRadioButton.TabIndex = 15;
            this.beforeRadioButton.TabStop = true;
            this.beforeRadioButton.UseVisualStyleBackColor = true;
            this.beforeRadioButton.CheckedChanged += new System.EventHandler(this.beforeRadioButton_CheckedChanged);
            // 
            // fromToRadioButton
            // 
            this.fromToRadioButton.AutoSize = true;
            this.fromToRadioButton.Location = new System.Drawing.Point(16, 23);
            this.fromToRadioButton.Name = "fromToRadioButton";
            this.fromToRadioButton.Size = new System.Drawing.Size(14, 13);
            this.fromToRadioButton.TabIndex = 6;
            this.fromToRadioButton.TabStop = true;
            this.fromToRadioButton.UseVisualStyleBackColor = true;
            this.fromToRadioButton.CheckedChanged += new System.EventHandler(this.fromToRadioButton_CheckedChanged);
            // 
            // toDate
            // 
            this.toDate.Location = new System.Drawing.Point(378, 20);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(122, 19);
            this.toDate.TabIndex = 11;
            // 
            // afterDate
            // 
            this.afterDate.Location = new System.Drawing.Point(36, 88);
            this.afterDate.Name = "afterDate";
            this.afterDate.Size = new System.Drawing.Size(122, 19);
            this.afterDate.TabIndex = 21;
            // 
            // beforeDate
            // 
            this.beforeDate.Location = new System.Drawing.Point(36, 55);
            this.beforeDate.Name = "beforeDate";
            this.beforeDate.Size = new System.Drawing.Size(122, 19);
            this.beforeDate.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 378);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "抽出結果";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.copy,
            this.file,
            this.place,
            this.updateDate,
            this.fileSize});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(13, 404);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(844, 218);
            this.dataGridView1.TabIndex = 26;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            // 
            // copy
            // 
            this.copy.DataPropertyName = "コピー";
            this.copy.HeaderText = "コピー";
            this.copy.Name = "copy";
            this.copy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.copy.Width = 45;
            // 
            // file
            // 
            this.file.DataPropertyName = "ファイル";
            this.file.HeaderText = "ファイル";
            this.file.Name = "file";
            this.file.ReadOnly = true;
            this.file.Width = 200;
            // 
            // place
            // 
            this.place.DataPropertyName = "場所";
            this.place.HeaderText = "場所";
            this.place.Name = "place";
            this.place.ReadOnly = true;
            this.place.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.place.Width = 550;
            // 
            // updateDate
            // 
            this.updateDate.DataPropertyName = "更新日時";
            this.updateDate.HeaderText = "更新日時";
            this.updateDate.Name = "updateDate";
            this.updateDate.ReadOnly = true;
            this.updateDate.Width = 150;
            // 
            // fileSize
            // 
            this.fileSize.DataPropertyName = "ファイルサイズ";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fileSize.DefaultCellStyle = dataGridViewCellStyle1;
            this.fileSize.HeaderText = "ファイルサイズ";
            this.fileSize.Name = "fileSize";
            this.fileSize.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(115, 26);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new System.Drawing.Size(114, 22);
            this.copyMenuItem.Text = "コピー(&C)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(124, 378);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "件";
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(71, 378);
            this.countLabel.MinimumSize = new System.Drawing.Size(47, 12);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(47, 12);
            this.countLabel.TabIndex = 27;
            this.countLabel.Text = "0";
            this.countLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 625);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(870, 22);
            this.statusStrip1.TabIndex = 28;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(855, 17);
            this.statusLabel.Spring = true;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // selectAllButton
            // 
            this.selectAllButton.Location = new System.Drawing.Point(156, 373);
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(86, 23);
            this.selectAllButton.TabIndex = 29;
            this.selectAllButton.Text = "全て選択";
            this.selectAllButton.UseVisualStyleBackColor = true;
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // unselectAllButton
            // 
            this.unselectAllButton.Location = new System.Drawing.Point(249, 373);
            this.unselectAllButton.Name = "unselectAllButton";
            this.unselectAllButton.Size = new System.Drawing.Size(86, 23);
            this.unselectAllButton.TabIndex = 30;
            this.unselectAllButton.Text = "全て選択解除";
            this.unselectAllButton.UseVisualStyleBackColor = true;
            this.unselectAllButton.Click += new System.EventHandler(this.unselectAllButton_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(360, 378);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(154, 12);
            this.label22.TabIndex = 31;
            this.label22.Text = "選択されたファイルの合計サイズ";
            // 
            // totalSizeLabel
            // 
            this.totalSizeLabel.AutoSize = true;
            this.totalSizeLabel.Location = new System.Drawing.Point(520, 378);
            this.totalSizeLabel.MinimumSize = new System.Drawing.Size(79, 12);
            this.totalSizeLabel.Name = "totalSizeLabel";
            this.totalSizeLabel.Size = new System.Drawing.Size(79, 12);
            this.totalSizeLabel.TabIndex = 32;
            this.totalSizeLabel.Text = "0.00";
            this.totalSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(601, 378);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 12);
            this.label23.TabIndex = 33;
            this.label23.Text = "KB";
            // 
            // extractButton
            // 
            this.extractButton.Image = ((System.Drawing.Image)(resources.GetObject("extractButton.Image")));
            this.extractButton.ImageTransparentColor = System.Drawing.Color.White;
            this.extractButton.Name = "extractButton";
            this.extractButton.Size = new System.Drawing.Size(85, 22);
            this.extractButton.Text = "ファイル抽出";
            this.extractButton.Click += new System.EventHandler(this.extractButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.Image = ((System.Drawing.Image)(resources.GetObject("copyButton.Image")));
            this.copyButton.ImageTransparentColor = System.Drawing.Color.White;
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(86, 22);
            this.copyButton.Text = "ファイルコピー";
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.Image = ((System.Drawing.Image)(resources.GetObject("stopButton.Image")));
            this.stopButton.ImageTransparentColor = System.Drawing.Color.White;
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(51, 22);
            this.stopButton.Text = "中止";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // outputResultButton
            // 
            this.outputResultButton.Image = ((System.Drawing.Image)(resources.GetObject("outputResultButton.Image")));
            this.outputResultButton.ImageTransparentColor = System.Drawing.Color.White;
            this.outputResultButton.Name = "outputResultButton";
            this.outputResultButton.Size = new System.Drawing.Size(127, 22);
            this.outputResultButton.Text = "結果をファイルに出力";
            this.outputResultButton.Click += new System.EventHandler(this.outputResultButton_Click);
            // 
            // extractMenuItem
            // 
            this.extractMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("extractMenuItem.Image")));
            this.extractMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.extractMenuItem.Name = "extractMenuItem";
            this.extractMenuItem.Size = new System.Drawing.Size(200, 22);
            this.extractMenuItem.Text = "ファイル抽出(&E)";
            this.extractMenuItem.Click += new System.EventHandler(this.extractMenuItem_Click);
            // 
            // fileCopyMenuItem
            // 
            this.fileCopyMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileCopyMenuItem.Image")));
            this.fileCopyMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.fileCopyMenuItem.Name = "fileCopyMenuItem";
            this.fileCopyMenuItem.Size = new System.Drawing.Size(200, 22);
            this.fileCopyMenuItem.Text = "ファイルコピー(&C)";
            this.fileCopyMenuItem.Click += new System.EventHandler(this.fileCopyMenuItem_Click);
            // 
            // outputResultMenuItem
            // 
            this.outputResultMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outputResultMenuItem.Image")));
            this.outputResultMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.outputResultMenuItem.Name = "outputResultMenuItem";
            this.outputResultMenuItem.Size = new System.Drawing.Size(200, 22);
            this.outputResultMenuItem.Text = "結果をファイルに出力(&O)...";
            this.outputResultMenuItem.Click += new System.EventHandler(this.outputResultMenuItem_Click);
            // 
            // addToFavoriteMenuItem
            // 
            this.addToFavoriteMenuItem.Image = global::CsFileCopy.Properties.Resources.AddFavorite;
            this.addToFavoriteMenuItem.Name = "addToFavoriteMenuItem";
            this.addToFavoriteMenuItem.Size = new System.Drawing.Size(205, 22);
            this.addToFavoriteMenuItem.Text = "お気に入りに追加(&A)...";
            this.addToFavoriteMenuItem.Click += new System.EventHandler(this.addToFavoriteMenuItem_Click);
            // 
            // readFavoriteMenuItem
            // 
            this.readFavoriteMenuItem.Image = global::CsFileCopy.Properties.Resources.ReadFavorite;
            this.readFavoriteMenuItem.Name = "readFavoriteMenuItem";
            this.readFavoriteMenuItem.Size = new System.Drawing.Size(205, 22);
            this.readFavoriteMenuItem.Text = "お気に入りの読み込み(&R)...";
            this.readFavoriteMenuItem.Click += new System.EventHandler(this.readFavoriteMenuItem_Click);
            // 
            // addFavoriteButton
            // 
            this.addFavoriteButton.Image = global::CsFileCopy.Properties.Resources.AddFavorite;
            this.addFavoriteButton.ImageTransparentColor = System.Drawing.Color.White;
            this.addFavoriteButton.Name = "addFavoriteButton";
            this.addFavoriteButton.Size = new System.Drawing.Size(111, 22);
            this.addFavoriteButton.Text = "お気に入りに追加";
            this.addFavoriteButton.ToolTipText = "お気に入りに追加";
            this.addFavoriteButton.Click += new System.EventHandler(this.addFavoriteButton_Click);
            // 
            // readFavoriteButton
            // 
            this.readFavoriteButton.Image = global::CsFileCopy.Properties.Resources.ReadFavorite;
            this.readFavoriteButton.ImageTransparentColor = System.Drawing.Color.White;
            this.readFavoriteButton.Name = "readFavoriteButton";
            this.readFavoriteButton.Size = new System.Drawing.Size(134, 22);
            this.readFavoriteButton.Text = "お気に入りの読み込み";
            this.readFavoriteButton.Click += new System.EventHandler(this.readFavoriteButton_Click);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 647);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.totalSizeLabel);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.selectAllButton);
            this.Controls.Add(this.unselectAllButton);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.countLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.destinationDirectoryComboBox);
            this.Controls.Add(this.exceptFileComboBox);
            this.Controls.Add(this.extractFileComboBox);
            this.Controls.Add(this.extractDirectoryComboBox);
            this.Controls.Add(this.destinationDirectoryBrowseButton);
            this.Controls.Add(this.extractDirectoryBrowseButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainWindow";
            this.Text = "CsFileCopy";
            this.Activated += new System.EventHandler(this.MainWindow_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.afterSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforeSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.afterMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforeMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.afterHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforeHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem extractMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem versionMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton extractButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button extractDirectoryBrowseButton;
        private System.Windows.Forms.Button destinationDirectoryBrowseButton;
        private System.Windows.Forms.ComboBox extractDirectoryComboBox;
        private System.Windows.Forms.ComboBox extractFileComboBox;
        private System.Windows.Forms.ComboBox exceptFileComboBox;
        private System.Windows.Forms.ComboBox destinationDirectoryComboBox;
        private System.Windows.Forms.ToolStripMenuItem usageMenuItem;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton beforeRadioButton;
        private System.Windows.Forms.RadioButton fromToRadioButton;
        private System.Windows.Forms.DateTimePicker beforeDate;
        private System.Windows.Forms.RadioButton afterRadioButton;
        private System.Windows.Forms.DateTimePicker afterDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox subFolderCheckBox;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown toSecond;
        private System.Windows.Forms.NumericUpDown fromSecond;
        private System.Windows.Forms.NumericUpDown toMinute;
        private System.Windows.Forms.NumericUpDown toHour;
        private System.Windows.Forms.NumericUpDown fromMinute;
        private System.Windows.Forms.NumericUpDown fromHour;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown afterSecond;
        private System.Windows.Forms.NumericUpDown beforeSecond;
        private System.Windows.Forms.NumericUpDown afterMinute;
        private System.Windows.Forms.NumericUpDown beforeMinute;
        private System.Windows.Forms.NumericUpDown afterHour;
        private System.Windows.Forms.NumericUpDown beforeHour;
        private System.Windows.Forms.ToolStripButton copyButton;
        private System.Windows.Forms.ToolStripMenuItem fileCopyMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripButton stopButton;
        private System.Windows.Forms.ToolStripButton outputResultButton;
        private System.Windows.Forms.ToolStripMenuItem outputResultMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenu;
        private System.Windows.Forms.ToolStripMenuItem optionMenuItem;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.RadioButton excludeUpdateTimeRadio;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.Button selectAllButton;
        private System.Windows.Forms.Button unselectAllButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn copy;
        private System.Windows.Forms.DataGridViewTextBoxColumn file;
        private System.Windows.Forms.DataGridViewTextBoxColumn place;
        private System.Windows.Forms.DataGridViewTextBoxColumn updateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileSize;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label totalSizeLabel;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ToolStripMenuItem favoriteMenu;
        private System.Windows.Forms.ToolStripMenuItem addToFavoriteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readFavoriteMenuItem;
        private System.Windows.Forms.ToolStripButton addFavoriteButton;
        private System.Windows.Forms.ToolStripButton readFavoriteButton;
    }
}
