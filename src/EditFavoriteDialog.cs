/*
 * Edits one favorite. Id and the write-only text properties fill the form, and Save validates the
 * boxes, builds a FavoriteData from them, passes it to Favorites.UpdateFavorite and closes with
 * DialogResult.OK. Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace CsFileCopy
{
    public partial class EditFavoriteDialog : Form
    {
        public int Id { get; set; }
        /// <summary>
        /// Write-only: each setter fills its text box directly, so edited values are read back only
        /// from the boxes in saveButton_Click.
        /// </summary>
        public string Tile { set{ titleBox.Text = value; } }
        public string SourceFolder { set{ extractFolderBox.Text = value; } }
        public string ExtractFile { set{ extractFileBox.Text = value; } }
        public string ExcludeFile { set{ excludeFileBox.Text = value; } }
        public string DestinationFolder { set{ destinationFolderBox.Text = value; } }

        public EditFavoriteDialog()
        {
            InitializeComponent();
        }

        private void EditFavoriteDialog_Load(object sender, EventArgs e)
        {
        }

        private void EditFavoriteDialog_Shown(object sender, EventArgs e)
        {
            titleBox.SelectionLength = 0;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // A whitespace-only title is rejected, and the dialog stays open after the alert.
            if (titleBox.Text.Trim().Length == 0)
            {
                MessageUtil.ShowAlert("タイトルを入力してください。");
                return;
            }

            // At least one of the four fields must hold non-whitespace text; a title alone is not
            // enough.
            if (extractFolderBox.Text.Trim().Length == 0
                && extractFileBox.Text.Trim().Length == 0
                && excludeFileBox.Text.Trim().Length == 0
                && destinationFolderBox.Text.Trim().Length == 0)
            {
                MessageUtil.ShowAlert("抽出元フォルダー、抽出対象ファイル、抽出除外ファイル、抽出先フォルダーのいずれか1つは入力してください。");
                return;
            }


            // A new Favorites instance is created for each save.
            Favorites fav = new Favorites();
            FavoriteData favdata = new FavoriteData();

            favdata.Id = this.Id;
            // Values are stored untrimmed; Trim above serves only the emptiness checks.
            favdata.Title = titleBox.Text;
            favdata.ExtractFolder = extractFolderBox.Text;
            favdata.ExtractFile = extractFileBox.Text;
            favdata.ExcludeFile = excludeFileBox.Text;
            favdata.DestinationFolder = destinationFolderBox.Text;

            fav.UpdateFavorite(favdata);

            MessageUtil.ShowInfo("お気に入りを1件更新しました。");

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
