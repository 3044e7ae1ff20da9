/*
 * Exercises the extraction and copy window end to end: each test sets up its files, opens a
 * MainWindow, drives its controls by name and checks the grid, labels, progress bar, copied files
 * and the alert texts. Each test keeps its files and window inside its own using block, so nothing
 * is shared between tests. Extraction and copy run on their own threads, so tests wait until a
 * control shows the run has ended, and the stop tests click stop while a run is still busy. The
 * last tests check REConverter's wildcard conversion and that FileRetriever logs a folder it
 * cannot read and carries on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace CsFileCopy.Tests
{
    public class ExtractCopyTests
    {
        /// <summary>
        /// Turns the date filter off so files written moments before are not dropped by whatever
        /// date range the window starts with.
        /// </summary>
        private static void NoDate(MainWindow window)
        {
            Ui.Get<RadioButton>(window, "excludeUpdateTimeRadio").Checked = true;
        }

        /// <summary>
        /// The label shows KB with two decimals and no unit, e.g. (1024 + 512 + 2048) / 1024 =
        /// 3.50.
        /// </summary>
        private static string Total(MainWindow window)
        {
            return Ui.Get<Label>(window, "totalSizeLabel").Text;
        }

        [Fact]
        public void ExtractListsTheFittingFilesWithTheirDetails()
        {
            using (Ui ui = new Ui())
            {
                // Sizes are whole multiples of 512 bytes so each KB value is exact; d.log has no
                // content and matches neither pattern.
                ui.Write("a.txt", new string('x', 1024));
                ui.Write("b.cs", new string('x', 512));
                string c = ui.Write(Path.Combine("sub", "c.txt"), new string('x', 2048));
                ui.Write(Path.Combine("sub", "d.log"));
                File.SetLastWriteTime(c, new DateTime(2020, 1, 2, 3, 4, 5));
                MainWindow window = ui.Open();
                NoDate(window);
                Ui.Extract(window, ui.Dir, "*.txt; *.cs");

                // Sorted first, since the grid's row order is not what is checked.
                Assert.Equal(new[] { "a.txt", "b.cs", "c.txt" }, Ui.Names(window).OrderBy(n => n));
                DataGridViewRow row = Ui.Get<DataGridView>(window, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "c.txt");
                Assert.Equal(Path.Combine(ui.Dir, "sub"), row.Cells[2].Value);
                // Cell 3 holds the time as text in this form, which is also what the output dialog
                // writes.
                Assert.Equal("2020/01/02 03:04:05", row.Cells[3].Value);
                // The size cell shows a unit through FormattedValue, unlike the total label.
                Assert.Equal("2.00KB", row.Cells[4].FormattedValue);
                Assert.Equal("3", Ui.Get<Label>(window, "countLabel").Text);
                Assert.Equal("3.50", Total(window));

                // Select all, unselect all and a single tick change the total.
                Ui.Click(window, "unselectAllButton");
                Assert.Equal("0.00", Total(window));
                // Setting the cell value alone updates the total: only c.txt is ticked, 2048 /
                // 1024 = 2.00.
                row.Cells[0].Value = true;
                Assert.Equal("2.00", Total(window));
                Ui.Click(window, "selectAllButton");
                Assert.Equal("3.50", Total(window));
            }
        }

        [Fact]
        public void CopyPutsTheTickedFilesIntoTheDestinationKeepingSubfolders()
        {
            using (Ui ui = new Ui())
            {
                ui.Write("a.txt", "A");
                ui.Write(Path.Combine("sub", "b.txt"), "B");
                ui.Write(Path.Combine("sub", "c.txt"), "C");
                // A sibling of the source, so the extract never sees the copies and the
                // same-folder check does not fire.
                string dest = ui.Dir + "-out";
                MainWindow window = ui.Open();
                NoDate(window);
                // The source folder typed with a trailing separator maps the same way.
                foreach (string source in new[] { ui.Dir, ui.Dir + Path.DirectorySeparatorChar })
                {
                    // Recreated each pass because the pass ends by deleting it; it is empty, so no
                    // overwrite question comes up.
                    Directory.CreateDirectory(dest);
                    ui.Messages.Clear();
                    Ui.Extract(window, source, "*.txt");
                    // Unticking c.txt checks that only ticked rows are copied.
                    Ui.Get<DataGridView>(window, "dataGridView1").Rows.Cast<DataGridViewRow>()
                        .Single(r => (string)r.Cells[1].Value == "c.txt").Cells[0].Value = false;
                    Ui.Get<ComboBox>(window, "destinationDirectoryComboBox").Text = dest;
                    Ui.Click(window, "copyButton");
                    // The copy button turning back on marks the end of the copy run.
                    Ui.WaitFor(() => Ui.Get<ToolStripButton>(window, "copyButton").Enabled);

                    Assert.Equal("A", File.ReadAllText(Path.Combine(dest, "a.txt")));
                    Assert.Equal("B", File.ReadAllText(Path.Combine(dest, "sub", "b.txt")));
                    Assert.False(File.Exists(Path.Combine(dest, "sub", "c.txt")));
                    Assert.Equal(new[] { "ファイルをコピーしました。" }, ui.Messages);
                    Assert.False(ui.MessageOffTheWindowThread);
                    // The bar reaches 3, the number of extracted rows, though only two files were
                    // ticked.
                    Assert.Equal(3, Ui.Get<ToolStripProgressBar>(window, "toolStripProgressBar1").Value);
                    // The source file is still in place after the copy.
                    Assert.Equal("A", File.ReadAllText(Path.Combine(ui.Dir, "a.txt")));
                    Directory.Delete(dest, true);
                }
            }
        }

        [Fact]
        public void CaseOptionIsUsedByExtractAndSurvivesARestart()
        {
            using (Ui ui = new Ui())
            {
                ui.Write("a.txt");
                ui.Write("B.TXT");
                MainWindow window = ui.Open();
                NoDate(window);
                Ui.Extract(window, ui.Dir, "*.txt");
                Assert.Equal(2, Ui.Names(window).Count);

                // Set before the click that opens the dialog; the handler ticks the case-sensitive
                // option and confirms.
                ui.On<OptionDialog>(d => { Ui.Get<RadioButton>(d, "censeCaseRadio").Checked = true; Ui.Click(d, "okButton"); });
                Ui.Click(window, "optionMenuItem");
                Ui.Extract(window, ui.Dir, "*.txt");
                // Case-sensitive now, so "*.txt" no longer matches B.TXT.
                Assert.Equal(new[] { "a.txt" }, Ui.Names(window));
                window.Close();

                // A new window shows whether the choice was stored, not just held by the first
                // window.
                MainWindow next = ui.Open();
                bool censeCase = false;
                ui.On<OptionDialog>(d => { censeCase = Ui.Get<RadioButton>(d, "censeCaseRadio").Checked; Ui.Click(d, "cancelButton"); });
                Ui.Click(next, "optionMenuItem");
                Assert.True(censeCase);
                Assert.False(next.AppSettings.IgnoreCaseRadioChecked);
            }
        }

        [Fact]
        public void OptionCancelStoresNothing()
        {
            using (Ui ui = new Ui())
            {
                MainWindow window = ui.Open();
                // Cancel must leave the default, ignore case, in place.
                ui.On<OptionDialog>(d => { Ui.Get<RadioButton>(d, "censeCaseRadio").Checked = true; Ui.Click(d, "cancelButton"); });
                Ui.Click(window, "optionMenuItem");
                Assert.True(window.AppSettings.IgnoreCaseRadioChecked);
                Assert.False(window.AppSettings.CenseCaseRadioChecked);
            }
        }

        /// <summary>
        /// An empty include matches every file and an empty exclude removes none; spaces after ";"
        /// are ignored. Third row: "*.log;b*" drops d.log and b.txt, leaving a.txt c.cs.
        /// </summary>
        [Theory]
        [InlineData("", "", "a.txt b.txt c.cs d.log")]
        [InlineData("*.txt; *.cs", "", "a.txt b.txt c.cs")]
        [InlineData("", "*.log;b*", "a.txt c.cs")]
        [InlineData("*.txt;*.log", "b.*", "a.txt d.log")]
        public void IncludeAndExcludePatternsPickTheFiles(string include, string exclude, string expected)
        {
            using (Ui ui = new Ui())
            {
                foreach (string name in new[] { "a.txt", "b.txt", "c.cs", "d.log" })
                {
                    ui.Write(name);
                }
                MainWindow window = ui.Open();
                NoDate(window);
                Ui.Extract(window, ui.Dir, include, exclude);
                Assert.Equal(expected, string.Join(" ", Ui.Names(window).OrderBy(n => n)));
            }
        }

        [Fact]
        public void DateModesKeepFilesOnTheirBounds()
        {
            using (Ui ui = new Ui())
            {
                // The three files sit one second before, at and one second after the bound.
                DateTime bound = new DateTime(2020, 1, 1, 12, 0, 0);
                File.SetLastWriteTime(ui.Write("early.txt"), bound.AddSeconds(-1));
                File.SetLastWriteTime(ui.Write("exact.txt"), bound);
                File.SetLastWriteTime(ui.Write("late.txt"), bound.AddSeconds(1));
                MainWindow window = ui.Open();
                foreach (string prefix in new[] { "from", "to", "before", "after" })
                {
                    // All four date and hour pairs get the same bound, so every mode compares
                    // against one instant.
                    Ui.Get<DateTimePicker>(window, prefix + "Date").Value = bound.Date;
                    Ui.Get<NumericUpDown>(window, prefix + "Hour").Value = 12;
                }
                Func<string, string> extract = radio =>
                {
                    Ui.Get<RadioButton>(window, radio).Checked = true;
                    Ui.Extract(window, ui.Dir, "");
                    return string.Join(" ", Ui.Names(window).OrderBy(n => n));
                };
                // A range whose two ends are the same instant keeps only that instant; before and
                // after both include it.
                Assert.Equal("exact.txt", extract("fromToRadioButton"));
                Assert.Equal("early.txt exact.txt", extract("beforeRadioButton"));
                Assert.Equal("exact.txt late.txt", extract("afterRadioButton"));
                Assert.Equal("early.txt exact.txt late.txt", extract("excludeUpdateTimeRadio"));
            }
        }

        [Fact]
        public void SubfolderBoxDecidesWhetherSubfoldersAreSearched()
        {
            using (Ui ui = new Ui())
            {
                ui.Write("top.txt");
                // Two levels deep, so a search of only direct children would miss it.
                ui.Write(Path.Combine("sub", "deep", "low.txt"));
                MainWindow window = ui.Open();
                NoDate(window);
                Ui.Extract(window, ui.Dir, "*.txt");
                Assert.Equal("low.txt top.txt", string.Join(" ", Ui.Names(window).OrderBy(n => n)));
                // Cleared, only the top folder is searched.
                Ui.Get<CheckBox>(window, "subFolderCheckBox").Checked = false;
                Ui.Extract(window, ui.Dir, "*.txt");
                Assert.Equal(new[] { "top.txt" }, Ui.Names(window));
            }
        }

        /// <summary>
        /// The regex must match the whole name after a separator: ? takes exactly one character,
        /// the dot and +() are literal, and case counts, since the Regex is built without options.
        /// </summary>
        [Theory]
        [InlineData("*.cs", "a.cs", true)]
        [InlineData("*.cs", "a.csv", false)]
        [InlineData("*.cs", "A.CS", false)]
        [InlineData("test?.txt", "test1.txt", true)]
        [InlineData("test?.txt", "test12.txt", false)]
        [InlineData("readme.md", "readme.md", true)]
        [InlineData("readme.md", "readmeXmd", false)]
        [InlineData("readme.md", "old_readme.md", false)]
        [InlineData("a+(1).txt", "a+(1).txt", true)]
        public void WildcardMatchesTheWholeFileName(string pattern, string name, bool matches)
        {
            Regex regex = new Regex(REConverter.GetRegularExpression(pattern));
            Assert.Equal(matches, regex.IsMatch(Path.Combine(Path.GetTempPath(), "dir", name)));
            // Both separators are tried, so the expression must accept / and \ before the name.
            Assert.Equal(matches, regex.IsMatch(@"C:\dir\" + name));
        }

        [Fact]
        public void WildcardDoesNotMatchAPieceOfAFolderName()
        {
            // * must not cross a separator: a.cs here is a folder, not the file.
            Assert.DoesNotMatch(REConverter.GetRegularExpression("*.cs"), "/src/a.cs/readme.txt");
        }

        [Fact]
        public void ExtractAndCopyChecksGiveTheirAlerts()
        {
            using (Ui ui = new Ui())
            {
                ui.Write("a.txt");
                string dest = ui.Dir + "-out";
                Directory.CreateDirectory(dest);
                MainWindow window = ui.Open();
                NoDate(window);
                ComboBox destination = Ui.Get<ComboBox>(window, "destinationDirectoryComboBox");
                // Sets the destination text, then clicks copy; each call below should give one
                // alert.
                Action<string> copy = text => { destination.Text = text; Ui.Click(window, "copyButton"); };

                // The alerts come in this order: empty and missing source, copy with an empty
                // grid, empty and missing destination, destination equal to the source with and
                // without a trailing separator, nothing ticked, then the question about files
                // already in the destination.
                Ui.Extract(window, "", "*.txt");
                Ui.Extract(window, ui.Dir + "-missing", "*.txt");
                copy(dest);
                Ui.Extract(window, ui.Dir, "*.txt");
                copy("");
                copy(dest + "-missing");
                copy(ui.Dir);
                copy(ui.Dir + Path.DirectorySeparatorChar);
                Ui.Click(window, "unselectAllButton");
                copy(dest);
                Ui.Click(window, "selectAllButton");
                File.WriteAllText(Path.Combine(dest, "old.txt"), "old");
                ui.Answer = DialogResult.No;
                // dest now holds old.txt, so this copy asks first; with No, nothing is copied, as
                // the a.txt check below shows.
                copy(dest);

                Assert.Equal(new[] {
                    "抽出元フォルダーを指定してください。",
                    "抽出元フォルダーが存在しません。",
                    "抽出結果がありません。",
                    "抽出先フォルダーを指定してください。",
                    "抽出先フォルダーが存在しません。",
                    "抽出元フォルダーと抽出先フォルダーが同じです。",
                    "抽出元フォルダーと抽出先フォルダーが同じです。",
                    "コピー対象のファイルが選択されていません。",
                    "抽出先フォルダーにファイルが存在します。\nコピーしてもよろしいですか？",
                }, ui.Messages);
                Assert.False(File.Exists(Path.Combine(dest, "a.txt")));
                Directory.Delete(dest, true);
            }
        }

        [Fact]
        public void StopEndsALongExtractAndGivesTheButtonsBack()
        {
            using (Ui ui = new Ui())
            {
                // 300 files in three folders make the extraction long enough to catch it mid-run.
                for (int i = 0; i < 300; i++)
                {
                    ui.Write(Path.Combine("d" + (i % 3), i + ".txt"));
                }
                MainWindow window = ui.Open();
                NoDate(window);
                ToolStripStatusLabel status = Ui.Get<ToolStripStatusLabel>(window, "statusLabel");
                Ui.Get<ComboBox>(window, "extractDirectoryComboBox").Text = ui.Dir;
                Ui.Click(window, "extractButton");
                // A .txt path in the status label shows the run has reached files.
                Ui.WaitFor(() => status.Text.EndsWith(".txt"));
                // Kept so the test can wait for this thread after stop has cleared the field.
                Thread running = Ui.Get<Thread>(window, "extractThread");
                // Enter in a pattern box during the run starts no second one beside it.
                ComboBox pattern = Ui.Get<ComboBox>(window, "extractFileComboBox");
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(pattern, new object[] { new KeyEventArgs(Keys.Return) });
                Ui.Click(window, "stopButton");

                // Stop clears the field and swaps the buttons at once, without waiting for the
                // thread.
                Assert.Null(Ui.Get<System.Threading.Thread>(window, "extractThread"));
                Assert.True(Ui.Get<ToolStripButton>(window, "extractButton").Enabled);
                Assert.False(Ui.Get<ToolStripButton>(window, "stopButton").Enabled);
                Assert.Equal("中止しました", status.Text);
                // After the stopped thread ends and pending messages run, the grid must still be
                // empty, so nothing from the stopped run or the Enter arrives late.
                Ui.WaitFor(() => !running.IsAlive);
                Application.DoEvents();
                Assert.Empty(Ui.Names(window));
            }
        }

        /// <summary>
        /// Runs mkfifo and waits for it, so this test needs that command.
        /// </summary>
        private static void MakeFifo(string path)
        {
            Process.Start("mkfifo", path).WaitForExit();
        }

        [Fact]
        public void StopEndsALongCopyAndGivesTheWindowBack()
        {
            using (Ui ui = new Ui())
            {
                // The copy reads each named pipe until a writer has opened and closed it, so the
                // copy waits at pipe1 and pipe2 for as long as this test wants.
                string pipe1 = Path.Combine(ui.Dir, "pipe1");
                string pipe2 = Path.Combine(ui.Dir, "s", "pipe2");
                Directory.CreateDirectory(Path.GetDirectoryName(pipe2));
                MakeFifo(pipe1);
                MakeFifo(pipe2);
                ui.Write(Path.Combine("s", "t", "last.txt"));
                string dest = ui.Dir + "-out";
                Directory.CreateDirectory(dest);
                MainWindow window = ui.Open();
                NoDate(window);
                Ui.Extract(window, ui.Dir, "");
                Ui.Get<ComboBox>(window, "destinationDirectoryComboBox").Text = dest;
                Ui.Click(window, "copyButton");
                ToolStripProgressBar bar = Ui.Get<ToolStripProgressBar>(window, "toolStripProgressBar1");
                // The copy has started when the bar reaches 1, before any pipe has a writer.
                Ui.WaitFor(() => bar.Value == 1);

                // Opening and closing each pipe for writing lets the copy read past it; pipe2 is
                // released 700 ms later, after the stop click at 300 ms.
                Thread writer = new Thread(() =>
                {
                    File.WriteAllText(pipe1, "");
                    Thread.Sleep(700);
                    File.WriteAllText(pipe2, "");
                });
                writer.IsBackground = true;
                writer.Start();
                // The window does not pump messages here, so the copy reaches pipe2 while it is
                // busy, and stop is clicked while the copy still waits there.
                Thread.Sleep(300);
                Ui.Click(window, "stopButton");

                Assert.True(Ui.Get<ToolStripButton>(window, "copyButton").Enabled);
                Assert.False(bar.Visible);
                // pipe2 was created at the destination, but last.txt, which comes after it, was
                // not copied.
                Assert.True(File.Exists(Path.Combine(dest, "s", "pipe2")));
                Assert.False(File.Exists(Path.Combine(dest, "s", "t", "last.txt")));
                // Stopping shows no message.
                Assert.Empty(ui.Messages);

                // Stop also ends a copy that waits in its first Invoke, since the window pumps no
                // messages between these two clicks.
                Ui.Click(window, "copyButton");
                Thread.Sleep(300);
                Ui.Click(window, "stopButton");
                Assert.True(Ui.Get<ToolStripButton>(window, "copyButton").Enabled);
                Assert.Equal("中止しました", Ui.Get<ToolStripStatusLabel>(window, "statusLabel").Text);
                // Only one message comes up across this second click and stop.
                Assert.Equal(1, ui.Messages.Count);
                Directory.Delete(dest, true);
            }
        }

        /// <summary>
        /// Keeps only Error calls, so the test can see that a failure was logged.
        /// </summary>
        private class ListLog : ILog
        {
            public readonly List<string> Errors = new List<string>();
            public void Info(string s) { }
            public void Warn(string s) { }
            public void Error(string s) { Errors.Add(s); }
        }

        [Fact]
        public void AFolderThatCannotBeReadIsLoggedAndSkipped()
        {
            ListLog log = new ListLog();
            FileRetriever retriever = new FileRetriever();
            retriever.Log = log;
            List<string> files = new List<string>();
            // A new GUID under the temp folder names a folder that does not exist; the call must
            // not throw, return no files and log an error.
            retriever.GetAllFilesRecursive(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), "*.*", ref files);
            Assert.Empty(files);
            Assert.NotEmpty(log.Errors);
        }
    }
}
