/*
 * Tests the favorites feature: saving a title with four fields from the main window, listing saved
 * favorites, reading one back into the window, editing, deleting, numbering and validation. Each
 * test runs inside a using Ui block. Data is seeded either through the add dialog or with separate
 * Favorites instances calling AddFavorite. Saved then reloads from a fresh instance, so the
 * asserts check what was stored rather than any dialog's own list. Dialog-driven tests register
 * their handler with ui.On before the click that opens that dialog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CsFileCopy.Tests
{
    public class FavoritesTests
    {
        /// <summary>
        /// The destination is derived from the folder, so Favorite("old", "/old") gets "/old-out",
        /// which the read test expects to see in the window's destination box.
        /// </summary>
        private static FavoriteData Favorite(string title, string folder)
        {
            FavoriteData favorite = new FavoriteData();
            favorite.Title = title;
            favorite.ExtractFolder = folder;
            favorite.ExtractFile = "*.cs";
            favorite.ExcludeFile = "*.bak";
            favorite.DestinationFolder = folder + "-out";
            return favorite;
        }

        /// <summary>
        /// A new instance has loaded nothing yet, so the array holds only what earlier Favorites
        /// instances or dialogs stored.
        /// </summary>
        private static FavoriteData[] Saved()
        {
            Favorites favorites = new Favorites();
            favorites.LoadFavorites();
            return favorites.FavoritesData.ToArray();
        }

        /// <summary>
        /// Uses GetItemText rather than the raw items, so the comparison is against the titles as
        /// shown, in list order.
        /// </summary>
        private static string[] Titles(ReadFavoriteDialog dialog)
        {
            ListBox list = Ui.Get<ListBox>(dialog, "favoriteListBox");
            return list.Items.Cast<object>().Select(i => list.GetItemText(i)).ToArray();
        }

        [Fact]
        public void AddSavesTheFourBoxesUnderTheTypedTitle()
        {
            using (Ui ui = new Ui())
            {
                MainWindow window = ui.Open();
                Ui.Get<ComboBox>(window, "extractDirectoryComboBox").Text = "/src";
                Ui.Get<ComboBox>(window, "extractFileComboBox").Text = "*.cs";
                Ui.Get<ComboBox>(window, "exceptFileComboBox").Text = "*.bak";
                Ui.Get<ComboBox>(window, "destinationDirectoryComboBox").Text = "/out";
                DialogResult result = DialogResult.None;
                ui.On<AddFavoriteDialog>(d =>
                {
                    // The title box starts empty even though all four boxes in the window are
                    // filled.
                    Assert.Equal("", Ui.Get<TextBox>(d, "titleBox").Text);
                    Ui.Get<TextBox>(d, "titleBox").Text = "ソース";
                    Ui.Click(d, "saveButton");
                    // DialogResult is read right after the save click, because the assert at the
                    // end needs the result the save set.
                    result = d.DialogResult;
                });
                Ui.Click(window, "addFavoriteButton");

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(new[] { "お気に入りに1件追加しました。" }, ui.Messages);
                // Exactly one favorite is stored, and the first one ever added gets Id 1.
                FavoriteData saved = Saved().Single();
                Assert.Equal(new object[] { 1, "ソース", "/src", "*.cs", "*.bak", "/out" },
                    new object[] { saved.Id, saved.Title, saved.ExtractFolder, saved.ExtractFile, saved.ExcludeFile, saved.DestinationFolder });
            }
        }

        [Fact]
        public void ReadListsNewestFirstAndPutsTheChosenOneIntoTheWindow()
        {
            using (Ui ui = new Ui())
            {
                // Each add uses its own instance, so the second add has to pick up the first from
                // storage: "old" gets Id 1 and "new" gets Id 2.
                new Favorites().AddFavorite(Favorite("old", "/old"));
                new Favorites().AddFavorite(Favorite("new", "/new"));
                MainWindow window = ui.Open();
                ui.On<ReadFavoriteDialog>(d =>
                {
                    // The list shows the newest first, so index 1 is "old", and selecting it fills
                    // the dialog's detail boxes.
                    Assert.Equal(new[] { "new", "old" }, Titles(d));
                    Ui.Get<ListBox>(d, "favoriteListBox").SelectedIndex = 1;
                    Assert.Equal("/old", Ui.Get<TextBox>(d, "extractFolderBox").Text);
                    Ui.Click(d, "readButton");
                });
                Ui.Click(window, "readFavoriteButton");

                // All four fields go into the window's combo boxes, including the derived
                // "/old-out".
                Assert.Equal("/old", Ui.Get<ComboBox>(window, "extractDirectoryComboBox").Text);
                Assert.Equal("*.cs", Ui.Get<ComboBox>(window, "extractFileComboBox").Text);
                Assert.Equal("*.bak", Ui.Get<ComboBox>(window, "exceptFileComboBox").Text);
                Assert.Equal("/old-out", Ui.Get<ComboBox>(window, "destinationDirectoryComboBox").Text);
            }
        }

        [Fact]
        public void EditChangesTheChosenOneInTheFileAndTheList()
        {
            using (Ui ui = new Ui())
            {
                new Favorites().AddFavorite(Favorite("old", "/old"));
                new Favorites().AddFavorite(Favorite("new", "/new"));
                // The dialog is built over the main window and shown directly, so a row can be
                // selected before Edit is clicked.
                ReadFavoriteDialog dialog = new ReadFavoriteDialog(ui.Open());
                dialog.Show();
                // Index 1 is "old", with Id 1, because the list is newest first.
                Ui.Get<ListBox>(dialog, "favoriteListBox").SelectedIndex = 1;
                ui.On<EditFavoriteDialog>(d =>
                {
                    Assert.Equal("/old", Ui.Get<TextBox>(d, "extractFolderBox").Text);
                    Ui.Get<TextBox>(d, "titleBox").Text = "changed";
                    Ui.Click(d, "saveButton");
                });
                Ui.Click(dialog, "editButton");

                // The edited favorite keeps its place in the list, and the detail box shows the
                // new title. The file still holds two entries: Id 1 has the new title and keeps
                // its folder.
                Assert.Equal(new[] { "new", "changed" }, Titles(dialog));
                Assert.Equal("changed", Ui.Get<TextBox>(dialog, "titleBox").Text);
                Assert.Equal(2, Saved().Length);
                Assert.Equal("changed", Saved().Single(f => f.Id == 1).Title);
                Assert.Equal("/old", Saved().Single(f => f.Id == 1).ExtractFolder);
            }
        }

        [Fact]
        public void DeleteAsksAndRemovesTheChosenOne()
        {
            using (Ui ui = new Ui())
            {
                new Favorites().AddFavorite(Favorite("old", "/old"));
                new Favorites().AddFavorite(Favorite("new", "/new"));
                ReadFavoriteDialog dialog = new ReadFavoriteDialog(ui.Open());
                dialog.Show();
                // With the answer set to No, the delete must leave both entries stored.
                ui.Answer = DialogResult.No;
                Ui.Click(dialog, "deleteButton");
                Assert.Equal(2, Saved().Length);

                ui.Answer = DialogResult.Yes;
                // No row was selected, yet "new" is the one deleted, which makes the first listed
                // item the default choice.
                Ui.Click(dialog, "deleteButton");
                Assert.Equal(new[] { "old" }, Titles(dialog));
                Assert.Equal("old", Saved().Single().Title);
                // The question is asked once per click, and the deletion notice appears only after
                // the Yes.
                Assert.Equal(new[] { "「new」を削除してもよろしいですか？", "「new」を削除してもよろしいですか？", "お気に入りを1件削除しました。" }, ui.Messages);
            }
        }

        [Fact]
        public void NewIdsFollowTheHighestIdAndLoadingReplacesTheList()
        {
            using (Ui ui = new Ui())
            {
                // Adds f0, f1 and f2, which get Ids 1, 2 and 3.
                for (int i = 0; i < 3; i++)
                {
                    new Favorites().AddFavorite(Favorite("f" + i, "/f"));
                }
                // After Id 2 is deleted, the next add gets 4 rather than 2: a new Id is the
                // highest Id plus one, and gaps are not reused.
                new Favorites().DeleteFavorite(Saved().Single(f => f.Id == 2));
                new Favorites().AddFavorite(Favorite("f3", "/f"));
                Assert.Equal(new[] { 1, 3, 4 }, Saved().Select(f => f.Id));

                Favorites favorites = new Favorites();
                // Loading twice on one instance still leaves 3 items, so each load replaces the
                // list instead of appending to it.
                Assert.True(favorites.LoadFavorites());
                Assert.True(favorites.LoadFavorites());
                Assert.Equal(3, favorites.FavoritesData.Count);
            }
        }

        [Fact]
        public void NoFileYetLoadsNothingQuietlyAndABrokenFileGivesItsAlert()
        {
            using (Ui ui = new Ui())
            {
                // With no favorites file yet, loading returns false and no message is shown.
                Assert.False(new Favorites().LoadFavorites());
                Assert.Empty(ui.Messages);

                // A truncated XML file makes loading return false with exactly one alert.
                File.WriteAllText(Ui.AppFile("CsFileCopyFavorites.xml"), "<broken");
                Favorites favorites = new Favorites();
                Assert.False(favorites.LoadFavorites());
                Assert.Equal(new[] { "CsFileCopyのお気に入り情報の読み込みに失敗しました。" }, ui.Messages);
            }
        }

        [Fact]
        public void AddNeedsATitleAndOneFilledField()
        {
            using (Ui ui = new Ui())
            {
                // The fields are set before Show. ExtractFile is a single space, which has to
                // count as blank along with the three empty fields.
                AddFavoriteDialog dialog = new AddFavoriteDialog();
                dialog.SourceFolder = "";
                dialog.ExtractFile = " ";
                dialog.ExcludeFile = "";
                dialog.DestinationFolder = "";
                dialog.Show();
                // The title check comes first. A whitespace-only title gives the first alert, and
                // a real title then gives the second alert, because all four fields are blank.
                Ui.Get<TextBox>(dialog, "titleBox").Text = "  ";
                Ui.Click(dialog, "saveButton");
                Ui.Get<TextBox>(dialog, "titleBox").Text = "title";
                Ui.Click(dialog, "saveButton");

                Assert.Equal(new[] {
                    "タイトルを入力してください。",
                    "抽出元フォルダー、抽出対象ファイル、抽出除外ファイル、抽出先フォルダーのいずれか1つは入力してください。",
                }, ui.Messages);
                // The dialog stays open after both rejected saves, and no favorites file is
                // created.
                Assert.True(dialog.Visible);
                Assert.False(File.Exists(Ui.AppFile("CsFileCopyFavorites.xml")));
            }
        }
    }
}
