/*
 * Maps one business partner address row to and from XML through XmlSerializer, each property bound
 * to the element named in its attribute. Three extra properties are kept out of both XML and JSON:
 * an identifier built from the card code, type flag and address name, and a typed address kind
 * that reads and writes the one-letter flag. UserFields and Queries are skipped only by
 * XmlSerializer, so Newtonsoft JSON output still carries them. Both start as empty dictionaries
 * rather than null.
 */
using ZALBETO.Core.Security;
using ZALBETO.SBO.Bom.Interfaces;
using Newtonsoft.Json;
using SAPbobsCOM;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.BusinessPartner
{
    [XmlRoot(ElementName = "row")]
    public class AddressDetails : IDetails
    {
        [XmlElement(ElementName = "Address")]
        public string? Address { get; set; }

        [XmlElement(ElementName = "CardCode")]
        public string? CardCode { get; set; }

        [XmlElement(ElementName = "Street")]
        public string? Street { get; set; }

        [XmlElement(ElementName = "Block")]
        public string? Block { get; set; }

        [XmlElement(ElementName = "ZipCode")]
        public string? ZipCode { get; set; }

        [XmlElement(ElementName = "City")]
        public string? City { get; set; }

        [XmlElement(ElementName = "County")]
        public string? County { get; set; }

        [XmlElement(ElementName = "Country")]
        public string? Country { get; set; }

        [XmlElement(ElementName = "State")]
        public string? State { get; set; }

        [XmlElement(ElementName = "UserSign")]
        public int UserSign { get; set; }

        [XmlElement(ElementName = "LogInstanc")]
        public int LogInstanc { get; set; }

        [XmlElement(ElementName = "ObjType")]
        public int ObjType { get; set; }

        [XmlElement(ElementName = "LicTradNum")]
        public string? LicTradNum { get; set; }

        [XmlElement(ElementName = "LineNum")]
        public int LineNum { get; set; }

        [XmlElement(ElementName = "TaxCode")]
        public string? TaxCode { get; set; }

        [XmlElement(ElementName = "Building")]
        public string? Building { get; set; }

        /// <summary>
        /// Holds the raw one-letter type flag; AddrType is the typed view over it and only ever
        /// writes "B" or "S" back here.
        /// </summary>
        [XmlElement(ElementName = "AdresType")]
        public string? AdresTypeString { get; set; }

        [XmlElement(ElementName = "Address2")]
        public string? Address2 { get; set; }

        [XmlElement(ElementName = "Address3")]
        public string? Address3 { get; set; }

        [XmlElement(ElementName = "StreetNo")]
        public string? StreetNo { get; set; }

        [XmlElement(ElementName = "AltCrdName")]
        public string? AlternativeName { get; set; }

        [XmlElement(ElementName = "AltTaxId")]
        public string? AltTaxId { get; set; }

        [XmlElement(ElementName = "TaxOffice")]
        public string? TaxOffice { get; set; }

        [XmlElement("GlblLocNum")]
        public string? GlobalLocationNumber { get; set; }

        [XmlElement(ElementName = "CreateDate")]
        public int CreateDate { get; set; }

        [XmlElement(ElementName = "CreateTS")]
        public int CreateTs { get; set; }

        /// <summary>
        /// Joins CardCode, the type flag and Address with hyphens and passes the text to Hash.Md5,
        /// so two rows of one partner give the same input only when both type and name match. For
        /// CardCode "C001", flag "B" and Address "Main" the input is "C001-B-Main"; a null flag or
        /// address becomes an empty segment, as in "C001--Main". A null or empty CardCode throws
        /// ArgumentNullException instead of hashing.
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public string? UniqueId
        {
            get
            {
                return string.IsNullOrEmpty(CardCode)
                    ? throw new ArgumentNullException(nameof(CardCode))
                    : Hash.Md5($"{CardCode}-{AdresTypeString}-{Address}");
            }
        }

        /// <summary>
        /// Reads "B" as bill-to and every other flag, including null, "S" or an unknown letter, as
        /// ship-to.
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public BoAddressType AddrType
        {
            get
            {
                return (AdresTypeString) switch
                {
                    "B" => BoAddressType.bo_BillTo,
                    "S" => BoAddressType.bo_ShipTo,
                    _ => BoAddressType.bo_ShipTo,
                };
            }

            // Only the two known kinds rewrite the flag; any other enum value leaves
            // AdresTypeString unchanged, so the getter keeps returning the earlier kind.
            set
            {
                switch (value)
                {
                    case BoAddressType.bo_BillTo:
                        AdresTypeString = "B";
                        break;

                    case BoAddressType.bo_ShipTo:
                        AdresTypeString = "S";
                        break;

                    default:
                        break;
                }
            }
        }

        [XmlIgnore]
        public Dictionary<string, object> UserFields { get; set; } = [];

        [XmlIgnore]
        public Dictionary<string, string> Queries { get; set; } = [];
    }
}
