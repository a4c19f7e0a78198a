/*
 * Holds the SCHANNEL settings as lists of registry items and cipher-suite names, and moves them
 * between those lists and the registry. CipherSuite owns one instance of each list. LoadAll asks
 * each list to load, and preset methods such as SetPCIValues assign item values and list contents.
 * SaveAll then asks each list to save. Which items exist depends on the server version from
 * EnvironmentUtils, so a preset that names an absent item changes nothing. The policy cipher list
 * round-trips as one comma-joined string value.
 */
using System;
using System.Collections.Generic;
using Welrizo.Common.Utils;
using Welrizo.Common.Win32;

namespace IISCrypto.Common
{
	/// <summary>
	/// Aggregates the five registry-item lists and the two cipher-suite string lists. Each list is
	/// created once in the constructor, and the getters hand out those same instances, so a caller
	/// editing a returned list edits the state that SaveAll writes.
	/// </summary>
	public class CipherSuite
	{ 
		private ProtocolsEnabledList protocolsEnabled;
		private ProtocolsDisabledByDefaultList protocolsDisabledByDefault;
		private CiphersEnabledList ciphersEnabled;
		private HashesEnabledList hashesEnabled;
		private KeyExchangesEnabledList keyExchangesEnabled;
		/// <summary>
		/// A fixed catalogue of suite names, refilled from a literal array rather than read from
		/// the registry.
		/// </summary>
		private SslSystemCipherList sslSystemCiphers;
		/// <summary>
		/// Suite names stored in a single comma-separated registry value. List order is kept when
		/// joined, and an empty list is saved as null.
		/// </summary>
		private SslPolicyCipherList sslPolicyCiphers;

		public ProtocolsEnabledList ProtocolsEnabled
		{
			get { return protocolsEnabled; }
		}

		public ProtocolsDisabledByDefaultList ProtocolsDisabledByDefault
		{
			get { return protocolsDisabledByDefault; }
		}

		public CiphersEnabledList CiphersEnabled
		{
			get { return ciphersEnabled; }
		}

		public HashesEnabledList HashesEnabled
		{
			get { return hashesEnabled; }
		}

		public KeyExchangesEnabledList KeyExchangesEnabled
		{
			get { return keyExchangesEnabled; }
		}

		public SslSystemCipherList SslSystemCiphers
		{
			get { return sslSystemCiphers; }
		}

		public SslPolicyCipherList SslPolicyCiphers
		{
			get { return sslPolicyCiphers; }
		}

		/// <summary>
		/// Every list is constructed here, so each list's version-dependent item set is fixed at
		/// creation. Nothing is read until LoadAll runs.
		/// </summary>
		public CipherSuite()
		{
			protocolsEnabled = new ProtocolsEnabledList();
			protocolsDisabledByDefault = new ProtocolsDisabledByDefaultList();
			ciphersEnabled = new CiphersEnabledList();
			hashesEnabled = new HashesEnabledList();
			keyExchangesEnabled = new KeyExchangesEnabledList();
			sslSystemCiphers = new SslSystemCipherList();
			sslPolicyCiphers = new SslPolicyCipherList();
		}

		/// <summary>
		/// Loads in the same order as the fields. The system cipher call only refills its fixed
		/// array, while the policy cipher call reads its registry value.
		/// </summary>
		public void LoadAll()
		{
			protocolsEnabled.LoadAll();
			protocolsDisabledByDefault.LoadAll();
			ciphersEnabled.LoadAll();
			hashesEnabled.LoadAll();
			keyExchangesEnabled.LoadAll();
			sslSystemCiphers.Load();
			sslPolicyCiphers.Load();
		}

		/// <summary>
		/// The policy cipher value is written only from Windows 2008 R2 on. On older servers
		/// SaveAll leaves it untouched even if SslPolicyCiphers was edited, and the system cipher
		/// list is never saved here.
		/// </summary>
		public void SaveAll()
		{
			protocolsEnabled.SaveAll();
			protocolsDisabledByDefault.SaveAll();
			ciphersEnabled.SaveAll();
			hashesEnabled.SaveAll();
			keyExchangesEnabled.SaveAll();
			if (EnvironmentUtils.GetWindowsServerVersion() >= WindowsServerVersion.Windows2008R2)
				sslPolicyCiphers.Save();		
		}

