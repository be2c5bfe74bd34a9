/*
 * Roots a business partner under a BOM element, passes ObjType.OCRD to the base model, and maps
 * PrimaryKey onto the header's CardCode.
 */
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Enums;
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.BusinessPartner
{
    [Serializable, XmlRoot("BOM", IsNullable = true)]
    public class PartnerEnvelope : BomModel, IBom
    {
        [XmlElement(ElementName = "BO")]
        public PartnerBusinessObject BusinessObject { get; set; } = new();

        public PartnerEnvelope() : base(ObjType.OCRD) { }

        [XmlIgnore, JsonIgnore]
        public dynamic PrimaryKey
        {
            get
            {
                return BusinessObject.Header.Details.CardCode;
            }
            // Assigns through dynamic binding, so a value the CardCode property cannot take fails
            // at run time rather than at compile time.
            set
            {
                BusinessObject.Header.Details.CardCode = value;
            }
        }
    }
}
