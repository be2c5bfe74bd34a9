/*
 * Holds one document line with the keys linking it to its base and target documents. All keys are
 * nullable, so a missing element reads as null rather than 0. UserFields stays out of XML and
 * starts empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.DocumentData
{
    public class LineDetails
    {
        [XmlElement(ElementName = "DocEntry")]
        public int? DocEntry { get; set; }

        [XmlElement(ElementName = "LineNum")]
        public int? LineNum { get; set; }

        [XmlElement(ElementName = "BaseEntry")]
        public int? BaseEntry { get; set; }

        [XmlElement(ElementName = "BaseType")]
        public int? BaseType { get; set; }

        [XmlElement(ElementName = "TargetType")]
        public int? TargetType { get; set; }

        /// <summary>
        /// Binds to the element spelled TrgetEntry; XML names must match exactly.
        /// </summary>
        [XmlElement(ElementName = "TrgetEntry")]
        public int? TargetEntry { get; set; }

        [XmlIgnore]
        public Dictionary<string, object> UserFields { get; set; } = [];
    }
}
