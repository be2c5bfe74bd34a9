/*
 * Groups a document's sections under the BO element: admin info, the ODOC header, DOC1 lines and
 * DOC21 references, each created empty so none starts null.
 */
using ZALBETO.SBO.Bom.Shared;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.DocumentData
{
    public class DocumentBusinessObject
    {
        [XmlElement(ElementName = "AdmInfo")]
        public AdmInfo AdmInfo { get; set; } = new();

        [XmlElement(ElementName = "ODOC")]
        public Header Header { get; set; } = new();

        [XmlElement(ElementName = "DOC1")]
        public Lines Lines { get; set; } = new();

        [XmlElement(ElementName = "DOC21")]
        public DocumentReference DocumentReferences { get; set; } = new();
    }
}
