/*
 * XML shape of one version-1 Schannel or cipher-suite entry, read during upgrade: a name, a state
 * and an optional OS version range, all stored as attributes.
 */
using IISCrypto.Common.Models;
using Welrizo.Common.Serialization;
using Welrizo.Common.Utils;
using System.Xml;
using System.Xml.Serialization;

namespace IISCrypto.Common.Upgrade.v1
{
    public class CipherItemModel
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("state")]
        public CipherItemState State { get; set; }

        [XmlAttribute("minimumOSVersion")]
        public WindowsServerVersion MinimumOSVersion { get; set; }

        [XmlAttribute("maximumOSVersion")]
        public WindowsServerVersion MaximumOSVersion { get; set; }

        /// <summary>
        /// XmlSerializer checks these read-only *Specified properties when writing and leaves out
        /// an OS attribute whose version is Unknown.
        /// </summary>
        [XmlIgnore()]
        public bool MinimumOSVersionSpecified
        {
            get
            {
                return this.MinimumOSVersion != WindowsServerVersion.Unknown;
            }
        }

        [XmlIgnore()]
        public bool MaximumOSVersionSpecified
        {
            get
            {
                return this.MaximumOSVersion != WindowsServerVersion.Unknown;
            }
        }
    }
}
