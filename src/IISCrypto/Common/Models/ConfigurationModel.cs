/*
 * Describes the XML shape of a configuration document rooted at iisCryptoConfiguration, read and
 * written through XmlSerializer. The root holds the template file list, the Schannel registry
 * groups and several flat registry arrays. Each registry entry is a RegistryItemModel whose key,
 * value kind and value name travel as attributes. Every collection is an array wrapped in a named
 * element with one child per item, e.g. <ciphers><registryItem .../></ciphers>. None of the
 * classes has a constructor, so an array stays null when its wrapper element is absent from the
 * file.
 */
using System.Xml.Serialization;

namespace IISCrypto.Common.Models {
  /// <summary>
  /// One template entry whose five properties are all XML attributes, so a missing attribute leaves
  /// the string null and BuiltIn false.
  /// </summary>
  public class TemplateFileItemModel {
    [XmlAttribute("name")]
    public string Name { get; set; }
    [XmlAttribute("cliName")]
    public string CliName { get; set; }
    [XmlAttribute("resourceName")]
    public string ResourceName { get; set; }
    [XmlAttribute("builtIn")]
    public bool BuiltIn { get; set; }
    [XmlAttribute("fileName")]
    public string FileName { get; set; }
  }
  /// <summary>
  /// Adds key type, key name, value kind and value name as attributes to the members inherited from
  /// ConfigurationItemModel.
  /// </summary>
  public class RegistryItemModel: ConfigurationItemModel {
    [XmlAttribute("keyType")]
    public RegistryKeyTypeModel KeyType { get; set; }
    [XmlAttribute("keyName")]
    public string KeyName { get; set; }
    [XmlAttribute("valueKind")]
    public RegistryValueKindModel ValueKind { get; set; }
    [XmlAttribute("valueName")]
    public string ValueName { get; set; }
  }
  /// <summary>
  /// Groups Schannel registry entries by area; client and server protocols each have separate
  /// enabled and disabled-by-default arrays.
  /// </summary>
  public class SchannelRegistryModel {
    [XmlArray(ElementName = "clientProtocolsEnabled")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] ClientProtocolsEnabled { get; set; }
    [XmlArray(ElementName = "clientProtocolsDisabledByDefault")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] ClientProtocolsDisabledByDeafault { get; set; }
    [XmlArray(ElementName = "serverProtocolsEnabled")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] ServerProtocolsEnabled { get; set; }
    [XmlArray(ElementName = "serverProtocolsDisabledByDefault")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] ServerProtocolsDisabledByDefault { get; set; }
    [XmlArray(ElementName = "ciphers")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] Ciphers { get; set; }
    [XmlArray(ElementName = "hashes")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] Hashes { get; set; }
    [XmlArray(ElementName = "keyExchanges")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] KeyExchanges { get; set; }
  }
  [XmlRoot("iisCryptoConfiguration")]
  public class ConfigurationModel {
    [XmlArray(ElementName = "templates")]
    [XmlArrayItem(ElementName = "templateFileItem")]
    public TemplateFileItemModel[] Templates { get; set; }
    [XmlElement("schannelRegistry")]
    public SchannelRegistryModel SchannelRegistry { get; set; }
    [XmlArray(ElementName = "advancedConfiguration")]
    [XmlArrayItem(ElementName = "configurationItem")]
    public ConfigurationItemModel[] AdvancedConfiguration { get; set; }
    [XmlArray(ElementName = "advancedRegistry")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] AdvancedRegistry { get; set; }
    [XmlArray(ElementName = "cipherSuitesRegistry")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] CipherSuitesRegistry { get; set; }
    [XmlArray(ElementName = "osCipherSuitesRegistry")]
    [XmlArrayItem(ElementName = "registryItem")]
    public RegistryItemModel[] OsCipherSuitesRegistry { get; set; }
  }
}
