using System.Diagnostics;
using System.Windows.Forms;

namespace Welrizo.WinForms.Dialogs {
    /// <summary>
    /// Tells of a new version; the caller fills the labels and reads the check box when it closes.
    /// </summary>
    public partial class CheckForUpdatesDialog : Form {
        public CheckForUpdatesDialog() {
            InitializeComponent();
        }

        private void llblUpdateUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start(llblUpdateUrl.Text);
        }

        private void btnClose_Click(object sender, System.EventArgs e) {
            Close();
        }
    }
}
