/*
 * XML root OCRD that wraps the single business-partner row as HeaderDetails.
 */
using System.Xml.Serialization;
using ZALBETO.SBO.Bom.Interfaces;

namespace ZALBETO.SBO.Bom.BusinessPartner;

[XmlRoot(ElementName = "OCRD")]
public class Header
{
	[XmlElement(ElementName = "row")]
	public HeaderDetails Details { get; set; } = new();
}
