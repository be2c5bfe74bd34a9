/*
 * Roots a document under a BOM element, passes ObjType.ODOC to the base model, and maps PrimaryKey
 * onto the header's DocEntry.
 */
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Enums;
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.DocumentData
{
    [Serializable, XmlRoot("BOM", IsNullable = true)]
    public class DocumentEnvelope : BomModel, IBom
    {
        [XmlElement(ElementName = "BO")]
        public DocumentBusinessObject BusinessObject { get; set; } = new();

        public DocumentEnvelope() : base(ObjType.ODOC) { }

        [XmlIgnore, JsonIgnore]
        public dynamic PrimaryKey
        {
            get
            {
                return BusinessObject.Header.Details.DocEntry;
            }
            // The dynamic value is converted to int? at run time: null clears DocEntry, and a
            // value with no conversion to int? throws a runtime binder exception.
            set
            {
                BusinessObject.Header.Details.DocEntry = value;
            }
        }
    }
}
