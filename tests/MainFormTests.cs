/*
 * Drives the main window and its dialogs end to end: each test resets the test registry, opens a
 * MainForm, changes its controls or clicks its buttons, then checks what the window shows or what
 * lands in the registry, a file or the update server's answer. Controls and handlers the form
 * keeps private are reached by name through Field and Call. Modal dialogs and message boxes are
 * answered by a DialogAnswerer set up in a using block around the step that raises them. xUnit
 * runs the constructor before every test, so each test starts from a reset registry, a fresh
 * temporary folder and a start-up update check that counts as just done. Dispose closes whatever
 * form the test left open and removes the folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IISCrypto.Common;
using IISCrypto.Common.Models;
using IISCrypto.Main;
using IISCrypto.Main.Controls;
using Microsoft.Win32;
using UpdateServer;
using Welrizo.WinForms.Dialogs;
using Xunit;
using static IISCrypto.Tests.TestSupport;

namespace IISCrypto.Tests
{
    public class MainFormTests : IDisposable
    {
        private const string Schannel = TestRegistry.Schannel;
        /// <summary>
        /// Per-user key holding the values the tests set and read: CheckForUpdates as a DWORD
        /// switch and LastCheckForUpdates as a date string.
        /// </summary>
        private const string ApplicationKey = @"Software\Welrizo\IIS Crypto";
        private const string UpdateServerPrefix = "http://127.0.0.1:18731/";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder for saved
        /// templates and .reg files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by Open; the cipher suites test disposes one form and opens another, which replaces
        /// it here, so Dispose only frees the last one.
        /// </summary>
        private MainForm form;

        public MainFormTests()
        {
            UseProgramAsEntryAssembly();
            // Reset comes before anything reads the registry, so values a previous test set do not
            // reach this test's MainForm or Manager.
            TestRegistry.Reset();
            Directory.CreateDirectory(folder);
            // The start-up check ran a moment ago, so the window opens without one.
            SetApplicationValue("CheckForUpdates", 1);
            SetApplicationValue("LastCheckForUpdates", DateTime.UtcNow.ToString());
            // The program reads CheckForUpdatesUrl from its own config file; here the setting
            // points at the update server's stand-in on this machine.
            var settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("IISCrypto.Main.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["CheckForUpdatesUrl"] = UpdateServerPrefix + "v1/CheckForUpdates?productId={0}&build={1}&osVersion={2}";
        }

        public void Dispose()
        {
            // form is still null when a test never called Open, as in the license test.
            form?.Dispose();
            // Recursive delete, since tests leave saved .ictpl and .reg files inside the folder.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// CreateSubKey opens the key or creates it when missing; SetValue infers the kind from the
        /// value, so an int is stored as a DWORD and a string as a string.
        /// </summary>
        private static void SetApplicationValue(string name, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ApplicationKey))
            {
                key.SetValue(name, value);
            }
        }

        /// <summary>
        /// Show raises the form's Load; DoEvents then works off the queued window messages before
        /// the test starts reading controls.
        /// </summary>
        private MainForm Open()
        {
            form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Needs Open first, because the name is looked up on form.
        /// </summary>
        private T Control<T>(string name) => Field<T>(form, name);

        /// <summary>
        /// FindStringExact gives -1 for an unknown item; the assert, with the item as its message,
        /// turns a renamed item into a readable failure instead of an out-of-range error from
        /// GetItemCheckState.
        /// </summary>
        private static CheckState State(CheckedListBox list, string item)
        {
            int index = list.FindStringExact(item);
            Assert.True(index >= 0, item);
            return list.GetItemCheckState(index);
        }

        /// <summary>
        /// Unlike State there is no existence check: an unknown item gives index -1, which
        /// SetItemCheckState rejects with an exception.
        /// </summary>
        private static void SetState(CheckedListBox list, string item, CheckState state)
        {
            list.SetItemCheckState(list.FindStringExact(item), state);
        }

        [Fact]
        public void Start_OpensOnTheSchannelPage_WithTheListsBoundFromTheRegistry()
        {
            // Registry values map onto check states: -1 and 1 both show Checked, 0 shows
            // Unchecked, and a value never set shows Indeterminate, as ECDH shows below.
            TestRegistry.Set(Schannel + @"Protocols\TLS 1.2\Server", "Enabled", -1);
            TestRegistry.Set(Schannel + @"Protocols\SSL 3.0\Server", "Enabled", 0);
            TestRegistry.Set(Schannel + @"Protocols\TLS 1.0\Client", "Enabled", 1);
            TestRegistry.Set(Schannel + @"Hashes\MD5", "Enabled", 0);
            Open();

            var schannel = Control<SchannelControl>("schannelControl");
            // The main panel holds exactly one page at a time, here the Schannel page.
            Assert.Same(schannel, Control<Panel>("pnMain").Controls.Cast<Control>().Single());
            Assert.True(Control<ToolStripButton>("tsbtnSchannel").Checked);
            Assert.False(Control<ToolStripButton>("tsbtnTemplates").Checked);
            Assert.Equal("Schannel", Control<Label>("lblInfoTitle").Text);
            Assert.Equal("IIS Crypto", form.Text);

            Assert.Equal(CheckState.Checked, State(schannel.clbServerProtocols, "TLS 1.2"));
            Assert.Equal(CheckState.Unchecked, State(schannel.clbServerProtocols, "SSL 3.0"));
            // TLS 1.0 was only set for the client, so its server item stays Indeterminate; the
            // server and client lists read separate keys.
            Assert.Equal(CheckState.Indeterminate, State(schannel.clbServerProtocols, "TLS 1.0"));
            Assert.Equal(CheckState.Checked, State(schannel.clbClientProtocols, "TLS 1.0"));
            Assert.Equal(CheckState.Unchecked, State(schannel.clbHashes, "MD5"));
            Assert.Equal(CheckState.Indeterminate, State(schannel.clbKeyExchanges, "ECDH"));
            // Item counts for server protocols, client protocols, ciphers, hashes and key
            // exchanges; the 7, 5 and 3 match what the Manager tests expect for Windows Server
            // 2019.
            Assert.Equal(new[] { 7, 7, 12, 5, 3 }, new[] { schannel.clbServerProtocols, schannel.clbClientProtocols, schannel.clbCiphers, schannel.clbHashes, schannel.clbKeyExchanges }.Select(l => l.Items.Count));
        }

        [Fact]
        public void License_IsShownUntilAccepted_AndTheAcceptanceIsKept()
        {
            const string subKey = @"Software\Welrizo\License Test";
            // With false the delete passes quietly when the key is missing, so acceptance left by
            // an earlier run cannot skip the first prompt.
            Registry.CurrentUser.DeleteSubKeyTree(subKey, false);
            var shown = new System.Collections.Generic.HashSet<Form>();
            // A curried answerer: given the result to click, it yields the callback that checks
            // the dialog shows the passed terms, records the dialog and returns that result.
            Func<DialogResult, Func<Form, DialogResult>> answer = result => dialog =>
            {
                Assert.Equal("The terms", Field<TextBox>(dialog, "tbLicense").Text);
                shown.Add(dialog);
                return result;
            };

            using (new DialogAnswerer(answer(DialogResult.Cancel)))
            {
                Assert.False(frmLicense.ShowLicense(Registry.CurrentUser, subKey, "LicenseAccepted", "The terms"));
            }
            // A refused license leaves no acceptance value behind, so the next call prompts again.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(subKey))
            {
                Assert.Null(key.GetValue("LicenseAccepted"));
            }
            using (new DialogAnswerer(answer(DialogResult.OK)))
            {
                Assert.True(frmLicense.ShowLicense(Registry.CurrentUser, subKey, "LicenseAccepted", "The terms"));
            }
            // With acceptance stored, a Cancel answer no longer matters: ShowLicense returns true,
            // and shown still holding two dialogs at the end means this third call raised no new
            // one.
            using (new DialogAnswerer(answer(DialogResult.Cancel)))
            {
                Assert.True(frmLicense.ShowLicense(Registry.CurrentUser, subKey, "LicenseAccepted", "The terms"));
            }
            Assert.Equal(2, shown.Count);
        }

        /// <summary>
        /// Types the text into a PromptDialog and confirms it; any other dialog is cancelled.
        /// </summary>
        private static Func<Form, DialogResult> Prompt(string text)
        {
            return dialog =>
            {
                if (dialog is PromptDialog)
                {
                    Field<TextBox>(dialog, "tbValue").Text = text;
                    return DialogResult.OK;
                }
                return DialogResult.Cancel;
            };
        }

        /// <summary>
        /// Clicks Add while Prompt answers the input box, so the text reaches the list as if a user
        /// had typed it.
        /// </summary>
        private void AddCipherSuite(string text)
        {
            using (new DialogAnswerer(Prompt(text)))
            {
                Control<CipherSuitesControl>("cipherSuitesControl").btnAdd.PerformClick();
            }
        }

        [Fact]
        public void CipherSuites_ConfiguredFirst_ThenAddMoveAndCheckAll()
        {
            // Configured os[5] then os[2]: configured suites come first in their configured order
            // and checked, the other OS suites follow unchecked, and the total stays os.Length
            // because a configured suite is not listed twice.
            string[] os = TestRegistry.OsCipherSuites;
            TestRegistry.Set(TestRegistry.ConfiguredCipherSuitesKey, "Functions", os[5] + "," + os[2], RegistryValueKind.String);
            Open();
            Control<ToolStripButton>("tsbtnCipherSuites").PerformClick();
            var control = Control<CipherSuitesControl>("cipherSuitesControl");
            CheckedListBox list = control.clbCipherSuites;

            Assert.Equal(os.Length, list.Items.Count);
            Assert.Equal(new object[] { os[5], os[2], os[0] }, list.Items.Cast<object>().Take(3));
            Assert.Equal(new[] { CheckState.Checked, CheckState.Checked, CheckState.Unchecked }, Enumerable.Range(0, 3).Select(list.GetItemCheckState).ToArray());

            // A new name is trimmed and upper-cased, goes to the top and is checked.
            AddCipherSuite("  tls_new_suite ");
            Assert.Equal("TLS_NEW_SUITE", list.Items[0]);
            Assert.Equal(CheckState.Checked, list.GetItemCheckState(0));
            // A suite already listed, in any letter case, is moved to the top and checked instead
            // of being added again, so only TLS_NEW_SUITE has grown the count; blank text adds
            // nothing.
            AddCipherSuite(os[0].ToLower());
            Assert.Equal(os[0], list.Items[0]);
            Assert.Equal(CheckState.Checked, list.GetItemCheckState(0));
            Assert.Equal(os.Length + 1, list.Items.Count);
            AddCipherSuite("   ");
            Assert.Equal(os.Length + 1, list.Items.Count);

            // Trace: after the two adds the order is os[0], TLS_NEW_SUITE, os[5], os[2], os[1], so
            // index 4 holds os[1]; Move Up puts it at 3 with its Unchecked state and the selection
            // following, and two Move Downs leave it at 5.
            list.SelectedIndex = 4;
            Field<Button>(control, "btnMoveUp").PerformClick();
            Assert.Equal(os[1], list.Items[3]);
            Assert.Equal(CheckState.Unchecked, list.GetItemCheckState(3));
            Assert.Equal(3, list.SelectedIndex);
            Field<Button>(control, "btnMoveDown").PerformClick();
            Field<Button>(control, "btnMoveDown").PerformClick();
            Assert.Equal(os[1], list.Items[5]);

            // Check All and Uncheck All set every item, the added suite included.
            Field<Button>(control, "btnCheckAll").PerformClick();
            Assert.Equal(list.Items.Count, Enumerable.Range(0, list.Items.Count).Count(i => list.GetItemCheckState(i) == CheckState.Checked));
            Field<Button>(control, "btnUncheckAll").PerformClick();
            Assert.Equal(list.Items.Count, Enumerable.Range(0, list.Items.Count).Count(i => list.GetItemCheckState(i) == CheckState.Unchecked));
            // Disposed here so the Open below builds a new window over the reset registry.
            form.Dispose();

            // With no configured suites every OS suite is Indeterminate; adding one unchecks the rest.
            TestRegistry.Reset();
            Open();
            list = Control<CipherSuitesControl>("cipherSuitesControl").clbCipherSuites;
            Assert.Equal(os.Length, Enumerable.Range(0, list.Items.Count).Count(i => list.GetItemCheckState(i) == CheckState.Indeterminate));
            Control<ToolStripButton>("tsbtnCipherSuites").PerformClick();
            // os[3] was only Indeterminate before; adding it moves it to the top, checked.
            AddCipherSuite(os[3]);
            Assert.Equal(os[3], list.Items[0]);
            Assert.Equal(1, Enumerable.Range(0, list.Items.Count).Count(i => list.GetItemCheckState(i) == CheckState.Checked));
            Assert.Equal(0, Enumerable.Range(0, list.Items.Count).Count(i => list.GetItemCheckState(i) == CheckState.Indeterminate));
        }

        [Fact]
        public void Templates_BuiltInsBind_BestPracticesLoads_SaveJoinsTheList_AndNewerFilesAreRefused()
        {
            Open();
            var templates = Control<TemplatesControl>("templatesControl");
            var schannel = Control<SchannelControl>("schannelControl");
            // The four built-in templates lead the combo box in this order.
            Assert.Equal(new[] { "Best Practices", "PCI", "FIPS 140-2", "Defaults" }, templates.cbTemplates.Items.Cast<TemplateFileItemModel>().Take(4).Select(t => t.Name));

            templates.cbTemplates.SelectedIndex = templates.cbTemplates.FindStringExact("FIPS 140-2");
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which
            // Windows Forms raises only for a user's choice, so the handler is called by name with
            // the combo box as sender.
            Call(form, "templatesControl_CbTemplates_SelectionChangeCommitted", templates.cbTemplates, EventArgs.Empty);
            Assert.Equal(CheckState.Unchecked, State(schannel.clbServerProtocols, "SSL 3.0"));
            Assert.Equal(CheckState.Checked, State(schannel.clbClientProtocols, "TLS 1.2"));
            Assert.Equal(CheckState.Unchecked, State(schannel.clbHashes, "MD5"));
            // A built-in template's name is shown read-only; the user template saved below is
            // editable.
            Assert.Equal("FIPS 140-2", templates.tbName.Text);
            Assert.True(templates.tbName.ReadOnly);
            Assert.NotEmpty(templates.lblLastUpdated.Text);

            using (var answerer = new DialogAnswerer())
            {
                // Loads the Best Practices template and selects it in the combo box, with one
                // message box on the way.
                Control<Button>("btnBestPractices").PerformClick();
                Assert.Equal(new[] { "Best Practices: The Best Practices template has been loaded. Click Apply to save the settings." }, answerer.Messages);
            }
            Assert.Equal("Best Practices", ((TemplateFileItemModel)templates.cbTemplates.SelectedItem).Name);
            // MD5 is Checked here where FIPS 140-2 had left it Unchecked, so the page follows each
            // loaded template.
            Assert.Equal(CheckState.Checked, State(schannel.clbHashes, "MD5"));
            CheckedListBox suites = Control<CipherSuitesControl>("cipherSuitesControl").clbCipherSuites;
            Assert.Equal("TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P521", suites.Items[0]);
            Assert.Equal(CheckState.Checked, suites.GetItemCheckState(0));

            // Save, past its file dialog: the page's values go into the file, which joins the
            // list and loads back.
            SetState(schannel.clbServerProtocols, "TLS 1.0", CheckState.Unchecked);
            templates.tbName.Text = "My Settings";
            Call(form, "SetCurrentTemplate");
            string file = Path.Combine(folder, "mine.ictpl");
            Field<Manager>(form, "manager").SaveTemplateToFile(file);
            // Adding the file selects its entry and loads it back, so the page shows the saved
            // name, editable, with the saved TLS 1.0 and TLS 1.2 states.
            Call(form, "AddTemplateItemFromFileName", file);
            Assert.Equal(file, ((TemplateFileItemModel)templates.cbTemplates.SelectedItem).FileName);
            Assert.Equal("My Settings", templates.tbName.Text);
            Assert.False(templates.tbName.ReadOnly);
            Assert.Equal(CheckState.Unchecked, State(schannel.clbServerProtocols, "TLS 1.0"));
            Assert.Equal(CheckState.Checked, State(schannel.clbServerProtocols, "TLS 1.2"));

            string newer = Path.Combine(folder, "newer.ictpl");
            // Version 4 is above the 3 that SaveTemplateToFile writes, as the Manager tests check,
            // so this file counts as newer.
            File.WriteAllText(newer, "<iisCryptoTemplate version=\"4\" />");
            using (var answerer = new DialogAnswerer())
            {
                Call(form, "AddTemplateItemFromFileName", newer);
                Assert.Equal(new[] { "Newer Template: The template was created with a newer version of this program and can't be loaded." }, answerer.Messages);
            }
            // The refused file leaves no selection in the combo box, while the name box keeps the
            // name of the template loaded before.
            Assert.Equal(-1, templates.cbTemplates.SelectedIndex);
            Assert.Equal("My Settings", templates.tbName.Text);
        }

        [Fact]
        public void Apply_WritesTheListsStatesToTheRegistry_AndRebootRunsShutdown()
        {
            // TLS 1.2 starts with both values set so the Indeterminate state below can be seen to
            // delete them.
            TestRegistry.Set(Schannel + @"Protocols\TLS 1.2\Server", "Enabled", -1);
            TestRegistry.Set(Schannel + @"Protocols\TLS 1.2\Server", "DisabledByDefault", 0);
            Open();
            var schannel = Control<SchannelControl>("schannelControl");
            SetState(schannel.clbServerProtocols, "TLS 1.0", CheckState.Checked);
            SetState(schannel.clbServerProtocols, "SSL 3.0", CheckState.Unchecked);
            SetState(schannel.clbServerProtocols, "TLS 1.2", CheckState.Indeterminate);
            SetState(schannel.clbCiphers, "AES 128/128", CheckState.Checked);
            SetState(schannel.clbKeyExchanges, "PKCS", CheckState.Unchecked);

            using (var answerer = new DialogAnswerer())
            {
                Control<Button>("btnApply").PerformClick();
                // Without the reboot box ticked, Apply ends with one message asking for a reboot.
                Assert.Equal(new[] { "Reboot Required: The settings have been saved. Reboot the computer for them to take effect." }, answerer.Messages);
            }
            // Trace of the writes: Checked gives Enabled -1 with DisabledByDefault 0, Unchecked
            // gives 0 with 1, Indeterminate deletes both values, and the untouched TLS 1.0 client
            // stays absent; the cipher gets -1 when checked and the key exchange 0 when unchecked.
            Assert.Equal(-1, TestRegistry.Get(Schannel + @"Protocols\TLS 1.0\Server", "Enabled"));
            Assert.Equal(0, TestRegistry.Get(Schannel + @"Protocols\TLS 1.0\Server", "DisabledByDefault"));
            Assert.Equal(0, TestRegistry.Get(Schannel + @"Protocols\SSL 3.0\Server", "Enabled"));
            Assert.Equal(1, TestRegistry.Get(Schannel + @"Protocols\SSL 3.0\Server", "DisabledByDefault"));
            Assert.Null(TestRegistry.Get(Schannel + @"Protocols\TLS 1.2\Server", "Enabled"));
            Assert.Null(TestRegistry.Get(Schannel + @"Protocols\TLS 1.2\Server", "DisabledByDefault"));
            Assert.Null(TestRegistry.Get(Schannel + @"Protocols\TLS 1.0\Client", "Enabled"));
            Assert.Equal(-1, TestRegistry.Get(Schannel + @"Ciphers\AES 128/128", "Enabled"));
            Assert.Equal(0, TestRegistry.Get(Schannel + @"KeyExchangeAlgorithms\PKCS", "Enabled"));

            // Override Enabled writes 1 for a checked protocol; ciphers keep -1.
            Control<AdvancedControl>("advancedControl").chkbOverrideEnabled.Checked = true;
            // The test expects the shutdown run under the README's test command to write its
            // arguments into the file SHUTDOWN_LOG names; the file is deleted first so only this
            // Apply can bring it back.
            string log = Environment.GetEnvironmentVariable("SHUTDOWN_LOG");
            Assert.False(string.IsNullOrEmpty(log), "run the tests with the README's test command");
            File.Delete(log);
            form.chkbReboot.Checked = true;
            Control<Button>("btnApply").PerformClick();
            Assert.Equal(1, TestRegistry.Get(Schannel + @"Protocols\TLS 1.0\Server", "Enabled"));
            Assert.Equal(-1, TestRegistry.Get(Schannel + @"Ciphers\AES 128/128", "Enabled"));
            // WaitFor polls because the file appears apart from the click; /r /t 0 asks Windows
            // for a restart with no delay.
            Assert.True(WaitFor(() => File.Exists(log)));
            Assert.Equal("/r /t 0", File.ReadAllText(log).Trim());
        }

        [Fact]
        public void Advanced_ValuesBindAndSave_AndBackupRegistryWritesTheRegFile()
        {
            // ServerMinKeyBitLength 2048 shows as the string item "2048" in the key length box,
            // and FIPS policy Enabled 1 as a checked box.
            TestRegistry.Set(Schannel + @"KeyExchangeAlgorithms\Diffie-Hellman", "ServerMinKeyBitLength", 2048);
            TestRegistry.Set(@"SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy", "Enabled", 1);
            Open();
            Control<ToolStripButton>("tsbtnAdvanced").PerformClick();
            var advanced = Control<AdvancedControl>("advancedControl");
            Assert.Equal("2048", advanced.cbDHEMinimumKeyLength.SelectedItem);
            Assert.Equal(CheckState.Checked, advanced.chkbFipsAlgorithmPolicy.CheckState);
            // Override Enabled is Unchecked though nothing was written for it; the Manager tests
            // read it as "0" the same way.
            Assert.Equal(CheckState.Unchecked, advanced.chkbOverrideEnabled.CheckState);

            advanced.cbDHEMinimumKeyLength.SelectedItem = "4096";
            advanced.chkbFipsAlgorithmPolicy.CheckState = CheckState.Unchecked;
            using (new DialogAnswerer())
            {
                Control<Button>("btnApply").PerformClick();
            }
            // The chosen item "4096" is written back as the number 4096, and the cleared FIPS box
            // as 0.
            Assert.Equal(4096, TestRegistry.Get(Schannel + @"KeyExchangeAlgorithms\Diffie-Hellman", "ServerMinKeyBitLength"));
            Assert.Equal(0, TestRegistry.Get(@"SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy", "Enabled"));

            // The blank key length leaves the system default.
            advanced.cbDHEMinimumKeyLength.SelectedItem = "";
            using (new DialogAnswerer())
            {
                Control<Button>("btnApply").PerformClick();
            }
            Assert.Null(TestRegistry.Get(Schannel + @"KeyExchangeAlgorithms\Diffie-Hellman", "ServerMinKeyBitLength"));

            // Backup Registry, past its file dialog.
            Assert.Equal(Application.StartupPath, advanced.sfdExport.InitialDirectory);
            string file = Path.Combine(folder, "backup.reg");
            Field<Manager>(form, "manager").ExportRegistryToFile(file);
            // The value deleted by the blank key length above appears in the backup as a deletion
            // line.
            Assert.Contains("\"ServerMinKeyBitLength\"=-", File.ReadAllText(file));
        }

        [Fact]
        public void SiteScanner_ListsTheHostNamesOfStartedSitesHttpsBindings()
        {
            Open();
            Control<ToolStripButton>("tsbtnSiteScanner").PerformClick();
            var scanner = Control<SiteScannerControl>("siteScannerControl");
            // Clicking the tool button swaps the scanner page into the main panel in place of the
            // Schannel page.
            Assert.Same(scanner, Control<Panel>("pnMain").Controls.Cast<Control>().Single());
            // Going by the Manager tests' site list, Default Web Site's https binding has an empty
            // host and Archive is stopped, so only two host names remain.
            Assert.Equal(new object[] { "shop.example.com", "intranet.example.org" }, scanner.cbUrl.Items.Cast<object>());
        }

        [Fact]
        public void About_ShowsTheVersion_AndChecksForUpdatesAgainstTheUpdateServer()
        {
            Open();
            var about = Control<AboutControl>("aboutControl");
            Assert.Equal("Version 3.3 (build 120)", about.lblCurrentVersion.Text);
            Assert.Equal("IIS Crypto 3.3", Control<Label>("lblIISCrypto").Text);

            var server = new UpdateServerHost(UpdateServerPrefix, 7, 121, "3.3 Build 121", UpdateServerPrefix + "download");
            server.Start();
            try
            {
                // A forced check against a newer build fills the dialog and completes.
                about.btnCheckForUpdates.PerformClick();
                // The button is disabled while the check runs and enabled again when it completes,
                // so waiting for Enabled waits for the whole check.
                Assert.False(about.btnCheckForUpdates.Enabled);
                Assert.True(WaitFor(() => about.btnCheckForUpdates.Enabled));
                Assert.Equal("Check for Updates", about.btnCheckForUpdates.Text);
                CheckForUpdatesDialog dialog = Application.OpenForms.OfType<CheckForUpdatesDialog>().Single();
                Assert.Equal("A new version is available: 3.3 Build 121", dialog.lblNewVersion.Text);
                Assert.Equal(UpdateServerPrefix + "download", dialog.llblUpdateUrl.Text);
                // Unticking the dialog's box and closing the dialog stores CheckForUpdates as 0
                // for the user.
                dialog.ckbCheckForUpdates.Checked = false;
                dialog.Close();
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ApplicationKey))
                {
                    Assert.Equal(0, key.GetValue("CheckForUpdates"));
                }

                // Checks that are switched off, or came too soon, are skipped and still complete.
                string url = UpdateServerPrefix + "v1/CheckForUpdates?productId=7&build=100&osVersion=Windows2019";
                int completed = 0;
                // With the last argument false the stored switch and date decide; the same
                // registry state with true below goes on to the server.
                var check = new CheckForUpdates(ApplicationKey, "CheckForUpdates", "LastCheckForUpdates", 7, false);
                check.CheckCompleted += (s, e) => completed++;
                // Switched off (the 0 from the dialog) with the last check 30 days back: skipped.
                // Then on with the last check one day back: skipped as too soon. completed rises
                // right after each call, so a skipped check raises CheckCompleted before
                // CheckProduct returns.
                SetApplicationValue("LastCheckForUpdates", DateTime.UtcNow.AddDays(-30).ToString());
                check.CheckProduct(url);
                Assert.Equal(1, completed);
                SetApplicationValue("CheckForUpdates", 1);
                SetApplicationValue("LastCheckForUpdates", DateTime.UtcNow.AddDays(-1).ToString());
                check.CheckProduct(url);
                Assert.Equal(2, completed);
                Assert.Empty(Application.OpenForms.OfType<CheckForUpdatesDialog>());

                // An error answer reaches the error text with its code.
                var failing = new CheckForUpdates(ApplicationKey, "CheckForUpdates", "LastCheckForUpdates", 7, true);
                failing.CheckCompleted += (s, e) => completed++;
                using (var answerer = new DialogAnswerer())
                {
                    failing.CheckProduct(UpdateServerPrefix + "v1/CheckForUpdates?productId=99&build=100&osVersion=Windows2019");
                    // This check reaches the server and completes later, so the count is awaited
                    // rather than read at once.
                    Assert.True(WaitFor(() => completed == 3));
                    string message = Assert.Single(answerer.Messages);
                    Assert.StartsWith("Check for Updates: The check for updates failed: ", message);
                    Assert.EndsWith("(error code 2)", message);
                }
            }
            finally
            {
                // Closing the listener makes its waiting GetContext fail, which ends the serving
                // thread and frees the fixed port for the next test.
                server.Stop();
            }
        }
    }
}
