using System.Collections.Generic;
using System.Xml.Serialization;

namespace MobileCMS_DTO.Objects
{
    /// <summary>
    /// The app's config as the CMS delivers it and the app bundles it. It extends the service
    /// contract's AppConfig, so one deserialized object is both.
    /// </summary>
    public class AppConfig : MobileCMSServiceReference.AppConfig
    {
        public string AppId { get; set; }
        public AppType AppType { get; set; }
        public string NavigationBarColor { get; set; }
        public List<ConfigValue> Values { get; set; } = new List<ConfigValue>();
        public List<Section> Sections { get; set; } = new List<Section>();
    }

    public class ConfigValue
    {
        [XmlAttribute]
        public string Key { get; set; }
        [XmlAttribute]
        public string Value { get; set; }
    }

    public class Section
    {
        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public string Title { get; set; }
        [XmlAttribute]
        public MobileCMS_DTO.ContentType ContentType { get; set; }
    }

    public enum AppType
    {
        Dooyookids,
        Dooyoostories,
        Valvira,
        LorraLia,
        GzD,
        Campus,
        Consultant,
        Velrivel
    }
}
