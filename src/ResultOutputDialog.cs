/*
 * Writes the ticked rows of the main window's result grid to a CSV or TSV file. On Load the saved
 * choices are copied from parent.AppSettings into the controls, and EnableColumnCheckBoxes keeps
 * the five column boxes usable only while onlyCheckedRadio is selected. outputButton_Click checks
 * the path and the column choice, commits any pending grid edit through the parent, and writes one
 * line per ticked row. The control states are copied back into AppSettings only after the write
 * succeeds, so a failed output leaves the settings as they were and the dialog open.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CsFileCopy
{
    /// <summary>
    /// 抽出結果のうち「コピー」にチェックの付いた行を、CSVまたはTSVのファイルに出力するダイアログです。
    /// 区切り文字と出力項目の選択はメイン画面のAppSettingsに保持し、終了時に保存されます。
    /// </summary>
    public partial class ResultOutputDialog : Form
    {
        /// <summary>
        /// Owner of the AppSettings the dialog reads and writes, and of EndDataGridViewEdit, which
        /// must run before the grid is read.
        /// </summary>
        private MainWindow parent;
        /// <summary>
        /// Read only by outputButton_Click, which takes cells 0 to 4 as tick, file name, folder,
        /// update time and size.
        /// </summary>
        private DataGridView dataGridView;

        public ResultOutputDialog(MainWindow main, DataGridView grid)
        {
            InitializeComponent();
            parent = main;
            dataGridView = grid;
            // Shift_JIS comes first and is the default choice.
            encodingComboBox.Items.AddRange(new object[] { Constants.SHIFT_JIS, Constants.UTF8, Constants.EUC });
            // With the DropDownList style the user can only pick among these items, so
            // SelectedItem is already set when output runs.
            encodingComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Load runs after the constructor, so the saved values replace the designer defaults;
        /// checking one radio clears its partner in the same group box.
        /// </summary>
        private void ResultOutputDialog_Load(object sender, EventArgs e)
        {
            commaRadio.Checked = parent.AppSettings.CommaRadioChecked;
            tabRadio.Checked = parent.AppSettings.TabRadioChecked;
            allRadio.Checked = parent.AppSettings.AllRadioChecked;
            onlyCheckedRadio.Checked = parent.AppSettings.OnlyCheckedRadioChecked;
            fileFullPathCheckBox.Checked = parent.AppSettings.FileFullPathChecked;
            filePathCheckBox.Checked = parent.AppSettings.FilePathChecked;
            fileNameCheckBox.Checked = parent.AppSettings.FileNameChecked;
            updateTimeCheckBox.Checked = parent.AppSettings.UpdateTimeChecked;
            fileSizeCheckBox.Checked = parent.AppSettings.FileSizeCheckBoxChecked;
            // Called directly because setting onlyCheckedRadio to a value it already has raises no
            // CheckedChanged, which would leave the boxes in their designer (enabled) state.
            EnableColumnCheckBoxes();
        }

        /// <summary>
        /// Fires on both check and uncheck, so choosing allRadio also disables the boxes.
        /// </summary>
        private void onlyCheckedRadio_CheckedChanged(object sender, EventArgs e)
        {
            EnableColumnCheckBoxes();
        }

        /// <summary>
        /// 出力項目のチェックボックスは「チェックした項目のみ」の選択時だけ使えるようにする。
        /// </summary>
        private void EnableColumnCheckBoxes()
        {
            // Only Enabled changes; the ticks stay and are still saved while "all" is chosen.
            bool enabled = onlyCheckedRadio.Checked;
            fileFullPathCheckBox.Enabled = enabled;
            filePathCheckBox.Enabled = enabled;
            fileNameCheckBox.Enabled = enabled;
            updateTimeCheckBox.Enabled = enabled;
            fileSizeCheckBox.Enabled = enabled;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "CSVファイル (*.csv)|*.csv|TSVファイル (*.tsv)|*.tsv|すべてのファイル (*.*)|*.*";
            // Browsing starts from the typed path; on cancel the text stays as it was.
            dlg.FileName = outputFileBox.Text;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                outputFileBox.Text = dlg.FileName;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void outputButton_Click(object sender, EventArgs e)
        {
            // Whitespace-only text is rejected, but the untrimmed text is what opens the file
            // below.
            if (outputFileBox.Text.Trim().Length == 0)
            {
                MessageUtil.ShowAlert("出力ファイルを指定してください。");
                return;
            }

            // The column order is fixed: full path, folder, name, update time and size.
            bool[] columns = new bool[] {
                fileFullPathCheckBox.Checked, filePathCheckBox.Checked, fileNameCheckBox.Checked,
                updateTimeCheckBox.Checked, fileSizeCheckBox.Checked
            };
            // Overrides the boxes for this output only; their own states are still saved
            // unchanged.
            if (allRadio.Checked)
            {
                columns = new bool[] { true, true, true, true, true };
            }
            // With no column chosen, no file is created and no settings are stored.
            if (!Array.Exists(columns, c => c))
            {
                MessageUtil.ShowAlert("出力する項目を選択してください。");
                return;
            }

            // Commits a pending checkbox edit so that the "コピー" column read below is current.
            parent.EndDataGridViewEdit();

            // Declared outside the try so the finally can close it even when a row throws.
            StreamWriter writer = null;
            try
            {
                // Passing false overwrites an existing file without asking; the encoding is looked
                // up by the selected item's name.
                writer = new StreamWriter(outputFileBox.Text, false, Encoding.GetEncoding((string)encodingComboBox.SelectedItem));
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    // Unticked rows are skipped; if none is ticked the file is still created,
                    // empty.
                    if (!(bool)row.Cells[0].Value)
                    {
                        continue;
                    }
                    string name = row.Cells[1].Value.ToString();
                    string folder = row.Cells[2].Value.ToString();
                    // The size is written as the grid shows it, for example "1.50KB".
                    string[] fields = new string[] {
                        Path.Combine(folder, name), folder, name,
                        row.Cells[3].Value.ToString(), row.Cells[4].FormattedValue.ToString()
                    };
                    // Fields keep the fixed order, e.g. folder C:\a\sub and name c.txt give
                    // C:\a\sub\c.txt, C:\a\sub, c.txt, time, size.
                    List<string> line = new List<string>();
                    for (int i = 0; i < fields.Length; i++)
                    {
                        if (columns[i])
                        {
                            // CSV quotes every field and doubles inner quotes, so a"b.txt becomes
                            // "a""b.txt"; TSV writes the text as is.
                            line.Add(commaRadio.Checked ? "\"" + fields[i].Replace("\"", "\"\"") + "\"" : fields[i]);
                        }
                    }
                    // Example with only name and size chosen: CSV gives "c.txt","2.00KB", TSV
                    // gives c.txt, a tab, 2.00KB.
                    writer.WriteLine(string.Join(commaRadio.Checked ? "," : "\t", line));
                }
            }
            catch (Exception ex)
            {
                // Covers opening, reading a row and writing; the return skips the settings update,
                // and lines written before the failure stay in the file.
                Log.GetInstance().Error(ex.Message);
                MessageUtil.ShowAlert("結果の出力中にエラーが発生しました。\n" + ex.Message);
                return;
            }
            finally
            {
                // Closing flushes the buffered lines to disk.
                if (writer != null) writer.Close();
            }

            // Reached only after every line was written.
            parent.AppSettings.CommaRadioChecked = commaRadio.Checked;
            parent.AppSettings.TabRadioChecked = tabRadio.Checked;
            parent.AppSettings.AllRadioChecked = allRadio.Checked;
            parent.AppSettings.OnlyCheckedRadioChecked = onlyCheckedRadio.Checked;
            parent.AppSettings.FileFullPathChecked = fileFullPathCheckBox.Checked;
            parent.AppSettings.FilePathChecked = filePathCheckBox.Checked;
            parent.AppSettings.FileNameChecked = fileNameCheckBox.Checked;
            parent.AppSettings.UpdateTimeChecked = updateTimeCheckBox.Checked;
            parent.AppSettings.FileSizeCheckBoxChecked = fileSizeCheckBox.Checked;

            MessageUtil.ShowInfo("結果をファイルに出力しました。");

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
