/*
 * Holds two registry items, each written as its own XML element.
 */
using System.Xml.Serialization;

namespace IISCrypto.Common.Models
{
    public class CipherSuitesRegistryModel
    {
        /// <summary>
        /// XmlSerializer leaves out either element when its property is null.
        /// </summary>
        [XmlElement("osCipherSuites")]
        public RegistryItemModel OsCipherSuites { get; set; }

        [XmlElement("configuredCipherSuites")]
        public RegistryItemModel ConfiguredCipherSuites { get; set; }
    }
}
