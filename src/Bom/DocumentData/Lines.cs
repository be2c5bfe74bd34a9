/*
 * Binds DOC1; each line is a direct row child, starting as an empty list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.DocumentData
{
    public class Lines
    {
        [XmlElement(ElementName = "row")]
        public List<LineDetails> Details { get; set; } = [];
    }
}
