/*
 * Describes one registry value by a root key, subkey path, value name and kind, and keeps its
 * contents in memory until Load or Save is called; RegistryItemList runs Load or Save on each item
 * in list order. Value is the only mutable part: Load fills it from the registry, and Save writes
 * it back, with null meaning delete.
 */
using System.Collections.Generic;
using Microsoft.Win32;

namespace Welrizo.Common.Win32
{
    public class RegistryItem
    {
        private string name;
        private RegistryKey key;
        private string keyName;
        private string valueName;
        private RegistryValueKind valueKind;
        private object value;

        public string Name
        {
            get { return name; }
        }

        public RegistryKey Key
        {
            get { return key; }
        }

        public string KeyName
        {
            get { return keyName; }
        }

        public string ValueName
        {
            get { return valueName; }
        }

        public RegistryValueKind ValueKind
        {
            get { return valueKind; }
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public RegistryItem(string name, RegistryKey key, string keyName, string valueName, RegistryValueKind valueKind)
        {
            this.name = name;
            this.key = key;
            this.keyName = keyName;
            this.valueName = valueName;
            this.valueKind = valueKind;
        }

        /// <summary>
        /// Opens the subkey read-only. If the subkey is missing, Value keeps its previous contents;
        /// if the subkey exists but the value name does not, GetValue sets Value to null.
        /// </summary>
        public void Load()
        {
            using (RegistryKey subKey = key.OpenSubKey(keyName, false))
            {
                if (subKey != null)
                {
                    value = subKey.GetValue(valueName);
                }
            }
        }

        /// <summary>
        /// A null Value deletes the registry value when the subkey exists, and an absent value is
        /// not an error because throwOnMissingValue is false. Any other Value creates the subkey
        /// path if needed and writes it with the stored kind.
        /// </summary>
        public void Save()
        {
            if (value == null)
            {
                using (RegistryKey subKey = key.OpenSubKey(keyName, true))
                {
                    if (subKey != null)
                    {
                        subKey.DeleteValue(valueName, false);
                    }
                }
            }
            else
            {
                using (RegistryKey subKey = key.CreateSubKey(keyName))
                {
                    // Throws ArgumentException when Value's type does not match valueKind, for
                    // example a string written as DWord.
                    subKey.SetValue(valueName, value, valueKind);
                }                
            }
        }
    }

    /// <summary>
    /// The first exception from Load or Save stops the loop, leaving earlier items done and later
    /// ones untouched.
    /// </summary>
    public class RegistryItemList : List<RegistryItem>
    {
        public void LoadAll()
        {
            foreach (RegistryItem registryItem in this)
            {
                registryItem.Load();
            }
        }

        public void SaveAll()
        {
            foreach (RegistryItem registryItem in this)
            {
                registryItem.Save();
            }
        }
    }
}