		/// <summary>
		/// Looks up the first item whose Name equals name exactly, case and spaces included. When
		/// no item matches, for example "TLS 1.2" on a server older than Windows 2012, the call
		/// does nothing and raises no error.
		/// </summary>
		private void SetRegistryItem(RegistryItemList registryItemList, string name, object value)
		{
			RegistryItem registryItem = registryItemList.Find(ril => ril.Name == name);
			if (registryItem != null)
				registryItem.Value = value;
		}

		/// <summary>
		/// Assigns the same value object to every item in the list; an empty list is left
		/// unchanged.
		/// </summary>
		private void SetAllRegistryItems(RegistryItemList registryItemList, object value)
		{
			foreach (RegistryItem registryItem in registryItemList)
				registryItem.Value = value;
		}

		/// <summary>
		/// Assigns null, not any number, to every item value. The policy list is emptied, so a
		/// later SaveAll writes null for it on servers that save it, and the system list is
		/// refilled from its fixed array.
		/// </summary>
		public void SetDefaultValues()
		{
			SetAllRegistryItems(protocolsEnabled, null);
			SetAllRegistryItems(protocolsDisabledByDefault, null);
			SetAllRegistryItems(ciphersEnabled, null);
			SetAllRegistryItems(hashesEnabled, null);
			SetAllRegistryItems(keyExchangesEnabled, null);
			sslPolicyCiphers.Clear();
			sslSystemCiphers.Load();
		}

		/// <summary>
		/// Starts from SetDefaultValues, so any item not named below keeps null; the order matters
		/// because the later calls overwrite those nulls. Values 0 and -1 are boxed ints, and -1
		/// has all 32 bits set.
		/// </summary>
		public void SetPCIValues()
		{
			SetDefaultValues();
			SetRegistryItem(protocolsEnabled, "Multi-Protocol Unified Hello", 0);
			SetRegistryItem(protocolsEnabled, "PCT 1.0", 0);
			SetRegistryItem(protocolsEnabled, "SSL 2.0", 0);
			SetRegistryItem(protocolsEnabled, "SSL 3.0", 0);
			SetRegistryItem(protocolsEnabled, "TLS 1.0", -1);
			SetRegistryItem(protocolsEnabled, "TLS 1.1", -1);
			SetRegistryItem(protocolsEnabled, "TLS 1.2", -1);

			// Pairs with the Enabled block above. Each legacy protocol gets Enabled 0 and
			// DisabledByDefault 1, and each TLS version gets Enabled -1 and DisabledByDefault 0.
			SetRegistryItem(protocolsDisabledByDefault, "Multi-Protocol Unified Hello", 1);
			SetRegistryItem(protocolsDisabledByDefault, "PCT 1.0", 1);
			SetRegistryItem(protocolsDisabledByDefault, "SSL 2.0", 1);
			SetRegistryItem(protocolsDisabledByDefault, "SSL 3.0", 1);
			SetRegistryItem(protocolsDisabledByDefault, "TLS 1.0", 0);
			SetRegistryItem(protocolsDisabledByDefault, "TLS 1.1", 0);
			SetRegistryItem(protocolsDisabledByDefault, "TLS 1.2", 0);

			SetRegistryItem(ciphersEnabled, "NULL", 0);
			SetRegistryItem(ciphersEnabled, "DES 56/56", 0);
			SetRegistryItem(ciphersEnabled, "RC2 40/128", 0);
			SetRegistryItem(ciphersEnabled, "RC2 56/128", 0);
			SetRegistryItem(ciphersEnabled, "RC2 128/128", 0);
			SetRegistryItem(ciphersEnabled, "RC4 40/128", 0);
			SetRegistryItem(ciphersEnabled, "RC4 56/128", 0);
			SetRegistryItem(ciphersEnabled, "RC4 64/128", 0);
			SetRegistryItem(ciphersEnabled, "RC4 128/128", 0);
			// The item name must match the one CiphersEnabledList registered for this server
			// version, or SetRegistryItem finds nothing and the value silently stays null. Each
			// name is also the key that this server version reads.
			if (EnvironmentUtils.GetWindowsServerVersion() >= WindowsServerVersion.Windows2008R2)
				SetRegistryItem(ciphersEnabled, "Triple DES 168", -1);
			else
				SetRegistryItem(ciphersEnabled, "Triple DES 168/168", -1);
			SetRegistryItem(ciphersEnabled, "AES 128/128", -1);
			SetRegistryItem(ciphersEnabled, "AES 256/256", -1);

			SetRegistryItem(hashesEnabled, "MD5", -1);
			SetRegistryItem(hashesEnabled, "SHA", -1);
			// On older servers these three names are not in hashesEnabled, so SetRegistryItem
			// would find nothing anyway; the test only skips the lookups.
			if (EnvironmentUtils.GetWindowsServerVersion() >= WindowsServerVersion.Windows2012)
			{
				SetRegistryItem(hashesEnabled, "SHA 256", -1);
				SetRegistryItem(hashesEnabled, "SHA 384", -1);
				SetRegistryItem(hashesEnabled, "SHA 512", -1);
			}

			SetRegistryItem(keyExchangesEnabled, "Diffie-Hellman", -1);
			SetRegistryItem(keyExchangesEnabled, "PKCS", -1);
			SetRegistryItem(keyExchangesEnabled, "ECDH", -1);

			// Clears the policy cipher list, which SetDefaultValues already emptied.
			// SetBestPracticesValues relies on the list being empty here before it appends.
			sslPolicyCiphers.Clear();
		}

