/*
 * Binds CRD1; each address is a direct row child, with no inner list element.
 */
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.BusinessPartner
{
    [XmlRoot(ElementName = "CRD1")]
    public class Addresses
    {
        [XmlElement(ElementName = "row")]
        public AddressDetails[] Details { get; set; } = [];
    }
}
