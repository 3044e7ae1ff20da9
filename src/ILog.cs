namespace CsFileCopy
{
    /// <summary>
    /// ログ出力のインターフェースです。
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// 通常ログを出力します。
        /// </summary>
        void Info(string s);

        /// <summary>
        /// 警告ログを出力します。
        /// </summary>
        void Warn(string s);

        /// <summary>
        /// エラーログを出力します。
        /// </summary>
        void Error(string s);
    }
}
