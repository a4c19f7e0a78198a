/*
 * Shared helpers that name special template items and define the string vocabularies for the
 * checked and unchecked states. They also look up, create, copy and update TemplateItemModel
 * entries by name. Values are carried as strings, and the three-way TemplateCheckState bridges the
 * vocabularies: a value is parsed with one pair of arrays and rendered with another.
 */
using IISCrypto.Common.Models;
using Welrizo.Common.Utils;
using System.Collections.Generic;
using System.Linq;

namespace IISCrypto.Common
{
    public static class TemplateUtils
    {
        /// <summary>
        /// Item names used as lookup keys; they must match the Name strings in the configuration
        /// and in templates exactly, because lookups compare with ==.
        /// </summary>
        public const string DheMinimumKeyLengthName = "DHE Minimum Key Length";

        public const string FipsAlgorithmPolicy = "FIPS Algorithm Policy";

        public const string OverrideEnabled = "Override Enabled";
        
        public const string OsCipherSuites = "OS Cipher Suites";
        
        public const string ConfiguredCipherSuites = "Configured Cipher Suites";

        /// <summary>
        /// Callers write index 0 of each array for that state, and any further entries are only
        /// accepted when reading. Enabled settings accept "-1" or "1" as checked. The
        /// DisabledByDefault pair is inverted, with "0" for checked and "1" for unchecked.
        /// </summary>
        public static readonly string[] BoolCheckedValues = new string[]
        {
            "1"
        };

        public static readonly string[] BoolUncheckedValues = new string[]
        {
            "0"
        };

        public static readonly string[] SchannelCheckedEnabledValues = new string[]
        {
            "-1",
            "1"
        };

        public static readonly string[] SchannelUncheckedEnabledValues = new string[]
        {
            "0"
        };

        public static readonly string[] SchannelCheckedDisabledByDefaultValues = new string[]
        {
            "0"
        };

        public static readonly string[] SchannelUncheckedDisabledByDefaultValues = new string[]
        {
            "1"
        };

        public static void CopyTemplateItem(TemplateItemModel sourceTemplateItem, TemplateItemModel destinationTemplateItem)
        {
            destinationTemplateItem.Name = sourceTemplateItem.Name;
            destinationTemplateItem.MinimumOSVersion = sourceTemplateItem.MinimumOSVersion;
            destinationTemplateItem.MaximumOSVersion = sourceTemplateItem.MaximumOSVersion;
            destinationTemplateItem.Value = sourceTemplateItem.Value;
        }

        /// <summary>
        /// Checked wins when a value is in both arrays, and a value in neither, including null, is
        /// Indeterminate. With the enabled vocabulary, "1" gives Checked and "2" gives
        /// Indeterminate.
        /// </summary>
        public static TemplateCheckState StringToCheckState(string value, string[] checkedValues, string[] uncheckedValues)
        {
            if (checkedValues.Contains(value))
            {
                return TemplateCheckState.Checked;
            }
            if (uncheckedValues.Contains(value))
            {
                return TemplateCheckState.Unchecked;
            }
            return TemplateCheckState.Indeterminate;
        }

        public static TemplateCheckState StringToCheckState(string value)
        {
            return StringToCheckState(value, BoolCheckedValues, BoolUncheckedValues);
        }

        /// <summary>
        /// Indeterminate, or any other state, maps to null, which Manager.SetRegistryValue treats
        /// as deleting the value.
        /// </summary>
        public static string CheckStateToString(TemplateCheckState state, string checkedValue, string uncheckedValue)
        {
            switch (state)
            {
                case TemplateCheckState.Checked:
                    return checkedValue;
                case TemplateCheckState.Unchecked:
                    return uncheckedValue;
                default:
                    return null;
            }
        }

        public static string CheckStateToString(TemplateCheckState state)
        {
            return CheckStateToString(state, BoolCheckedValues[0], BoolUncheckedValues[0]);
        }

        /// <summary>
        /// The name match is exact and case-sensitive. SingleOrDefault returns null when no item
        /// matches and throws when two items share the name.
        /// </summary>
        public static RegistryItemModel FindRegistryItemByName(List<RegistryItemModel> registryItems, string name)
        {
            return registryItems.SingleOrDefault((RegistryItemModel ri) => ri.Name == name);
        }

        /// <summary>
        /// The array overloads copy the array into a list before searching.
        /// </summary>
        public static RegistryItemModel FindRegistryItemByName(RegistryItemModel[] registryItems, string name)
        {
            return FindRegistryItemByName(registryItems.ToList(), name);
        }

        public static TemplateItemModel FindTemplateItemByName(List<TemplateItemModel> templateItems, string name)
        {
            return templateItems.SingleOrDefault((TemplateItemModel ti) => ti.Name == name);
        }

        public static TemplateItemModel FindTemplateItemByName(TemplateItemModel[] templateItems, string name)
        {
            return FindTemplateItemByName(templateItems.ToList(), name);
        }

        public static TemplateItemModel CreateTemplateItem(string name, WindowsServerVersion minimumOSVersion, WindowsServerVersion maximumOSVersion, string value)
        {
            return new TemplateItemModel
            {
                Name = name,
                MinimumOSVersion = minimumOSVersion,
                MaximumOSVersion = maximumOSVersion,
                Value = value
            };
        }

        /// <summary>
        /// An unknown name is ignored without error.
        /// </summary>
        public static void SetTemplateItemValue(List<TemplateItemModel> templateItems, string name, string value)
        {
            TemplateItemModel item = FindTemplateItemByName(templateItems, name);
            if (item != null)
            {
                item.Value = value;
            }
        }
    }
}
