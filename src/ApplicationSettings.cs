/*
 * Holds the program's saved UI state: the last folders and search strings, four input histories
 * kept most-recent-first and capped at INPUT_HISTORY_MAX, the window position and size, and the
 * checked state of the option controls. Every setter and every Add/Clear method raises the private
 * appSettingsChanged flag. SaveAppSettings checks that flag before writing the whole object as XML
 * to CsFileCopyConfig.xml beside the executable. LoadAppSettings deserializes that file into a
 * second instance and copies its fields over this one without touching the flag. Failures in
 * either direction go to Debug output and MessageUtil.ShowAlert rather than being thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CsFileCopy
{
    /// <summary>
    /// アプリケーション設定を保持するクラスです。
    /// </summary>
    public class ApplicationSettings
    {
        /// <summary>
        /// 入力履歴の最大保持件数です。
        /// </summary>
        public const int INPUT_HISTORY_MAX = 10;

        /// <summary>
        /// 現在保持しているアプリケーション設定情報に変更があるかどうかを示す値です。
        /// </summary>
        /// <remarks>
        /// <para>現在保持しているアプリケーション設定情報に変更がある場合はTrue、それ以外はFalseを返します。</para>
        /// </remarks>
        private bool appSettingsChanged = false;
        /// <summary>
        /// 直近の抽出元フォルダーをフォルダー参照ダイアログで選択した際のフォルダー名を示す値です。
        /// </summary>
        private String lastBrowseExtractDirectory = "";
        /// <summary>
        /// 抽出元フォルダーの入力履歴リストです。
        /// </summary>
        private List<string> extractDirectories = new List<string>();
        /// <summary>
        /// 直近の抽出対象ファイルに入力した検索文字列を示す値です。
        /// </summary>
        private String lastInputedExtractFiles = "";
        /// <summary>
        /// 抽出対象ファイルに入力した検索文字列の入力履歴リストです。
        /// </summary>
        private List<string> extractFiles = new List<string>();
        /// <summary>
        /// 直近の抽出除外ファイルに入力した検索文字列を示す値です。
        /// </summary>
        private String lastInputedExceptFiles = "";
        /// <summary>
        /// 抽出除外ファイルに入力した検索文字列の入力履歴リストです。
        /// </summary>
        private List<string> exceptFiles = new List<string>();
        /// <summary>
        /// 直近の抽出先フォルダーをフォルダー参照ダイアログで選択した際のフォルダー名を示す値です。
        /// </summary>
        private String lastBrowseDestinationDirectory = "";
        /// <summary>
        /// 抽出先フォルダーの入力履歴リストです。
        /// </summary>
        private List<string> destinationDirectories = new List<string>();
        /// <summary>
        /// ウィンドウの幅を示す値です。
        /// </summary>
        private int windowWidth = 0;
        /// <summary>
        /// ウィンドウの高さを示す値です。
        /// </summary>
        private int windowHeight = 0;
        /// <summary>
        /// ウィンドウのX座標を示す値です。
        /// </summary>
        private int windowX = 0;
        /// <summary>
        /// ウィンドウのY座標を示す値です。
        /// </summary>
        private int windowY = 0;
        /// <summary>
        /// アプリケーションの最大化状態を示す値です。
        /// </summary>
        private bool isMaximizedOnTerminate = false;

        /// <summary>
        /// 「サブフォルダーも検索する」の状態を示す値です。
        /// </summary>
        private bool searchSubFolder = true;
        /// <summary>
        /// 「FromToファイルを生成する」の状態を示す値です。
        /// </summary>
        private bool fromToRadioChecked = false;
        /// <summary>
        /// 「Fromファイルを生成する」の状態を示す値です。
        /// </summary>
        private bool beforeRadioChecked = false;
        /// <summary>
        /// 「Toファイルを生成する」の状態を示す値です。
        /// </summary>
        private bool afterRadioChecked = true;
        /// <summary>
        /// 「更新日時を除外する」の状態を示す値です。
        /// </summary>
        private bool excludeUpdateTimeRadioChecked = false;
        /// <summary>
        /// 「大文字小文字を区別する」の状態を示す値です。
        /// </summary>
        private bool censeCaseRadioChecked = false;
        /// <summary>
        /// 「大文字小文字を区別しない」の状態を示す値です。
        /// </summary>
        private bool ignoreCaseRadioChecked = true;
        /// <summary>
        /// 「CSV」の状態を示す値です。
        /// </summary>
        private bool commaRadioChecked = true;
        /// <summary>
        /// 「TSV」の状態を示す値です。
        /// </summary>
        private bool tabRadioChecked = false;
        /// <summary>
        /// 「ファイルのフルパス」の状態を示す値です。
        /// </summary>
        private bool fileFullPathChecked = true;
        /// <summary>
        /// 「ファイルパス」の状態を示す値です。
        /// </summary>
        private bool filePathChecked = false;
        /// <summary>
        /// 「ファイル名」の状態を示す値です。
        /// </summary>
        private bool fileNameChecked = false;
        /// <summary>
        /// 「更新日時」の状態を示す値です。
        /// </summary>
        private bool updateTimeChecked = true;
        /// <summary>
        /// 「ファイルサイズ」の状態を示す値です。
        /// </summary>
        private bool fileSizeCheckBoxChecked = false;
        /// <summary>
        /// 「すべてのフィルターを有効にする」の状態を示す値です。
        /// </summary>
        private bool allRadioChecked = true;
        /// <summary>
        /// 「有効にするフィルターにチェックを付けて指示する」の状態を示す値です。
        /// </summary>
        private bool onlyCheckedRadioChecked = false;

        /// <summary>
        /// アプリケーション設定情報のデータを保持するクラスのデフォルトのコンストラクターです。
        /// </summary>
        public ApplicationSettings()
        {
        }

        /// <summary>
        /// Each scalar property follows this pattern: the getter returns the field, and the setter
        /// stores the value and marks the settings as changed. It does not compare against the old
        /// value, so assigning the same value again still makes SaveAppSettings write the file.
        /// XmlSerializer writes these public read/write properties and reads them back.
        /// </summary>
        public String LastBrowseExtractDirectory
        {
            get { return lastBrowseExtractDirectory; }
            set
            {
                lastBrowseExtractDirectory = value;
                // Raising the flag here, and not only in the Add/Clear methods, is what lets a
                // plain property assignment reach the file on the next SaveAppSettings call.
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// The history lists are exposed get-only and by reference. Editing the returned list
        /// directly does not raise appSettingsChanged, so changes that must be saved go through the
        /// Add/Clear methods. XmlSerializer fills a get-only collection through its getter, which
        /// relies on the field initializer having already created the list.
        /// </summary>
        public List<string> ExtractDirectories
        {
            get { return extractDirectories; }
        }

        public String LastInputedExtractFiles
        {
            get { return lastInputedExtractFiles; }
            set
            {
                lastInputedExtractFiles = value;
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// Has the same get-only, by-reference exposure as ExtractDirectories; AddExtractFile and
        /// ClearExtractFiles are the members that keep the flag in step.
        /// </summary>
        public List<string> ExtractFiles
        {
            get { return extractFiles; }
        }

        public String LastInputedExceptFiles
        {
            get { return lastInputedExceptFiles; }
            set
            {
                lastInputedExceptFiles = value;
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// Direct edits to this list are not tracked; AddExceptFile and ClearExceptFiles mark the
        /// change.
        /// </summary>
        public List<string> ExceptFiles
        {
            get { return exceptFiles; }
        }

        public String LastBrowseDestinationDirectory
        {
            get { return lastBrowseDestinationDirectory; }
            set
            {
                lastBrowseDestinationDirectory = value;
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// Direct edits to this list are not tracked; AddDestinationDirectory and
        /// ClearDestinationDirectories mark the change.
        /// </summary>
        public List<string> DestinationDirectories
        {
            get { return destinationDirectories; }
        }

        /// <summary>
        /// Window geometry is stored as given, with no range check. All four values start at 0 and
        /// stay 0 until they are set or loaded from the file.
        /// </summary>
        public int WindowWidth
        {
            get { return windowWidth; }
            set
            {
                windowWidth = value;
                appSettingsChanged = true;
            }
        }

        public int WindowHeight
        {
            get { return windowHeight; }
            set
            {
                windowHeight = value;
                appSettingsChanged = true;
            }
        }

        public int WindowX
        {
            get { return windowX; }
            set
            {
                windowX = value;
                appSettingsChanged = true;
            }
        }

        public int WindowY
        {
            get { return windowY; }
            set
            {
                windowY = value;
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// Kept separate from the four geometry values, which this class never adjusts when this
        /// flag changes.
        /// </summary>
        public bool IsMaximizedOnTerminate
        {
            get { return isMaximizedOnTerminate; }
            set
            {
                isMaximizedOnTerminate = value;
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// Defaults to true, and this value remains whenever LoadAppSettings finds no settings
        /// file.
        /// </summary>
        public bool SearchSubFolder
        {
            get { return searchSubFolder; }
            set
            {
                searchSubFolder = value;
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// Like every option flag below, this stores only its own value. No setter clears another
        /// flag, so keeping related radio-button flags consistent is left to the caller; only the
        /// field defaults start each pair with exactly one flag true.
        /// </summary>
        public bool FromToRadioChecked
        {
            get { return fromToRadioChecked; }
            set
            {
                fromToRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool BeforeRadioChecked
        {
            get { return beforeRadioChecked; }
            set
            {
                beforeRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool AfterRadioChecked
        {
            get { return afterRadioChecked; }
            set
            {
                afterRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool ExcludeUpdateTimeRadioChecked
        {
            get { return excludeUpdateTimeRadioChecked; }
            set
            {
                excludeUpdateTimeRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool CenseCaseRadioChecked
        {
            get { return censeCaseRadioChecked; }
            set
            {
                censeCaseRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool IgnoreCaseRadioChecked
        {
            get { return ignoreCaseRadioChecked; }
            set
            {
                ignoreCaseRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// Comma starts true and Tab false, but as plain booleans both can end up true or both
        /// false through these setters.
        /// </summary>
        public bool CommaRadioChecked
        {
            get { return commaRadioChecked; }
            set
            {
                commaRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool TabRadioChecked
        {
            get { return tabRadioChecked; }
            set
            {
                tabRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool FileFullPathChecked
        {
            get { return fileFullPathChecked; }
            set
            {
                fileFullPathChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool FilePathChecked
        {
            get { return filePathChecked; }
            set
            {
                filePathChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool FileNameChecked
        {
            get { return fileNameChecked; }
            set
            {
                fileNameChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool UpdateTimeChecked
        {
            get { return updateTimeChecked; }
            set
            {
                updateTimeChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool FileSizeCheckBoxChecked
        {
            get { return fileSizeCheckBoxChecked; }
            set
            {
                fileSizeCheckBoxChecked = value;
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// AllRadioChecked starts true and OnlyCheckedRadioChecked starts false.
        /// </summary>
        public bool AllRadioChecked
        {
            get { return allRadioChecked; }
            set
            {
                allRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        public bool OnlyCheckedRadioChecked
        {
            get { return onlyCheckedRadioChecked; }
            set
            {
                onlyCheckedRadioChecked = value;
                appSettingsChanged = true;
            }
        }

        /// <summary>
        /// 抽出元フォルダーの入力履歴リストをクリアします。
        /// </summary>
        public void ClearExtractDirectories()
        {
            // Clearing marks the settings as changed even when the list is already empty.
            extractDirectories.Clear();
            appSettingsChanged = true;
        }

        /// <summary>
        /// 抽出元フォルダーの入力履歴リストにフォルダーを一件追加します。
        /// </summary>
        /// <param name="dir">フォルダーを示す値です。</param>
        public void AddExtractDirectory(string dir)
        {
            // Keeps the list most-recent-first with no duplicates: an existing entry is removed
            // before being reinserted at the front. For example, adding B to [A, B, C] removes
            // index 1 to give [A, C], then inserts to give [B, A, C]. Contains uses exact ordinal
            // string equality, so paths that differ only in case or a trailing backslash are kept
            // as separate entries.
            if (extractDirectories.Contains(dir))
            {
                // Removes only the first match; a list filled only through this method holds at
                // most one.
                int indexOfDir = extractDirectories.IndexOf(dir);
                extractDirectories.RemoveAt(indexOfDir);
            }

            // Index 0 is the newest entry, so the oldest entry is always at the end.
            extractDirectories.Insert(0, dir);

            // If the list held at most INPUT_HISTORY_MAX entries before, a single insert can
            // exceed the cap by only one, so dropping the last item restores it. For example, with
            // 10 entries a new value makes 11, and the oldest at index 10 is removed. A re-added
            // existing entry never reaches this step because it was removed first.
            if (extractDirectories.Count > INPUT_HISTORY_MAX)
            {
                extractDirectories.RemoveAt(extractDirectories.Count - 1);
            }

            // Set even when dir was already at the front and the list did not change.
            appSettingsChanged = true;
        }

        /// <summary>
        /// 抽出対象ファイルの入力履歴リストをクリアします。
        /// </summary>
        public void ClearExtractFiles()
        {
            // Marks a change even if the list was already empty.
            extractFiles.Clear();
            appSettingsChanged = true;
        }

        /// <summary>
        /// 抽出対象ファイルの入力履歴リストに検索文字列を一件追加します。
        /// </summary>
        /// <param name="file">ファイル名を示す値です。</param>
        public void AddExtractFile(string file)
        {
            // Uses the same most-recent-first, duplicate-free logic as AddExtractDirectory,
            // applied to the extract-file search strings, with the same case-sensitive matching.
            if (extractFiles.Contains(file))
            {
                int indexOfFile = extractFiles.IndexOf(file);
                extractFiles.RemoveAt(indexOfFile);
            }

            extractFiles.Insert(0, file);

            // Trims back to INPUT_HISTORY_MAX (10) by dropping the oldest entry at the end.
            if (extractFiles.Count > INPUT_HISTORY_MAX)
            {
                extractFiles.RemoveAt(extractFiles.Count - 1);
            }

            // Set even when the string was already first in the list.
            appSettingsChanged = true;
        }

        /// <summary>
        /// 抽出除外ファイルの入力履歴リストをクリアします。
        /// </summary>
        public void ClearExceptFiles()
        {
            // Marks a change even if the list was already empty.
            exceptFiles.Clear();
            appSettingsChanged = true;
        }

        /// <summary>
        /// 抽出除外ファイルの入力履歴リストに検索文字列を一件追加します。
        /// </summary>
        /// <param name="file">ファイル名を示す値です。</param>
        public void AddExceptFile(string file)
        {
            // Applies the same remove-then-insert-at-front rule to the exclude search strings, so
            // a repeated string moves to the top instead of appearing twice.
            if (exceptFiles.Contains(file))
            {
                int indexOfFile = exceptFiles.IndexOf(file);
                exceptFiles.RemoveAt(indexOfFile);
            }

            exceptFiles.Insert(0, file);

            // Drops the oldest entry once an insert pushes the count past 10.
            if (exceptFiles.Count > INPUT_HISTORY_MAX)
            {
                exceptFiles.RemoveAt(exceptFiles.Count - 1);
            }

            // Set even when the list order did not change.
            appSettingsChanged = true;
        }

        /// <summary>
        /// 抽出先フォルダーの入力履歴リストをクリアします。
        /// </summary>
        public void ClearDestinationDirectories()
        {
            // Marks a change even if the list was already empty.
            destinationDirectories.Clear();
            appSettingsChanged = true;
        }

        /// <summary>
        /// 抽出先フォルダーの入力履歴リストにフォルダーを一件追加します。
        /// </summary>
        /// <param name="dir">フォルダーを示す値です。</param>
        public void AddDestinationDirectory(string dir)
        {
            // Follows the same most-recent-first, duplicate-free rule as AddExtractDirectory,
            // applied to destination folders.
            if (destinationDirectories.Contains(dir))
            {
                int indexOfDir = destinationDirectories.IndexOf(dir);
                destinationDirectories.RemoveAt(indexOfDir);
            }

            destinationDirectories.Insert(0, dir);

            // Trims to INPUT_HISTORY_MAX by removing the last, oldest folder.
            if (destinationDirectories.Count > INPUT_HISTORY_MAX)
            {
                destinationDirectories.RemoveAt(destinationDirectories.Count - 1);
            }

            // Set even when the folder was already first in the list.
            appSettingsChanged = true;
        }

        /// <summary>
        /// アプリケーション設定情報を保存します。
        /// 実行ファイルと同じフォルダーに設定情報ファイルを「CsFileCopyConfig.xml」のファイル名で保存する。
        /// </summary>
        /// <returns>アプリケーション設定情報を変更したかどうか</returns>
        public bool SaveAppSettings()
        {
            // Nothing is written unless some setter or Add/Clear method has run on this instance;
            // loading settings alone does not count.
            if (appSettingsChanged)
            {
                // Declared outside try so that finally can close the writer even if Serialize
                // throws partway through.
                StreamWriter fileWriter = null;
                XmlSerializer serializer = null;
                // The StreamWriter is opened with append set to false, which overwrites any
                // earlier CsFileCopyConfig.xml in Application.StartupPath. XmlSerializer writes
                // the public read/write properties and the history lists, not the private flag.
                // Failures while building the serializer, opening the file or writing all land in
                // the catch.
                try
                {
                    //シリアライズ対象クラスを指定してインスタンス作成
                    serializer = new XmlSerializer(typeof(ApplicationSettings));
                    //出力先を指定してインスタンス作成
                    fileWriter = new System.IO.StreamWriter(Application.StartupPath + @"\CsFileCopyConfig.xml", false);
                    //実行
                    serializer.Serialize(fileWriter, this);
                }
                catch (Exception exception)
                {
                    //エラーを出力しておく
                    Debug.WriteLine(exception.Message);
                    Debug.WriteLine(exception.StackTrace);
                    // The user is alerted after the details go to Debug output, and the exception
                    // is not rethrown.
                    MessageUtil.ShowAlert("CsFileCopyの設定情報の書き込みに失敗しました。");
                }
                finally
                {
                    //ストリームを閉じる
                    if (fileWriter != null) fileWriter.Close();
                }
            }

            // Reports whether changes were pending, not whether the write succeeded, so a failed
            // write still returns true. The flag stays set afterwards, so a later call writes
            // again.
            return appSettingsChanged;
        }

        /// <summary>
        /// アプリケーション設定情報を読み込みます。
        /// 実行ファイルと同じフォルダーの設定情報ファイルを「CsFileCopyConfig.xml」のファイル名で読み込む。
        /// </summary>
        /// <returns>アプリケーション設定情報の読み込みに成功したかどうか</returns>
        public bool LoadAppSettings()
        {
            // Declared before try so that the finally block can close the stream whatever happens.
            XmlSerializer serializer = null;
            FileStream fileStream = null;
            // Becomes true only after every field has been copied, so a missing file or any
            // exception returns false.
            bool isSuccess = false;
            try
            {
                //シリアライズ対象クラスを指定してインスタンス作成
                serializer = new XmlSerializer(typeof(ApplicationSettings));
                // Uses the same fixed path as SaveAppSettings: CsFileCopyConfig.xml in the
                // executable's folder.
                FileInfo appSettingsFile = new FileInfo(Application.StartupPath + @"\CsFileCopyConfig.xml");
                // A missing file is not an error: no alert is shown, the current values stay, and
                // false is returned.
                if (appSettingsFile.Exists)
                {
                    fileStream = appSettingsFile.OpenRead();
                    // The file is deserialized into a separate instance first. If the XML cannot
                    // be parsed, the exception is thrown before any field of this object is
                    // replaced. The setters that run during deserialization raise only that other
                    // instance's flag.
                    ApplicationSettings savedAppSettings = (ApplicationSettings)serializer.Deserialize(fileStream);

                    // Fields are copied directly instead of through the setters, so loading does
                    // not raise this object's appSettingsChanged flag, and SaveAppSettings right
                    // after a load writes nothing.
                    lastBrowseExtractDirectory = savedAppSettings.lastBrowseExtractDirectory;
                    // The list fields take over the deserialized instance's lists. A list obtained
                    // earlier from a history getter no longer refers to the current history, and
                    // loaded lists are neither trimmed to INPUT_HISTORY_MAX nor checked for
                    // duplicates.
                    extractDirectories = savedAppSettings.extractDirectories;
                    lastInputedExtractFiles = savedAppSettings.lastInputedExtractFiles;
                    extractFiles = savedAppSettings.extractFiles;
                    lastInputedExceptFiles = savedAppSettings.lastInputedExceptFiles;
                    exceptFiles = savedAppSettings.exceptFiles;
                    lastBrowseDestinationDirectory = savedAppSettings.lastBrowseDestinationDirectory;
                    destinationDirectories = savedAppSettings.destinationDirectories;

                    // Geometry is taken exactly as stored, including zeros if the file holds them.
                    windowHeight = savedAppSettings.windowHeight;
                    windowWidth = savedAppSettings.windowWidth;
                    windowX = savedAppSettings.windowX;
                    windowY = savedAppSettings.windowY;
                    isMaximizedOnTerminate = savedAppSettings.isMaximizedOnTerminate;

                    // Option flags are copied one by one. A new setting needs a line here as well
                    // as a public property; without it, the setting is saved but never restored.
                    searchSubFolder = savedAppSettings.searchSubFolder;
                    fromToRadioChecked = savedAppSettings.fromToRadioChecked;
                    beforeRadioChecked = savedAppSettings.beforeRadioChecked;
                    afterRadioChecked = savedAppSettings.afterRadioChecked;
                    excludeUpdateTimeRadioChecked = savedAppSettings.excludeUpdateTimeRadioChecked;
                    censeCaseRadioChecked = savedAppSettings.censeCaseRadioChecked;
                    ignoreCaseRadioChecked = savedAppSettings.ignoreCaseRadioChecked;
                    commaRadioChecked = savedAppSettings.commaRadioChecked;
                    tabRadioChecked = savedAppSettings.tabRadioChecked;
                    fileFullPathChecked = savedAppSettings.fileFullPathChecked;
                    filePathChecked = savedAppSettings.filePathChecked;
                    fileNameChecked = savedAppSettings.fileNameChecked;
                    updateTimeChecked = savedAppSettings.updateTimeChecked;
                    fileSizeCheckBoxChecked = savedAppSettings.fileSizeCheckBoxChecked;
                    allRadioChecked = savedAppSettings.allRadioChecked;
                    onlyCheckedRadioChecked = savedAppSettings.onlyCheckedRadioChecked;

                    // Reached only when the file existed and every assignment above has run.
                    isSuccess = true;
                }
            }
            catch (Exception e)
            {
                //エラーを出力しておく
                Debug.WriteLine(e.Message);
                Debug.WriteLine(e.StackTrace);
                // A parse or I/O failure alerts the user and returns false, and the fields keep
                // the values they had before the call.
                MessageUtil.ShowAlert("CsFileCopyの設定情報の読み込みに失敗しました。");
            }
            finally
            {
                //ストリームを閉じる
                if (fileStream != null) fileStream.Close();
            }
            // False means either that no file existed or that reading failed; only the second case
            // showed an alert.
            return isSuccess;
        }
    }
}
