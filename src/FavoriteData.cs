namespace CsFileCopy
{
    /// <summary>
    /// お気に入り1件のデータを保持するクラスです。
    /// </summary>
    public class FavoriteData
    {
        /// <summary>
        /// お気に入りを識別する値です。新しいお気に入りほど大きな値になります。
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// お気に入りのタイトルです。
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 抽出元フォルダーです。
        /// </summary>
        public string ExtractFolder { get; set; }
        /// <summary>
        /// 抽出対象ファイルです。
        /// </summary>
        public string ExtractFile { get; set; }
        /// <summary>
        /// 抽出除外ファイルです。
        /// </summary>
        public string ExcludeFile { get; set; }
        /// <summary>
        /// 抽出先フォルダーです。
        /// </summary>
        public string DestinationFolder { get; set; }

        /// <summary>
        /// 一覧にはタイトルを表示します。
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }
}
