/*
 * Reads only the version attribute of a template's root element, ignoring everything else.
 */
using Welrizo.Common.Serialization;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace IISCrypto.Common.Upgrade
{
    [XmlRoot("iisCryptoTemplate")]
    public class TemplateVersionModel
    {
        [XmlAttribute("version")]
        public int Version { get; set; }
    }
}
