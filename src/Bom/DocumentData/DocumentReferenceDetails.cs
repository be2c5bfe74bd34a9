using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.DocumentData
{
    /// <summary>
    /// One reference row linking this document to another document.
    /// </summary>
    public class DocumentReferenceDetails
    {
        [XmlElement(ElementName = "DocEntry")]
        public int DocEntry { get; set; }

        [XmlElement(ElementName = "ObjectType")]
        public int ObjectType { get; set; }

        /// <summary>
        /// Spelled "LogInstanc" in the XML. The property name does not need to match it.
        /// </summary>
        [XmlElement(ElementName = "LogInstanc")]
        public int LogInstance { get; set; }

        [XmlElement(ElementName = "LineNum")]
        public int LineNum { get; set; }

        /// <summary>
        /// Reference document key. In case of cascading references this could be the key of the assisting document, which connects the current document to a basic document.
        /// </summary>
        [XmlElement(ElementName = "RefDocEntr", IsNullable = true)]
        public int? RefDocEntry { get; set; }

        /// <summary>
        /// Reference document number. In case of cascading references this could be the number of the assisting document, which connects the current document to a basic document.
        /// </summary>
        [XmlElement(ElementName = "RefDocNum", IsNullable = true)]
        public int? RefDocNum { get; set; }

        /// <summary>
        /// Not nullable, so an element that is absent deserializes as 0.
        /// </summary>
        [XmlElement(ElementName = "ExtDocNum")]
        public int ExtDocNum { get; set; }

        /// <summary>
        /// Reference document type.
        /// </summary>
        [XmlElement(ElementName = "RefType")]
        public string RefType { get; set; } = string.Empty;

        /// <summary>
        /// Reference document object type.
        /// </summary>
        [XmlElement(ElementName = "RefObjType")]
        public int RefObjType { get; set; }

        /// <summary>
        /// An integer date that is not parsed into a DateTime.
        /// </summary>
        [XmlElement(ElementName = "IssueDate")]
        public int IssueDate { get; set; }

        /// <summary>
        /// Reference number. The main document and all referring documents will by connected through the same reference number. E.g. a sales opportunity, its quotations, orders, credit memos, and incoming payments will all have the same reference number.
        /// </summary>
        [XmlElement(ElementName = "Number", IsNullable = true)]
        public int? Number { get; set; }

        /// <summary>
        /// When the reference number is not set by the user, BOE automatically assigns a new number; the default is as a manual reference number type.
        /// </summary>
        [XmlElement(ElementName = "LinkRefTyp")]
        public int LinkRefTyp { get; set; }

        /// <summary>
        /// Customer and vendor reference number, which could be different for each document with the same reference number.
        /// </summary>
        [XmlElement(ElementName = "Remark")]
        public string Remark { get; set; } = string.Empty;
    }
}
