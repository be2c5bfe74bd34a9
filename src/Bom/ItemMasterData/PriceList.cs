/*
 * Holds ITM1 rows; with no default, the list stays null until read or set.
 */
using SAPbobsCOM;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ItemMasterData
{
    public class PriceList
    {
        [XmlElement(ElementName = "row")]
        public List<PriceListDetails> Details { get; set; }
    }
}
