using System.Xml.Serialization;
using Welrizo.Common.Utils;

namespace IISCrypto.Common.Models
{
    /// <summary>
    /// A named configuration entry valid between two Windows Server versions; Unknown leaves a
    /// bound open.
    /// </summary>
    public class ConfigurationItemModel
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("minimumOSVersion")]
        public WindowsServerVersion MinimumOSVersion { get; set; }

        [XmlAttribute("maximumOSVersion")]
        public WindowsServerVersion MaximumOSVersion { get; set; }
    }
}
