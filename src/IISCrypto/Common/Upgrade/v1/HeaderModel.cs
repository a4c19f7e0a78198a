/*
 * XML elements of a version-1 template header, copied unchanged into the current header by
 * UpgradeV1Template. LastUpdated and BuiltIn are value types, so missing elements leave their
 * defaults.
 */
using Welrizo.Common.Serialization;
using Welrizo.Common.Utils;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace IISCrypto.Common.Upgrade.v1
{
    public class HeaderModel
    {
        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("author")]
        public string Author { get; set; }

        [XmlElement("lastUpdated")]
        public DateTime LastUpdated { get; set; }

        [XmlElement("description")]
        public string Description { get; set; }

        [XmlElement("builtIn")]
        public bool BuiltIn { get; set; }
    }
}
