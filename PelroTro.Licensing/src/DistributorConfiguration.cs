/*
 * Maps an XML document with a configuration root, an appSettings element and its add children into
 * objects for XmlSerializer, each add giving one key and value pair.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PelroTro.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