		/// <summary>
		/// Runs the whole PCI preset and then overwrites MD5 from -1 to 0. Reversing the two calls
		/// would leave MD5 at -1.
		/// </summary>
		public void SetFIPSValues()
		{
			SetPCIValues();
			SetRegistryItem(hashesEnabled, "MD5", 0x00000000);
		}

		/// <summary>
		/// Because SetPCIValues clears the policy list first, calling this twice yields the same 19
		/// names, not 38.
		/// </summary>
		public void SetBestPracticesValues()
		{
			SetPCIValues();


			// Names are appended in this order, and SaveAll joins them with commas in the same
			// order. For example, the first two become
			// "TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P521,TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P384".
			// Each of the 19 names also appears in SslSystemCipherList.
			sslPolicyCiphers.AddRange(new [] {
				/* ECDHE CBC*/
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P521",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P384",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P256",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA_P521",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA_P384",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA_P256",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA256_P521",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA256_P384",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA256_P256",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA_P521",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA_P384",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA_P256",

				/* RSA GCM (NEW)*/
				"TLS_RSA_WITH_AES_256_GCM_SHA384",
				"TLS_RSA_WITH_AES_128_GCM_SHA256",

				/* RSA CBC*/
				"TLS_RSA_WITH_AES_256_CBC_SHA256",
				"TLS_RSA_WITH_AES_256_CBC_SHA",
				"TLS_RSA_WITH_AES_128_CBC_SHA256",
				"TLS_RSA_WITH_AES_128_CBC_SHA",
				"TLS_RSA_WITH_3DES_EDE_CBC_SHA",
			});
		}
	}

