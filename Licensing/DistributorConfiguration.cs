/*
 * Maps a configuration XML document for XmlSerializer, where appSettings holds repeated add
 * elements, each read into a key and value pair.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RalbeMex.Licensing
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
        /// Each add child becomes one list entry, with no wrapper element around them.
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
