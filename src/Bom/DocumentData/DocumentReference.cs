/*
 * Binds DOC21; each reference is a direct row child, starting as an empty list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.DocumentData
{
    public class DocumentReference
    {
        [XmlElement(ElementName = "row")]
        public List<DocumentReferenceDetails> Details { get; set; } = [];
    }
}
