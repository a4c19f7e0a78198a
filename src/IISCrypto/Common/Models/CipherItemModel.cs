using Welrizo.Common.Utils;
using System.Xml.Serialization;

namespace IISCrypto.Common.Models
{
    public class CipherItemModel
    {

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("state")]
        public CipherItemState State { get; set; }

        /// <summary>
        /// XmlSerializer reads this NameSpecified pattern, so the minimumOSVersion attribute is
        /// written only when the value is not Unknown.
        /// </summary>
        [XmlIgnore]
        public bool MinimumOSVersionSpecified { get { return MinimumOSVersion != WindowsServerVersion.Unknown; } }

        [XmlAttribute("minimumOSVersion")]
        public WindowsServerVersion MinimumOSVersion { get; set; }

        /// <summary>
        /// Same rule for maximumOSVersion: a value of Unknown leaves the attribute out of the
        /// XML.
        /// </summary>
        [XmlIgnore]
        public bool MaximumOSVersionSpecified { get { return MaximumOSVersion != WindowsServerVersion.Unknown; } }

        [XmlAttribute("maximumOSVersion")]
        public WindowsServerVersion MaximumOSVersion { get; set; }
    }
}
