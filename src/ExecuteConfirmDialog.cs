/*
 * Asks before running a program. Enter or the run button returns OK; Esc or cancel returns Cancel.
 */
using System.Windows.Forms;

namespace CsFileCopy
{
    /// <summary>
    /// 実行ファイルを起動する前に確認するダイアログです。起動してよい場合はDialogResult.OKを返します。
    /// </summary>
    public partial class ExecuteConfirmDialog : Form
    {
        public ExecuteConfirmDialog()
        {
            InitializeComponent();
        }
    }
}
