/*
 * Loads a CipherSuite with LoadAll, shows its protocols, ciphers, hashes, key exchanges and SSL
 * cipher order as checked lists, and writes the list states back when Apply is pressed. Data goes
 * model to lists in BindAllRegistryItems, and lists to model in SetAllRegistryItems followed by
 * SaveAll. The preset buttons change the model and rebind, so any unapplied edits in the lists are
 * replaced. Indeterminate marks an item with no value and is never written back. The cipher order
 * list shares the ignoreSSLCheck flag across its MouseDown, ItemCheck and MouseUp handlers.
 */
using System;
using System.Windows.Forms;
using Welrizo.Common.Win32;
using IISCrypto.Common;
using Welrizo.WinForms.Utils;
using Welrizo.Common.Reflection;
using Welrizo.Common.Utils;
using System.Diagnostics;
using IISCrypto.Main.Properties;

namespace IISCrypto.Main
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Model shared by every bind and set method; created and loaded once in the constructor.
        /// </summary>
        private CipherSuite cipherSuite;
        /// <summary>
        /// True only between MouseDown and MouseUp when the press landed right of the check box, so
        /// ItemCheck can cancel the toggle.
        /// </summary>
        private bool ignoreSSLCheck;

        public frmMain()
        {
            InitializeComponent();
            this.Text = String.Format("{0} - {1}", CurrentAssembly.Product, CurrentAssembly.VersionString);
            lblCopyright.Text = CurrentAssembly.Copyright;            
            
            cipherSuite = new CipherSuite();
            cipherSuite.LoadAll();

            if (EnvironmentUtils.GetWindowsServerVersion() <= WindowsServerVersion.Windows2003)
            {
                clbSSLCipherOrder.Visible = false;
                btnMoveCipherUp.Visible = false;
                btnMoveCipherDown.Visible = false;

                lblCipherSuiteNotSupported.Visible = true;
            }

            // The test is <=, so Windows 2003 and lower show this TLS notice as well as the cipher
            // order notice.
            if (EnvironmentUtils.GetWindowsServerVersion() <= WindowsServerVersion.Windows2008)
            {
                lblTlsNotSupported.Visible = true;
            }

            // Runs after LoadAll so the lists show the loaded values.
            BindAllRegistryItems();
        }

        private void BindAllRegistryItems()
        {
            // A value of -1 or 1 shows Checked, any other non-null value Unchecked, and null
            // Indeterminate; for example a stored 0 shows as Unchecked.
            BindRegistryItems(clbProtocolsEnabled.Items, cipherSuite.ProtocolsEnabled, new object[] {-1, 1});
            BindRegistryItems(clbCiphersEnabled.Items, cipherSuite.CiphersEnabled, new object[] { -1, 1 });
            BindRegistryItems(clbHashesEnabled.Items, cipherSuite.HashesEnabled, new object[] { -1, 1 });
            BindRegistryItems(clbKeyExchangedEnabled.Items, cipherSuite.KeyExchangesEnabled, new object[] { -1, 1 });
            BindSslCiphers(clbSSLCipherOrder, cipherSuite.SslSystemCiphers, cipherSuite.SslPolicyCiphers);                        
        }

        private void SetAllRegistryItems()
        {
            // Protocols are written twice: a checked entry gives Enabled -1 and DisabledByDefault
            // 0, and an unchecked one gives Enabled 0 and DisabledByDefault 1.
            SetRegistryItems(clbProtocolsEnabled, cipherSuite.ProtocolsEnabled, -1, 0);
            SetRegistryItems(clbProtocolsEnabled, cipherSuite.ProtocolsDisabledByDefault, 0, 1);
            SetRegistryItems(clbCiphersEnabled, cipherSuite.CiphersEnabled, -1, 0);
            SetRegistryItems(clbHashesEnabled, cipherSuite.HashesEnabled, -1, 0);
            SetRegistryItems(clbKeyExchangedEnabled, cipherSuite.KeyExchangesEnabled, -1, 0);
            SetSslCiphers(clbSSLCipherOrder, cipherSuite.SslPolicyCiphers);            
        }

        /// <summary>
        /// Rebuilds the list from scratch in registryItems order, using each item's Name as the
        /// entry text.
        /// </summary>
        private void BindRegistryItems(CheckedListBox.ObjectCollection listBoxItems, RegistryItemList registryItems, object[] checkedValues)
        {
            listBoxItems.Clear();
            foreach (RegistryItem item in registryItems)
            {
                CheckState state = CheckState.Indeterminate;
                if (item.Value != null)
                {
                   if (Array.Exists(checkedValues, c => object.Equals(c, item.Value)))
                   {
                       state = CheckState.Checked;
                   }
                   else
                   {
                       state = CheckState.Unchecked;
                   }
                }

                listBoxItems.Add(item.Name, state);
            }
        }

        private void BindSslCiphers(CheckedListBox checkedListBox, SslSystemCipherList sslSystemCiphers, SslPolicyCipherList sslPolicyCiphers)
        {
            checkedListBox.Items.Clear();
            // Ciphers missing from a non-empty policy show Unchecked; with an empty policy every
            // cipher shows Indeterminate. Example: policy [B, A] and system [A, B, C] give B and A
            // checked, then C unchecked.
            CheckState state = sslPolicyCiphers.Count > 0 ? CheckState.Unchecked : CheckState.Indeterminate;
            foreach (string cipher in sslPolicyCiphers)
            {
                if (sslSystemCiphers.Contains(cipher))
                {
                    checkedListBox.Items.Add(cipher, true);
                }
            }

            foreach (string cipher in sslSystemCiphers)
            {
                if (!checkedListBox.Items.Contains(cipher))
                {
                    checkedListBox.Items.Add(cipher, state);
                }
            }
        }

        private void SetRegistryItems(CheckedListBox checkedListBox, RegistryItemList registryItems, object checkedValue, object uncheckedValue)
        {
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                // The match is assigned without a null check, so registryItems must hold an item
                // for every name shown in the list.
                RegistryItem registryItem = registryItems.Find(ri => ri.Name == checkedListBox.Items[i].ToString());
                switch (checkedListBox.GetItemCheckState(i))
                {
                    case CheckState.Checked:
                        registryItem.Value = checkedValue;
                        break;
                    case CheckState.Unchecked:
                        registryItem.Value = uncheckedValue;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the policy from checked entries in on-screen order, so list position is the
        /// saved priority; if none are checked the policy ends empty and the next bind shows all
        /// Indeterminate.
        /// </summary>
        private void SetSslCiphers(CheckedListBox checkedListBox, SslPolicyCipherList sslPolicyCiphers)
        {
            sslPolicyCiphers.Clear();
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                if (checkedListBox.GetItemCheckState(i) == CheckState.Checked)
                {
                    sslPolicyCiphers.Add(checkedListBox.Items[i].ToString());
                }
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Only an explicit Unchecked TLS 1.0 prompts; Indeterminate or a missing entry goes
            // straight to saving, and Cancel returns before anything is written.
            int i = clbProtocolsEnabled.Items.IndexOf("TLS 1.0");
            if (i >= 0 && clbProtocolsEnabled.GetItemCheckState(i) == CheckState.Unchecked)
            {
                if (MessageBox.Show(Resources.CheckYourSettingsText, Resources.CheckYourSettingsCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return;
                }
            }
            
            // SaveAll works on the model, so the list states must be copied into it first.
            SetAllRegistryItems();
            cipherSuite.SaveAll();
            MessageBox.Show(Resources.RebootIsRequiredText, Resources.RebootIsRequiredCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Nothing is saved here; the preset only replaces the model and the lists until Apply is
        /// pressed.
        /// </summary>
        private void btnDefaults_Click(object sender, EventArgs e)
        {
            cipherSuite.SetDefaultValues();
            BindAllRegistryItems();
        }

        private void btnBestPractices_Click(object sender, EventArgs e)
        {
            cipherSuite.SetBestPracticesValues();
            BindAllRegistryItems();
        }

        private void btnPCI_Click(object sender, EventArgs e)
        {
            cipherSuite.SetPCIValues();
            BindAllRegistryItems();
        }

        private void btnFIPS_Click(object sender, EventArgs e)
        {
            cipherSuite.SetFIPSValues();
            BindAllRegistryItems();
        }

        private void btnMoveCipherUp_Click(object sender, EventArgs e)
        {
            CheckedListBoxUtils.MoveListBoxItem(clbSSLCipherOrder, MoveDirection.Up);
        }

        private void btnMoveCipherDown_Click(object sender, EventArgs e)
        {
            CheckedListBoxUtils.MoveListBoxItem(clbSSLCipherOrder, MoveDirection.Down);
        }

        private void clbSSLCipherOrder_MouseDown(object sender, MouseEventArgs e)
        {
            // A press beyond the check box width counts as a click on the text, letting the user
            // select an item to move without toggling it.
            ignoreSSLCheck = e.X > SystemInformation.MenuCheckSize.Width;
        }

        private void clbSSLCipherOrder_MouseUp(object sender, MouseEventArgs e)
        {
            // Cleared before the loop so the SetItemCheckState calls below are not cancelled by
            // ItemCheck.
            ignoreSSLCheck = false;
            // Once any entry has a real state, every Indeterminate entry becomes Checked; with
            // three Indeterminate entries, checking one leaves a count of 2 < 3 and checks the
            // other two.
            if (CheckedListBoxUtils.ItemCheckStateCount(clbSSLCipherOrder, CheckState.Indeterminate) < clbSSLCipherOrder.Items.Count)
            {
                for (int i = 0; i < clbSSLCipherOrder.Items.Count; i++)
                {
                    if (clbSSLCipherOrder.GetItemCheckState(i) == CheckState.Indeterminate)
                    {
                        clbSSLCipherOrder.SetItemCheckState(i, CheckState.Checked);
                    }
                }
            }
        }

        private void clbSSLCipherOrder_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (ignoreSSLCheck)
            {
                e.NewValue = e.CurrentValue;
                return;
            }
            // An Indeterminate entry always moves to Checked when clicked, matching what MouseUp
            // does to the rest.
            if (e.CurrentValue == CheckState.Indeterminate)
            {
                e.NewValue = CheckState.Checked;
            }
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            CheckedListBoxUtils.SetAllCheckBoxState(clbSSLCipherOrder, CheckState.Checked);
        }

        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            CheckedListBoxUtils.SetAllCheckBoxState(clbSSLCipherOrder, CheckState.Unchecked);
        }

        private void pbSSLLabs_Click(object sender, EventArgs e)
        {
            Process.Start(Resources.SSLLabsUrl);
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            // Empty text does nothing; the URL is escaped before it is placed into the format
            // string.
            if (!string.IsNullOrEmpty(tbUrl.Text))
            {
                Process.Start(String.Format(Resources.SSLServerTestUrl, Uri.EscapeDataString(tbUrl.Text)));
            }
        }

        private void pvWelrizo_Click(object sender, EventArgs e)
        {
            Process.Start(Resources.WelrizoUrl);
        }

        private void frmMain_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Process.Start(Resources.IISCryptoHelpUrl);
            // Cancelling stops the form from entering its built-in help mode after the help page
            // opens.
            e.Cancel = true;
        }

    }
}
