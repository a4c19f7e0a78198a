/*
 * Moves TLS settings between a Manager's current template and a set of tab controls that the left
 * toolbar swaps into the central panel. Loading goes one way: the Manager reads a built-in
 * resource string or a user file, and BindCurrentTemplate copies the template's item lists into
 * checked list boxes and text fields. Saving goes the other way: SetCurrentTemplate copies the
 * controls back into that same template, then Apply writes it to the OS or Save writes it to a
 * file. manager.CurrentTemplate is the only state both directions share, so SetCurrentTemplate
 * must run before either save. The constructor wires the child controls' buttons, binds the
 * template list and current template, opens the Schannel tab and starts a background update check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IISCrypto.Common;
using IISCrypto.Common.Models;
using IISCrypto.Main.Controls;
using IISCrypto.Main.Properties;
using Microsoft.Web.Administration;
using Reflection = Welrizo.Common.Reflection;
using Welrizo.Common.Extensions;
using Welrizo.Common.Utils;
using Welrizo.WinForms.Dialogs;
using Welrizo.WinForms.Extensions;

namespace IISCrypto.Main
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Value names passed to CheckForUpdates together with the application registry key from
        /// settings; what is stored under them is decided inside that class.
        /// </summary>
        private const string CheckForUpdatesKey = "CheckForUpdates";
        private const string LastCheckForUpdatesKey = "LastCheckForUpdates";

        /// <summary>
        /// Owns the current template and the built-in and user template lists; every bind, load and
        /// save in this form goes through it.
        /// </summary>
        private readonly Manager manager;
        /// <summary>
        /// Used only by the site scanner tab, to list IIS websites and their bindings.
        /// </summary>
        private readonly IISManager iisManager;

        /// <summary>
        /// Each tab control is created once and kept for the form's lifetime; ChangeTab only swaps
        /// which one sits in pnMain, so checks and typed text survive tab switches.
        /// </summary>
        private readonly SchannelControl schannelControl;
        private readonly CipherSuitesControl cipherSuitesControl;
        private readonly AdvancedControl advancedControl;
        private readonly TemplatesControl templatesControl;
        private readonly SiteScannerControl siteScannerControl;
        private readonly AboutControl aboutControl;

        public MainForm()
        {
            // Must run first, because the lines below set text on designer-created controls.
            InitializeComponent();

            manager = new Manager();
            iisManager = new IISManager();

            schannelControl = new SchannelControl();
            cipherSuitesControl = new CipherSuitesControl();
            advancedControl = new AdvancedControl();
            templatesControl = new TemplatesControl();
            siteScannerControl = new SiteScannerControl();
            aboutControl = new AboutControl();

            Icon = Resources.IISCrypto;

            Text = Reflection.CurrentAssembly.Product;

            // The informational version is appended straight after the minor number with no
            // separator, and the build number is left out of the header.
            lblIISCrypto.Text = $@"{Reflection.CurrentAssembly.Product} {Reflection.CurrentAssembly.Version.Major}.{Reflection.CurrentAssembly.Version.Minor}{Reflection.CurrentAssembly.InformationalVersion}";

            // Handlers for buttons inside the child controls live on this form because they need
            // the manager and the other tabs.
            cipherSuitesControl.btnAdd.Click += cipherSuitesControl_btnAdd_Click;

            advancedControl.sfdExport.InitialDirectory = Application.StartupPath;
            advancedControl.btnBacupRegistry.Click += btnBacupRegistry_Click;

            templatesControl.ofdMain.InitialDirectory = Application.StartupPath;
            templatesControl.sfdMain.InitialDirectory = Application.StartupPath;
            templatesControl.cbTemplates.SelectionChangeCommitted += templatesControl_CbTemplates_SelectionChangeCommitted;
            templatesControl.btnLoad.Click += templatesControl_btnLoad_Click;
            templatesControl.btnSave.Click += templatesControl_btnSave_Click;

            aboutControl.btnCheckForUpdates.Click += btnCheckForUpdates_Click;
            aboutControl.lblCurrentVersion.Text = string.Format(Resources.AboutCurrentVersion, Reflection.CurrentAssembly.Version.Major, Reflection.CurrentAssembly.Version.Minor, Reflection.CurrentAssembly.InformationalVersion, Reflection.CurrentAssembly.Version.Build);

            // Fills the template combo before showing whatever template the Manager holds on
            // construction; nothing is selected in the combo at this point.
            BindTemplateItems();
            BindCurrentTemplate();

            // Runs tsbtnSchannel_Click with the button as sender, so ChangeTab both shows the
            // Schannel tab and marks its button checked.
            tsbtnSchannel.PerformClick();

            // Not forced: CheckForUpdates weighs the last-check time against LastCheckOffsetDays,
            // whereas the About button passes true.
            CheckForProductUpdates(false);
        }

        private void CheckForProductUpdates(bool forceCheck)
        {
            // The button stays disabled until CheckCompleted fires and restores its text and
            // enabled state.
            aboutControl.btnCheckForUpdates.Enabled = false;
            aboutControl.btnCheckForUpdates.Text = Resources.CheckForUpdatesDisabled;

            var check = new CheckForUpdates(Settings.Default.ApplicationRegistryKey, CheckForUpdatesKey,
                LastCheckForUpdatesKey, Settings.Default.LastCheckOffsetDays, forceCheck);
            check.CheckCompleted += CheckForUpdates_CheckCompleted;
            // The request URL is filled from a format setting with the product id, the build
            // number and the Windows Server version.
            check.CheckProduct(string.Format(Settings.Default.CheckForUpdatesUrl, Reflection.CurrentAssembly.ProductId, Reflection.CurrentAssembly.Version.Build,
                EnvironmentUtils.GetWindowsServerVersion()));
        }

        private void CheckForUpdates_CheckCompleted(object sender, EventArgs e)
        {
            aboutControl.btnCheckForUpdates.Enabled = true;
            aboutControl.btnCheckForUpdates.Text = Resources.CheckForUpdatesButton;
        }

        /// <summary>
        /// Clearing the items also drops the current selection; built-in templates are added first,
        /// so they always lead the list.
        /// </summary>
        private void BindTemplateItems()
        {
            templatesControl.cbTemplates.Items.Clear();
            templatesControl.cbTemplates.Items.AddRange(manager.BuiltInTemplates);
            templatesControl.cbTemplates.Items.AddRange(manager.UserTemplates.ToArray());
        }

        private void BindTemplateItemsToCheckListBox(List<TemplateItemModel> templateItems, CheckedListBox.ObjectCollection listBoxItems, string[] checkedValues, string[] uncheckedValues)
        {
            listBoxItems.Clear();
            foreach (TemplateItemModel templateItem in templateItems)
            {
                // The int-like result is cast straight to CheckState, and
                // SetTemplateItemsFromCheckListBox casts back to TemplateCheckState, so the two
                // enums must share numeric values.
                listBoxItems.Add(templateItem.Name, (CheckState)TemplateUtils.StringToCheckState(templateItem.Value, checkedValues, uncheckedValues));
            }
        }

        /// <summary>
        /// Configured suites come first, checked, in their stored order; OS suites follow. Example:
        /// configured "A,B" with OS suites [B,C] gives A checked, B checked, C unchecked. With
        /// nothing configured, OS [B,C] gives B and C both Indeterminate.
        /// </summary>
        private void BindCipherSuitesToCheckListBox(string[] osCipherSuites, List<TemplateItemModel> cipherSuites, CheckedListBox.ObjectCollection listBoxItems)
        {
            var cipherSuiteItem = TemplateUtils.FindTemplateItemByName(cipherSuites, TemplateUtils.ConfiguredCipherSuites);
            var configuredCipherSuites = new List<string>();
            if (cipherSuiteItem != null && cipherSuiteItem.Value != null)
            {
                // Split keeps any spaces around entries, and the Contains check below compares
                // exactly, so stored names must match OS names character for character.
                configuredCipherSuites.AddRange(cipherSuiteItem.Value.Split(','));
            }

            listBoxItems.Clear();
            if (configuredCipherSuites != null)
            {
                foreach (string cipherSuite in configuredCipherSuites)
                {
                    listBoxItems.Add(cipherSuite, CheckState.Checked);
                }
            }

            foreach (string osCipherSuite in osCipherSuites)
            {
                // No configured list means every OS suite is shown Indeterminate rather than
                // checked or unchecked.
                if (!configuredCipherSuites.Any())
                {
                    listBoxItems.Add(osCipherSuite, CheckState.Indeterminate);
                }
                else if (!configuredCipherSuites.Contains(osCipherSuite))
                {
                    listBoxItems.Add(osCipherSuite, CheckState.Unchecked);
                }
            }
        }

        private void BindAdvanced(List<TemplateItemModel> templateItems)
        {
            // A missing template item yields null through the null-conditional, which clears the
            // combo selection.
            advancedControl.cbDHEMinimumKeyLength.SelectedItem = TemplateUtils.FindTemplateItemByName(templateItems, TemplateUtils.DheMinimumKeyLengthName)?.Value;
            advancedControl.chkbFipsAlgorithmPolicy.CheckState = (CheckState)TemplateUtils.StringToCheckState(TemplateUtils.FindTemplateItemByName(templateItems, TemplateUtils.FipsAlgorithmPolicy)?.Value);
            advancedControl.chkbOverrideEnabled.CheckState = (CheckState)TemplateUtils.StringToCheckState(TemplateUtils.FindTemplateItemByName(templateItems, TemplateUtils.OverrideEnabled)?.Value);
        }

        private void SetTemplateItemsFromCheckListBox(CheckedListBox checkedListBox, List<TemplateItemModel> templateItems, string checkedValue, string uncheckedValue)
        {
            // Each row's text is used as the template item name, so this relies on rows having
            // been bound from the same list with the same names.
            for (int ndx = 0; ndx < checkedListBox.Items.Count; ndx++)
            {
                TemplateUtils.SetTemplateItemValue(templateItems, checkedListBox.Items[ndx].ToString(), TemplateUtils.CheckStateToString((TemplateCheckState)checkedListBox.GetItemCheckState(ndx), checkedValue, uncheckedValue));
            }
        }

        /// <summary>
        /// Only Checked rows count, in list order. Example: A checked, B unchecked, C checked gives
        /// "A,C". No checked rows gives null, not an empty string, which
        /// BindCipherSuitesToCheckListBox reads back as all Indeterminate.
        /// </summary>
        private string GetCipherSuitesFromCheckListBox(CheckedListBox checkedListBox)
        {
            var cipherSuites = new List<string>();
            for (int ndx = 0; ndx < checkedListBox.Items.Count; ndx++)
            {
                if (checkedListBox.GetItemCheckState(ndx) == CheckState.Checked)
                {
                    cipherSuites.Add(checkedListBox.Items[ndx].ToString());
                }
            }
            return cipherSuites.Any() ? string.Join(",", cipherSuites) : null;
        }

        private void SetAdvanced(List<TemplateItemModel> templateItems)
        {
            // A null or blank SelectedItem stores a null value.
            TemplateUtils.SetTemplateItemValue(templateItems, TemplateUtils.DheMinimumKeyLengthName, advancedControl.cbDHEMinimumKeyLength.SelectedItem?.ToString().ReturnNullIfNullOrEmpty());
            TemplateUtils.SetTemplateItemValue(templateItems, TemplateUtils.FipsAlgorithmPolicy, TemplateUtils.CheckStateToString((TemplateCheckState)advancedControl.chkbFipsAlgorithmPolicy.CheckState));
            TemplateUtils.SetTemplateItemValue(templateItems, TemplateUtils.OverrideEnabled, TemplateUtils.CheckStateToString((TemplateCheckState)advancedControl.chkbOverrideEnabled.CheckState));
        }

        /// <summary>
        /// Only the Enabled lists feed the protocol boxes; the DisabledByDefault lists are never
        /// shown and are rewritten from the same boxes in SetCurrentTemplate.
        /// </summary>
        private void BindCurrentTemplate()
        {
            BindTemplateItemsToCheckListBox(manager.CurrentTemplate.Schannel.ClientProtocolsEnabled, schannelControl.clbClientProtocols.Items, TemplateUtils.SchannelCheckedEnabledValues, TemplateUtils.SchannelUncheckedEnabledValues);
            BindTemplateItemsToCheckListBox(manager.CurrentTemplate.Schannel.ServerProtocolsEnabled, schannelControl.clbServerProtocols.Items, TemplateUtils.SchannelCheckedEnabledValues, TemplateUtils.SchannelUncheckedEnabledValues);
            BindTemplateItemsToCheckListBox(manager.CurrentTemplate.Schannel.Ciphers, schannelControl.clbCiphers.Items, TemplateUtils.SchannelCheckedEnabledValues, TemplateUtils.SchannelUncheckedEnabledValues);
            BindTemplateItemsToCheckListBox(manager.CurrentTemplate.Schannel.Hashes, schannelControl.clbHashes.Items, TemplateUtils.SchannelCheckedEnabledValues, TemplateUtils.SchannelUncheckedEnabledValues);
            BindTemplateItemsToCheckListBox(manager.CurrentTemplate.Schannel.KeyExchanges, schannelControl.clbKeyExchanges.Items, TemplateUtils.SchannelCheckedEnabledValues, TemplateUtils.SchannelUncheckedEnabledValues);
            BindCipherSuitesToCheckListBox(manager.CurrentTemplate.OsCipherSuites, manager.CurrentTemplate.CipherSuites, cipherSuitesControl.clbCipherSuites.Items);
            BindAdvanced(manager.CurrentTemplate.Advanced);

            templatesControl.tbName.Text = manager.CurrentTemplate.Header.Name;
            templatesControl.tbAuthor.Text = manager.CurrentTemplate.Header.Author;
            templatesControl.tbDescription.Text = manager.CurrentTemplate.Header.Description;
            // DateTime.MinValue marks a missing date and shows blank; any other date is shown in
            // the short date pattern.
            templatesControl.lblLastUpdated.Text = manager.CurrentTemplate.Header.LastUpdated == DateTime.MinValue ? null : manager.CurrentTemplate.Header.LastUpdated.ToString("d");

            // Built-in headers are read-only, so their name, author and description come back
            // unchanged in SetCurrentTemplate.
            templatesControl.tbName.ReadOnly = manager.CurrentTemplate.Header.BuiltIn;
            templatesControl.tbAuthor.ReadOnly = manager.CurrentTemplate.Header.BuiltIn;
            templatesControl.tbDescription.ReadOnly = manager.CurrentTemplate.Header.BuiltIn;
        }

        /// <summary>
        /// Reverse of BindCurrentTemplate: it writes every control back into
        /// manager.CurrentTemplate, which SaveTemplateToFile and SaveCurrentTemplateToOS then read.
        /// </summary>
        private void SetCurrentTemplate()
        {
            // The Override box chooses between the first and second checked Enabled values, but
            // only for protocols; ciphers, hashes and key exchanges always use the first.
            var enabledValue = advancedControl.chkbOverrideEnabled.Checked ? TemplateUtils.SchannelCheckedEnabledValues[1] : TemplateUtils.SchannelCheckedEnabledValues[0];

            // Each protocol box is written twice, once into the Enabled list and once into the
            // DisabledByDefault list, so one check state sets both values for a protocol.
            SetTemplateItemsFromCheckListBox(schannelControl.clbClientProtocols, manager.CurrentTemplate.Schannel.ClientProtocolsEnabled, enabledValue, TemplateUtils.SchannelUncheckedEnabledValues[0]);
            SetTemplateItemsFromCheckListBox(schannelControl.clbClientProtocols, manager.CurrentTemplate.Schannel.ClientProtocolsDisabledByDefault, TemplateUtils.SchannelCheckedDisabledByDefaultValues[0], TemplateUtils.SchannelUncheckedDisabledByDefaultValues[0]);
            SetTemplateItemsFromCheckListBox(schannelControl.clbServerProtocols, manager.CurrentTemplate.Schannel.ServerProtocolsEnabled, enabledValue, TemplateUtils.SchannelUncheckedEnabledValues[0]);
            SetTemplateItemsFromCheckListBox(schannelControl.clbServerProtocols, manager.CurrentTemplate.Schannel.ServerProtocolsDisabledByDefault, TemplateUtils.SchannelCheckedDisabledByDefaultValues[0], TemplateUtils.SchannelUncheckedDisabledByDefaultValues[0]);
            SetTemplateItemsFromCheckListBox(schannelControl.clbCiphers, manager.CurrentTemplate.Schannel.Ciphers, TemplateUtils.SchannelCheckedEnabledValues[0], TemplateUtils.SchannelUncheckedEnabledValues[0]);
            SetTemplateItemsFromCheckListBox(schannelControl.clbHashes, manager.CurrentTemplate.Schannel.Hashes, TemplateUtils.SchannelCheckedEnabledValues[0], TemplateUtils.SchannelUncheckedEnabledValues[0]);
            SetTemplateItemsFromCheckListBox(schannelControl.clbKeyExchanges, manager.CurrentTemplate.Schannel.KeyExchanges, TemplateUtils.SchannelCheckedEnabledValues[0], TemplateUtils.SchannelUncheckedEnabledValues[0]);
            SetAdvanced(manager.CurrentTemplate.Advanced);
            // Stores null when no suite is checked.
            TemplateUtils.SetTemplateItemValue(manager.CurrentTemplate.CipherSuites, TemplateUtils.ConfiguredCipherSuites, GetCipherSuitesFromCheckListBox(cipherSuitesControl.clbCipherSuites));

            manager.CurrentTemplate.Header.Name = templatesControl.tbName.Text;
            manager.CurrentTemplate.Header.Author = templatesControl.tbAuthor.Text;
            manager.CurrentTemplate.Header.Description = templatesControl.tbDescription.Text;
        }

        private void ChangeTab(object sender, UserControl control, string title, string description)
        {
            // Clear removes the control without disposing it, which is what lets the stored tab
            // controls be added again later.
            pnMain.Controls.Clear();
            pnMain.Controls.Add(control);

            lblInfoTitle.Text = title;
            lblInfoDescrption.Text = description;

            // Buttons toggle themselves on click, and the Advanced button does not, so every
            // button is reset here and only the sender is checked; clicking the active tab again
            // leaves it checked.
            foreach (var item in tsMain.Items)
            {
                if (item is ToolStripButton)
                {
                    ((ToolStripButton)item).Checked = false;
                }
            }

            if (sender is ToolStripButton)
            {
                ((ToolStripButton)sender).Checked = true;
            }
        }

        private void pvWelrizo_Click(object sender, EventArgs e)
        {
            Process.Start(Resources.WelrizoUrl);
        }

        private void tsbtnTemplates_Click(object sender, EventArgs e)
        {
            ChangeTab(sender, templatesControl, tsbtnTemplates.Text, Resources.TemplatesDescription);
        }

        private void tsbtnSchannel_Click(object sender, EventArgs e)
        {
            ChangeTab(sender, schannelControl, tsbtnSchannel.Text, Resources.SchannelDescription);
        }

        private void tsbtnCipherSuites_Click(object sender, EventArgs e)
        {
            ChangeTab(sender, cipherSuitesControl, tsbtnCipherSuites.Text, Resources.CipherSuitesDescription);
        }

        private void tsbtnSiteScanner_Click(object sender, EventArgs e)
        {
            // Rebuilt on each visit, so sites started or stopped in IIS since the last visit show
            // up.
            siteScannerControl.cbUrl.Items.Clear();
            var websiteItems = iisManager.GetWebsites();
            // Only started sites with https bindings that carry a non-blank host name are listed;
            // a host bound more than once appears more than once.
            foreach (var website in websiteItems.Where(w => w.State == ObjectState.Started))
            {
                foreach (var binding in website.Bindings.Where(b => !string.IsNullOrWhiteSpace(b.Host) && string.Equals(b.Protocol, "https", StringComparison.OrdinalIgnoreCase)))
                {
                    siteScannerControl.cbUrl.Items.Add(binding.Host);
                }
            }
            ChangeTab(sender, siteScannerControl, tsbtnSiteScanner.Text, Resources.SiteScannerDescription);
        }

        private void btnBacupRegistry_Click(object sender, EventArgs e)
        {
            // The export runs only when the user confirms a file name.
            if (advancedControl.sfdExport.ShowDialog() == DialogResult.OK)
            {
                manager.ExportRegistryToFile(advancedControl.sfdExport.FileName);
            }
        }

        private void tsbtnAdvanced_Click(object sender, EventArgs e)
        {
            ChangeTab(sender, advancedControl, tsbtnAdvanced.Text, Resources.AdvancedDescription);
        }

        private void tsbtnAbout_Click(object sender, EventArgs e)
        {
            ChangeTab(sender, aboutControl, tsbtnAbout.Text, Resources.AboutDescription);
        }

        private void cipherSuitesControl_btnAdd_Click(object sender, EventArgs e)
        {
            string cipherSuite;
            if (PromptDialog.Show(Resources.AddCipherSuiteCaption, Resources.AddCipherSuiteText, Resources.icoLockAdd, out cipherSuite))
            {
                if (!string.IsNullOrWhiteSpace(cipherSuite))
                {
                    // Trimmed and uppercased, so the same suite typed in any case matches one row.
                    cipherSuite = cipherSuite.Trim().ToUpper();

                    // All rows Indeterminate means no configured order yet; unchecking them all
                    // first makes the new entry start an explicit list. An empty list also passes,
                    // as 0 equals 0.
                    if (cipherSuitesControl.clbCipherSuites.ItemCheckStateCount(CheckState.Indeterminate) == cipherSuitesControl.clbCipherSuites.Items.Count)
                    {
                        cipherSuitesControl.SetAllCheckBoxState(CheckState.Unchecked);
                    }

                    // An existing row is removed and reinserted, so re-adding a suite moves it to
                    // the top instead of duplicating it.
                    if (cipherSuitesControl.clbCipherSuites.Items.Contains(cipherSuite))
                    {
                        cipherSuitesControl.clbCipherSuites.Items.Remove(cipherSuite);
                    }

                    cipherSuitesControl.clbCipherSuites.Items.Insert(0, cipherSuite);
                    cipherSuitesControl.clbCipherSuites.SetItemCheckState(0, CheckState.Checked);
                }
            }
        }

        private void LoadTemplate(TemplateFileItemModel templateItem)
        {
            // Null arrives when nothing is selected or the selection is not a
            // TemplateFileItemModel.
            if (templateItem == null)
            {
                return;
            }

            try
            {
                if (templateItem.BuiltIn)
                {
                    manager.LoadTemplateFromString(IISCrypto.Common.Properties.Resources.ResourceManager.GetString(templateItem.ResourceName));
                }
                else
                {
                    manager.LoadTemplateFromFile(templateItem.FileName);
                }

                // Inside the try, so when loading throws, the controls keep showing the previous
                // template.
                BindCurrentTemplate();
            }
            catch (TemplateVersionException ex)
            {
                // Only a newer-version template gets a warning; other version issues just clear
                // the combo selection. Other exception types are not caught here.
                if (ex.Issue == TemplateVersionException.VersionIssue.CreatedWithNewerVersion)
                {
                    MessageBox.Show(Resources.TemplateNewerVersionText, Resources.TemplateNewerVersionCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                templatesControl.cbTemplates.SelectedIndex = -1;
            }
        }

        private void AddTemplateItemFromFileName(string fileName)
        {
            var userTemplateFile = manager.AddUserTemplateFromFileName(fileName);

            BindTemplateItems();
            // Selecting depends on the returned item being found among the rebound combo items; if
            // it is not, the selection is null and LoadTemplate does nothing.
            templatesControl.cbTemplates.SelectedItem = userTemplateFile;
            LoadTemplate(templatesControl.cbTemplates.SelectedItem as TemplateFileItemModel);
        }

        private void templatesControl_CbTemplates_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on user changes, so code that sets the selection
            // itself calls LoadTemplate directly.
            LoadTemplate(templatesControl.cbTemplates.SelectedItem as TemplateFileItemModel);
        }

        private void templatesControl_btnLoad_Click(object sender, EventArgs e)
        {
            if (templatesControl.ofdMain.ShowDialog() == DialogResult.OK)
            {
                AddTemplateItemFromFileName(templatesControl.ofdMain.FileName);
            }
        }

        private void templatesControl_btnSave_Click(object sender, EventArgs e)
        {
            if (manager.CurrentTemplate.Header.BuiltIn)
            {
                // Built-in templates can still be saved as a new file if the user presses OK.
                if (MessageBox.Show(Resources.CannotSaveBuiltInTemplateText, Resources.CannotSaveBuiltInTemplateCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
            }

            if (templatesControl.sfdMain.ShowDialog() == DialogResult.OK)
            {
                // Controls are copied into the template only after a file is chosen; a cancelled
                // dialog changes nothing.
                SetCurrentTemplate();
                manager.SaveTemplateToFile(templatesControl.sfdMain.FileName);
                // The saved file is then listed as a user template, selected and loaded back.
                AddTemplateItemFromFileName(templatesControl.sfdMain.FileName);
            }
        }

        private void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            CheckForProductUpdates(true);
        }

        private void btnBestPractices_Click(object sender, EventArgs e)
        {
            // FindStringExact ignores case; when no entry matches, nothing is loaded but the
            // message still shows.
            var index = templatesControl.cbTemplates.FindStringExact("Best Practices");
            if (index >= 0)
            {
                templatesControl.cbTemplates.SelectedIndex = index;
                LoadTemplate(templatesControl.cbTemplates.SelectedItem as TemplateFileItemModel);
            }
            
            MessageBox.Show(Resources.BestPracticesText, Resources.BestPracticesCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            var index = schannelControl.clbServerProtocols.FindStringExact("TLS 1.0");
            // Warns only when a TLS 1.0 server row exists and is explicitly Unchecked;
            // Indeterminate does not trigger it.
            if (index >= 0 && schannelControl.clbServerProtocols.GetItemCheckState(index) == CheckState.Unchecked)
            {
                switch (EnvironmentUtils.GetWindowsServerVersion())
                {
                    case WindowsServerVersion.Windows2008:
                        if (MessageBox.Show(Resources.Windows2008RDPSettingsText, Resources.Windows2008RDPSettingsCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                        {
                            // Cancelling returns before anything is copied or written to the OS.
                            return;
                        }
                        break;
                    case WindowsServerVersion.Windows2008R2:
                        if (MessageBox.Show(Resources.Windows2008R2RDPSettingsText, Resources.Windows2008R2RDPSettingsCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                        {
                            return;
                        }
                        break;
                }
            }

            // The controls must be copied into the template before it is written to the OS.
            SetCurrentTemplate();
            manager.SaveCurrentTemplateToOS();

            if (chkbReboot.Checked)
            {
                // The app exits right after asking for the reboot; otherwise the user is told a
                // reboot is still needed.
                manager.Reboot();
                Application.Exit();
            }
            else
            {
                MessageBox.Show(Resources.RebootIsRequiredText, Resources.RebootIsRequiredCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
