using System.Xml.Serialization;

namespace MobileCMSServiceReference
{
    /// <summary>
    /// The config type of the CMS service's contract; MobileCMS_DTO.Objects.AppConfig extends it.
    /// Its XML namespace keeps the two AppConfig names apart.
    /// </summary>
    [XmlType(Namespace = "MobileCMSServiceReference")]
    public class AppConfig
    {
    }
}
