/*
 * Binds one warehouse stock row for an item: quantities, limits, valuation, lock and freeze flags,
 * bin defaults and record stamps. UserFields and Queries start empty and are skipped by
 * XmlSerializer.
 */
using ZALBETO.SBO.Bom.Interfaces;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ItemMasterData
{
    public class StockDataDetails : IDetails
    {
        [XmlElement(ElementName = "ItemCode")]
        public string? ItemCode { get; set; }

        [XmlElement(ElementName = "WhsCode")]
        public string? WhsCode { get; set; }

        /// <summary>
        /// Every quantity and amount here is a non-nullable double, so a missing element reads as 0
        /// and cannot be told apart from a stored zero.
        /// </summary>
        [XmlElement(ElementName = "OnHand")]
        public double OnHand { get; set; }

        [XmlElement(ElementName = "IsCommited")]
        public double IsCommited { get; set; }

        [XmlElement(ElementName = "OnOrder")]
        public double OnOrder { get; set; }

        [XmlElement(ElementName = "Consig")]
        public double Consig { get; set; }

        [XmlElement(ElementName = "Counted")]
        public double Counted { get; set; }

        [XmlElement(ElementName = "WasCounted")]
        public string? WasCounted { get; set; }

        [XmlElement(ElementName = "UserSign")]
        public int UserSign { get; set; }

        [XmlElement(ElementName = "MinStock")]
        public double MinStock { get; set; }

        [XmlElement(ElementName = "MaxStock")]
        public double MaxStock { get; set; }

        [XmlElement(ElementName = "MinOrder")]
        public double MinOrder { get; set; }

        [XmlElement(ElementName = "AvgPrice")]
        public double AvgPrice { get; set; }

        [XmlElement(ElementName = "Locked")]
        public string? Locked { get; set; }

        [XmlElement(ElementName = "StockValue")]
        public double StockValue { get; set; }

        [XmlElement(ElementName = "Object")]
        public int Object { get; set; }

        /// <summary>
        /// This element and the next three start with a lowercase letter; XML names are
        /// case-sensitive, so logInstanc here is not the LogInstanc element used by other rows.
        /// </summary>
        [XmlElement(ElementName = "logInstanc")]
        public int LogInstanc { get; set; }

        /// <summary>
        /// Held as a plain int; this class does no date parsing.
        /// </summary>
        [XmlElement(ElementName = "createDate")]
        public int CreateDate { get; set; }

        [XmlElement(ElementName = "userSign2")]
        public int UserSign2 { get; set; }

        [XmlElement(ElementName = "updateDate")]
        public int UpdateDate { get; set; }

        [XmlElement(ElementName = "DftBinAbs")]
        public int DftBinAbs { get; set; }

        [XmlElement(ElementName = "DftBinEnfd")]
        public string? DftBinEnfd { get; set; }

        [XmlElement(ElementName = "Freezed")]
        public string? Freezed { get; set; }

        /// <summary>
        /// This is the only nullable number in the row, so an absent element stays null instead of
        /// becoming 0.
        /// </summary>
        [XmlElement(ElementName = "FreezeDoc")]
        public int? FreezeDoc { get; set; }

        [XmlElement(ElementName = "IndEscala")]
        public string? IndEscala { get; set; }

        [XmlIgnore]
        public Dictionary<string, object> UserFields { get; set; } = [];

        [XmlIgnore]
        public Dictionary<string, string> Queries { get; set; } = [];
    }
}
