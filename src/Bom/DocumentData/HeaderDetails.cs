/*
 * Holds one document header row: keys, dates, tracking and customer references, and the shipping
 * code. UiShippingName and UserFields are skipped by XmlSerializer, so they are never read from or
 * written to XML. UserFields starts as an empty dictionary.
 */
using ZALBETO.Core.ValueObjects;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.DocumentData
{
    public class HeaderDetails
    {
        [XmlElement(ElementName = "DocEntry")]
        public int? DocEntry { get; set; }

        [XmlElement(ElementName = "DocNum")]
        public int? DocNum { get; set; }

        [XmlElement(ElementName = "DocDate")]
        public DateTimeString? DocDate { get; set; }

        [XmlElement(ElementName = "DocDueDate")]
        public DateTimeString? DocDueDate { get; set; }

        [XmlElement(ElementName = "TaxDate")]
        public DateTimeString? TaxDate { get; set; }

        [XmlElement(ElementName = "TrackNo")]
        public string? TrackingNumber { get; set; }

        [XmlElement(ElementName = "NumAtCard")]
        public string? CustomerRefNo { get; set; }

        [XmlElement(ElementName = "TrnspCode")]
        public int? ShippingCode { get; set; }

        [XmlIgnore]
        public string? UiShippingName { get; set; }

        [XmlIgnore]
        public Dictionary<string, object> UserFields { get; set; } = [];
    }
}
