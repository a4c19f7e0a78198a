/*
 * Defines the current template document rooted at iisCryptoTemplate, mapped through XmlSerializer.
 * A template lists named items with values, each optionally bounded by minimum and maximum Windows
 * Server versions, grouped under Schannel areas, cipher suites and advanced settings. Constructors
 * create every list, so a new template, or one read from XML that lacks a section, has an empty
 * list there rather than null. The header type is the one from the v1 upgrade namespace, so both
 * formats share it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Welrizo.Common.Utils;
using HeaderModel = IISCrypto.Common.Upgrade.v1.HeaderModel;

namespace IISCrypto.Common.Models {
  public class TemplateItemModel {
    [XmlAttribute("name")]
    public string Name { get; set; }
    [XmlAttribute("value")]
    public string Value { get; set; }
    [XmlAttribute("minimumOSVersion")]
    public WindowsServerVersion MinimumOSVersion { get; set; }
    [XmlAttribute("maximumOSVersion")]
    public WindowsServerVersion MaximumOSVersion { get; set; }
    /// <summary>
    /// Follows XmlSerializer's Specified convention: a MinimumOSVersion left at its default zero
    /// value is left out when the template is written.
    /// </summary>
    [XmlIgnore]
    public bool MinimumOSVersionSpecified => MinimumOSVersion != 0;
    [XmlIgnore]
    public bool MaximumOSVersionSpecified => MaximumOSVersion != 0;
  }

  public class SchannelModel {
    public SchannelModel() {
      ClientProtocolsEnabled = new List<TemplateItemModel>();
      ServerProtocolsEnabled = new List<TemplateItemModel>();
      Ciphers = new List<TemplateItemModel>();
      Hashes = new List<TemplateItemModel>();
      KeyExchanges = new List<TemplateItemModel>();
      ClientProtocolsDisabledByDefault = new List<TemplateItemModel>();
      ServerProtocolsDisabledByDefault = new List<TemplateItemModel>();
    }
    [XmlArray(ElementName = "clientProtocols")]
    [XmlArrayItem(ElementName = "templateItem")]
    public List<TemplateItemModel> ClientProtocolsEnabled { get; set; }
    [XmlArray(ElementName = "serverProtocols")]
    [XmlArrayItem(ElementName = "templateItem")]
    public List<TemplateItemModel> ServerProtocolsEnabled { get; set; }
    [XmlArray(ElementName = "ciphers")]
    [XmlArrayItem(ElementName = "templateItem")]
    public List<TemplateItemModel> Ciphers { get; set; }
    [XmlArray(ElementName = "hashes")]
    [XmlArrayItem(ElementName = "templateItem")]
    public List<TemplateItemModel> Hashes { get; set; }
    [XmlArray(ElementName = "keyExchanges")]
    [XmlArrayItem(ElementName = "templateItem")]
    public List<TemplateItemModel> KeyExchanges { get; set; }
    /// <summary>
    /// Not part of the XML; the constructor still creates it empty so code can fill it after
    /// loading.
    /// </summary>
    [XmlIgnore]
    public List<TemplateItemModel> ClientProtocolsDisabledByDefault { get; set; }
    [XmlIgnore]
    public List<TemplateItemModel> ServerProtocolsDisabledByDefault { get; set; }
  }

  [XmlRoot("iisCryptoTemplate")]
  public class TemplateModel {
    /// <summary>
    /// Constant for the format version; Version holds whatever the file says and is not set from
    /// this constant here.
    /// </summary>
    public const int ModelVersion = 3;
    public TemplateModel() {
      Header = new HeaderModel();
      Schannel = new SchannelModel();
      CipherSuites = new List<TemplateItemModel>();
      Advanced = new List<TemplateItemModel>();
    }

    [XmlAttribute("version")]
    public int Version { get; set; }
    [XmlElement("header")]
    public HeaderModel Header { get; set; }
    [XmlElement("schannel")]
    public SchannelModel Schannel { get; set; }
    [XmlArray(ElementName = "advanced")]
    [XmlArrayItem(ElementName = "templateItem")]
    public List<TemplateItemModel> Advanced { get; set; }
    [XmlArray(ElementName = "cipherSuites")]
    [XmlArrayItem(ElementName = "templateItem")]
    public List<TemplateItemModel> CipherSuites { get; set; }
    /// <summary>
    /// Kept only in memory and, unlike the lists, starts null.
    /// </summary>
    [XmlIgnore]
    public string[] OsCipherSuites { get; set; }
  }
}
