/*
 * Shows the given folder dialog modally with owner as its parent window and returns its result,
 * which is OK when a folder was chosen.
 */
using System.Windows.Forms;

namespace CsFileCopy
{
    /// <summary>
    /// フォルダー選択ダイアログを表示するクラスです。
    /// </summary>
    public static class FolderBrowserLauncher
    {
        /// <summary>
        /// フォルダー選択ダイアログを親ウィンドウの上に表示します。
        /// </summary>
        /// <returns>ダイアログの結果</returns>
        public static DialogResult ShowFolderBrowser(FolderBrowserDialog dialog, IWin32Window owner)
        {
            return dialog.ShowDialog(owner);
        }
    }
}
