/*
 * Binds one item price row for a price list: the base price and currency, a factor, two additional
 * price and currency pairs, a base list number and a unit entry.
 */
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ItemMasterData
{
    public class PriceListDetails
    {
        [XmlElement(ElementName = "ItemCode")]
        public string? ItemCode { get; set; } = null;

        /// <summary>
        /// PriceList and Price are not nullable, so a missing element reads as 0 rather than null.
        /// </summary>
        [XmlElement(ElementName = "PriceList")]
        public int PriceList { get; set; }

        [XmlElement(ElementName = "Price")]
        public double Price { get; set; }

        [XmlElement(ElementName = "Currency")]
        public string? Currency { get; set; }

        [XmlElement(ElementName = "Factor")]
        public double? Factor { get; set; }

        [XmlElement(ElementName = "AddPrice1")]
        public double? AdditionalPrice1 { get; set; }

        [XmlElement(ElementName = "Currency1")]
        public string? AdditionalCurrency1 { get; set; }

        [XmlElement(ElementName = "AddPrice2")]
        public double? AdditionalPrice2 { get; set; }

        [XmlElement(ElementName = "Currency2")]
        public string? AdditionalCurrency2 { get; set; }

        /// <summary>
        /// Nullable, unlike PriceList, so an absent base list stays distinct from list 0.
        /// </summary>
        [XmlElement(ElementName = "BasePLNum")]
        public int? BasePriceList { get; set; }

        [XmlElement(ElementName = "UomEntry")]
        public int? UomEntry { get; set; }
    }
}
