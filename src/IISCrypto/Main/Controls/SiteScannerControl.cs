/*
 * Opens the SSL Server Test page for the URL typed into the combo box, or the SSL Labs page from
 * the logo, with Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using IISCrypto.Main.Properties;

namespace IISCrypto.Main.Controls
{
    public partial class SiteScannerControl : UserControl
    {
        public SiteScannerControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            // If the URL box is empty, clicking does nothing.
            if (!string.IsNullOrEmpty(cbUrl.Text))
            {
                // The URL is escaped so it fits into the format placeholder of the resource
                // string.
                Process.Start(string.Format(Resources.SSLServerTestUrl, Uri.EscapeDataString(cbUrl.Text)));
            }
        }

        private void pbQualys_Click(object sender, EventArgs e)
        {
            Process.Start(Resources.SSLLabsUrl);
        }
    }
}
