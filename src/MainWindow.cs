/*
 * Lets the user pick a source folder, name patterns to include and exclude, a last-modified
 * condition and a destination folder, then lists the matching files in a grid and copies the
 * ticked ones into the destination while keeping their subfolder layout. Extraction and copying
 * each run on their own worker thread, and the workers reach the controls only through Invoke or
 * BeginInvoke. The toolbar buttons and menu items are disabled when a worker starts and re-enabled
 * when it ends. The workers share resultTable (the rows the grid binds to), extractDirectory and
 * destinationDirectory (the folder texts captured when an operation starts) and
 * requestStopCopyThread (the stop flag the copy worker polls). An extract has to run before a
 * copy, because the copy needs resultTable and extractDirectory. Input history, window bounds and
 * options are restored in Load and written back in FormClosing through appSettings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CsFileCopy
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Loaded in MainWindow_Load and saved in MainWindow_FormClosing. The name filter also
        /// reads its ignore-case option while a search runs. The AppSettings property returns this
        /// same instance, so any code given this window can read or change settings that are then
        /// saved when the window closes.
        /// </summary>
        private ApplicationSettings appSettings = new ApplicationSettings();
        public ApplicationSettings AppSettings
        {
            get { return appSettings; }
        }
        /// <summary>
        /// Stays null until the first extract, and each extract replaces it with a new, empty
        /// table. Column 0 is the bool copy tick, 1 the file name, 2 the full folder path, 3 the
        /// modified time as text and 4 the size in KB as zero-padded text. Copy, the total-size
        /// label, select/unselect all and result output all read it.
        /// </summary>
        private DataTable resultTable = null;
        /// <summary>
        /// Created once and reused as a modeless window. usageMenuItem_Click makes a new one only
        /// after the old one has been disposed.
        /// </summary>
        private UsageDialog usageDialog = new UsageDialog();

        /// <summary>
        /// Assigned by ExtractFile. StopOperation aborts it and sets it to null; the copy thread is
        /// stopped through a flag instead.
        /// </summary>
        private Thread extractThread = null;
        private Thread copyThread = null;
        /// <summary>
        /// The source folder text as it was when the last extract started. Copy uses it both to
        /// reject a destination equal to the source and to cut each file's folder down to a
        /// relative path, so editing the source box after an extract does not change what a copy
        /// does. It is empty until the first extract.
        /// </summary>
        private string extractDirectory = "";
        private string destinationDirectory = "";
        /// <summary>
        /// Written on the UI thread by StopOperation and read by the copy worker before and after
        /// each row. Whichever side sees it last clears it, so it is false again before the next
        /// copy.
        /// </summary>
        private bool requestStopCopyThread = false;


        /// <summary>
        /// Only builds the controls. Saved settings are applied later, in MainWindow_Load.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ウィンドウのロード処理
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            // When loading reports false, nothing below runs and the designer defaults remain in
            // place: subfolders ticked, the "after" option chosen and the window at its designed
            // size.
            if (appSettings.LoadAppSettings())
            {
                // The saved history fills each dropdown. Text is set separately afterwards, so the
                // last value typed can appear even if it is not in the list.
                foreach (string s in appSettings.ExtractDirectories)
                {
                    this.extractDirectoryComboBox.Items.Add(s);
                }
                this.extractDirectoryComboBox.Text = appSettings.LastBrowseExtractDirectory;


                foreach (string s in appSettings.ExtractFiles)
                {
                    this.extractFileComboBox.Items.Add(s);
                }
                this.extractFileComboBox.Text = appSettings.LastInputedExtractFiles;

                foreach (string s in appSettings.ExceptFiles)
                {
                    this.exceptFileComboBox.Items.Add(s);
                }
                this.exceptFileComboBox.Text = appSettings.LastInputedExceptFiles;

                foreach (string s in appSettings.DestinationDirectories)
                {
                    this.destinationDirectoryComboBox.Items.Add(s);
                }
                this.destinationDirectoryComboBox.Text = appSettings.LastBrowseDestinationDirectory;

                // A width or height of 0 or less counts as "not saved" and leaves the designer
                // size unchanged.
                int width = appSettings.WindowWidth;
                if (width > 0)
                {
                    this.Width = width;
                }

                int height = appSettings.WindowHeight;
                if (height > 0)
                {
                    this.Height = height;
                }

                int x = appSettings.WindowX;
                int y = appSettings.WindowY;
                // The saved position is applied only when both coordinates are greater than 0. A
                // window saved at X=0, or at a negative X on a screen to the left of the main one,
                // opens at the default position instead.
                if (x > 0 && y > 0)
                {
                    this.Location = new Point(x, y);
                }

                // Maximizing is applied after the normal bounds have been set, so those bounds are
                // the ones a later restore returns to.
                if (appSettings.IsMaximizedOnTerminate)
                {
                    this.WindowState = FormWindowState.Maximized;
                }

                // The four radio flags are applied one after another. Each assignment of true
                // unchecks the others in groupBox2 and raises the CheckedChanged handlers, which
                // enable or disable the sixteen date and time fields as a side effect.
                this.subFolderCheckBox.Checked = appSettings.SearchSubFolder;
                this.fromToRadioButton.Checked = appSettings.FromToRadioChecked;
                this.beforeRadioButton.Checked = appSettings.BeforeRadioChecked;
                this.afterRadioButton.Checked = appSettings.AfterRadioChecked;
                this.excludeUpdateTimeRadio.Checked = appSettings.ExcludeUpdateTimeRadioChecked;
            }
        }

        /// <summary>
        /// ウィンドウの表示処理
        /// </summary>
        private void MainWindow_Shown(object sender, EventArgs e)
        {
            // The focused combo box can show its restored text fully highlighted, so that the
            // first keystroke would replace it. Setting SelectionLength to 0 on all four boxes
            // removes the highlight.
            this.extractDirectoryComboBox.SelectionLength = 0;
            this.extractFileComboBox.SelectionLength = 0;
            this.exceptFileComboBox.SelectionLength = 0;
            this.destinationDirectoryComboBox.SelectionLength = 0;
        }

        /// <summary>
        /// ウィンドウのアクティブ化
        /// </summary>
        private void MainWindow_Activated(object sender, EventArgs e)
        {
            // Runs the same step each time the window becomes active again, for example after a
            // dialog closes.
            this.extractDirectoryComboBox.SelectionLength = 0;
            this.extractFileComboBox.SelectionLength = 0;
            this.exceptFileComboBox.SelectionLength = 0;
            this.destinationDirectoryComboBox.SelectionLength = 0;
        }

        /// <summary>
        /// ウィンドウが閉じるときの処理
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any running worker before settings are read and the window goes away. For a
            // copy, this blocks until the worker has returned.
            StopOperation();

            // ウィンドウの状態を取得する
            if (this.WindowState == FormWindowState.Normal)
            {
                // 通常サイズ（最大化、最小化状態でない）なら、ウィンドウサイズを保存する
                appSettings.WindowHeight = this.Height;
                appSettings.WindowWidth = this.Width;
                appSettings.WindowX = this.Location.X;
                appSettings.WindowY = this.Location.Y;
            }

            // Only the maximized state is remembered. A window closed while minimized is saved as
            // not maximized and opens in its normal state next time.
            if (this.WindowState == FormWindowState.Maximized)
            {
                appSettings.IsMaximizedOnTerminate = true;
            }
            else
            {
                appSettings.IsMaximizedOnTerminate = false;
            }

            // The current box texts are saved exactly as typed, even when they never entered the
            // history. The history lists themselves were passed to appSettings earlier by
            // SaveInputHistory.
            appSettings.LastBrowseExtractDirectory = extractDirectoryComboBox.Text;
            appSettings.LastInputedExtractFiles = extractFileComboBox.Text;
            appSettings.LastInputedExceptFiles = exceptFileComboBox.Text;
            appSettings.LastBrowseDestinationDirectory = destinationDirectoryComboBox.Text;
            appSettings.SearchSubFolder = subFolderCheckBox.Checked;
            appSettings.FromToRadioChecked = this.fromToRadioButton.Checked;
            appSettings.BeforeRadioChecked = this.beforeRadioButton.Checked;
            appSettings.AfterRadioChecked = this.afterRadioButton.Checked;
            appSettings.ExcludeUpdateTimeRadioChecked = this.excludeUpdateTimeRadio.Checked;

            appSettings.SaveAppSettings();
        }

        /// <summary>
        /// ファイル抽出の入力チェックを行う。
        /// </summary>
        private bool InputForExtractIsOk()
        {
            // Only an empty string is caught here. Any other text goes to DirectoryInfo, and an
            // ArgumentException for an invalid path is reported below. Other exception types are
            // not caught in this method.
            if (extractDirectoryComboBox.Text == "")
            {
                MessageUtil.ShowAlert("抽出元フォルダーを指定してください。");
                return false;
            }
            try
            {
                DirectoryInfo di = new DirectoryInfo(extractDirectoryComboBox.Text);
                if (!di.Exists)
                {
                    MessageUtil.ShowAlert("抽出元フォルダーが存在しません。");
                    return false;
                }
            }
            catch (ArgumentException aex)
            {
                Log.GetInstance().Warn(aex.Message);
                MessageUtil.ShowAlert("抽出元フォルダーが無効です。");
                return false;
            }
            // True means the folder existed when it was checked. ExtractFile calls this on the UI
            // thread before starting the worker.
            return true;
        }

        /// <summary>
        /// ファイルコピーの入力チェックを行う。
        /// </summary>
        private bool InputForCopyIsOk()
        {
            // The copy checks run in this order: destination given, destination exists,
            // destination differs from the source, results exist, at least one row ticked, and a
            // confirmation when the destination is not empty. The first check that fails shows its
            // message and returns false.
            if (destinationDirectoryComboBox.Text == "")
            {
                MessageUtil.ShowAlert("抽出先フォルダーを指定してください。");
                return false;
            }

            DirectoryInfo di = null;
            try
            {
                di = new DirectoryInfo(destinationDirectoryComboBox.Text);
                if (!di.Exists)
                {
                    MessageUtil.ShowAlert("抽出先フォルダーが存在しません。");
                    return false;
                }
            }
            catch (ArgumentException aex)
            {
                Log.GetInstance().Warn(aex.Message);
                MessageUtil.ShowAlert("抽出先フォルダーが無効です。");
                return false;
            }

            // This is a plain string comparison against the folder used in the last extract,
            // leaving out a trailing separator. Other spellings of the same folder are not caught.
            if (this.extractDirectory.TrimEnd('\\', '/') == destinationDirectoryComboBox.Text.TrimEnd('\\', '/'))
            {
                MessageUtil.ShowAlert("抽出元フォルダーと抽出先フォルダーが同じです。");
                return false;
            }

            // The table is null before any extract and has zero rows after an extract that found
            // nothing.
            if (this.resultTable == null || this.resultTable.Rows.Count == 0)
            {
                MessageUtil.ShowAlert("抽出結果がありません。");
                return false;
            }

            bool isSelected = false;
            foreach (DataRow row in resultTable.Rows)
            {
                // Column 0 is typed bool in CreateDataTable and is always filled with true or
                // false, so this cast holds. The loop stops at the first ticked row.
                bool b = (bool) row[0];
                if (b)
                {
                    isSelected = true;
                    break;
                }
            }
            if (!isSelected)
            {
                MessageUtil.ShowAlert("コピー対象のファイルが選択されていません。");
                return false;
            }

            // Only the top level of the destination is listed. Any file or subfolder there
            // triggers the question, and any answer other than Yes cancels the copy. di is never
            // null here, because every path that leaves it null has already returned.
            FileInfo[] files = di.GetFiles();
            DirectoryInfo[] dirs = di.GetDirectories();
            if (files.Length != 0 || dirs.Length != 0)
            {
                DialogResult r = MessageUtil.ShowQuestion("抽出先フォルダーにファイルが存在します。\nコピーしてもよろしいですか？");
                if (r != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 抽出元フォルダーを取得する。
        /// </summary>
        private string GetExtractDirectory()
        {
            // This getter and the ones below read control properties. The worker threads therefore
            // call them through this.Invoke with a Func delegate instead of touching the controls
            // directly.
            return extractDirectoryComboBox.Text;
        }

        /// <summary>
        /// 抽出対象のファイルを取得する。
        /// </summary>
        private string GetExtractFiles()
        {
            return extractFileComboBox.Text;
        }

        /// <summary>
        /// 抽出除外対象のファイルを取得する。
        /// </summary>
        private string GetExceptFiles()
        {
            return exceptFileComboBox.Text;
        }

        /// <summary>
        /// 抽出先フォルダーを取得する。
        /// </summary>
        private string GetDestinationDirectory()
        {
            return destinationDirectoryComboBox.Text;
        }
 
        /// <summary>
        /// サブフォルダーを含むかどうか
        /// </summary>
        private bool GetSearchSubFolder()
        {
            return subFolderCheckBox.Checked;
        }

        /// <summary>
        /// The four radio getters are called through Invoke from IsInAddDateRange, which runs on
        /// the extract worker.
        /// </summary>
        private bool FromToRadioChecked()
        {
            return this.fromToRadioButton.Checked;
        }

        private bool BeforeRadioChecked()
        {
            return this.beforeRadioButton.Checked;
        }

        private bool AfterRadioChecked()
        {
            return this.afterRadioButton.Checked;
        }

        private bool ExcludeUpdateTimeRadioChecked()
        {
            return this.excludeUpdateTimeRadio.Checked;
        }

        private DateTime GetFromDate()
        {
            // Only the date part of the picker is used; its own time of day is dropped and
            // replaced by the three numeric boxes. For example, a picker showing 15:22 with boxes
            // 9, 0, 0 gives 09:00:00 on that day. The designer limits hours to 0–23 and minutes
            // and seconds to 0–59, so the constructor receives valid values.
            DateTime fromDateTime = new DateTime(
                this.fromDate.Value.Year, this.fromDate.Value.Month, this.fromDate.Value.Day,
                (int)this.fromHour.Value, (int)this.fromMinute.Value, (int)this.fromSecond.Value
            );
            return fromDateTime;
        }

        private DateTime GetToDate()
        {
            // Builds the end of the period the same way: the picker's day plus the to-hour,
            // to-minute and to-second boxes.
            DateTime toDateTime = new DateTime(
                this.toDate.Value.Year, this.toDate.Value.Month, this.toDate.Value.Day,
                (int)this.toHour.Value, (int)this.toMinute.Value, (int)this.toSecond.Value
            );
            return toDateTime;
        }

        private DateTime GetBeforeDate()
        {
            // Builds the "before" bound from the beforeDate picker's day and its own three numeric
            // boxes.
            DateTime dateTime = new DateTime(
                this.beforeDate.Value.Year, this.beforeDate.Value.Month, this.beforeDate.Value.Day,
                (int)this.beforeHour.Value, (int)this.beforeMinute.Value, (int)this.beforeSecond.Value
            );
            return dateTime;
        }

        private DateTime GetAfterDate()
        {
            // Builds the "after" bound from the afterDate picker's day and its own three numeric
            // boxes.
            DateTime dateTime = new DateTime(
                this.afterDate.Value.Year, this.afterDate.Value.Month, this.afterDate.Value.Day,
                (int)this.afterHour.Value, (int)this.afterMinute.Value, (int)this.afterSecond.Value
            );
            return dateTime;
        }

        /// <summary>
        /// ファイルを抽出する。
        /// </summary>
        private void ExtractFile()
        {
            // Enter in an input box still reaches here while a worker runs, because only the
            // buttons and menus are disabled then.
            if ((extractThread != null && extractThread.IsAlive) || (copyThread != null && copyThread.IsAlive))
            {
                return;
            }
            // Validation runs before anything changes, so a rejected folder leaves the previous
            // results and the grid as they were.
            if (!InputForExtractIsOk())
            {
                return;
            }
            // The history is updated before the search starts, so the typed values are recorded
            // even when nothing is found.
            SaveInputHistory();
            this.extractDirectory = extractDirectoryComboBox.Text;
            DisableButtonsAndMenus();
            // The grid is unbound and a fresh table is created. The grid then stays empty while
            // the worker fills the new table, and the table is bound only once the search ends.
            BindDataTable(null);
            this.resultTable = CreateDataTable();

            // The thread is started with default settings, so it is a foreground thread.
            // FormClosing stops it through StopOperation.
            ThreadStart ts = new ThreadStart(ExecuteFileExtract);
            this.extractThread = new Thread(ts);
            this.extractThread.Start();
        }

        /// <summary>
        /// ファイル抽出を実行する。
        /// </summary>
        private void ExecuteFileExtract()
        {
            System.GC.Collect();

            // Resets the count to 0. The total is recomputed over the new empty table, so it shows
            // 0.00.
            this.Invoke(new Action<int>(SetOuputLineCount), new object[] { 0 });
            this.Invoke(new MethodInvoker(CalculateTotalFileSize));

            // The retriever raises its events on this worker thread. That is why both handlers
            // reach the controls only through Invoke.
            FileRetriever fileRetriever = new FileRetriever();
            fileRetriever.Log = Log.GetInstance();
            fileRetriever.SearchFolderChanged += new FileRetrieveEventHandler(fileRetriever_SearchFolderChanged);
            fileRetriever.AddingFileToList += new FileRetrieveEventHandler(fileRetriever_AddingFileToList);
            List<String> fileList = new List<String>();
            // The folder is read from the box again through Invoke, rather than taken from the
            // extractDirectory field.
            string extractFolder = (string) this.Invoke(new Func<string>(GetExtractDirectory));
            bool searchSubFolder = (bool) this.Invoke(new Func<bool>(GetSearchSubFolder));
            if (searchSubFolder)
            {
                // The "*.*" pattern lists every file. The name and date filters are applied per
                // file in fileRetriever_AddingFileToList.
                fileRetriever.GetAllFilesRecursive(extractFolder, "*.*", ref fileList);
            }
            else
            {
                fileRetriever.GetAllFilesInDirectory(extractFolder, "*.*", ref fileList);
            }
            // Each accepted path becomes one row, added on the UI thread. The table is not bound
            // yet, so the grid does not redraw for each row.
            foreach (string s in fileList)
            {
                this.Invoke(new Action<string>(AddExtractResult), new object[] { s });
            }

            SetStatusBarText("検索終了");

            // BindDataTable leaves DataSource null when no rows were found. The steps that index
            // grid columns and update the count and total run only when there are rows.
            this.Invoke(new Action<DataTable>(BindDataTable), new object[] { this.resultTable });
            if (fileList.Count > 0)
            {
                this.Invoke(new MethodInvoker(SetColumnWidth));
                this.Invoke(new MethodInvoker(ClearCellSelection));
                this.Invoke(new MethodInvoker(SetNotSortable));
                // The count equals the number of rows added, because each entry in fileList added
                // exactly one row.
                this.Invoke(new Action<int>(SetOuputLineCount), new object[] { fileList.Count });
                this.Invoke(new MethodInvoker(CalculateTotalFileSize));
            }

            // If the thread is aborted, this line is never reached, and stopButton_Click
            // re-enables the controls instead.
            this.Invoke(new MethodInvoker(EnableButtonsAndMenus));
        }

        /// <summary>
        /// ファイルをコピーする。
        /// </summary>
        private void CopyFile()
        {
            // No running-thread check is made here. The copy entry points are buttons and menu
            // items, which are disabled while a worker runs.
            if (!InputForCopyIsOk())
            {
                return;
            }
            SaveInputHistory();
            // The destination is captured now, so edits to the box during the copy do not affect
            // it.
            this.destinationDirectory = destinationDirectoryComboBox.Text;
            // Commits any pending edit of a tick box, so the bool in resultTable matches what the
            // grid shows before the worker reads column 0.
            this.dataGridView1.EndEdit();
            DisableButtonsAndMenus();

            ThreadStart ts = new ThreadStart(ExecuteFileCopy);
            this.copyThread = new Thread(ts);
            this.copyThread.Start();
        }

        /// <summary>
        /// ファイルコピーを実行する。
        /// </summary>
        private void ExecuteFileCopy()
        {
            // SetStatusBarText itself goes through Invoke, so it is safe to call from this worker.
            SetStatusBarText("コピー中...");

            this.Invoke(new MethodInvoker(ShowProgressBar));
            // The maximum is the total row count, ticked or not, because the bar advances once for
            // every row.
            this.Invoke(new Action<int,int>(SetMinimumAndMaximumOfProgressBar), new object[] { 0, resultTable.Rows.Count });
            // Resets the bar to 0, since it keeps its value from the previous copy.
            this.Invoke(new Action<int>(SetCurrentValueOfProgressBar), new object[] { 0 });

            try
            {
                #region コピー処理
                // The source folder as the file paths spell it, without a trailing separator.
                string extractFullPath = Path.GetFullPath(extractDirectory).TrimEnd('\\', '/');
                // Rows are visited in table order. Sorting a grid column changes only the
                // displayed order, not this loop.
                foreach (DataRow row in resultTable.Rows)
                {
                    // The stop flag is checked before each row and again after each file is
                    // copied. Returning from inside the try skips the progress-bar hide and the
                    // re-enable at the end of the method; stopButton_Click does those itself, and
                    // FormClosing needs neither.
                    if (this.requestStopCopyThread)
                    {
                        this.requestStopCopyThread = false;
                        Log.GetInstance().Error("Stopping copy thread 1 ...");
                        return;
                    }
                    // The row holds the tick in column 0, the file name in column 1 and, in column
                    // 2, the full folder from FileInfo.DirectoryName, which begins with the source
                    // folder path.
                    bool copySelected = (bool)row[0];
                    string fileName = (string)row[1];
                    string directoryName = (string)row[2];

                    // The bar advances for every row, ticked or not, because its maximum was set
                    // to the total row count. This keeps the bar ending at 100% whatever the
                    // selection. BeginInvoke does not wait for the UI thread.
                    this.BeginInvoke(new Action<int>(IncrementProgressBar), new object[] { 1 });
                    
                    if (!copySelected)
                    {
                        continue;
                    }

                    // Maps the source folder to the destination by putting the part of the file's
                    // folder path below the source folder under the destination, so the subfolder
                    // layout is kept. For example, with source C:\src or C:\src\ and destination
                    // D:\out, the folder C:\src\a\b becomes D:\out\a\b.
                    string subDirectoryName = directoryName.Substring(extractFullPath.Length);
                    // The leading separator is trimmed because Path.Combine returns its second
                    // argument unchanged when that argument is rooted. Without the trim, "\a\b"
                    // combined with D:\out would give "\a\b". For a file directly in the source
                    // folder, the relative part is empty and the file goes into the destination
                    // itself.
                    string copyDirectoryName = Path.Combine(destinationDirectory, subDirectoryName.TrimStart('\\', '/'));
                    DirectoryInfo copyDirectoryInfo = new DirectoryInfo(copyDirectoryName);
                    // DirectoryInfo.Create also creates any missing parent folders, so deep
                    // subfolders need no separate steps.
                    if (!copyDirectoryInfo.Exists)
                    {
                        copyDirectoryInfo.Create();
                    }
                    string originalFileName = directoryName + "\\" + fileName;
                    string newFileName = copyDirectoryName + "\\" + fileName;
                    // The overwrite argument is true, so an existing file of the same name in the
                    // destination is replaced without another question. The only prompt is the one
                    // in InputForCopyIsOk about a non-empty destination.
                    File.Copy(originalFileName, newFileName, true);

                    if (this.requestStopCopyThread)
                    {
                        this.requestStopCopyThread = false;
                        Log.GetInstance().Error("Stopping copy thread 2 ...");
                        return;
                    }
                }
                // Shown through Invoke only after every row has been processed without a stop or
                // an error.
                this.Invoke(new Action<string>(MessageUtil.ShowInfo), new object[] { "ファイルをコピーしました。" });
                #endregion
            }
            catch (ThreadAbortException tex)
            {
                Log.GetInstance().Error("ファイルコピーエラー①");
                Log.GetInstance().Error(tex.Message);
                Log.GetInstance().Error(tex.StackTrace);
                if (tex.InnerException != null)
                {
                    Log.GetInstance().Error(tex.InnerException.Message);
                    Log.GetInstance().Error(tex.InnerException.StackTrace);
                }
            }
            catch (Exception ex)
            {
                // Any other failure, such as a missing source file or a denied write, ends the
                // whole copy at that row. Files copied before it stay in the destination. The user
                // sees the exception message, and then the details are logged.
                this.Invoke(new Action<string>(MessageUtil.ShowAlert), new object[] { "ファイルのコピー中にエラーが発生しました。\n" + ex.Message });

                Log.GetInstance().Error("ファイルコピーエラー②");
                Log.GetInstance().Error(ex.Message);
                Log.GetInstance().Error(ex.StackTrace);
                if (ex.InnerException != null)
                {
                    Log.GetInstance().Error(ex.InnerException.Message);
                    Log.GetInstance().Error(ex.InnerException.StackTrace);
                }
            }

            // Reached after a full copy or after an error caught above, but not after a stop
            // request.
            this.Invoke(new MethodInvoker(HideProgressBar));

            SetStatusBarText("コピー終了");

            this.Invoke(new MethodInvoker(EnableButtonsAndMenus));
        }

        /// <summary>
        /// Minimum and maximum are set before the value is reset to 0, so the value lies within the
        /// new range.
        /// </summary>
        private void SetMinimumAndMaximumOfProgressBar(int min, int max)
        {
            this.toolStripProgressBar1.Minimum = min;
            this.toolStripProgressBar1.Maximum = max;
        }

        private void SetCurrentValueOfProgressBar(int value)
        {
            this.toolStripProgressBar1.Value = value;
        }

        /// <summary>
        /// ToolStripProgressBar.Increment clamps the result to the range, so extra increments
        /// cannot push it past the maximum. It is called through BeginInvoke, so the worker does
        /// not wait for it.
        /// </summary>
        private void IncrementProgressBar(int value)
        {
            this.toolStripProgressBar1.Increment(value);
        }

        private void ShowProgressBar()
        {
            this.toolStripProgressBar1.Visible = true;
        }

        private void HideProgressBar()
        {
            this.toolStripProgressBar1.Visible = false;
        }

        #region 参照ボタンが押された場合の処理

        /// <summary>
        /// 参照ボタンが押された場合の処理。
        /// </summary>
        private void extractDirectoryBrowseButton_Click(object sender, EventArgs e)
        {
            // フォルダー選択ダイアログをインスタンス化する。
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // フォルダーを選択してもらうための説明文を表示する。
            dlg.Description = "抽出元フォルダーを選択してください。";

            // The dialog opens at the current folder if the box names an existing one. Text that
            // is not a valid path is logged and ignored, and the dialog opens at its default
            // location.
            try
            {
                DirectoryInfo di = new DirectoryInfo(extractDirectoryComboBox.Text);
                if (di.Exists)
                {
                    dlg.SelectedPath = di.FullName;
                }
            }
            catch (ArgumentException aex)
            {
                Log.GetInstance().Warn(aex.Message);
            }

            // ダイアログを表示する。
            DialogResult ret = FolderBrowserLauncher.ShowFolderBrowser(dlg, this);
            // ダイアログのＯＫボタンが押されたかチェックする。
            if (ret == DialogResult.OK)
            {
                // 選択されたパスを取得する。
                extractDirectoryComboBox.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// 参照ボタンが押された場合の処理。
        /// </summary>
        private void destinationDirectoryBrowseButton_Click(object sender, EventArgs e)
        {
            // フォルダー選択ダイアログをインスタンス化する。
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // フォルダーを選択してもらうための説明文を表示する。
            dlg.Description = "抽出先フォルダーを選択してください。";

            try
            {
                // Same seeding as the source browse: an existing folder is preselected, and an
                // invalid path is logged and ignored.
                DirectoryInfo di = new DirectoryInfo(destinationDirectoryComboBox.Text);
                if (di.Exists)
                {
                    dlg.SelectedPath = di.FullName;
                }
            }
            catch (ArgumentException aex)
            {
                Log.GetInstance().Warn(aex.Message);
            }

            // ダイアログを表示する。
            DialogResult ret = FolderBrowserLauncher.ShowFolderBrowser(dlg, this);
            // ダイアログのＯＫボタンが押されたかチェックする。
            if (ret == DialogResult.OK)
            {
                // 選択されたパスを取得する。
                destinationDirectoryComboBox.Text = dlg.SelectedPath;
            }
        }
        #endregion

        /// <summary>
        /// ステータスバーのテキストをセットする。
        /// </summary>
        public void SetStatusBarText(string s)
        {
            // Always goes through Invoke. On the UI thread, as from stopButton_Click,
            // Control.Invoke runs the delegate directly; from a worker it waits until the UI
            // thread has set the text.
            this.Invoke(new Action<string>(DoSetStatusBarText), new object[] { s });
        }

        /// <summary>
        /// ステータスバーのテキストをセットする。
        /// </summary>
        private void DoSetStatusBarText(string s)
        {
            this.statusLabel.Text = s;
        }

        /// <summary>
        /// ボタンとメニューのEnableをFalseにする。
        /// </summary>
        private void DisableButtonsAndMenus()
        {
            // The stop button is the only control switched to enabled here. The input boxes,
            // browse buttons, select buttons and grid stay usable while a worker runs.
            this.extractButton.Enabled = false;
            this.copyButton.Enabled = false;
            this.stopButton.Enabled = true;
            this.outputResultButton.Enabled = false;
            this.addFavoriteButton.Enabled = false;
            this.readFavoriteButton.Enabled = false;

            this.extractMenuItem.Enabled = false;
            this.fileCopyMenuItem.Enabled = false;
            this.outputResultMenuItem.Enabled = false;
            this.addToFavoriteMenuItem.Enabled = false;
            this.readFavoriteMenuItem.Enabled = false;
        }

        /// <summary>
        /// ボタンとメニューのEnableをTrueにする。
        /// </summary>
        private void EnableButtonsAndMenus()
        {
            // Restores the state opposite to DisableButtonsAndMenus and disables the stop button
            // again.
            this.extractButton.Enabled = true;
            this.copyButton.Enabled = true;
            this.stopButton.Enabled = false;
            this.outputResultButton.Enabled = true;
            this.addFavoriteButton.Enabled = true;
            this.readFavoriteButton.Enabled = true;

            this.extractMenuItem.Enabled = true;
            this.fileCopyMenuItem.Enabled = true;
            this.outputResultMenuItem.Enabled = true;
            this.addToFavoriteMenuItem.Enabled = true;
            this.readFavoriteMenuItem.Enabled = true;
        }

        /// <summary>
        /// DataTableを作成する
        /// </summary>
        private DataTable CreateDataTable()
        {
            // The column names are the same as the DataPropertyName values of the designer's grid
            // columns, so binding fills those five columns. Only column 0 is typed bool; the
            // others default to string. This is why the size is stored as text and parsed back in
            // CalculateTotalFileSize and CellFormatting.
            DataTable resultTable = new DataTable("DataTable1");
            resultTable.Columns.Add("コピー", typeof(bool));
            resultTable.Columns.Add("ファイル");
            resultTable.Columns.Add("場所");
            resultTable.Columns.Add("更新日時");
            resultTable.Columns.Add("ファイルサイズ");
            // All columns except the tick are read-only, so the copy choice is the only thing the
            // user can edit.
            resultTable.Columns[1].ReadOnly = true;
            resultTable.Columns[2].ReadOnly = true;
            resultTable.Columns[3].ReadOnly = true;
            resultTable.Columns[4].ReadOnly = true;
            return resultTable;
        }

        /// <summary>
        /// 結果テーブルを抽出結果テーブルにバインドする。
        /// </summary>
        private void BindDataTable(DataTable dt)
        {
            // A null or empty table both clear the grid. An empty result therefore shows no rows
            // rather than an empty bound table.
            if (dt != null && dt.Rows.Count > 0)
            {
                this.dataGridView1.DataSource = dt;
            }
            else
            {
                this.dataGridView1.DataSource = null;
            }
        }

        /// <summary>
        /// 抽出結果テーブルの列幅を調整する。
        /// </summary>
        private void SetColumnWidth()
        {
            // Columns 0 and 1 get fixed widths again. Path, time and size are sized to their
            // longest content.
            dataGridView1.Columns[0].Width = 45;
            dataGridView1.Columns[1].Width = 200;
            dataGridView1.AutoResizeColumn(2);
            dataGridView1.AutoResizeColumn(3);
            dataGridView1.AutoResizeColumn(4);
            dataGridView1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// 抽出結果テーブルの列のソートをできないようにする。
        /// </summary>
        private void SetNotSortable()
        {
            // Only the tick column is made non-sortable. The other columns can still be sorted
            // from their headers, which changes the display order only.
            dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// 抽出結果テーブルのセルの選択状態をクリアする。
        /// </summary>
        private void ClearCellSelection()
        {
            // After binding, the grid selects a cell by default. Clearing that selection leaves
            // nothing highlighted until the user clicks a cell.
            this.dataGridView1.ClearSelection();
        }

        private void SetOuputLineCount(int count)
        {
            this.countLabel.Text = count.ToString();
        }

        /// <summary>
        /// 抽出結果をDataTableに追加する。
        /// </summary>
        private void AddExtractResult(string s)
        {
            // Runs on the UI thread through Invoke and reads the file's size and time again. The
            // size is bytes divided by 1024, padded to nine integer digits with two decimals: 1536
            // bytes gives 1.5 and the text "000000001.50". The padding makes text order match
            // numeric order for sizes below 10^9 KB.
            FileInfo fileInfo = new FileInfo(s);
            double fileSize = Convert.ToDouble(fileInfo.Length) / 1024d;
            string fileSizeStr = string.Format("{0:000000000.00}", fileSize);

            // Every new row starts ticked. The time uses the format "yyyy/MM/dd HH:mm:ss"; in
            // .NET, "/" there is replaced by the culture's date separator, and the fixed-width
            // fields sort in time order.
            resultTable.Rows.Add(new object[] { 
                true, fileInfo.Name, fileInfo.DirectoryName, 
                fileInfo.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss"), 
                fileSizeStr
            });
        }

        /// <summary>
        /// Runs on the worker thread and only reports progress in the status bar.
        /// </summary>
        private void fileRetriever_SearchFolderChanged(object sender, FileRetrieveEventArgs e)
        {
            SetStatusBarText("検索中...  " + e.SearchFolder);
        }

        /// <summary>
        /// Called on the worker thread for each file found; the decision goes back through
        /// e.AddToFile. Both boxes are read through Invoke and split on ';' with each entry
        /// trimmed, for every file. For example, "a; b;" becomes the entries "a", "b" and an empty
        /// entry.
        /// </summary>
        private void fileRetriever_AddingFileToList(object sender, FileRetrieveEventArgs e)
        {
            SetStatusBarText("検索中...  " + e.FileName);

            string strExtractFile = (string)this.Invoke(new Func<string>(GetExtractFiles));
            string[] extractFiles = strExtractFile.Split(';');
            for (int i = 0; i < extractFiles.Length; i++)
            {
                extractFiles[i] = extractFiles[i].Trim();
            }
            string strExceptFile = (string)this.Invoke(new Func<string>(GetExceptFiles));
            string[] exceptFiles = strExceptFile.Split(';');
            for (int i = 0; i < exceptFiles.Length; i++)
            {
                exceptFiles[i] = exceptFiles[i].Trim();
            }

            // The ignore-case choice is read from appSettings and not from a control, so it is
            // used directly on this thread.
            RegexOptions regexOptions = RegexOptions.None;
            if (appSettings.IgnoreCaseRadioChecked)
            {
                regexOptions = RegexOptions.IgnoreCase;
            }

            // The case is chosen by which boxes are blank after trimming. In every case a file
            // that passes the name rules is then decided by IsInAddDateRange.
            if (strExtractFile.Trim() == "" && strExceptFile.Trim() == "")
            {
                //抽出対象ファイルも抽出除外対象ファイルも指定されていない場合
                e.AddToFile = IsInAddDateRange(e.FileName);
            }
            else if (strExtractFile.Trim() != "" && strExceptFile.Trim() != "")
            {
                //抽出対象ファイルと抽出除外対象ファイルのどちらも指定されている場合
                foreach (string s in extractFiles)
                {
                    // A file is accepted only if it matches some include entry and no exclude
                    // entry. The regular expressions are built anew for each entry and each file.
                    Regex rex = new Regex(REConverter.GetRegularExpression(s), regexOptions);
                    if (rex.IsMatch(e.FileName))
                    {
                        bool isMatched = false;
                        foreach (string x in exceptFiles)
                        {
                            Regex exRex = new Regex(REConverter.GetRegularExpression(x), regexOptions);
                            if (exRex.IsMatch(e.FileName))
                            {
                                isMatched = true;
                                break;
                            }
                        }
                        if (isMatched)
                        {
                            e.AddToFile = false;
                            return;
                        }
                        else
                        {
                            e.AddToFile = IsInAddDateRange(e.FileName);
                            return;
                        }
                    }
                }
                // No include entry matched, so the file is left out whatever the exclude list
                // holds.
                e.AddToFile = false;
            }
            else if (strExtractFile.Trim() != "" && strExceptFile.Trim() == "")
            {
                //抽出対象ファイルが指定されている場合
                foreach (string s in extractFiles)
                {
                    Regex rex = new Regex(REConverter.GetRegularExpression(s), regexOptions);
                    if (rex.IsMatch(e.FileName))
                    {
                        e.AddToFile = IsInAddDateRange(e.FileName);
                        return;
                    }
                }
                // With only include entries, a file matching none of them is left out.
                e.AddToFile = false;
            }
            else if (strExtractFile.Trim() == "" && strExceptFile.Trim() != "")
            {
                //抽出除外ファイルが指定されている場合
                foreach (string s in exceptFiles)
                {
                    // With only exclude entries, the first match rejects the file. A file matching
                    // none of them goes on to the date check.
                    Regex rex = new Regex(REConverter.GetRegularExpression(s), regexOptions);
                    if (rex.IsMatch(e.FileName))
                    {
                        e.AddToFile = false;
                        return;
                    }
                }
                e.AddToFile = IsInAddDateRange(e.FileName);
                return;
            }
        }

        /// <summary>
        /// 更新日時の条件に合っているかをチェックする
        /// </summary>
        /// <param name="fileName"></param>
        private bool IsInAddDateRange(string fileName)
        {
            // All four radio states are read through Invoke because this runs on the worker
            // thread. The first one that is checked decides. If none is checked, the method falls
            // through to false and the file is left out.
            bool isFromToRadioChecked = (bool)this.Invoke(new Func<bool>(FromToRadioChecked));
            bool isBeforeRadioChecked = (bool)this.Invoke(new Func<bool>(BeforeRadioChecked));
            bool isAfterRadioChecked = (bool)this.Invoke(new Func<bool>(AfterRadioChecked));
            bool isExcludeUpdateTimeRadioChecked = (bool)this.Invoke(new Func<bool>(ExcludeUpdateTimeRadioChecked));

            // LastWriteTime is in local time, the same clock the pickers and boxes are read in, so
            // the comparisons need no conversion.
            FileInfo fileInfo = new FileInfo(fileName);
            if (isFromToRadioChecked)
            {
                DateTime fromDate = (DateTime)this.Invoke(new Func<DateTime>(GetFromDate));
                DateTime toDate = (DateTime)this.Invoke(new Func<DateTime>(GetToDate));

                // Both bounds are inclusive and compared to the second. For example, from
                // 2020/01/01 00:00:00 to 2020/01/01 23:59:59 keeps a file written at 23:59:59.5
                // that day.
                if (fromDate <= fileInfo.LastWriteTime && fileInfo.LastWriteTime < toDate.AddSeconds(1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (isBeforeRadioChecked)
            {
                DateTime beforeDate = (DateTime)this.Invoke(new Func<DateTime>(GetBeforeDate));
                // Inclusive to the second: a file written within the "before" second is kept.
                if (fileInfo.LastWriteTime < beforeDate.AddSeconds(1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (isAfterRadioChecked)
            {
                DateTime afterDate = (DateTime)this.Invoke(new Func<DateTime>(GetAfterDate));
                // The "after" bound is inclusive. With 10:00:00, a file written at 10:00:00.3 is
                // kept and one written at 09:59:59.9 is not.
                if (afterDate <= fileInfo.LastWriteTime)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (isExcludeUpdateTimeRadioChecked)
            {
                // With the date condition switched off, every file that passed the name rules is
                // kept.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 抽出元フォルダーテキストでのキー押下処理
        /// </summary>
        private void extractDirectoryComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the source folder box starts an extract. Marking the key handled stops the
            // '\r' from reaching the box.
            if (e.KeyChar == '\r')
            {
                ExtractFile();
                e.Handled = true;
            }
        }

        /// <summary>
        /// 抽出対象ファイルテキストでのキー押下処理
        /// </summary>
        private void extractFileComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // In the include box, Enter starts the extract on KeyDown. The matching KeyPress
            // handler below only swallows the '\r'.
            if (e.KeyCode == Keys.Return)
            {
                ExtractFile();
            }
        }

        /// <summary>
        /// 抽出対象ファイルテキストでのキー押下処理
        /// </summary>
        private void extractFileComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 抽出除外対象ファイルテキストでのキー押下処理
        /// </summary>
        private void exceptFileComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The exclude box pairs KeyDown and KeyPress in the same way as the include box.
            if (e.KeyCode == Keys.Return)
            {
                ExtractFile();
            }
        }

        /// <summary>
        /// 抽出除外対象ファイルテキストでのキー押下処理
        /// </summary>
        private void exceptFileComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 抽出先フォルダーテキストでのキー押下処理
        /// </summary>
        private void destinationDirectoryComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// ファイル抽出ボタン押下処理
        /// </summary>
        private void extractButton_Click(object sender, EventArgs e)
        {
            ExtractFile();
        }

        /// <summary>
        /// ファイルコピーボタン押下処理
        /// </summary>
        private void copyButton_Click(object sender, EventArgs e)
        {
            // The copy toolbar button and the File menu item both lead to CopyFile, and extract
            // works the same way. Changing one entry point therefore changes both.
            CopyFile();
        }

        /// <summary>
        /// ファイル抽出メニュー押下処理
        /// </summary>
        private void extractMenuItem_Click(object sender, EventArgs e)
        {
            ExtractFile();
        }

        /// <summary>
        /// 終了メニュー押下処理
        /// </summary>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which stops any worker and saves the settings.
            this.Close();
        }

        /// <summary>
        /// ファイルコピーメニュー押下処理
        /// </summary>
        private void fileCopyMenuItem_Click(object sender, EventArgs e)
        {
            CopyFile();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            // After an abort, the extract worker never reaches its own re-enable step, so this
            // handler hides the bar and re-enables the controls. An aborted extract leaves the
            // grid unbound, and resultTable keeps only the rows added so far. A stopped copy
            // leaves the files already copied.
            StopOperation();
            SetStatusBarText("中止しました");
            HideProgressBar();
            EnableButtonsAndMenus();
        }

        private void StopOperation()
        {
            // Thread.Abort raises ThreadAbortException in the extract worker, which nothing on the
            // extract path catches, so the worker ends wherever it is. The catch here logs only
            // failures of the Abort call itself. extractThread is set to null only when Abort
            // returns normally.
            if (extractThread != null && extractThread.IsAlive)
            {
                try
                {
                    extractThread.Abort();
                    extractThread = null;
                }
                catch (Exception ex)
                {
                    Log.GetInstance().Error(ex.Message);
                    Log.GetInstance().Error(ex.StackTrace);
                }
            }
            if (copyThread != null && copyThread.IsAlive)
            {
                // The copy is stopped cooperatively: the flag is raised and the worker sees it
                // before the next row or after the file in progress.
                requestStopCopyThread = true;
                // Waits until the copy thread has returned, handling the window's messages
                // meanwhile so that its Invoke calls can finish. The flag is cleared as well,
                // since a copy past its last row returns without reading it.
                while (!copyThread.Join(10))
                {
                    Application.DoEvents();
                }
                requestStopCopyThread = false;
            }
        }

        /// <summary>
        /// Applies the same steps to each of the four boxes. A non-blank new value is passed to
        /// appSettings and inserted at the top of the dropdown, which keeps at most 10 items: with
        /// 10 present, the new one makes 11 and the last is dropped. A value already listed is
        /// still passed to appSettings and is moved to the top. Items.Contains compares exact
        /// strings, so entries that differ only in case are separate.
        /// </summary>
        private void SaveInputHistory()
        {
            if (extractDirectoryComboBox.Text.Trim() != "")
            {
                if (!extractDirectoryComboBox.Items.Contains(extractDirectoryComboBox.Text))
                {
                    //コンボボックスの選択済みの項目には含まれていない場合

                    //履歴処理を行う
                    appSettings.AddExtractDirectory(extractDirectoryComboBox.Text);
                    extractDirectoryComboBox.Items.Insert(0, extractDirectoryComboBox.Text);
                    //選択項目数が、表示項目数を超えている場合はリストから削除する
                    if (extractDirectoryComboBox.Items.Count > 10)
                    {
                        extractDirectoryComboBox.Items.RemoveAt(extractDirectoryComboBox.Items.Count - 1);
                    }
                }
                else
                {
                    //コンボボックスの選択済みの項目中にパスが含まれていた場合
                    //そのパスを先頭に移動し選択項目の文字列を通常表示とする

                    //履歴処理を行う
                    appSettings.AddExtractDirectory(extractDirectoryComboBox.Text);

                    // Text is copied first and set again after RemoveAt and Insert. Removing the
                    // item that matches the text can change what the box shows.
                    string s = extractDirectoryComboBox.Text;
                    int i = extractDirectoryComboBox.Items.IndexOf(extractDirectoryComboBox.Text);
                    extractDirectoryComboBox.Items.RemoveAt(i);
                    extractDirectoryComboBox.Items.Insert(0, s);
                    extractDirectoryComboBox.Text = s;
                }
            }

            // Same steps for the include box, through AddExtractFile.
            if (extractFileComboBox.Text.Trim() != "")
            {
                if (!extractFileComboBox.Items.Contains(extractFileComboBox.Text))
                {
                    //コンボボックスの選択済みの項目には含まれていない場合

                    //履歴処理を行う
                    appSettings.AddExtractFile(extractFileComboBox.Text);
                    extractFileComboBox.Items.Insert(0, extractFileComboBox.Text);
                    //選択項目数が、表示項目数を超えている場合はリストから削除する
                    if (extractFileComboBox.Items.Count > 10)
                    {
                        extractFileComboBox.Items.RemoveAt(extractFileComboBox.Items.Count - 1);
                    }
                }
                else
                {
                    //コンボボックスの選択済みの項目中にパスが含まれていた場合
                    //そのパスを先頭に移動し選択項目の文字列を通常表示とする

                    //履歴処理を行う
                    appSettings.AddExtractFile(extractFileComboBox.Text);

                    string s = extractFileComboBox.Text;
                    int i = extractFileComboBox.Items.IndexOf(extractFileComboBox.Text);
                    extractFileComboBox.Items.RemoveAt(i);
                    extractFileComboBox.Items.Insert(0, s);
                    extractFileComboBox.Text = s;
                }
            }

            // Same steps for the exclude box, through AddExceptFile.
            if (exceptFileComboBox.Text.Trim() != "")
            {
                if (!exceptFileComboBox.Items.Contains(exceptFileComboBox.Text))
                {
                    //コンボボックスの選択済みの項目には含まれていない場合

                    //履歴処理を行う
                    appSettings.AddExceptFile(exceptFileComboBox.Text);
                    exceptFileComboBox.Items.Insert(0, exceptFileComboBox.Text);
                    //選択項目数が、表示項目数を超えている場合はリストから削除する
                    if (exceptFileComboBox.Items.Count > 10)
                    {
                        exceptFileComboBox.Items.RemoveAt(exceptFileComboBox.Items.Count - 1);
                    }
                }
                else
                {
                    //コンボボックスの選択済みの項目中にパスが含まれていた場合
                    //そのパスを先頭に移動し選択項目の文字列を通常表示とする

                    //履歴処理を行う
                    appSettings.AddExceptFile(exceptFileComboBox.Text);

                    string s = exceptFileComboBox.Text;
                    int i = exceptFileComboBox.Items.IndexOf(exceptFileComboBox.Text);
                    exceptFileComboBox.Items.RemoveAt(i);
                    exceptFileComboBox.Items.Insert(0, s);
                    exceptFileComboBox.Text = s;
                }
            }

            // Same steps for the destination box, through AddDestinationDirectory.
            if (destinationDirectoryComboBox.Text.Trim() != "")
            {
                if (!destinationDirectoryComboBox.Items.Contains(destinationDirectoryComboBox.Text))
                {
                    //コンボボックスの選択済みの項目には含まれていない場合

                    //履歴処理を行う
                    appSettings.AddDestinationDirectory(destinationDirectoryComboBox.Text);
                    destinationDirectoryComboBox.Items.Insert(0, destinationDirectoryComboBox.Text);
                    //選択項目数が、表示項目数を超えている場合はリストから削除する
                    if (destinationDirectoryComboBox.Items.Count > 10)
                    {
                        destinationDirectoryComboBox.Items.RemoveAt(destinationDirectoryComboBox.Items.Count - 1);
                    }
                }
                else
                {
                    //コンボボックスの選択済みの項目中にパスが含まれていた場合
                    //そのパスを先頭に移動し選択項目の文字列を通常表示とする

                    //履歴処理を行う
                    appSettings.AddDestinationDirectory(destinationDirectoryComboBox.Text);

                    string s = destinationDirectoryComboBox.Text;
                    int i = destinationDirectoryComboBox.Items.IndexOf(destinationDirectoryComboBox.Text);
                    destinationDirectoryComboBox.Items.RemoveAt(i);
                    destinationDirectoryComboBox.Items.Insert(0, s);
                    destinationDirectoryComboBox.Text = s;
                }
            }
        }

        /// <summary>
        /// バージョン情報メニュー押下処理
        /// </summary>
        private void versionMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally, with a new dialog each time.
            VersionDialog vd = new VersionDialog();
            vd.ShowDialog();
        }

        /// <summary>
        /// 使い方メニュー押下処理
        /// </summary>
        private void usageMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modeless. Closing a modeless form disposes it, so a new one is made in
            // that case; otherwise the open one is brought to the front.
            if (usageDialog.IsDisposed)
            {
                usageDialog = new UsageDialog();
            }
            usageDialog.Show();
            usageDialog.BringToFront();
        }

        /// <summary>
        /// 結果ファイル出力ボタン押下処理
        /// </summary>
        private void outputResultButton_Click(object sender, EventArgs e)
        {
            OutputResult();
        }
        /// <summary>
        /// 結果ファイル出力メニュー押下処理
        /// </summary>
        private void outputResultMenuItem_Click(object sender, EventArgs e)
        {
            OutputResult();
        }

        /// <summary>
        /// 抽出結果をファイルに出力する
        /// </summary>
        private void OutputResult()
        {
            // Checks the table rather than the grid. The dialog receives this window and the grid
            // itself.
            if (this.resultTable == null || this.resultTable.Rows.Count == 0)
            {
                MessageUtil.ShowAlert("抽出結果がありません。");
            }
            else
            {
                ResultOutputDialog dialog = new ResultOutputDialog(this, this.dataGridView1);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Public, so code holding this window can commit a pending grid edit before reading the
        /// grid.
        /// </summary>
        public void EndDataGridViewEdit()
        {
            dataGridView1.EndEdit();
        }

        /// <summary>
        /// オプションメニュー押下処理
        /// </summary>
        private void optionMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives this window, and through it the AppSettings property.
            OptionDialog dialog = new OptionDialog(this);
            dialog.ShowDialog();
        }

        /// <summary>
        /// コンテキストメニューのアイテムクリック時の処理
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the first entry of SelectedCells is copied, even when several cells are
            // selected. The size column is parsed from its padded text and copied in display form:
            // "000001234.50" becomes "1,234.50KB". Other columns copy the raw value; the tick
            // column gives a bool. Passing true keeps the clipboard data after the program exits.
            if (e.ClickedItem == copyMenuItem)
            {
                if (this.dataGridView1.SelectedCells.Count == 0)
                {
                    MessageUtil.ShowAlert("コピーするセルを選択してください。");
                }
                else
                {
                    if (this.dataGridView1.SelectedCells[0].ColumnIndex == 4)
                    {
                        double d = double.Parse(this.dataGridView1.SelectedCells[0].Value.ToString());
                        string s = string.Format("{0:#,0.00}KB", d);
                        Clipboard.SetDataObject(s, true);
                    }
                    else
                    {
                        Clipboard.SetDataObject(this.dataGridView1.SelectedCells[0].Value, true);
                    }
                }
            }
        }

        /// <summary>
        /// 全て選択ボタンクリック時の処理
        /// </summary>
        private void selectAllButton_Click(object sender, EventArgs e)
        {
            // Sets the tick in the bound table for every row, which the grid shows. The total is
            // then refreshed once after the loop.
            if (resultTable == null || resultTable.Rows.Count == 0)
            {
                MessageUtil.ShowAlert("抽出結果がありません。");
            }
            else
            {
                foreach (DataRow row in resultTable.Rows)
                {
                    row[0] = true;
                }
                CalculateTotalFileSize();
            }
        }

        /// <summary>
        /// 全て選択解除ボタンクリック時の処理
        /// </summary>
        private void unselectAllButton_Click(object sender, EventArgs e)
        {
            // Clears every tick in the same way, which brings the total to 0.00.
            if (resultTable == null || resultTable.Rows.Count == 0)
            {
                MessageUtil.ShowAlert("抽出結果がありません。");
            }
            else
            {
                foreach (DataRow row in resultTable.Rows)
                {
                    row[0] = false;
                }
                CalculateTotalFileSize();
            }
        }

        /// <summary>
        /// セルの書式設定を行う
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Changes only what is displayed for the size column; the stored padded text stays as
            // it is. "000001024.00" is shown as "1,024.00KB".
            if (e.ColumnIndex == 4)
            {
                double d = Convert.ToDouble(e.Value.ToString());
                string s = string.Format("{0:#,0.00}KB", d);
                e.Value = s;
            }
        }

        /// <summary>
        /// 選択されたファイルの合計サイズを計算する
        /// </summary>
        private void CalculateTotalFileSize()
        {
            // Sums column 4, which is in KB, over the ticked rows. The text is parsed with the
            // same current culture that formatted it. For example, ticked rows "000000001.50" and
            // "000000002.25" give 3.75, shown as "3.75". With no table or no rows, the label shows
            // "0.00".
            double t = 0;
            if (resultTable != null)
            {
                foreach (DataRow row in resultTable.Rows)
                {
                    bool b = (bool) row[0];
                    double d = Convert.ToDouble(row[4]);
                    if (b)
                    {
                        t += d;
                    }
                }
            }
            this.totalSizeLabel.Text = string.Format("{0:#,0.00}", t);
        }

        /// <summary>
        /// セルの編集内容がコミットされた
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only tick changes affect the total. This fires once the edit is committed, which the
            // handler below forces for column 0.
            if (e.ColumnIndex == 0)
            {
                CalculateTotalFileSize();
            }
        }

        /// <summary>
        /// セルの編集内容が変更された
        /// </summary>
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentCellAddress.X == 0)
            {
                // A checkbox cell otherwise stays in edit mode until focus leaves it, and
                // CellValueChanged would be delayed until then. Committing at once updates the
                // total on each click.
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 更新日時を除外するラジオボタンが動作したときの処理
        /// </summary>
        private void excludeUpdateTimeRadio_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the radio being checked and the one being cleared.
            // Each handler acts only for the one becoming checked, so the fields are switched
            // exactly once per change.
            if (excludeUpdateTimeRadio.Checked)
            {
                disableDateInputFields();
            }
        }

        /// <summary>
        /// 期間ラジオボタンが動作したときの処理
        /// </summary>
        private void fromToRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three date options enables all sixteen fields, including those of the
            // options not chosen. The radio state, not the enabled fields, decides which bounds
            // IsInAddDateRange uses.
            if (fromToRadioButton.Checked)
            {
                enableDateInputFields();
            }
        }

        /// <summary>
        /// 以前ラジオボタンが動作したときの処理
        /// </summary>
        private void beforeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (beforeRadioButton.Checked)
            {
                enableDateInputFields();
            }
        }

        /// <summary>
        /// 以降ラジオボタンが動作したときの処理
        /// </summary>
        private void afterRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (afterRadioButton.Checked)
            {
                enableDateInputFields();
            }
        }

        /// <summary>
        /// 更新日時を除外するラジオボタンの選択時、日時入力フィールドをDisable化する。
        /// </summary>
        private void disableDateInputFields()
        {
            this.fromDate.Enabled = false;
            this.fromHour.Enabled = false;
            this.fromMinute.Enabled = false;
            this.fromSecond.Enabled = false;
            this.toDate.Enabled = false;
            this.toHour.Enabled = false;
            this.toMinute.Enabled = false;
            this.toSecond.Enabled = false;
            this.beforeDate.Enabled = false;
            this.beforeHour.Enabled = false;
            this.beforeMinute.Enabled = false;
            this.beforeSecond.Enabled = false;
            this.afterDate.Enabled = false;
            this.afterHour.Enabled = false;
            this.afterMinute.Enabled = false;
            this.afterSecond.Enabled = false;
        }

        /// <summary>
        /// 期間・以前・以降のどれかラジオボタンの選択時、日時入力フィールドをEnable化する。
        /// </summary>
        private void enableDateInputFields()
        {
            this.fromDate.Enabled = true;
            this.fromHour.Enabled = true;
            this.fromMinute.Enabled = true;
            this.fromSecond.Enabled = true;
            this.toDate.Enabled = true;
            this.toHour.Enabled = true;
            this.toMinute.Enabled = true;
            this.toSecond.Enabled = true;
            this.beforeDate.Enabled = true;
            this.beforeHour.Enabled = true;
            this.beforeMinute.Enabled = true;
            this.beforeSecond.Enabled = true;
            this.afterDate.Enabled = true;
            this.afterHour.Enabled = true;
            this.afterMinute.Enabled = true;
            this.afterSecond.Enabled = true;
        }

        /// <summary>
        /// セルがダブルクリックされたときの処理
        /// ファイル名をダブルクリックした場合にファイルを起動する
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the file-name column of data rows reacts; a RowIndex of -1 is the header. The
            // path is built from the folder and name cells. Files ending in .exe or .bat need
            // confirmation in ExecuteConfirmDialog, and .dll files are refused. Any other file is
            // handed to Process.Start, which under .NET Framework opens it with its associated
            // program.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                string filePath = this.dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString()
                                    + "\\" + this.dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();

                if (filePath.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) || filePath.EndsWith(".bat", StringComparison.OrdinalIgnoreCase))
                {
                    ExecuteConfirmDialog d = new ExecuteConfirmDialog();
                    DialogResult r = d.ShowDialog();
                    if (r == DialogResult.OK)
                    {
                        Process.Start(filePath);
                    }
                }
                else if (filePath.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                {
                    MessageUtil.ShowAlert("このファイルは開けません。");
                }
                else
                {
                    Process.Start(filePath);
                }
            }
        }

        /// <summary>
        /// お気に入りに追加メニュー押下時
        /// </summary>
        private void addToFavoriteMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is filled with the four current box texts. The date options and subfolder
            // setting are not passed to it.
            AddFavoriteDialog dialog = new AddFavoriteDialog();
            dialog.SourceFolder = extractDirectoryComboBox.Text;
            dialog.ExtractFile = extractFileComboBox.Text;
            dialog.ExcludeFile = exceptFileComboBox.Text;
            dialog.DestinationFolder = destinationDirectoryComboBox.Text;
            dialog.ShowDialog();
        }

        /// <summary>
        /// お気に入りの読み込みメニュー押下時
        /// </summary>
        private void readFavoriteMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives this window. SetFavoriteData below is the public entry point
            // that applies a chosen favorite.
            ReadFavoriteDialog dialog = new ReadFavoriteDialog(this);
            dialog.ShowDialog();
        }

        /// <summary>
        /// お気に入りの読み込みダイアログで決定時
        /// </summary>
        public void SetFavoriteData(FavoriteData favorite)
        {
            // Sets only the four box texts. The date options and subfolder tick are left as they
            // are, and the history lists change only at the next extract or copy.
            extractDirectoryComboBox.Text = favorite.ExtractFolder;
            extractFileComboBox.Text = favorite.ExtractFile;
            exceptFileComboBox.Text = favorite.ExcludeFile;
            destinationDirectoryComboBox.Text = favorite.DestinationFolder;
        }

        /// <summary>
        /// お気に入り追加ボタン押下時
        /// </summary>
        private void addFavoriteButton_Click(object sender, EventArgs e)
        {
            // Does the same as the Favorites menu item: the dialog is filled with the same four
            // box texts.
            AddFavoriteDialog dialog = new AddFavoriteDialog();
            dialog.SourceFolder = extractDirectoryComboBox.Text;
            dialog.ExtractFile = extractFileComboBox.Text;
            dialog.ExcludeFile = exceptFileComboBox.Text;
            dialog.DestinationFolder = destinationDirectoryComboBox.Text;
            dialog.ShowDialog();
        }

        /// <summary>
        /// お気に入り読み込みボタン押下時
        /// </summary>
        private void readFavoriteButton_Click(object sender, EventArgs e)
        {
            // Does the same as the menu item: the dialog receives this window.
            ReadFavoriteDialog dialog = new ReadFavoriteDialog(this);
            dialog.ShowDialog();
        }
    }
}
