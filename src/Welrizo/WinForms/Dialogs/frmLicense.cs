using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Welrizo.WinForms.Dialogs {
    public partial class frmLicense : Form {
        public frmLicense() {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the licence until it is accepted. The acceptance is stored as 1 in valueName under
        /// key\subKey, so a later start does not ask again; declining stores nothing.
        /// </summary>
        public static bool ShowLicense(RegistryKey key, string subKey, string valueName, string license) {
            using (RegistryKey licenseKey = key.CreateSubKey(subKey)) {
                if (Convert.ToInt32(licenseKey.GetValue(valueName, 0)) == 1) {
                    return true;
                }

                using (var form = new frmLicense()) {
                    form.tbLicense.Text = license;
                    if (form.ShowDialog() != DialogResult.OK) {
                        return false;
                    }
                }

                licenseKey.SetValue(valueName, 1, RegistryValueKind.DWord);
                return true;
            }
        }
    }
}
