/*
 * Binds the ODOC header as a single row element.
 */
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.DocumentData
{
    public class Header
    {
        [XmlElement(ElementName = "row")]
        public HeaderDetails Details { get; set; } = new();
    }
}
