/*
 * Binds stock rows as repeated row elements; Details has no initializer, so it is null on a new
 * instance.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ItemMasterData
{
    public class Stock
    {
        [XmlElement(ElementName = "row")]
        public List<StockDataDetails> Details { get; set; }
    }
}
