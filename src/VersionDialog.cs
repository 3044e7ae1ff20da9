/*
 * Shows the program name and, at construction, replaces the designer's version label text with the
 * executing assembly's version number.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CsFileCopy
{
    /// <summary>
    /// プログラムの名前とバージョンを表示するダイアログです。
    /// </summary>
    public partial class VersionDialog : Form
    {
        public VersionDialog()
        {
            InitializeComponent();
            versionLabel.Text = "バージョン " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
