/*
 * Root of a service call's XML, mapping AdmInfo and the OSCL header element, both created empty so
 * neither starts null.
 */
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Bom.Shared;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ServiceCalls
{
    public class Bo : IBo
    {
        [XmlElement(ElementName = "AdmInfo")]
        public AdmInfo AdmInfo { get; set; } = new AdmInfo();

        [XmlElement(ElementName = "OSCL")]
        public Header Header { get; set; } = new Header();
    }
}
