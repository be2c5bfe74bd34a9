/*
 * Binds an item master header row to XML, covering flags, stock quantities, weights, query groups
 * and free text. Three Ui properties give typed yes/no views over the raw purchase, sales and
 * inventory flag strings; each reads only the first character and writes back "Y" or "N". Those
 * views, UserFields, Queries and Attachments stay out of XML. Created has no element attribute, so
 * XmlSerializer binds it to an element named Created.
 */
using ZALBETO.Core;
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Enums;
using Newtonsoft.Json;
using SAPbobsCOM;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ItemMasterData
{
    public class HeaderDetails : IDetails
    {
        [XmlElement("ItemCode")]
        public string? ItemCode { get; set; }

        [XmlElement("ItemName")]
        public string? ItemName { get; set; }

        [XmlElement("CodeBars")]
        public string? BarCode { get; set; }

        [XmlElement("CardCode")]
        public string? CardCode { get; set; }

        [XmlElement("PrchseItem")]
        public string? PurchaseItem { get; set; }

        [XmlElement("SellItem")]
        public string? SellItem { get; set; }

        [XmlElement("InvntItem")]
        public string? InventoryItem { get; set; }

        [XmlElement("AvgPrice")]
        public double? AvgPrice { get; set; }

        [XmlElement("OnHand")]
        public double? OnHand { get; set; }

        [XmlElement("IsCommited")]
        public double? IsCommited { get; set; }

        [XmlElement("OnOrder")]
        public double? OnOrder { get; set; }

        /// <summary>
        /// First attachment key of the attachments.
        /// </summary>
        [XmlElement("AtcEntry")]
        public int? AtcEntry { get; set; }

        /// <summary>
        /// Net weight.
        /// </summary>
        [XmlElement("SWeight1")]
        public double? SalesWeight { get; set; }

        /// <summary>
        /// Net weight.
        /// </summary>
        [XmlElement("SWght1Unit")]
        public UnitOfMeasurement? SalesWeightUnit { get; set; }

        /// <summary>
        /// Gross weight
        /// </summary>
        [XmlElement("SWeight2")]
        public double? SalesWeight1 { get; set; }

        /// <summary>
        /// Gross weight
        /// </summary>
        [XmlElement("SWght2Unit")]
        public UnitOfMeasurement? SalesWeightUnit1 { get; set; }

        /// <summary>
        /// Binds to the element spelled VatGourpSa; XML names match exactly, so this spelling is
        /// the one the reader looks for.
        /// </summary>
        [XmlElement("VatGourpSa")]
        public string? SalesVatGroup { get; set; }

        [XmlElement("QryGroup1")]
        public string? QryGroup1 { get; set; }

        [XmlElement("QryGroup2")]
        public string? QryGroup2 { get; set; }

        [XmlElement("QryGroup3")]
        public string? QryGroup3 { get; set; }

        [XmlElement("QryGroup4")]
        public string? QryGroup4 { get; set; }

        [XmlElement("QryGroup5")]
        public string? QryGroup5 { get; set; }

        [XmlElement("QryGroup6")]
        public string? QryGroup6 { get; set; }

        [XmlElement("QryGroup7")]
        public string? QryGroup7 { get; set; }

        [XmlElement("QryGroup8")]
        public string? QryGroup8 { get; set; }

        [XmlElement("QryGroup9")]
        public string? QryGroup9 { get; set; }

        [XmlElement("UserText")]
        public string? UserText { get; set; }

        /// <summary>
        /// Date time when this record was created, please add query to get the data before using.
        /// </summary>
        public DateTime Created { get; set; }

        /// <summary>
        /// The internal setter lets only code in this assembly assign it, and XmlSerializer skips
        /// it.
        /// </summary>
        [XmlIgnore]
        public Attachment2.Bom? Attachments { get; internal set; }

        /// <summary>
        /// Reads only the first character of InventoryItem: "Y" or "Yes" gives tYES, while "N" or a
        /// lowercase "y" gives tNO. InventoryItem must be non-empty before reading: a null string
        /// throws NullReferenceException and an empty one throws IndexOutOfRangeException.
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public BoYesNoEnum UiStockItem
        {
            get
            {
                return InventoryItem![0] == 'Y' ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            }
            // Writes "Y" for tYES and "N" for any other value, so reading back returns the same
            // value for tYES and tNO.
            set
            {
                InventoryItem = value == BoYesNoEnum.tYES ? "Y" : "N";
            }
        }

        [XmlIgnore, JsonIgnore]
        public BoYesNoEnum UiPurchasingItem
        {
            // Uses the same first-character rule as UiStockItem, applied to PurchaseItem, which
            // must likewise be non-empty.
            get
            {
                return PurchaseItem![0] == 'Y' ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            }
            set
            {
                PurchaseItem = value == BoYesNoEnum.tYES ? "Y" : "N";
            }
        }

        [XmlIgnore, JsonIgnore]
        public BoYesNoEnum UiSalesItem
        {
            // Uses the same rule for SellItem: it must be non-empty, and only a leading uppercase
            // 'Y' counts as yes.
            get
            {
                return SellItem![0] == 'Y' ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
            }
            set
            {
                SellItem = value == BoYesNoEnum.tYES ? "Y" : "N";
            }
        }

        /// <summary>
        /// Starts empty; only XmlSerializer skips it, so it still appears in JSON output.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, object> UserFields { get; set; } = [];

        [XmlIgnore]
        public Dictionary<string, string> Queries { get; set; } = [];
    }
}
