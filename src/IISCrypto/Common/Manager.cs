/*
 * Reads and writes the Schannel, cipher suite and related registry settings listed in an embedded
 * XML configuration, and holds them as one in-memory TemplateModel. The constructor parses the
 * configuration, lists the template files next to the assembly and takes a snapshot of the
 * registry into currentTemplate. Later calls edit that snapshot, apply it with
 * SaveCurrentTemplateToOS, write it as an XML template file, or export the live registry as
 * .reg-style text. Loading into the template and saving from it both go through the
 * configuration's RegistryItemModel entries, filtered by EnvironmentUtils.OSVersionValid. Loading
 * a template always starts from a fresh OS snapshot and then overlays the file's values on it.
 */
using IISCrypto.Common.Models;
using IISCrypto.Common.Upgrade;
using Microsoft.Win32;
using Welrizo.Common.Reflection;
using Welrizo.Common.Serialization;
using Welrizo.Common.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace IISCrypto.Common
{
    public class Manager
    {
        /// <summary>
        /// File mask used to find user templates beside the assembly; templates added or loaded by
        /// an explicit file name are not checked against it.
        /// </summary>
        public const string TemplateFileSearchPattern = "*.ictpl";

        public static readonly Guid ApplicationGuid = new Guid("562FB275-25E5-4702-8119-9728DD8B1B07");

        /// <summary>
        /// Parsed once in the constructor from the embedded resource and never replaced; it gives
        /// each setting name its registry hive, key, value name, value kind and OS range.
        /// </summary>
        private ConfigurationModel configuration;

        /// <summary>
        /// Template files found beside the assembly, plus any added through
        /// AddUserTemplateFromFileName.
        /// </summary>
        private List<TemplateFileItemModel> userTemplates;

        /// <summary>
        /// Working copy used by every load, save and apply method. LoadCurrentTemplateFromOS
        /// replaces it with a new object, so a reference taken earlier from CurrentTemplate goes
        /// stale after LoadTemplateFromString.
        /// </summary>
        private TemplateModel currentTemplate;

        public TemplateFileItemModel[] BuiltInTemplates => configuration.Templates;

        public List<TemplateFileItemModel> UserTemplates => userTemplates;

        public TemplateModel CurrentTemplate => currentTemplate;

        /// <summary>
        /// Order matters: configuration must be parsed before LoadCurrentTemplateFromOS, which
        /// reads every registry list from it, and userTemplates must exist before it is filled.
        /// </summary>
        public Manager()
        {
            userTemplates = new List<TemplateFileItemModel>();
            configuration = Serializer.XmlStringToObject<ConfigurationModel>(Properties.Resources.Configuration);
            LoadUserTemplatesFromCurrentFolder();
            LoadCurrentTemplateFromOS();
        }

        /// <summary>
        /// Maps the model's hive enum to the matching root key, and any unlisted value falls back
        /// to HKEY_LOCAL_MACHINE. Root keys are shared static objects, so callers dispose only the
        /// subkeys they open.
        /// </summary>
        private RegistryKey GetRegistryKey(RegistryKeyTypeModel keyType)
        {
            switch (keyType)
            {
                case RegistryKeyTypeModel.ClassesRoot:
                    return Registry.ClassesRoot;
                case RegistryKeyTypeModel.CurrentUser:
                    return Registry.CurrentUser;
                case RegistryKeyTypeModel.LocalMachine:
                    return Registry.LocalMachine;
                default:
                    return Registry.LocalMachine;
            }
        }

        /// <summary>
        /// Opens the key read-only and returns default(T) when the key or value is missing or the
        /// conversion fails. A stored value that is already a T, such as a multi-string read as
        /// string[], is returned as is. Otherwise Convert.ChangeType is tried, so a DWORD 1 read
        /// with T = string becomes "1".
        /// </summary>
        private T GetRegistryValue<T>(RegistryItemModel registryItem)
        {
            using (RegistryKey registryKey = GetRegistryKey(registryItem.KeyType).OpenSubKey(registryItem.KeyName, false))
            {
                if (registryKey == null)
                {
                    return default(T);
                }
                object value = registryKey.GetValue(registryItem.ValueName, null);
                if (value == null)
                {
                    return default(T);
                }
                if (value is T)
                {
                    return (T)value;
                }
                try
                {
                    return (T)Convert.ChangeType(value, typeof(T));
                }
                catch
                {
                    return default(T);
                }
            }
        }

        /// <summary>
        /// A null value means the setting should be absent: the value is deleted if its key exists,
        /// and a missing key or value is not an error. Any other value creates the key path when
        /// needed and is written with the configured kind; any conversion of a string such as "1"
        /// to that kind is left to RegistryKey.SetValue.
        /// </summary>
        private void SetRegistryValue(RegistryItemModel registryItem, object value)
        {
            if (value == null)
            {
                using (RegistryKey registryKey = GetRegistryKey(registryItem.KeyType).OpenSubKey(registryItem.KeyName, true))
                {
                    if (registryKey != null)
                    {
                        registryKey.DeleteValue(registryItem.ValueName, false);
                    }
                }
                return;
            }
            using (RegistryKey registryKey = GetRegistryKey(registryItem.KeyType).CreateSubKey(registryItem.KeyName))
            {
                registryKey.SetValue(registryItem.ValueName, value, (RegistryValueKind)registryItem.ValueKind);
            }
        }

        /// <summary>
        /// Scans only the assembly's own folder, not its subfolders, and first clears the list.
        /// GetFiles returns full paths, so Name and FileName both hold the full path.
        /// </summary>
        private void LoadUserTemplatesFromCurrentFolder()
        {
            userTemplates.Clear();
            userTemplates.AddRange(from f in Directory.GetFiles(Path.GetDirectoryName(CurrentAssembly.Location), TemplateFileSearchPattern)
                                   select new TemplateFileItemModel
                                   {
                                       Name = f,
                                       FileName = f,
                                       BuiltIn = false,
                                   });
        }

        /// <summary>
        /// Appends one template item for each configuration entry whose OS range fits the running
        /// system, taking its value from getItemValue. Entries outside that range are left out
        /// entirely, so the template has no item with that name. Each entry is cast to T, so an
        /// array that holds another subtype throws InvalidCastException.
        /// </summary>
        private void LoadTemplateItemsFromConfiguration<T>(ConfigurationItemModel[] configurationItems, List<TemplateItemModel> templateItems, Func<T, string> getItemValue) where T : ConfigurationItemModel
        {
            foreach (ConfigurationItemModel configurationItem in configurationItems)
            {
                T item = (T)configurationItem;
                if (EnvironmentUtils.OSVersionValid(item.MinimumOSVersion, item.MaximumOSVersion))
                {
                    templateItems.Add(TemplateUtils.CreateTemplateItem(item.Name, item.MinimumOSVersion, item.MaximumOSVersion, getItemValue(item)));
                }
            }
        }

        /// <summary>
        /// Every value is read as a string, so DWORDs become decimal text and a missing key or
        /// value yields null, which TemplateUtils treats as indeterminate.
        /// </summary>
        private void LoadTemplateItemsFromRegistry(RegistryItemModel[] registryItems, List<TemplateItemModel> templateItems)
        {
            LoadTemplateItemsFromConfiguration(registryItems, templateItems, (RegistryItemModel item) => GetRegistryValue<string>(item));
        }

        /// <summary>
        /// Writes each template item to the registry entry with the same name. Items with no
        /// matching entry, or whose entry's OS range excludes this system, are skipped. A null item
        /// value deletes the registry value, and duplicate names in registryItems make
        /// SingleOrDefault throw.
        /// </summary>
        private void SaveTemplateItemsToRegistry(List<TemplateItemModel> templateItems, RegistryItemModel[] registryItems)
        {
            foreach (TemplateItemModel ti in templateItems)
            {
                RegistryItemModel registryItem = TemplateUtils.FindRegistryItemByName(registryItems, ti.Name);
                if (registryItem != null && EnvironmentUtils.OSVersionValid(registryItem.MinimumOSVersion, registryItem.MaximumOSVersion))
                {
                    SetRegistryValue(registryItem, ti.Value);
                }
            }
        }

        /// <summary>
        /// Overlays the values of a loaded template onto items already present from the OS
        /// snapshot. An override item is used only if its own OS range fits and an item with that
        /// name exists, so settings for other OS versions and unknown names are dropped.
        /// CopyTemplateItem replaces the name and the OS range as well as the value.
        /// </summary>
        private void OverrideTemplateItems(List<TemplateItemModel> currentItems, List<TemplateItemModel> overrideItems)
        {
            foreach (TemplateItemModel overrideItem in overrideItems)
            {
                if (EnvironmentUtils.OSVersionValid(overrideItem.MinimumOSVersion, overrideItem.MaximumOSVersion))
                {
                    TemplateItemModel currentItem = TemplateUtils.FindTemplateItemByName(currentItems, overrideItem.Name);
                    if (currentItem != null)
                    {
                        TemplateUtils.CopyTemplateItem(overrideItem, currentItem);
                    }
                }
            }
        }

        /// <summary>
        /// Turns each source value into a check state using the source vocabulary, then writes it
        /// in the destination vocabulary into the destination item with the same name. With the
        /// enabled to disabled-by-default arrays, "-1" or "1" becomes "0" and "0" becomes "1".
        /// Anything else, including null, becomes null, which a later save turns into a deleted
        /// value.
        /// </summary>
        private void ConvertTemplateItems(List<TemplateItemModel> sourceTemplateItems, List<TemplateItemModel> destTemplateItems, string[] sourceCheckedValues, string[] sourceUncheckedValues, string destCheckedValue, string destUncheckedValue)
        {
            foreach (TemplateItemModel sti in sourceTemplateItems)
            {
                TemplateCheckState checkState = TemplateUtils.StringToCheckState(sti.Value, sourceCheckedValues, sourceUncheckedValues);
                TemplateUtils.SetTemplateItemValue(destTemplateItems, sti.Name, TemplateUtils.CheckStateToString(checkState, destCheckedValue, destUncheckedValue));
            }
        }

        /// <summary>
        /// Builds a fresh template from the registry and replaces currentTemplate with it. Advanced
        /// first receives every configuration-only setting valid for this OS with the unchecked
        /// value "0", then the registry-backed Advanced settings are appended to the same list.
        /// OsCipherSuites is read as a raw string[] rather than as template items.
        /// </summary>
        private void LoadCurrentTemplateFromOS()
        {
            currentTemplate = new TemplateModel();
            LoadTemplateItemsFromRegistry(configuration.SchannelRegistry.ClientProtocolsEnabled, currentTemplate.Schannel.ClientProtocolsEnabled);
            LoadTemplateItemsFromRegistry(configuration.SchannelRegistry.ClientProtocolsDisabledByDeafault, currentTemplate.Schannel.ClientProtocolsDisabledByDefault);
            LoadTemplateItemsFromRegistry(configuration.SchannelRegistry.ServerProtocolsEnabled, currentTemplate.Schannel.ServerProtocolsEnabled);
            LoadTemplateItemsFromRegistry(configuration.SchannelRegistry.ServerProtocolsDisabledByDefault, currentTemplate.Schannel.ServerProtocolsDisabledByDefault);
            LoadTemplateItemsFromRegistry(configuration.SchannelRegistry.Ciphers, currentTemplate.Schannel.Ciphers);
            LoadTemplateItemsFromRegistry(configuration.SchannelRegistry.Hashes, currentTemplate.Schannel.Hashes);
            LoadTemplateItemsFromRegistry(configuration.SchannelRegistry.KeyExchanges, currentTemplate.Schannel.KeyExchanges);
            LoadTemplateItemsFromConfiguration(configuration.AdvancedConfiguration, currentTemplate.Advanced, (ConfigurationItemModel item) => TemplateUtils.BoolUncheckedValues[0]);
            LoadTemplateItemsFromRegistry(configuration.AdvancedRegistry, currentTemplate.Advanced);
            LoadTemplateItemsFromRegistry(configuration.CipherSuitesRegistry, currentTemplate.CipherSuites);
            currentTemplate.OsCipherSuites = GetRegistryValue<string[]>(TemplateUtils.FindRegistryItemByName(configuration.OsCipherSuitesRegistry, TemplateUtils.OsCipherSuites));
        }

        /// <summary>
        /// Applies the working template to the registry one group at a time; OsCipherSuites is
        /// never written back.
        /// </summary>
        public void SaveCurrentTemplateToOS()
        {
            SaveTemplateItemsToRegistry(currentTemplate.Schannel.ClientProtocolsEnabled, configuration.SchannelRegistry.ClientProtocolsEnabled);
            SaveTemplateItemsToRegistry(currentTemplate.Schannel.ClientProtocolsDisabledByDefault, configuration.SchannelRegistry.ClientProtocolsDisabledByDeafault);
            SaveTemplateItemsToRegistry(currentTemplate.Schannel.ServerProtocolsEnabled, configuration.SchannelRegistry.ServerProtocolsEnabled);
            SaveTemplateItemsToRegistry(currentTemplate.Schannel.ServerProtocolsDisabledByDefault, configuration.SchannelRegistry.ServerProtocolsDisabledByDefault);
            SaveTemplateItemsToRegistry(currentTemplate.Schannel.Ciphers, configuration.SchannelRegistry.Ciphers);
            SaveTemplateItemsToRegistry(currentTemplate.Schannel.Hashes, configuration.SchannelRegistry.Hashes);
            SaveTemplateItemsToRegistry(currentTemplate.Schannel.KeyExchanges, configuration.SchannelRegistry.KeyExchanges);
            SaveTemplateItemsToRegistry(currentTemplate.Advanced, configuration.AdvancedRegistry);
            SaveTemplateItemsToRegistry(currentTemplate.CipherSuites, configuration.CipherSuitesRegistry);
        }

        /// <summary>
        /// Returns the existing entry whose file name matches case-insensitively, or adds a new
        /// entry that is not built in. Calling it with "A.ictpl" and then "a.ictpl" gives one
        /// entry. The file itself is not read here.
        /// </summary>
        public TemplateFileItemModel AddUserTemplateFromFileName(string fileName)
        {
            TemplateFileItemModel userTemplate = userTemplates.SingleOrDefault((TemplateFileItemModel ut) => string.Equals(ut.FileName, fileName, StringComparison.OrdinalIgnoreCase));
            if (userTemplate == null)
            {
                userTemplate = new TemplateFileItemModel
                {
                    Name = fileName,
                    FileName = fileName,
                    BuiltIn = false
                };
                userTemplates.Add(userTemplate);
            }
            return userTemplate;
        }

        /// <summary>
        /// Settings the file does not mention keep the system's current value because the OS
        /// snapshot is reloaded first. Header fields are copied and each group is overlaid. The
        /// DisabledByDefault lists are then recomputed from the overlaid Enabled lists rather than
        /// read from the file, and this must come after the overrides so it sees the template's
        /// values.
        /// </summary>
        public void LoadTemplateFromString(string template)
        {
            // Upgrading and parsing happen before the snapshot is reloaded, so a malformed or
            // newer template throws before currentTemplate is replaced.
            TemplateModel templateToLoad = Serializer.XmlStringToObject<TemplateModel>(UpgradeTemplate.CheckTemplate(template));
            LoadCurrentTemplateFromOS();
            currentTemplate.Version = templateToLoad.Version;
            currentTemplate.Header.Author = templateToLoad.Header.Author;
            currentTemplate.Header.BuiltIn = templateToLoad.Header.BuiltIn;
            currentTemplate.Header.Description = templateToLoad.Header.Description;
            currentTemplate.Header.LastUpdated = templateToLoad.Header.LastUpdated;
            currentTemplate.Header.Name = templateToLoad.Header.Name;
            OverrideTemplateItems(currentTemplate.Schannel.ClientProtocolsEnabled, templateToLoad.Schannel.ClientProtocolsEnabled);
            OverrideTemplateItems(currentTemplate.Schannel.ServerProtocolsEnabled, templateToLoad.Schannel.ServerProtocolsEnabled);
            OverrideTemplateItems(currentTemplate.Schannel.Ciphers, templateToLoad.Schannel.Ciphers);
            OverrideTemplateItems(currentTemplate.Schannel.Hashes, templateToLoad.Schannel.Hashes);
            OverrideTemplateItems(currentTemplate.Schannel.KeyExchanges, templateToLoad.Schannel.KeyExchanges);
            OverrideTemplateItems(currentTemplate.Advanced, templateToLoad.Advanced);
            OverrideTemplateItems(currentTemplate.CipherSuites, templateToLoad.CipherSuites);
            // For example, a client protocol set to "1" by the template becomes "0" in
            // ClientProtocolsDisabledByDefault.
            ConvertTemplateItems(currentTemplate.Schannel.ClientProtocolsEnabled, currentTemplate.Schannel.ClientProtocolsDisabledByDefault, TemplateUtils.SchannelCheckedEnabledValues, TemplateUtils.SchannelUncheckedEnabledValues, TemplateUtils.SchannelCheckedDisabledByDefaultValues[0], TemplateUtils.SchannelUncheckedDisabledByDefaultValues[0]);
            ConvertTemplateItems(currentTemplate.Schannel.ServerProtocolsEnabled, currentTemplate.Schannel.ServerProtocolsDisabledByDefault, TemplateUtils.SchannelCheckedEnabledValues, TemplateUtils.SchannelUncheckedEnabledValues, TemplateUtils.SchannelCheckedDisabledByDefaultValues[0], TemplateUtils.SchannelUncheckedDisabledByDefaultValues[0]);
        }

        public void LoadTemplateFromFile(string fileName)
        {
            LoadTemplateFromString(File.ReadAllText(fileName));
        }

        /// <summary>
        /// Marks the template as current-version, not built in and updated now in UTC, then
        /// serializes it. When the header name is blank, the file name is used: a blank name saved
        /// to a path ending in Strong.ictpl becomes "Strong". These header changes stay on
        /// currentTemplate after the write.
        /// </summary>
        public void SaveTemplateToFile(string fileName)
        {
            CurrentTemplate.Version = TemplateModel.ModelVersion;
            currentTemplate.Header.BuiltIn = false;
            currentTemplate.Header.LastUpdated = DateTime.UtcNow;
            currentTemplate.Header.Name = string.IsNullOrWhiteSpace(currentTemplate.Header.Name) ? Path.GetFileNameWithoutExtension(fileName) : currentTemplate.Header.Name;
            string xml = Serializer.ObjectToXmlString(currentTemplate);
            File.WriteAllText(fileName, xml);
        }

        /// <summary>
        /// Appends .reg-style text for the live value of each item, independent of currentTemplate,
        /// and throws ArgumentException on a blank key name. A missing key produces a key-deletion
        /// line only when the key name is longer than 20 characters, and nothing otherwise. A
        /// missing value produces a value-deletion line under its key header. A DWORD is written as
        /// eight hex digits, so -1 becomes dword:ffffffff. A string is written between quotes, and
        /// any other kind gets only the key header.
        /// </summary>
        private void ExportItemsFromRegistry(RegistryItemModel[] registryItems, StringBuilder exportBuilder)
        {
            foreach (RegistryItemModel registryItem in registryItems)
            {
                if (string.IsNullOrWhiteSpace(registryItem.KeyName))
                {
                    throw new ArgumentException(Properties.Resources.InvalidKeyName);
                }
                RegistryKey registryKey = GetRegistryKey(registryItem.KeyType);
                using (RegistryKey itemKey = registryKey.OpenSubKey(registryItem.KeyName, false))
                {
                    if (itemKey == null)
                    {
                        if (!string.IsNullOrWhiteSpace(registryKey.Name) && !string.IsNullOrWhiteSpace(registryItem.KeyName) && registryItem.KeyName.Length > 20)
                        {
                            exportBuilder.AppendLine("[-" + registryKey.Name + "\\" + registryItem.KeyName + "]" + Environment.NewLine);
                        }
                        continue;
                    }
                    exportBuilder.AppendLine("[" + itemKey.Name + "]");
                    object value = itemKey.GetValue(registryItem.ValueName, null);
                    if (value == null)
                    {
                        exportBuilder.AppendLine("\"" + registryItem.ValueName + "\"=-" + Environment.NewLine);
                        continue;
                    }
                    switch (itemKey.GetValueKind(registryItem.ValueName))
                    {
                        case RegistryValueKind.DWord:
                            exportBuilder.AppendLine(string.Format("\"{0}\"=dword:{1:x8}{2}", registryItem.ValueName, value, Environment.NewLine));
                            break;
                        case RegistryValueKind.String:
                            exportBuilder.AppendLine(string.Format("\"{0}\"=\"{1}\"{2}", registryItem.ValueName, value, Environment.NewLine));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the resource header, then every configured registry group in a fixed order. Live
        /// values are read, so the file shows the system rather than unsaved edits, and items are
        /// not filtered by OS version.
        /// </summary>
        public void ExportRegistryToFile(string fileName)
        {
            StringBuilder exportBuilder = new StringBuilder();
            exportBuilder.AppendLine(Properties.Resources.ExportRegistryHeader + Environment.NewLine);
            ExportItemsFromRegistry(configuration.SchannelRegistry.Ciphers, exportBuilder);
            ExportItemsFromRegistry(configuration.SchannelRegistry.Hashes, exportBuilder);
            ExportItemsFromRegistry(configuration.SchannelRegistry.KeyExchanges, exportBuilder);
            ExportItemsFromRegistry(configuration.SchannelRegistry.ClientProtocolsEnabled, exportBuilder);
            ExportItemsFromRegistry(configuration.SchannelRegistry.ClientProtocolsDisabledByDeafault, exportBuilder);
            ExportItemsFromRegistry(configuration.SchannelRegistry.ServerProtocolsEnabled, exportBuilder);
            ExportItemsFromRegistry(configuration.SchannelRegistry.ServerProtocolsDisabledByDefault, exportBuilder);
            ExportItemsFromRegistry(configuration.AdvancedRegistry, exportBuilder);
            ExportItemsFromRegistry(configuration.CipherSuitesRegistry, exportBuilder);
            File.WriteAllText(fileName, exportBuilder.ToString());
        }

        /// <summary>
        /// Starts the Windows shutdown command for an immediate restart, with no window and no
        /// shell, and returns without waiting for it.
        /// </summary>
        public void Reboot()
        {
            Process.Start(new ProcessStartInfo("shutdown", "/r /t 0")
            {
                CreateNoWindow = true,
                UseShellExecute = false
            });
        }
    }
}
