using System;

namespace CsFileCopy
{
    /// <summary>
    /// FileRetrieverのイベントを処理するメソッドです。
    /// </summary>
    public delegate void FileRetrieveEventHandler(object sender, FileRetrieveEventArgs e);

    /// <summary>
    /// FileRetrieverのイベントのデータを保持するクラスです。
    /// </summary>
    public class FileRetrieveEventArgs : EventArgs
    {
        /// <summary>
        /// 検索中のフォルダーです。
        /// </summary>
        public string SearchFolder { get; set; }

        /// <summary>
        /// リストに追加しようとしているファイルのフルパスです。
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// ファイルをリストに追加するかどうかです。イベントの処理側がFalseにすると追加しません。
        /// </summary>
        public bool AddToFile { get; set; }
    }
}
