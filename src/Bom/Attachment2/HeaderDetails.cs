/*
 * Header row of an attachment, where only AbsEntry is written to XML. Queries and UserFields start
 * empty and stay out of XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZALBETO.SBO.Bom.Interfaces;

namespace ZALBETO.SBO.Bom.Attachment2;

//Detail do header do Attachment2
public class HeaderDetails : IDetails
{
	[XmlElement("AbsEntry")]
	public int? AbsEntry { get; set; }
	
	[XmlIgnore]
	public Dictionary<string, string> Queries { get; set; } = [];

	[XmlIgnore]
	public Dictionary<string, object> UserFields { get; set; } = [];
}
