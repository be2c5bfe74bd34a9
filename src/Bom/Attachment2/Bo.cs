/*
 * Groups the admin info, the OATC header row and the ATC1 line rows that XML serialization writes
 * together as one attachment business object.
 */
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Bom.Shared;
using ZALBETO.SBO.Enums;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.Attachment2;

//Bo do Attachment2
public class Bo : IBo
{
	[XmlElement(ElementName = "AdmInfo")]
	public AdmInfo AdmInfo { get; set; } = new();

	[XmlElement(ElementName = "OATC")]
	public Header Header { get; set; } = new();

	[XmlElement(ElementName = "ATC1")]
	public Line Line { get; set; } = new();
}
