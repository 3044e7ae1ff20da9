/*
 * Edits the two case-sensitivity flags in the owning MainWindow's AppSettings. The radio buttons
 * are filled from those flags on Load and written back only when OK is pressed, so cancel leaves
 * the settings untouched.
 */
using System;
using System.Windows.Forms;

namespace CsFileCopy
{
    /// <summary>
    /// ファイル名の大文字と小文字を区別するかどうかを設定するダイアログです。
    /// 設定はメイン画面のAppSettingsに保持し、終了時に保存されます。
    /// </summary>
    public partial class OptionDialog : Form
    {
        private MainWindow parent;

        public OptionDialog(MainWindow main)
        {
            InitializeComponent();
            parent = main;
        }

        private void OptionDialog_Load(object sender, EventArgs e)
        {
            censeCaseRadio.Checked = parent.AppSettings.CenseCaseRadioChecked;
            ignoreCaseRadio.Checked = parent.AppSettings.IgnoreCaseRadioChecked;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Both flags are copied separately from the radio states; this method does not make
            // them consistent with each other.
            parent.AppSettings.CenseCaseRadioChecked = censeCaseRadio.Checked;
            parent.AppSettings.IgnoreCaseRadioChecked = ignoreCaseRadio.Checked;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
