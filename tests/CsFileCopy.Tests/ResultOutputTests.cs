/*
 * Tests exporting the extract result grid to a text file: which rows and columns are written, the
 * delimiter, the encoding, the validation alerts, and that the dialog's choices come back in the
 * next window. Extracted writes files of 1024 characters with a fixed write time, so each row's
 * time and size are predictable. Output registers a handler that applies the test's settings,
 * clicks output and cancels if the dialog is still visible. Only then does it click the toolbar
 * button that opens the dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CsFileCopy.Tests
{
    public class ResultOutputTests
    {
        /// <summary>
        /// In the output this time appears as "2021/02/03 04:05:06".
        /// </summary>
        private static readonly DateTime Time = new DateTime(2021, 2, 3, 4, 5, 6);

        /// <summary>Extracts the named files, each 1 KB, into a new window.</summary>
        private static MainWindow Extracted(Ui ui, params string[] names)
        {
            foreach (string name in names)
            {
                // 1024 'x' characters give the "1.00KB" size that the expected lines show.
                File.SetLastWriteTime(ui.Write(name, new string('x', 1024)), Time);
            }
            MainWindow window = ui.Open();
            Ui.Get<RadioButton>(window, "excludeUpdateTimeRadio").Checked = true;
            Ui.Extract(window, ui.Dir, "");
            return window;
        }

        /// <summary>Opens the dialog from the toolbar, lets the test set it up, then clicks 出力.</summary>
        private static void Output(Ui ui, MainWindow window, Action<ResultOutputDialog> setUp)
        {
            ui.On<ResultOutputDialog>(d =>
            {
                setUp(d);
                Ui.Click(d, "outputButton");
                // A rejected output leaves the dialog open, so it is cancelled here after the
                // alert.
                if (d.Visible)
                {
                    Ui.Click(d, "cancelButton");
                }
            });
            Ui.Click(window, "outputResultButton");
        }

        [Fact]
        public void OutputWritesTheTickedRowsInTheChosenFormatAndTheNextStartShowsTheChoices()
        {
            using (Ui ui = new Ui())
            {
                MainWindow window = Extracted(ui, "a.txt", "b.txt");
                // Cells[0] holds the tick and Cells[1] the file name. Unticking b.txt while
                // writing only the ticked rows leaves a.txt as the single line.
                Ui.Get<DataGridView>(window, "dataGridView1").Rows.Cast<DataGridViewRow>()
                    .Single(r => (string)r.Cells[1].Value == "b.txt").Cells[0].Value = false;
                string file = Path.Combine(ui.Dir, "result.tsv");
                Output(ui, window, d =>
                {
                    Ui.Get<TextBox>(d, "outputFileBox").Text = file;
                    Ui.Get<RadioButton>(d, "tabRadio").Checked = true;
                    Ui.Get<RadioButton>(d, "onlyCheckedRadio").Checked = true;
                    Ui.Get<CheckBox>(d, "fileFullPathCheckBox").Checked = false;
                    Ui.Get<CheckBox>(d, "fileNameCheckBox").Checked = true;
                    Ui.Get<CheckBox>(d, "fileSizeCheckBox").Checked = true;
                    Ui.Get<ComboBox>(d, "encodingComboBox").SelectedItem = "utf-8";
                });

                // Tab-separated name, time and size, in that column order; the folder column was
                // never ticked.
                Assert.Equal(new[] { "a.txt\t2021/02/03 04:05:06\t1.00KB" }, File.ReadAllLines(file, Encoding.UTF8));
                Assert.Equal(new[] { "結果をファイルに出力しました。" }, ui.Messages);
                window.Close();

                // Passing no names writes no new files, but a.txt and b.txt are still in ui.Dir,
                // so the grid has rows and the dialog opens instead of the no-result alert.
                MainWindow next = Extracted(ui);
                bool[] choices = null;
                ui.On<ResultOutputDialog>(d =>
                {
                    choices = new[] { "tabRadio", "onlyCheckedRadio" }.Select(n => Ui.Get<RadioButton>(d, n).Checked)
                        .Concat(new[] { "fileFullPathCheckBox", "filePathCheckBox", "fileNameCheckBox", "updateTimeCheckBox", "fileSizeCheckBox" }
                            .Select(n => Ui.Get<CheckBox>(d, n).Checked)).ToArray();
                    Assert.True(Ui.Get<CheckBox>(d, "fileNameCheckBox").Enabled);
                    Ui.Click(d, "cancelButton");
                });
                Ui.Click(next, "outputResultMenuItem");
                // The order is tab, only-checked, then the five column boxes. The folder stays off
                // and the untouched time stays on, and the name box is enabled because
                // only-checked was restored.
                Assert.Equal(new[] { true, true, false, false, true, true, true }, choices);
            }
        }

        [Fact]
        public void CsvWithAllColumnsIsTheDefault()
        {
            using (Ui ui = new Ui())
            {
                MainWindow window = Extracted(ui, "a.txt");
                string file = Path.Combine(ui.Dir, "result.csv");
                Output(ui, window, d =>
                {
                    // By default all columns are written, and the name box is disabled.
                    Assert.False(Ui.Get<CheckBox>(d, "fileNameCheckBox").Enabled);
                    Ui.Get<TextBox>(d, "outputFileBox").Text = file;
                });
                // The default is CSV with every field quoted and all five columns in order: full
                // path, folder, name, time and size. The file is read back as shift_jis, the
                // default encoding.
                string expected = "\"" + Path.Combine(ui.Dir, "a.txt") + "\",\"" + ui.Dir + "\",\"a.txt\",\"2021/02/03 04:05:06\",\"1.00KB\"";
                Assert.Equal(new[] { expected }, File.ReadAllLines(file, Encoding.GetEncoding("shift_jis")));
            }
        }

        [Fact]
        public void TheFileIsWrittenInTheChosenEncoding()
        {
            using (Ui ui = new Ui())
            {
                MainWindow window = Extracted(ui, "日本語.txt");
                string file = Path.Combine(ui.Dir, "result.csv");
                Output(ui, window, d =>
                {
                    Ui.Get<TextBox>(d, "outputFileBox").Text = file;
                    Ui.Get<RadioButton>(d, "onlyCheckedRadio").Checked = true;
                    Ui.Get<CheckBox>(d, "fileFullPathCheckBox").Checked = false;
                    Ui.Get<CheckBox>(d, "updateTimeCheckBox").Checked = false;
                    Ui.Get<CheckBox>(d, "fileNameCheckBox").Checked = true;
                    Ui.Get<ComboBox>(d, "encodingComboBox").SelectedItem = "euc-jp";
                });
                // The comparison is byte for byte against the euc-jp bytes of the quoted name plus
                // a line break, so nothing else may come before the text.
                Assert.Equal(Encoding.GetEncoding("euc-jp").GetBytes("\"日本語.txt\"" + Environment.NewLine), File.ReadAllBytes(file));
            }
        }

        [Fact]
        public void AnEmptyFileBoxOrNoColumnGivesItsAlertAndWritesNothing()
        {
            using (Ui ui = new Ui())
            {
                MainWindow window = Extracted(ui, "a.txt");
                string file = Path.Combine(ui.Dir, "result.csv");
                // A file box holding only a space counts as empty.
                Output(ui, window, d => Ui.Get<TextBox>(d, "outputFileBox").Text = " ");
                // Only-checked with full path and time unticked leaves no column ticked.
                Output(ui, window, d =>
                {
                    Ui.Get<TextBox>(d, "outputFileBox").Text = file;
                    Ui.Get<RadioButton>(d, "onlyCheckedRadio").Checked = true;
                    Ui.Get<CheckBox>(d, "fileFullPathCheckBox").Checked = false;
                    Ui.Get<CheckBox>(d, "updateTimeCheckBox").Checked = false;
                });
                Assert.Equal(new[] { "出力ファイルを指定してください。", "出力する項目を選択してください。" }, ui.Messages);
                Assert.False(File.Exists(file));
                // The rejected output does not keep its choice of ticked rows only:
                // AllRadioChecked stays true.
                Assert.True(window.AppSettings.AllRadioChecked);
            }
        }

        [Fact]
        public void NoResultGivesItsAlert()
        {
            using (Ui ui = new Ui())
            {
                MainWindow window = ui.Open();
                // With no extract run, the grid is empty, so the menu item gives the alert and no
                // output dialog opens.
                Ui.Click(window, "outputResultMenuItem");
                Assert.Equal(new[] { "抽出結果がありません。" }, ui.Messages);
                Assert.Empty(Application.OpenForms.OfType<ResultOutputDialog>());
            }
        }
    }
}
