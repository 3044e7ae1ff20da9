/*
 * Lists stored favorites with the highest Id first and shows the selected entry's title, folders
 * and file patterns in read-only boxes. The user can load, edit or delete the selected entry.
 * Loading passes the chosen FavoriteData to the MainWindow given at construction and closes the
 * dialog. Delete and a confirmed edit each create a new Favorites object and call LoadFavorites,
 * which rebuilds the list from stored data. The list box is owner-drawn with 19-pixel rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CsFileCopy
{
    public class ReadFavoriteDialog:Form
    {
	/// <summary>
	/// Receives the chosen favorite through SetFavoriteData from both the read button and a
	/// double-click.
	/// </summary>
	private MainWindow parent;
	private System.Windows.Forms.ListBox favoriteListBox;
	private System.Windows.Forms.Label label01;
	private System.Windows.Forms.Label label02;
	private System.Windows.Forms.Label label03;
	private System.Windows.Forms.Label label04;
	private System.Windows.Forms.TextBox extractFolderBox;
	private System.Windows.Forms.TextBox extractFileBox;
	private System.Windows.Forms.TextBox excludeFileBox;
	private System.Windows.Forms.TextBox destinationFolderBox;
	private System.Windows.Forms.Button readButton;
	private System.Windows.Forms.Button deleteButton;
	private System.Windows.Forms.Button closeButton;
	private System.Windows.Forms.Label label05;
	private System.Windows.Forms.TextBox titleBox;
	private System.Windows.Forms.Button editButton;

	private System.ComponentModel.IContainer components = null;

        public ReadFavoriteDialog( MainWindow main )
        {
    	    InitializeComponent();
        	
    	    parent = main;
        }

       // 閉じるボタンクリック処理
		private void closeButton_Click( object sender, EventArgs e ) {
			this.Close();
		}

       // ダイアログ表示イベント時の処理
        private void ReadFavoriteDialog_Load( object sender, EventArgs e ) 
        {
            // お気に入り情報を表示する
        	Favorites favorites = new Favorites();
        	// Load fires once, before the dialog first appears, so the list is filled from storage
        	// each time the dialog is opened.
        	LoadFavorites( favorites );
        }

        // お気に入り情報を表示する
        private void LoadFavorites( Favorites favorites ) 
        {
			// 表示をクリアする
			this.favoriteListBox.Items.Clear();

			// Clearing first leaves the list and boxes empty when loading fails or no favorites
			// remain, for example after deleting the last one.
			this.titleBox         .Text = "";
			this.extractFolderBox .Text = "";
			this.extractFileBox   .Text = "";
			this.excludeFileBox   .Text = "";
			this.destinationFolderBox.Text = "";

			// お気に入りデータを取得 
			if ( favorites.LoadFavorites() && 
				 favorites.FavoritesData.Count > 0 )
			{
				// 降順ソート
				favorites.FavoritesData.Sort( (a,b) => { return b.Id - a.Id; } );
				
				// とりあえずListBoxにお気に入りデータを追加する
				favorites.FavoritesData.ForEach( 
					favorite => { this.favoriteListBox.Items.Add( favorite ); }
				);
				
				// 先頭を選択状態にする
				this.favoriteListBox.SelectedIndex = 0;
				
				// 選択しているお気に入りの設定内容を表示する
				this.titleBox         .Text = favorites.FavoritesData[0].Title;
				// After the descending sort, index 0 holds the largest Id, which is the entry
				// selected just above. For example, Ids 3, 7, 5 become 7, 5, 3, and the boxes show
				// the entry with Id 7.
				this.extractFolderBox .Text = favorites.FavoritesData[0].ExtractFolder;
				this.extractFileBox   .Text = favorites.FavoritesData[0].ExtractFile;
				this.excludeFileBox   .Text = favorites.FavoritesData[0].ExcludeFile;
				this.destinationFolderBox.Text = favorites.FavoritesData[0].DestinationFolder;
			}
		}

        // お気に入り選択変更時の処理
        private void favoriteListBox_SelectedIndexChanged( object sender, EventArgs e ) 
        {
			// 選択がなければ何もしない
			if ( this.favoriteListBox.SelectedIndex < 0 ) {
				// An index of -1 means nothing is selected, as happens when the list has been
				// emptied.
				return;
			}

			// 選択しているお気に入りの設定内容を表示する
			FavoriteData favorite = (FavoriteData)this.favoriteListBox.Items[this.favoriteListBox.SelectedIndex];
			this.titleBox         .Text = favorite.Title;
			this.extractFolderBox .Text = favorite.ExtractFolder;
			this.extractFileBox   .Text = favorite.ExtractFile;
			this.excludeFileBox   .Text = favorite.ExcludeFile;
			this.destinationFolderBox.Text = favorite.DestinationFolder;
		}

		// 読み込みボタンクリック時の処理
        private void readButton_Click(object sender, EventArgs e) 
        {
			// On an empty list nothing happens and the dialog stays open.
			if ( this.favoriteListBox.Items.Count > 0 ) {
			
				// 選択しているお気に入りを取得する
				FavoriteData favorite = (FavoriteData)this.favoriteListBox.Items[this.favoriteListBox.SelectedIndex];

				// メイン画面の設定内容を差し替える
				parent.SetFavoriteData( favorite );

				this.Close();
			} 
		}

		// 削除ボタンクリック時の処理
        private void deleteButton_Click( object sender, EventArgs e ) 
        {
        	// 削除対象データがなければ操作しない
        	if ( this.favoriteListBox.Items.Count == 0 ) {
        	    return;
        	}
        	
        	// 選択しているお気に入りを取得する
			FavoriteData favorite = (FavoriteData)this.favoriteListBox.Items[this.favoriteListBox.SelectedIndex];
			
			// 削除してよいか問い合わせる
			if ( MessageUtil.ShowQuestion( "「"+favorite.Title+"」を削除してもよろしいですか？" ) == DialogResult.Yes )
			{
				// 削除する
				Favorites favorites = new Favorites();
				// The same Favorites object is then passed to LoadFavorites, which reloads it from
				// storage, so the deleted entry disappears from the list.
				favorites.DeleteFavorite( favorite );
				
				// 完了メッセージ
				MessageUtil.ShowInfo( "お気に入りを1件削除しました。" );
				
				// 表示しなおす
				LoadFavorites( favorites );
			}
		}

        // 編集ボタンクリック時の処理
        private void editButton_Click( object sender, EventArgs e ) 
        {
        	// 編集対象データがなければ操作しない
        	if ( this.favoriteListBox.Items.Count == 0 ) {
        	    return;
        	}
        	// 現在の選択位置を取っておく
        	int selectedIdx = this.favoriteListBox.SelectedIndex;

        	// 選択しているお気に入りを取得する
			FavoriteData favData = (FavoriteData)this.favoriteListBox.Items[selectedIdx];

			// 編集ダイアログに設定内容を渡す
        	EditFavoriteDialog favDialog = new EditFavoriteDialog();
        	// The Id is passed along with the displayed fields. The Title goes to the property
        	// named Tile, and ExtractFolder goes to SourceFolder.
        	favDialog.Id                = favData.Id;
        	favDialog.Tile              = favData.Title;
        	favDialog.SourceFolder      = favData.ExtractFolder;
        	favDialog.ExtractFile       = favData.ExtractFile;
        	favDialog.ExcludeFile       = favData.ExcludeFile;
        	favDialog.DestinationFolder = favData.DestinationFolder;
        	
        	// 編集ダイアログを表示する
        	DialogResult result = favDialog.ShowDialog();
        	// The result is read before disposal. A form shown with ShowDialog is not disposed
        	// automatically when it closes.
        	favDialog.Dispose();
        	if ( result == DialogResult.OK )
        	{
				// お気に入りを取り直す
				Favorites favorites = new Favorites();
				// LoadFavorites selects the first entry, so the saved position is restored
				// afterwards to keep the same row selected.
				LoadFavorites( favorites );
				
				// 編集データを表示する
				this.favoriteListBox.SelectedIndex = selectedIdx;
        	}
		}

        // お気に入りダブルクリック時にメイン画面へお気に入りを読み込む
        private void favoriteListBox_DoubleClick(object sender, EventArgs e)
        {
			// Behaves the same as the read button, so a double-click loads the selected favorite
			// and closes the dialog.
			if ( this.favoriteListBox.Items.Count > 0 ) {
			
				// 選択しているお気に入りを取得する
				FavoriteData favorite = (FavoriteData)this.favoriteListBox.Items[this.favoriteListBox.SelectedIndex];

				// メイン画面の設定内容を差し替える
				parent.SetFavoriteData( favorite );

				this.Close();
			}
        }

        private void favoriteListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
        	// The index is -1 when the list box draws with no item, for example while it is empty.
        	if ( e.Index == -1 ) {
        		return ;
        	}
        	
        	e.DrawBackground();
        	
			// GetItemText returns the item's display text. No DisplayMember is set, so this comes
			// from the FavoriteData item's own text.
			string name = this.favoriteListBox.GetItemText(this.favoriteListBox.Items[e.Index]);
			Brush brush = new SolidBrush(e.ForeColor);
			
            // Shifting the text down by 3 pixels places the 12-pixel font near the middle of the
            // 19-pixel row that MeasureItem sets, since (19 − 12) / 2 ≈ 3.
            e.Graphics.DrawString(name, e.Font, brush,
            	new Rectangle(e.Bounds.X, e.Bounds.Y + 3, e.Bounds.Width, e.Bounds.Height));
			// The brush is created and disposed on every draw to release its graphics resource.
			brush.Dispose();

			e.DrawFocusRectangle();
        }

        private void favoriteListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
         	// With OwnerDrawVariable, this handler runs for each item. Every item gets height 19,
         	// which replaces the designer's ItemHeight of 12.
         	e.ItemHeight = 19;
        }

        protected override void Dispose( bool disposing )
        {
        	// components is disposed only if a container exists. base.Dispose then releases the
        	// form and its controls.
        	if ( disposing && (components != null) ) {
        		components.Dispose();
        	}
        	base.Dispose( disposing );
        }

	#region Windows フォーム デザイナで生成されたコード
	/// <summary>
	/// Places the list box at the top, the title box and the four path and pattern boxes below it,
	/// and the read, edit, delete and close buttons in one row. It also wires up every event
	/// handler above.
	/// </summary>
	private void InitializeComponent() 
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ReadFavoriteDialog ) );
			this.label01 = new System.Windows.Forms.Label();
			this.label02 = new System.Windows.Forms.Label();
			this.label03 = new System.Windows.Forms.Label();
			this.label04 = new System.Windows.Forms.Label();
			this.favoriteListBox = new System.Windows.Forms.ListBox();
			this.extractFolderBox = new System.Windows.Forms.TextBox();
			this.extractFileBox = new System.Windows.Forms.TextBox();
			this.excludeFileBox = new System.Windows.Forms.TextBox();
			this.destinationFolderBox = new System.Windows.Forms.TextBox();
			this.readButton = new System.Windows.Forms.Button();
			this.deleteButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.label05 = new System.Windows.Forms.Label();
			this.titleBox = new System.Windows.Forms.TextBox();
			this.editButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label01
			// 
			this.label01.AutoSize = true;
			this.label01.Location = new System.Drawing.Point( 12, 279 );
			this.label01.Name = "label1";
			this.label01.Size = new System.Drawing.Size( 86, 12 );
			this.label01.TabIndex = 1;
			this.label01.Text = "抽出元フォルダー";
			// 
			// label02
			// 
			this.label02.AutoSize = true;
			this.label02.Location = new System.Drawing.Point( 11, 307 );
			this.label02.Name = "label2";
			this.label02.Size = new System.Drawing.Size( 87, 12 );
			this.label02.TabIndex = 2;
			this.label02.Text = "抽出対象ファイル";
			// 
			// label03
			// 
			this.label03.AutoSize = true;
			this.label03.Location = new System.Drawing.Point( 11, 335 );
			this.label03.Name = "label3";
			this.label03.Size = new System.Drawing.Size( 87, 12 );
			this.label03.TabIndex = 3;
			this.label03.Text = "抽出除外ファイル";
			// 
			// label04
			// 
			this.label04.AutoSize = true;
			this.label04.Location = new System.Drawing.Point( 12, 363 );
			this.label04.Name = "label4";
			this.label04.Size = new System.Drawing.Size( 86, 12 );
			this.label04.TabIndex = 4;
			this.label04.Text = "抽出先フォルダー";
			// 
			// favoriteListBox
			// 
			this.favoriteListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.favoriteListBox.FormattingEnabled = true;
			this.favoriteListBox.ItemHeight = 12;
			this.favoriteListBox.Location = new System.Drawing.Point( 12, 12 );
			this.favoriteListBox.Name = "favoriteListBox";
			this.favoriteListBox.Size = new System.Drawing.Size( 776, 220 );
			this.favoriteListBox.TabIndex = 0;
			this.favoriteListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler( this.favoriteListBox_DrawItem );
			this.favoriteListBox.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler( this.favoriteListBox_MeasureItem );
			this.favoriteListBox.SelectedIndexChanged += new System.EventHandler( this.favoriteListBox_SelectedIndexChanged );
			this.favoriteListBox.DoubleClick += new System.EventHandler( this.favoriteListBox_DoubleClick );
			// 
			// extractFolderBox
			// 
			this.extractFolderBox.Location = new System.Drawing.Point( 115, 277 );
			this.extractFolderBox.Name = "extractFolderBox";
			this.extractFolderBox.ReadOnly = true;
			this.extractFolderBox.Size = new System.Drawing.Size( 670, 19 );
			this.extractFolderBox.TabIndex = 2;
			// 
			// extractFileBox
			// 
			this.extractFileBox.Location = new System.Drawing.Point( 115, 304 );
			this.extractFileBox.Name = "extractFileBox";
			this.extractFileBox.ReadOnly = true;
			this.extractFileBox.Size = new System.Drawing.Size( 670, 19 );
			this.extractFileBox.TabIndex = 3;
			// 
			// excludeFileBox
			// 
			this.excludeFileBox.Location = new System.Drawing.Point( 115, 332 );
			this.excludeFileBox.Name = "excludeFileBox";
			this.excludeFileBox.ReadOnly = true;
			this.excludeFileBox.Size = new System.Drawing.Size( 670, 19 );
			this.excludeFileBox.TabIndex = 4;
			// 
			// destinationFolderBox
			// 
			this.destinationFolderBox.Location = new System.Drawing.Point( 115, 360 );
			this.destinationFolderBox.Name = "destinationFolderBox";
			this.destinationFolderBox.ReadOnly = true;
			this.destinationFolderBox.Size = new System.Drawing.Size( 670, 19 );
			this.destinationFolderBox.TabIndex = 5;
			// 
			// readButton
			// 
			this.readButton.Location = new System.Drawing.Point( 222, 394 );
			this.readButton.Name = "readButton";
			this.readButton.Size = new System.Drawing.Size( 75, 23 );
			this.readButton.TabIndex = 6;
			this.readButton.Text = "読み込み";
			this.readButton.UseVisualStyleBackColor = true;
			this.readButton.Click += new System.EventHandler( this.readButton_Click );
			// 
			// deleteButton
			// 
			this.deleteButton.Location = new System.Drawing.Point( 422, 394 );
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size( 75, 23 );
			this.deleteButton.TabIndex = 8;
			this.deleteButton.Text = "削除";
			this.deleteButton.UseVisualStyleBackColor = true;
			this.deleteButton.Click += new System.EventHandler( this.deleteButton_Click );
			// 
			// closeButton
			// 
			this.closeButton.Location = new System.Drawing.Point( 522, 394 );
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size( 75, 23 );
			this.closeButton.TabIndex = 9;
			this.closeButton.Text = "閉じる";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler( this.closeButton_Click );
			// 
			// label05
			// 
			this.label05.AutoSize = true;
			this.label05.Location = new System.Drawing.Point( 12, 250 );
			this.label05.Name = "label5";
			this.label05.Size = new System.Drawing.Size( 52, 12 );
			this.label05.TabIndex = 12;
			this.label05.Text = "<タイトル>";
			// 
			// titleBox
			// 
			this.titleBox.Location = new System.Drawing.Point( 115, 247 );
			this.titleBox.Name = "titleBox";
			this.titleBox.ReadOnly = true;
			this.titleBox.Size = new System.Drawing.Size( 670, 19 );
			this.titleBox.TabIndex = 1;
			// 
			// editButton
			// 
			this.editButton.Location = new System.Drawing.Point( 322, 394 );
			this.editButton.Name = "editButton";
			this.editButton.Size = new System.Drawing.Size( 75, 23 );
			this.editButton.TabIndex = 7;
			this.editButton.Text = "編集";
			this.editButton.UseVisualStyleBackColor = true;
			this.editButton.Click += new System.EventHandler( this.editButton_Click );
			// 
			// ReadFavoriteDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 800, 436 );
			this.Controls.Add( this.editButton );
			this.Controls.Add( this.titleBox );
			this.Controls.Add( this.label05 );
			this.Controls.Add( this.closeButton );
			this.Controls.Add( this.deleteButton );
			this.Controls.Add( this.readButton );
			this.Controls.Add( this.destinationFolderBox );
			this.Controls.Add( this.excludeFileBox );
			this.Controls.Add( this.extractFileBox );
			this.Controls.Add( this.extractFolderBox );
			this.Controls.Add( this.label04 );
			this.Controls.Add( this.label03 );
			this.Controls.Add( this.label02 );
			this.Controls.Add( this.label01 );
			this.Controls.Add( this.favoriteListBox );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon) resources.GetObject( "$this.Icon" );
			this.MaximizeBox = false;
			this.Name = "ReadFavoriteDialog";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "お気に入りの読み込み";
			this.Load += new System.EventHandler( this.ReadFavoriteDialog_Load );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	#endregion
	}
}
