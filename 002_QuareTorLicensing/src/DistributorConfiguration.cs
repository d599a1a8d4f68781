/*
 * Maps a configuration XML document for XmlSerializer: a root holding an appSettings element,
 * whose repeated add elements carry key and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuareTor.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }
    public class AppSettings
    {
        /// <summary>
        /// Repeated add elements become list entries in document order.
        /// </summary>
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
