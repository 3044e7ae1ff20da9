/*
 * Collects file paths that match a Directory.GetFiles pattern and appends them to the caller's
 * list. It searches either one folder or, depth-first, a whole folder tree. Two events let a
 * caller follow progress per folder and drop single files before they are added. Unreadable
 * folders are written to Log and skipped, so Log must be set before a search reaches one.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace CsFileCopy
{
    /// <summary>
    /// フォルダーからファイルを検索するクラスです。
    /// </summary>
    public class FileRetriever
    {
        /// <summary>
        /// 読めなかったフォルダーを出力するログです。
        /// </summary>
        public ILog Log { get; set; }

        /// <summary>
        /// フォルダーの検索を始めるときに発生します。
        /// </summary>
        public event FileRetrieveEventHandler SearchFolderChanged;

        /// <summary>
        /// パターンに合うファイルをリストに追加する前に発生します。
        /// </summary>
        public event FileRetrieveEventHandler AddingFileToList;

        /// <summary>
        /// フォルダーとそのすべてのサブフォルダーからパターンに合うファイルを取得します。
        /// </summary>
        public void GetAllFilesRecursive(string folder, string pattern, ref List<string> files)
        {
            // The folder's own files are added before any subfolder, giving pre-order results. If
            // the subfolder listing below fails, these files stay in the list.
            GetAllFilesInDirectory(folder, pattern, ref files);

            string[] subFolders;
            try
            {
                subFolders = Directory.GetDirectories(folder);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Log.Error(folder + " : " + ex.Message);
                // Only I/O and access errors are caught; other exceptions from GetDirectories
                // reach the caller.
                return;
            }
            foreach (string subFolder in subFolders)
            {
                GetAllFilesRecursive(subFolder, pattern, ref files);
            }
        }

        /// <summary>
        /// フォルダー直下からパターンに合うファイルを取得します。
        /// </summary>
        public void GetAllFilesInDirectory(string folder, string pattern, ref List<string> files)
        {
            FileRetrieveEventArgs e = new FileRetrieveEventArgs();
            e.SearchFolder = folder;
            if (SearchFolderChanged != null)
            {
                // Raised before the listing, so it fires even for a folder that then turns out to
                // be unreadable.
                SearchFolderChanged(this, e);
            }

            string[] folderFiles;
            try
            {
                folderFiles = Directory.GetFiles(folder, pattern);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Log.Error(folder + " : " + ex.Message);
                return;
            }
            foreach (string file in folderFiles)
            {
                // Each file gets a fresh args object with AddToFile set to true. A handler drops
                // the file by setting it to false.
                e = new FileRetrieveEventArgs();
                e.SearchFolder = folder;
                e.FileName = file;
                e.AddToFile = true;
                if (AddingFileToList != null)
                {
                    AddingFileToList(this, e);
                }
                if (e.AddToFile)
                {
                    files.Add(file);
                }
            }
        }
    }
}
