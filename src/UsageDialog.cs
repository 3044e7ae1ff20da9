/*
 * Shows the fixed usage text set in the designer; its one button just closes the form.
 */
using System;
using System.Windows.Forms;

namespace CsFileCopy
{
    /// <summary>
    /// 使い方を表示するダイアログです。メイン画面の横に開いたままにできます。
    /// </summary>
    public partial class UsageDialog : Form
    {
        public UsageDialog()
        {
            InitializeComponent();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
