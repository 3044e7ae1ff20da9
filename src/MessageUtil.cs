/*
 * Shows modal message boxes that all carry the fixed caption, with a warning, information or
 * question icon.
 */
using System.Windows.Forms;

namespace CsFileCopy
{
    /// <summary>
    /// メッセージボックスを表示するクラスです。キャプションにはプログラムのタイトルを表示します。
    /// </summary>
    public static class MessageUtil
    {
        private const string CAPTION = "CsFileCopy";

        /// <summary>
        /// 警告メッセージを表示します。
        /// </summary>
        public static void ShowAlert(string message)
        {
            // Blocks until OK is pressed, so the caller continues only afterwards.
            MessageBox.Show(message, CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 情報メッセージを表示します。
        /// </summary>
        public static void ShowInfo(string message)
        {
            MessageBox.Show(message, CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 問い合わせメッセージを「はい」「いいえ」で表示します。
        /// </summary>
        /// <returns>押されたボタンを示す値</returns>
        public static DialogResult ShowQuestion(string message)
        {
            // Returns DialogResult.Yes or DialogResult.No, so callers compare against those
            // values.
            return MessageBox.Show(message, CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
