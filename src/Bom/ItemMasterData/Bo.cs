/*
 * Root of an item record's XML: each property maps one element (AdmInfo, OITM, ITM1, OITW) to its
 * model, and each starts as an empty instance.
 */
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Bom.Shared;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ItemMasterData
{
    public class Bo
    {
        [XmlElement(ElementName = "AdmInfo")]
        public AdmInfo AdmInfo { get; set; } = new AdmInfo();

        [XmlElement(ElementName = "OITM")]
        public Header Header { get; set; } = new Header();

        [XmlElement(ElementName = "ITM1")]
        public PriceList PriceList { get; set; } = new PriceList();

        [XmlElement(ElementName = "OITW")]
        public Stock Stock { get; set; } = new Stock();
    }
}
