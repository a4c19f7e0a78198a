/*
 * Version-1 Schannel section that groups client and server protocol, cipher, hash and key-exchange
 * entries. Each group is serialized as a named element with schannelItem children.
 * UpgradeV1Template reads it only as the source of an upgrade.
 */
using Welrizo.Common.Serialization;
using Welrizo.Common.Utils;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace IISCrypto.Common.Upgrade.v1
{
    public class SchannelModel
    {
        /// <summary>
        /// Lists start empty, so a template that lacks one of the group elements still gives an
        /// empty list, and the upgrade can iterate it without null checks.
        /// </summary>
        public SchannelModel()
        {
            this.ClientProtocols = new List<CipherItemModel>();
            this.ServerProtocols = new List<CipherItemModel>();
            this.Ciphers = new List<CipherItemModel>();
            this.Hashes = new List<CipherItemModel>();
            this.KeyExchanges = new List<CipherItemModel>();
        }

        [XmlAttribute("setClientProtocols")]
        public bool SetClientProtocols { get; set; }

        [XmlArray(ElementName = "clientProtocols")]
        [XmlArrayItem(ElementName = "schannelItem")]
        public List<CipherItemModel> ClientProtocols { get; set; }

        [XmlArray(ElementName = "serverProtocols")]
        [XmlArrayItem(ElementName = "schannelItem")]
        public List<CipherItemModel> ServerProtocols { get; set; }

        [XmlArray(ElementName = "ciphers")]
        [XmlArrayItem(ElementName = "schannelItem")]
        public List<CipherItemModel> Ciphers { get; set; }

        [XmlArray(ElementName = "hashes")]
        [XmlArrayItem(ElementName = "schannelItem")]
        public List<CipherItemModel> Hashes { get; set; }

        [XmlArray(ElementName = "keyExchanges")]
        [XmlArrayItem(ElementName = "schannelItem")]
        public List<CipherItemModel> KeyExchanges { get; set; }
    }
}
