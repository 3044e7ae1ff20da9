/*
 * Checks the main window itself: its icon, toolbar images and menus when it opens, settings that
 * survive a close and a reopen, the help-menu dialogs, and the confirmation before a batch file in
 * the results grid is run. Windows are opened with ui.Open inside a using Ui block. The settings
 * test opens a second window in the same block to read back what the first one saved when it
 * closed.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CsFileCopy.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void WindowOpensWithItsMenusToolbarAndResources()
        {
            using (Ui ui = new Ui())
            {
                MainWindow window = ui.Open();
                Assert.NotNull(window.Icon);
                Assert.NotNull(Ui.Get<ToolStripButton>(window, "extractButton").Image);
                Assert.NotNull(Ui.Get<ToolStripButton>(window, "readFavoriteButton").Image);
                // The top-level menu texts, with their access keys, must appear in this order.
                Assert.Equal(new[] { "ファイル(&F)", "ツール(&T)", "お気に入り(&B)", "ヘルプ(&H)" },
                    window.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void ClosingSavesTheSettingsAndTheNextWindowRestoresThem()
        {
            using (Ui ui = new Ui())
            {
                // One file gives the extract something to find in ui.Dir.
                ui.Write("a.txt");
                MainWindow window = ui.Open();
                window.Size = new Size(700, 600);
                window.Location = new Point(40, 50);
                Ui.Get<CheckBox>(window, "subFolderCheckBox").Checked = false;
                Ui.Get<RadioButton>(window, "beforeRadioButton").Checked = true;
                Ui.Get<ComboBox>(window, "destinationDirectoryComboBox").Text = "/out";
                // An extract puts the four boxes into their histories.
                Ui.Extract(window, ui.Dir, "*.txt", "*.bak");
                // The text is changed after the extract, so "*.cs" is restored as the box's text
                // while its history holds only "*.txt".
                Ui.Get<ComboBox>(window, "extractFileComboBox").Text = "*.cs";
                window.Close();

                MainWindow next = ui.Open();
                Assert.Equal(new Size(700, 600), next.Size);
                Assert.Equal(new Point(40, 50), next.Location);
                // The directory box comes back with the folder that was extracted.
                Assert.Equal(ui.Dir, Ui.Get<ComboBox>(next, "extractDirectoryComboBox").Text);
                Assert.Equal("*.cs", Ui.Get<ComboBox>(next, "extractFileComboBox").Text);
                Assert.Equal(new object[] { "*.txt" }, Ui.Get<ComboBox>(next, "extractFileComboBox").Items.Cast<object>());
                Assert.Equal(new object[] { "*.bak" }, Ui.Get<ComboBox>(next, "exceptFileComboBox").Items.Cast<object>());
                Assert.Equal(new object[] { "/out" }, Ui.Get<ComboBox>(next, "destinationDirectoryComboBox").Items.Cast<object>());
                Assert.Equal("/out", Ui.Get<ComboBox>(next, "destinationDirectoryComboBox").Text);
                Assert.False(Ui.Get<CheckBox>(next, "subFolderCheckBox").Checked);
                Assert.True(Ui.Get<RadioButton>(next, "beforeRadioButton").Checked);
                // Restoring beforeRadioButton also leaves afterRadioButton unchecked.
                Assert.False(Ui.Get<RadioButton>(next, "afterRadioButton").Checked);
            }
        }

        [Fact]
        public void HelpMenuOpensTheVersionAndUsageDialogs()
        {
            using (Ui ui = new Ui())
            {
                MainWindow window = ui.Open();
                string version = null;
                // The label is read before OK is clicked, so version stays null unless the version
                // dialog was shown.
                ui.On<VersionDialog>(d => { version = Ui.Get<Label>(d, "versionLabel").Text; Ui.Click(d, "okButton"); });
                Ui.Click(window, "versionMenuItem");
                Assert.Equal("バージョン 1.0.0.0", version);

                Ui.Click(window, "usageMenuItem");
                // The usage dialog needs no handler. After the click it is open and visible, and
                // the main window stays visible too.
                UsageDialog usage = Application.OpenForms.OfType<UsageDialog>().Single();
                Assert.True(usage.Visible);
                Assert.True(window.Visible);
            }
        }

        [Fact]
        public void DoubleClickingABatchFileAsksBeforeStartingIt()
        {
            using (Ui ui = new Ui())
            {
                ui.Write("run.bat");
                MainWindow window = ui.Open();
                // Uses the same radio choice and empty pattern as the output tests' Extracted
                // helper, so run.bat ends up as the only row, row 0.
                Ui.Get<RadioButton>(window, "excludeUpdateTimeRadio").Checked = true;
                Ui.Extract(window, ui.Dir, "");
                bool asked = false;
                ui.On<ExecuteConfirmDialog>(d => { asked = true; Ui.Click(d, "cancelButton"); });
                // The handler is private, so it is called by reflection with a null sender and the
                // cell at column 1, row 0. Column 1 is the file-name column, as the output tests
                // read it.
                window.GetType().GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(window, new object[] { null, new DataGridViewCellEventArgs(1, 0) });
                Assert.True(asked);
                // Cancelling the confirmation shows no message.
                Assert.Empty(ui.Messages);
            }
        }
    }
}