	/// <summary>
	/// Each item maps a display name to the Enabled value under that protocol's Server key. TLS 1.1
	/// and 1.2 are added only from Windows 2012 on, so the list holds five items on older servers
	/// and seven otherwise, and lookups of the two newer names fail on older servers.
	/// </summary>
	public class ProtocolsEnabledList : RegistryItemList
	{
		public ProtocolsEnabledList()
		{
			Add(new RegistryItem("Multi-Protocol Unified Hello", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\Multi-Protocol Unified Hello\\Server", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("PCT 1.0", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\PCT 1.0\\Server", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("SSL 2.0", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\SSL 2.0\\Server", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("SSL 3.0", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\SSL 3.0\\Server", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("TLS 1.0", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\TLS 1.0\\Server", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));

			if (EnvironmentUtils.GetWindowsServerVersion() >= WindowsServerVersion.Windows2012)
			{
				Add(new RegistryItem("TLS 1.1", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\TLS 1.1\\Server", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
				Add(new RegistryItem("TLS 1.2", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\TLS 1.2\\Server", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			}
		}
	}

	/// <summary>
	/// Uses the same keys and version test as ProtocolsEnabledList but the DisabledByDefault value,
	/// so the two lists address two values under each key. Their item sets must stay in step, or a
	/// preset sets one value of a protocol without the other.
	/// </summary>
	public class ProtocolsDisabledByDefaultList : RegistryItemList
	{
		public ProtocolsDisabledByDefaultList()
		{
			Add(new RegistryItem("Multi-Protocol Unified Hello", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\Multi-Protocol Unified Hello\\Server", "DisabledByDefault", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("PCT 1.0", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\PCT 1.0\\Server", "DisabledByDefault", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("SSL 2.0", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\SSL 2.0\\Server", "DisabledByDefault", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("SSL 3.0", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\SSL 3.0\\Server", "DisabledByDefault", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("TLS 1.0", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\TLS 1.0\\Server", "DisabledByDefault", Microsoft.Win32.RegistryValueKind.DWord));

			if (EnvironmentUtils.GetWindowsServerVersion() >= WindowsServerVersion.Windows2012)
			{
				Add(new RegistryItem("TLS 1.1", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\TLS 1.1\\Server", "DisabledByDefault", Microsoft.Win32.RegistryValueKind.DWord));
				Add(new RegistryItem("TLS 1.2", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Protocols\\TLS 1.2\\Server", "DisabledByDefault", Microsoft.Win32.RegistryValueKind.DWord));
			}
		}
	}

	/// <summary>
	/// Holds twelve items on any server version: nine fixed ciphers, exactly one of the two Triple
	/// DES variants, and two AES entries. The display name always equals the last key segment.
	/// </summary>
	public class CiphersEnabledList : RegistryItemList
	{
		public CiphersEnabledList()
		{
			Add(new RegistryItem("NULL", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\NULL", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("DES 56/56", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\DES 56/56", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("RC2 40/128", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\RC2 40/128", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("RC2 56/128", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\RC2 56/128", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("RC2 128/128", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\RC2 128/128", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("RC4 40/128", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\RC4 40/128", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("RC4 56/128", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\RC4 56/128", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("RC4 64/128", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\RC4 64/128", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("RC4 128/128", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\RC4 128/128", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));

			// The key name, and with it the display name, differs by server version;
			// SetPCIValues picks its name with the same test, so the two conditions must stay in
			// step.
			if (EnvironmentUtils.GetWindowsServerVersion() >= WindowsServerVersion.Windows2008R2)
				Add(new RegistryItem("Triple DES 168", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\Triple DES 168", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			else
				Add(new RegistryItem("Triple DES 168/168", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\Triple DES 168/168", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));

			Add(new RegistryItem("AES 128/128", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\AES 128/128", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("AES 256/256", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Ciphers\\AES 256/256", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
		}
	}

	/// <summary>
	/// Holds two items before Windows 2012 and five from then on. The SHA-2 display names contain a
	/// space while the key names do not ("SHA 256" maps to Hashes\SHA256), so lookups must use the
	/// spaced form.
	/// </summary>
	public class HashesEnabledList : RegistryItemList
	{
		public HashesEnabledList()
		{
			Add(new RegistryItem("MD5", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Hashes\\MD5", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("SHA", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Hashes\\SHA", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));

			if (EnvironmentUtils.GetWindowsServerVersion() >= WindowsServerVersion.Windows2012)
			{
				Add(new RegistryItem("SHA 256", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Hashes\\SHA256", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
				Add(new RegistryItem("SHA 384", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Hashes\\SHA384", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
				Add(new RegistryItem("SHA 512", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\Hashes\\SHA512", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			}
		}
	}

	/// <summary>
	/// Three items on every server version, with no version test.
	/// </summary>
	public class KeyExchangesEnabledList : RegistryItemList
	{
		public KeyExchangesEnabledList()
		{
			Add(new RegistryItem("Diffie-Hellman", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\KeyExchangeAlgorithms\\Diffie-Hellman", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
			Add(new RegistryItem("PKCS", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\KeyExchangeAlgorithms\\PKCS", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));			
			Add(new RegistryItem("ECDH", Microsoft.Win32.Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\SecurityProviders\\SCHANNEL\\KeyExchangeAlgorithms\\ECDH", "Enabled", Microsoft.Win32.RegistryValueKind.DWord));
		}
	}

	/// <summary>
	/// A plain string list whose only content is the literal array below. It never reads or writes
	/// the registry itself.
	/// </summary>
	public class SslSystemCipherList : List<string>
	{
		public void Load()
		{
			// Clearing first means repeated calls, such as LoadAll followed by SetDefaultValues,
			// leave one copy of each name instead of doubling the list.
			Clear();
			AddRange(new [] {
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P521",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P384",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA384_P256",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA_P521",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA_P384",
				"TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA_P256",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA256_P521",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA256_P384",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA256_P256",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA_P521",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA_P384",
				"TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA_P256",
				"TLS_RSA_WITH_AES_256_GCM_SHA384",
				"TLS_RSA_WITH_AES_128_GCM_SHA256",
				"TLS_RSA_WITH_AES_256_CBC_SHA256",
				"TLS_RSA_WITH_AES_256_CBC_SHA",
				"TLS_RSA_WITH_AES_128_CBC_SHA256",
				"TLS_RSA_WITH_AES_128_CBC_SHA",
				"TLS_RSA_WITH_3DES_EDE_CBC_SHA",
				"TLS_ECDHE_ECDSA_WITH_AES_256_GCM_SHA384_P521",
				"TLS_ECDHE_ECDSA_WITH_AES_256_GCM_SHA384_P384",
				"TLS_ECDHE_ECDSA_WITH_AES_128_GCM_SHA256_P521",
				"TLS_ECDHE_ECDSA_WITH_AES_128_GCM_SHA256_P384",
				"TLS_ECDHE_ECDSA_WITH_AES_128_GCM_SHA256_P256",
				"TLS_ECDHE_ECDSA_WITH_AES_256_CBC_SHA384_P521",
				"TLS_ECDHE_ECDSA_WITH_AES_256_CBC_SHA384_P384",
				"TLS_ECDHE_ECDSA_WITH_AES_256_CBC_SHA_P521",
				"TLS_ECDHE_ECDSA_WITH_AES_256_CBC_SHA_P384",
				"TLS_ECDHE_ECDSA_WITH_AES_256_CBC_SHA_P256",
				"TLS_ECDHE_ECDSA_WITH_AES_128_CBC_SHA256_P521",
				"TLS_ECDHE_ECDSA_WITH_AES_128_CBC_SHA256_P384",
				"TLS_ECDHE_ECDSA_WITH_AES_128_CBC_SHA256_P256",
				"TLS_ECDHE_ECDSA_WITH_AES_128_CBC_SHA_P521",
				"TLS_ECDHE_ECDSA_WITH_AES_128_CBC_SHA_P384",
				"TLS_ECDHE_ECDSA_WITH_AES_128_CBC_SHA_P256",
				"TLS_DHE_RSA_WITH_AES_256_GCM_SHA384",
				"TLS_DHE_RSA_WITH_AES_128_GCM_SHA256",
				"TLS_DHE_DSS_WITH_AES_256_CBC_SHA256",
				"TLS_DHE_DSS_WITH_AES_256_CBC_SHA",
				"TLS_DHE_DSS_WITH_AES_128_CBC_SHA256",
				"TLS_DHE_DSS_WITH_AES_128_CBC_SHA",
				"TLS_DHE_DSS_WITH_3DES_EDE_CBC_SHA",
				"TLS_RSA_WITH_RC4_128_SHA",
			});
		}
	}

	public class SslPolicyCipherList : List<string>
	{
		/// <summary>
		/// The single string value "Functions". It is built with a null name because it is never
		/// looked up by name in a list.
		/// </summary>
		private RegistryItem sslCipherList;

		public SslPolicyCipherList()
		{
			sslCipherList = new RegistryItem(null, Microsoft.Win32.Registry.LocalMachine, "SOFTWARE\\Policies\\Microsoft\\Cryptography\\Configuration\\SSL\\00010002", "Functions", Microsoft.Win32.RegistryValueKind.String);
		}

		/// <summary>
		/// Reads the value and splits it on commas only. "A,B" gives two entries, while "A,,B"
		/// gives three with an empty middle one, and spaces around names are kept. A null, empty or
		/// non-string Value leaves the list empty.
		/// </summary>
		public void Load()
		{
			Clear();
			sslCipherList.Load();
			string ciphers = sslCipherList.Value as string;
			if (!string.IsNullOrEmpty(ciphers))
				AddRange(ciphers.Split(','));
		}

		/// <summary>
		/// A non-empty list is joined with commas, the inverse of Load's split, so ["A","B"] is
		/// stored as "A,B". An empty list sets the value to null rather than to an empty string
		/// before Save is called.
		/// </summary>
		public void Save()
		{
			if (Count > 0)
				sslCipherList.Value = string.Join(",", ToArray());
			else
				sslCipherList.Value = null;
			sslCipherList.Save();
		}
	}

}
