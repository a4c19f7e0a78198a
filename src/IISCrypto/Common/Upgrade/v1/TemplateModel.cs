/*
 * Holds the version 1 template layout, which shares the iisCryptoTemplate root name with the
 * current format; its cipher suites are CipherItemModel entries named cipherSuiteItem rather than
 * generic template items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IISCrypto.Common.Upgrade.v1 {
  [XmlRoot("iisCryptoTemplate")]
  public class TemplateModel {
    public const int ModelVersion = 1;
    public TemplateModel() {
      Header = new HeaderModel();
      Schannel = new SchannelModel();
      CipherSuites = new List<CipherItemModel>();
    }

    [XmlAttribute("version")]
    public int Version { get; set; }
    [XmlElement("header")]
    public HeaderModel Header { get; set; }
    [XmlElement("schannel")]
    public SchannelModel Schannel { get; set; }
    [XmlArray(ElementName = "cipherSuites")]
    [XmlArrayItem(ElementName = "cipherSuiteItem")]
    public List<CipherItemModel> CipherSuites { get; set; }
  }
}
