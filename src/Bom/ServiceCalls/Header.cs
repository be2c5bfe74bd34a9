using SAPbobsCOM;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ServiceCalls
{
    /// <summary>
    /// Wraps the single header row of a service call.
    /// </summary>
    public class Header
    {
        [XmlElement(ElementName = "row")]
        public HeaderDetails Details { get; set; } = new HeaderDetails();
    }
}
