using System.Xml.Serialization;
using ZALBETO.SBO.Bom.Interfaces;

namespace ZALBETO.SBO.Bom.Attachment2;

//Header do Attachment2, contem o Detail
public class Header
{
	[XmlElement(ElementName = "row")]
	public HeaderDetails Details { get; set; } = new();
}
