/*
 * Converts a version-1 template XML string to the current TemplateModel layout and returns it
 * re-serialized as XML for normal parsing. Schannel lists are copied item by item, with each state
 * mapped to the current string values. The v1 cipher-suite list is collapsed into one
 * comma-separated Configured Cipher Suites item.
 */
using IISCrypto.Common.Models;
using IISCrypto.Common.Upgrade.v1;
using Welrizo.Common.Serialization;
using Welrizo.Common.Utils;
using System.Collections.Generic;

namespace IISCrypto.Common.Upgrade
{
    public class UpgradeV1Template
    {
        /// <summary>
        /// Disabled becomes "0" and Enabled becomes "-1", the first checked value of the enabled
        /// vocabulary. Any other state gives null, which later loads as indeterminate.
        /// </summary>
        private string CipherItemStateToString(CipherItemState state)
        {
            switch(state)
            {
                case CipherItemState.Disabled:
                    return TemplateUtils.BoolUncheckedValues[0];
                case CipherItemState.Enabled:
                    return TemplateUtils.SchannelCheckedEnabledValues[0];
            }
            return null;
        }

        /// <summary>
        /// Copies every item whatever its OS version; the filtering happens later, in
        /// Manager.OverrideTemplateItems.
        /// </summary>
        private void CopyCipherItems(List<v1.CipherItemModel> cipherItems, List<Models.TemplateItemModel> templateItems)
        {
            foreach (v1.CipherItemModel cipherItem in cipherItems)
            {
                templateItems.Add(new Models.TemplateItemModel
                {
                    Name = cipherItem.Name,
                    MinimumOSVersion = cipherItem.MinimumOSVersion,
                    MaximumOSVersion = cipherItem.MaximumOSVersion,
                    Value = CipherItemStateToString(cipherItem.State)
                });
            }
        }

        /// <summary>
        /// Keeps the order of the v1 list and includes only enabled suites valid for the running
        /// OS, so the result depends on the machine doing the upgrade. With A and C enabled and B
        /// disabled the value is "A,C", and with none enabled it is null.
        /// </summary>
        public void AddCipherSuites(List<v1.CipherItemModel> cipherItems, List<Models.TemplateItemModel> templateItems)
        {
            string cipherSuites = null;
            foreach (v1.CipherItemModel cipherItem in cipherItems)
            {
                if (EnvironmentUtils.OSVersionValid(cipherItem.MinimumOSVersion, cipherItem.MaximumOSVersion))
                {
                    if (cipherItem.State == CipherItemState.Enabled)
                    {
                        if (cipherSuites == null)
                        {
                            cipherSuites = cipherItem.Name;
                        }
                        else
                        {
                            cipherSuites = cipherSuites + "," + cipherItem.Name;
                        }
                    }
                }
            }
            templateItems.Add(TemplateUtils.CreateTemplateItem(TemplateUtils.ConfiguredCipherSuites, WindowsServerVersion.Unknown, WindowsServerVersion.Unknown, cipherSuites));
        }

        /// <summary>
        /// Only the header fields, the five Schannel lists and the cipher suites are carried over.
        /// The v1 client and server protocol lists become the Enabled lists, and no
        /// DisabledByDefault or Advanced items are produced here.
        /// </summary>
        public string UpgradeToCurrent(string template)
        {
            v1.TemplateModel sourceTemplate = Serializer.XmlStringToObject<v1.TemplateModel>(template);
            Models.TemplateModel result = new Models.TemplateModel();
            result.Header.Author = sourceTemplate.Header.Author;
            result.Header.BuiltIn = sourceTemplate.Header.BuiltIn;
            result.Header.Description = sourceTemplate.Header.Description;
            result.Header.LastUpdated = sourceTemplate.Header.LastUpdated;
            result.Header.Name = sourceTemplate.Header.Name;
            CopyCipherItems(sourceTemplate.Schannel.Ciphers, result.Schannel.Ciphers);
            CopyCipherItems(sourceTemplate.Schannel.ClientProtocols, result.Schannel.ClientProtocolsEnabled);
            CopyCipherItems(sourceTemplate.Schannel.Hashes, result.Schannel.Hashes);
            CopyCipherItems(sourceTemplate.Schannel.KeyExchanges, result.Schannel.KeyExchanges);
            CopyCipherItems(sourceTemplate.Schannel.ServerProtocols, result.Schannel.ServerProtocolsEnabled);
            AddCipherSuites(sourceTemplate.CipherSuites, result.CipherSuites);
            return Serializer.ObjectToXmlString<Models.TemplateModel>(result);
        }
    }
}
