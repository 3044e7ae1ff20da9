/*
 * Collects a title and four copy settings and checks them. On save it appends them as a new
 * favorite through Favorites and closes with DialogResult.OK. Cancel closes with
 * DialogResult.Cancel and writes nothing.
 */
using System;
using System.Windows.Forms;

namespace CsFileCopy
{
    /// <summary>
    /// メイン画面の4つの入力欄をタイトルを付けてお気に入りに追加するダイアログです。
    /// </summary>
    public partial class AddFavoriteDialog : Form
    {
        /// <summary>
        /// These properties are write-only and only fill the text boxes; the values are read back
        /// from the boxes on save.
        /// </summary>
        public string SourceFolder { set{ extractFolderBox.Text = value; } }
        public string ExtractFile { set{ extractFileBox.Text = value; } }
        public string ExcludeFile { set{ excludeFileBox.Text = value; } }
        public string DestinationFolder { set{ destinationFolderBox.Text = value; } }

        public AddFavoriteDialog()
        {
            InitializeComponent();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // A title of only whitespace counts as empty. The method returns with the dialog still
            // open so the user can correct it.
            if (titleBox.Text.Trim().Length == 0)
            {
                MessageUtil.ShowAlert("タイトルを入力してください。");
                return;
            }

            // A favorite is rejected only when all four fields are blank; one filled field is
            // enough.
            if (extractFolderBox.Text.Trim().Length == 0
                && extractFileBox.Text.Trim().Length == 0
                && excludeFileBox.Text.Trim().Length == 0
                && destinationFolderBox.Text.Trim().Length == 0)
            {
                MessageUtil.ShowAlert("抽出元フォルダー、抽出対象ファイル、抽出除外ファイル、抽出先フォルダーのいずれか1つは入力してください。");
                return;
            }

            Favorites fav = new Favorites();
            FavoriteData favdata = new FavoriteData();

            // The raw box texts are stored, so leading or trailing spaces are kept. Trimming is
            // used only by the checks above.
            favdata.Title = titleBox.Text;
            favdata.ExtractFolder = extractFolderBox.Text;
            favdata.ExtractFile = extractFileBox.Text;
            favdata.ExcludeFile = excludeFileBox.Text;
            favdata.DestinationFolder = destinationFolderBox.Text;

            // AddFavorite rereads the file, assigns the Id and writes the file itself, so no Id is
            // set here.
            fav.AddFavorite(favdata);

            MessageUtil.ShowInfo("お気に入りに1件追加しました。");

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
