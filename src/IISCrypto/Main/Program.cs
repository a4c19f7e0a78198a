/*
 * Starts the application, using a named mutex keyed on the application GUID to allow one running
 * instance. Run then sets up visual styles and the TLS protocol, and rejects Windows Server 2008
 * R2 and older. It opens the main form only once the license dialog, tied to a value under the
 * current user's registry key, returns true.
 */
using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Welrizo.Common.Utils;
using Welrizo.Common.Reflection;
using Welrizo.WinForms.Dialogs;
using Microsoft.Win32;

namespace IISCrypto.Main
{
    static class Program
    {
        private const string LicenseAcceptedKey = "LicenseAccepted";
        private static Mutex mutex = new Mutex(false, IISCrypto.Common.Manager.ApplicationGuid.ToString());

        private static void Run()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Asks for TLS 1.2 first; if that assignment throws, falls back to TLS 1.0.
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }
            catch
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }

            if (EnvironmentUtils.GetWindowsServerVersion() <= WindowsServerVersion.Windows2008R2)
            {
                MessageBox.Show(string.Format(Properties.Resources.UnsupportedOSText, CurrentAssembly.Product, CurrentAssembly.Version.Major, CurrentAssembly.Version.Minor), Properties.Resources.UnsupportedOSCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (frmLicense.ShowLicense(Registry.CurrentUser, Properties.Settings.Default.ApplicationRegistryKey, LicenseAcceptedKey, Properties.Resources.License))
            {
                Application.Run(new MainForm());
            }
        }
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A zero timeout returns at once: false means another process already holds the mutex.
            if (!mutex.WaitOne(0, true))
            {
                MessageBox.Show(Properties.Resources.SingleInstanceOnlyText, Properties.Resources.SingleInstanceOnlyCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                Run();
            }
            finally
            {
                // Released in finally so the mutex is freed even when Run throws.
                mutex.ReleaseMutex();
            }
        }
    }
}
