/*
 * Checks the settings core without a window: a Manager reads the test registry into its current
 * template, writes it back, loads built-in, older and newer templates, saves and reloads template
 * files and exports the registry as a .reg file, and IISManager lists the web sites. Each test
 * starts from a reset test registry and its own temporary folder, which Dispose removes. Template
 * values are strings: "-1", "0" and "1" mirror the registry DWORDs, and null stands for a value
 * that is not set and is deleted on save. Most assertions go through Value, which fails when a
 * named item is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IISCrypto.Common;
using IISCrypto.Common.Models;
using Microsoft.Web.Administration;
using Microsoft.Win32;
using Xunit;
using CommonResources = IISCrypto.Common.Properties.Resources;

namespace IISCrypto.Tests
{
    public class ManagerTests : IDisposable
    {
        private const string Schannel = TestRegistry.Schannel;
        private const string DiffieHellman = Schannel + @"KeyExchangeAlgorithms\Diffie-Hellman";
        private const string Fips = @"SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy";
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ManagerTests()
        {
            TestSupport.UseProgramAsEntryAssembly();
            TestRegistry.Reset();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Returns the item's string value; null means the item exists but holds no value, while an
        /// item missing from the list fails the test.
        /// </summary>
        private static string Value(List<TemplateItemModel> items, string name)
        {
            TemplateItemModel item = TemplateUtils.FindTemplateItemByName(items, name);
            Assert.NotNull(item);
            return item.Value;
        }

        [Fact]
        public void NewManager_ReadsTheRegistryIntoTheCurrentTemplate_ForTheRunningWindowsVersion()
        {
            // Registry DWORDs come back as their decimal strings and values never set as null.
            TestRegistry.Set(Schannel + @"Protocols\TLS 1.2\Server", "Enabled", -1);
            TestRegistry.Set(Schannel + @"Protocols\TLS 1.0\Client", "Enabled", 1);
            TestRegistry.Set(Schannel + @"Protocols\TLS 1.0\Client", "DisabledByDefault", 0);
            TestRegistry.Set(Schannel + @"Ciphers\RC4 128/128", "Enabled", 0);
            TestRegistry.Set(DiffieHellman, "ServerMinKeyBitLength", 2048);
            TestRegistry.Set(Fips, "Enabled", 1);
            TestRegistry.Set(TestRegistry.ConfiguredCipherSuitesKey, "Functions", "A,B", RegistryValueKind.String);

            TemplateModel template = new Manager().CurrentTemplate;

            Assert.Equal("-1", Value(template.Schannel.ServerProtocolsEnabled, "TLS 1.2"));
            // Only the server side of TLS 1.2 was set, so the client item stays null.
            Assert.Null(Value(template.Schannel.ClientProtocolsEnabled, "TLS 1.2"));
            Assert.Equal("1", Value(template.Schannel.ClientProtocolsEnabled, "TLS 1.0"));
            Assert.Equal("0", Value(template.Schannel.ClientProtocolsDisabledByDefault, "TLS 1.0"));
            Assert.Equal("0", Value(template.Schannel.Ciphers, "RC4 128/128"));
            Assert.Null(Value(template.Schannel.Ciphers, "AES 128/128"));
            // OverrideEnabled reads "0" though the test wrote nothing for it.
            Assert.Equal("0", Value(template.Advanced, TemplateUtils.OverrideEnabled));
            Assert.Equal("2048", Value(template.Advanced, TemplateUtils.DheMinimumKeyLengthName));
            Assert.Equal("1", Value(template.Advanced, TemplateUtils.FipsAlgorithmPolicy));
            // The configured suites stay one comma-joined string, A,B exactly as stored.
            Assert.Equal("A,B", Value(template.CipherSuites, TemplateUtils.ConfiguredCipherSuites));
            Assert.Equal(TestRegistry.OsCipherSuites, template.OsCipherSuites);

            // Windows Server 2019: TLS 1.1/1.2 and the SHA-2 hashes are there, and Triple DES
            // goes by its newer name only.
            Assert.Equal(7, template.Schannel.ServerProtocolsEnabled.Count);
            Assert.Equal(5, template.Schannel.Hashes.Count);
            Assert.Contains(template.Schannel.Ciphers, i => i.Name == "Triple DES 168");
            Assert.DoesNotContain(template.Schannel.Ciphers, i => i.Name == "Triple DES 168/168");
            // Key exchanges come in this order; the window's list shows the same three.
            Assert.Equal(new[] { "Diffie-Hellman", "PKCS", "ECDH" }, template.Schannel.KeyExchanges.Select(i => i.Name));
        }

        [Fact]
        public void SaveCurrentTemplateToOS_WritesEachValueWithItsKind_AndDeletesNullValues()
        {
            // MD5 starts at -1 so that setting its template value to null below can be seen to
            // delete it.
            TestRegistry.Set(Schannel + @"Hashes\MD5", "Enabled", -1);
            var manager = new Manager();
            TemplateModel template = manager.CurrentTemplate;
            // Values are set as strings; the save writes the numbers as DWORDs ("0" to 0, "-1" to
            // -1, "3072" to 3072) and the suites as a string.
            TemplateUtils.SetTemplateItemValue(template.Schannel.ServerProtocolsEnabled, "TLS 1.0", "0");
            TemplateUtils.SetTemplateItemValue(template.Schannel.ServerProtocolsDisabledByDefault, "TLS 1.0", "1");
            TemplateUtils.SetTemplateItemValue(template.Schannel.ClientProtocolsEnabled, "TLS 1.2", "1");
            TemplateUtils.SetTemplateItemValue(template.Schannel.Ciphers, "AES 256/256", "-1");
            TemplateUtils.SetTemplateItemValue(template.Schannel.Ciphers, "Triple DES 168", "0");
            TemplateUtils.SetTemplateItemValue(template.Schannel.Hashes, "MD5", null);
            TemplateUtils.SetTemplateItemValue(template.Advanced, TemplateUtils.DheMinimumKeyLengthName, "3072");
            TemplateUtils.SetTemplateItemValue(template.CipherSuites, TemplateUtils.ConfiguredCipherSuites, "X,Y");

            manager.SaveCurrentTemplateToOS();

            Assert.Equal(0, TestRegistry.Get(Schannel + @"Protocols\TLS 1.0\Server", "Enabled"));
            Assert.Equal(1, TestRegistry.Get(Schannel + @"Protocols\TLS 1.0\Server", "DisabledByDefault"));
            Assert.Equal(1, TestRegistry.Get(Schannel + @"Protocols\TLS 1.2\Client", "Enabled"));
            Assert.Equal(-1, TestRegistry.Get(Schannel + @"Ciphers\AES 256/256", "Enabled"));
            // Windows Server 2019 reads Triple DES under its newer key name.
            Assert.Equal(0, TestRegistry.Get(Schannel + @"Ciphers\Triple DES 168", "Enabled"));
            // The null MD5 value removed the registry value rather than writing anything.
            Assert.Null(TestRegistry.Get(Schannel + @"Hashes\MD5", "Enabled"));
            Assert.Equal(3072, TestRegistry.Get(DiffieHellman, "ServerMinKeyBitLength"));
            Assert.Equal("X,Y", TestRegistry.Get(TestRegistry.ConfiguredCipherSuitesKey, "Functions"));
            // SSL 2.0 on the server holds null in the template, as read from the reset registry,
            // so nothing is written for it.
            Assert.Null(TestRegistry.Get(Schannel + @"Protocols\SSL 2.0\Server", "Enabled"));
            // The OS cipher suites are read, never written.
            Assert.Equal(TestRegistry.OsCipherSuites, TestRegistry.Get(TestRegistry.OsCipherSuitesKey, "Functions"));
        }

        [Fact]
        public void LoadTemplateFromString_OverlaysBuiltInTemplates_AndDerivesDisabledByDefault()
        {
            // SSL 3.0 starts enabled so the template's 0 can be seen to replace the registry's -1.
            TestRegistry.Set(Schannel + @"Protocols\SSL 3.0\Server", "Enabled", -1);
            TestRegistry.Set(DiffieHellman, "ServerMinKeyBitLength", 2048);
            var manager = new Manager();

            manager.LoadTemplateFromString(CommonResources.BestPractices);
            TemplateModel template = manager.CurrentTemplate;
            Assert.Equal("Best Practices", template.Header.Name);
            Assert.True(template.Header.BuiltIn);
            // DisabledByDefault follows from Enabled when a template loads: Enabled 0 gives 1 and
            // Enabled -1 gives 0, as SSL 3.0 here and TLS 1.2 below show.
            Assert.Equal("0", Value(template.Schannel.ServerProtocolsEnabled, "SSL 3.0"));
            Assert.Equal("1", Value(template.Schannel.ServerProtocolsDisabledByDefault, "SSL 3.0"));
            Assert.Equal("-1", Value(template.Schannel.ClientProtocolsEnabled, "TLS 1.2"));
            Assert.Equal("0", Value(template.Schannel.ClientProtocolsDisabledByDefault, "TLS 1.2"));
            Assert.Equal("-1", Value(template.Schannel.Ciphers, "Triple DES 168"));
            Assert.Equal("0", Value(template.Schannel.Ciphers, "RC4 128/128"));
            Assert.Equal("-1", Value(template.Schannel.Hashes, "MD5"));
            string[] suites = Value(template.CipherSuites, TemplateUtils.ConfiguredCipherSuites).Split(',');
            // Best Practices lists 19 suites, with the one the window puts at the top of its list
            // first and TLS_RSA_WITH_3DES_EDE_CBC_SHA last.
            Assert.Equal(19, suites.Length);
            Assert.Equal("TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P521", suites[0]);
            Assert.Equal("TLS_RSA_WITH_3DES_EDE_CBC_SHA", suites[18]);
            // The template leaves the advanced values as the registry has them.
            Assert.Equal("2048", Value(template.Advanced, TemplateUtils.DheMinimumKeyLengthName));

            manager.LoadTemplateFromString(CommonResources.FIPS140_2);
            Assert.Equal("0", Value(manager.CurrentTemplate.Schannel.Hashes, "MD5"));
            // FIPS 140-2 sets no configured suites, so the value is null and a save would delete
            // it.
            Assert.Null(Value(manager.CurrentTemplate.CipherSuites, TemplateUtils.ConfiguredCipherSuites));
            manager.LoadTemplateFromString(CommonResources.PCI);
            Assert.Equal("-1", Value(manager.CurrentTemplate.Schannel.Hashes, "MD5"));
            // Defaults clears the protocol and cipher values to null, so a save deletes them from
            // the registry as the save test shows for MD5.
            manager.LoadTemplateFromString(CommonResources.Defaults);
            Assert.Null(Value(manager.CurrentTemplate.Schannel.ServerProtocolsEnabled, "SSL 3.0"));
            Assert.Null(Value(manager.CurrentTemplate.Schannel.ServerProtocolsDisabledByDefault, "SSL 3.0"));
            Assert.All(manager.CurrentTemplate.Schannel.Ciphers, i => Assert.Null(i.Value));
        }

        [Fact]
        public void LoadTemplateFromString_UpgradesVersion1_AndRefusesNewerVersions()
        {
            TestRegistry.Set(Schannel + @"Ciphers\RC4 128/128", "Enabled", 0);
            var manager = new Manager();
            // Version 1 uses state words in place of numbers: Disabled becomes "0", Enabled "-1"
            // and Unknown null, which replaces the 0 the registry held for RC4 128/128.
            manager.LoadTemplateFromString(@"<iisCryptoTemplate version=""1"">
  <header><name>Old</name><author>Someone</author><lastUpdated>2015-06-01T00:00:00</lastUpdated><description>v1</description><builtIn>false</builtIn></header>
  <schannel>
    <serverProtocols><schannelItem name=""SSL 3.0"" state=""Disabled"" /><schannelItem name=""TLS 1.2"" state=""Enabled"" minimumOSVersion=""Windows2012"" /></serverProtocols>
    <ciphers><schannelItem name=""RC4 128/128"" state=""Unknown"" /></ciphers>
  </schannel>
  <cipherSuites>
    <cipherSuiteItem name=""A"" state=""Enabled"" /><cipherSuiteItem name=""B"" state=""Disabled"" />
    <cipherSuiteItem name=""C"" state=""Enabled"" /><cipherSuiteItem name=""OLD"" state=""Enabled"" maximumOSVersion=""Windows2008"" />
  </cipherSuites>
</iisCryptoTemplate>");
            TemplateModel template = manager.CurrentTemplate;
            Assert.Equal("Old", template.Header.Name);
            Assert.Equal("Someone", template.Header.Author);
            Assert.Equal("0", Value(template.Schannel.ServerProtocolsEnabled, "SSL 3.0"));
            Assert.Equal("-1", Value(template.Schannel.ServerProtocolsEnabled, "TLS 1.2"));
            // TLS 1.2 gets DisabledByDefault "0", derived from its Enabled state as for the
            // built-in templates.
            Assert.Equal("0", Value(template.Schannel.ServerProtocolsDisabledByDefault, "TLS 1.2"));
            Assert.Null(Value(template.Schannel.Ciphers, "RC4 128/128"));
            // Only Enabled suites are kept, in their order: B is Disabled, and OLD, though
            // Enabled, is the one item carrying maximumOSVersion and is left out, giving A,C.
            Assert.Equal("A,C", Value(template.CipherSuites, TemplateUtils.ConfiguredCipherSuites));

            // A version 4 template is refused with CreatedWithNewerVersion and leaves the template
            // loaded before it, Old, in place.
            var ex = Assert.Throws<TemplateVersionException>(() => manager.LoadTemplateFromString(@"<iisCryptoTemplate version=""4"" />"));
            Assert.Equal(TemplateVersionException.VersionIssue.CreatedWithNewerVersion, ex.Issue);
            Assert.Equal("Old", manager.CurrentTemplate.Header.Name);
        }

        [Fact]
        public void SaveTemplateToFile_ThenLoadTemplateFromFile_GivesBackTheValuesAndHeader()
        {
            var manager = new Manager();
            manager.LoadTemplateFromString(CommonResources.PCI);
            TemplateModel template = manager.CurrentTemplate;
            // An empty name is replaced by the file name without its extension: Mine.ictpl gives
            // Mine on reload.
            template.Header.Name = "";
            template.Header.Author = "Tester";
            TemplateUtils.SetTemplateItemValue(template.Schannel.Ciphers, "AES 128/128", "0");
            TemplateUtils.SetTemplateItemValue(template.Advanced, TemplateUtils.OverrideEnabled, "1");
            string file = Path.Combine(folder, "Mine.ictpl");
            manager.SaveTemplateToFile(file);
            // Files are written as version 3; version 4 counts as newer and is refused.
            Assert.Contains("version=\"3\"", File.ReadAllText(file));

            var other = new Manager();
            other.LoadTemplateFromFile(file);
            Assert.Equal("Mine", other.CurrentTemplate.Header.Name);
            Assert.Equal("Tester", other.CurrentTemplate.Header.Author);
            // The reload is a user template though its values came from the built-in PCI, and
            // LastUpdated carries the save time.
            Assert.False(other.CurrentTemplate.Header.BuiltIn);
            Assert.True(DateTime.UtcNow - other.CurrentTemplate.Header.LastUpdated < TimeSpan.FromMinutes(5));
            Assert.Equal("0", Value(other.CurrentTemplate.Schannel.Ciphers, "AES 128/128"));
            // AES 256/256 keeps the -1 it had from PCI next to the edited AES 128/128.
            Assert.Equal("-1", Value(other.CurrentTemplate.Schannel.Ciphers, "AES 256/256"));
            Assert.Equal("1", Value(other.CurrentTemplate.Advanced, TemplateUtils.OverrideEnabled));
            Assert.Equal("1", Value(other.CurrentTemplate.Schannel.ClientProtocolsDisabledByDefault, "SSL 2.0"));

            int count = other.UserTemplates.Count;
            // Adding the same path again, here in upper case, returns the item already added and
            // the list grows by only one, so file names are compared without regard to case.
            TemplateFileItemModel added = other.AddUserTemplateFromFileName(file);
            Assert.Same(added, other.AddUserTemplateFromFileName(file.ToUpperInvariant()));
            Assert.Equal(count + 1, other.UserTemplates.Count);
            Assert.False(added.BuiltIn);
        }

        [Fact]
        public void ExportRegistryToFile_WritesRegText_WithDeletionsForValuesNotSet()
        {
            // NULL and TLS 1.2 on the server hold only Enabled, TLS 1.0 on the server only
            // DisabledByDefault, and RC4 128/128 nothing.
            TestRegistry.Set(Schannel + @"Ciphers\NULL", "Enabled", 0);
            TestRegistry.Set(Schannel + @"Protocols\TLS 1.2\Server", "Enabled", -1);
            TestRegistry.Set(Schannel + @"Protocols\TLS 1.0\Server", "DisabledByDefault", 1);
            TestRegistry.Set(TestRegistry.ConfiguredCipherSuitesKey, "Functions", "A,B", RegistryValueKind.String);
            string file = Path.Combine(folder, "backup.reg");

            new Manager().ExportRegistryToFile(file);

            string nl = Environment.NewLine;
            // Mono gives the key names in lower case; Windows keeps their case. Either reads back.
            string text = File.ReadAllText(file);
            // The .reg header is followed by a blank line before the first key.
            Assert.StartsWith("Windows Registry Editor Version 5.00" + nl + nl, text);
            Assert.Contains(@"[HKEY_LOCAL_MACHINE\" + Schannel + @"Ciphers\NULL]" + nl + "\"Enabled\"=dword:00000000" + nl, text, StringComparison.OrdinalIgnoreCase);
            // DWORDs are written as eight hex digits, so -1 becomes ffffffff.
            Assert.Contains(@"[HKEY_LOCAL_MACHINE\" + Schannel + @"Protocols\TLS 1.2\Server]" + nl + "\"Enabled\"=dword:ffffffff" + nl, text, StringComparison.OrdinalIgnoreCase);
            // A value not set in a key that exists is written as a deletion line, "Enabled"=-,
            // under its key.
            Assert.Contains(@"[HKEY_LOCAL_MACHINE\" + Schannel + @"Protocols\TLS 1.0\Server]" + nl + "\"Enabled\"=-" + nl, text, StringComparison.OrdinalIgnoreCase);
            Assert.Contains(@"[HKEY_LOCAL_MACHINE\" + Schannel + @"Protocols\TLS 1.0\Server]" + nl + "\"DisabledByDefault\"=dword:00000001" + nl, text, StringComparison.OrdinalIgnoreCase);
            // A key with no values set at all is removed whole, marked by the minus before the
            // hive name.
            Assert.Contains(@"[-HKEY_LOCAL_MACHINE\" + Schannel + @"Ciphers\RC4 128/128]", text, StringComparison.OrdinalIgnoreCase);
            // String values are written in quotes.
            Assert.Contains("[HKEY_LOCAL_MACHINE\\" + TestRegistry.ConfiguredCipherSuitesKey + "]" + nl + "\"Functions\"=\"A,B\"" + nl, text, StringComparison.OrdinalIgnoreCase);
            // The key whose name ends in 00010002 must not get its Functions value in hex form.
            Assert.DoesNotContain("00010002]" + nl + "\"Functions\"=hex", text);
        }

        [Fact]
        public void GetWebsites_ReturnsTheSitesStatesAndBindings()
        {
            // Sites come back in this order with their started or stopped state and their
            // bindings.
            List<IISWebsiteModel> sites = new IISManager().GetWebsites();

            Assert.Equal(new[] { "Default Web Site", "Shop", "Intranet", "Archive" }, sites.Select(s => s.Name));
            Assert.Equal(ObjectState.Stopped, sites.Single(s => s.Name == "Archive").State);
            Assert.Equal(ObjectState.Started, sites.Single(s => s.Name == "Shop").State);
            IISWebsiteModel shop = sites.Single(s => s.Name == "Shop");
            Assert.Equal(new[] { "http:shop.example.com", "https:shop.example.com" }, shop.Bindings.Select(b => b.Protocol + ":" + b.Host));
            // An https binding with no host name gives an empty string, not null.
            Assert.Equal("", sites[0].Bindings.Single(b => b.Protocol == "https").Host);
        }
    }
}
