/*
 * Groups the business partner sections under the BO element: admin info, the OCRD header, CRD1
 * addresses and OCPR contacts, each created empty so none starts null.
 */
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Bom.Shared;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.BusinessPartner
{
    public class PartnerBusinessObject : IBo
    {
        [XmlElement(ElementName = "AdmInfo")]
        public AdmInfo AdmInfo { get; set; } = new();

        [XmlElement(ElementName = "OCRD")]
        public Header Header { get; set; } = new();

        [XmlElement(ElementName = "CRD1")]
        public Addresses Addresses { get; set; } = new();

        [XmlElement(ElementName = "OCPR")]
        public ContactPersons ContactPersons { get; set; } = new();
    }
}
