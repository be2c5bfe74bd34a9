/*
 * Wraps the single OITM row element, starting with empty details.
 */
using SAPbobsCOM;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ItemMasterData
{
    public class Header
    {
        [XmlElement(ElementName = "row")]
        public HeaderDetails Details { get; set; } = new HeaderDetails();
    }
}
