/*
 * Describes one attachment row in the ATC1 section: the XML elements carry paths, file name and
 * extension, date, user and copy flags. FileType, FileContent, Queries and UserFields are kept out
 * of XML. Line.AddContent fills FileContent, FileType, FileName, FileExt and FreeText.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZALBETO.Core.ValueObjects;
using ZALBETO.SBO.Bom.Interfaces;

namespace ZALBETO.SBO.Bom.Attachment2;

//Detail de cada linha do Attachment2
public class LineDetails : IDetails
{
	[XmlElement("AbsEntry")]
	public int? AbsEntry { get; set; }

	[XmlElement(ElementName = "Line")]
	public int? LineNum { get; set; }

	[XmlElement(ElementName = "srcPath")]
	public string? SrcPath { get; set; }

	[XmlElement(ElementName = "trgtPath")]
	public string? TrgtPath { get; set; }

	/// <summary>
	/// Set by Line.AddContent from its type argument; it defaults to Base64 and is never written to
	/// XML.
	/// </summary>
	[XmlIgnore]
	public Line.DataType FileType { get; internal set; } = Line.DataType.Base64;

	[XmlElement(ElementName = "FileName")]
	public string? FileName { get; set; }

	[XmlElement(ElementName = "FileExt")]
	public string? FileExt { get; set; }

	[XmlElement(ElementName = "Date")]
	public DateTimeString? Date { get; set; }

	[XmlElement(ElementName = "UsrID")]
	public int? UsrID { get; set; }

	[XmlElement(ElementName = "Copied")]
	public string? Copied { get; set; }

	[XmlElement(ElementName = "Override")]
	public string? Override { get; set; }

	[XmlElement(ElementName = "subPath")]
	public string? SubPath { get; set; }

	[XmlElement(ElementName = "FreeText")]
	public string? FreeText { get; set; }

	[XmlElement(ElementName = "CopyToTrgt")]
	public string? CopyToTrgt { get; set; }

	[XmlElement(ElementName = "CopyToProd")]
	public string? CopyToProd { get; set; }

	[XmlElement(ElementName = "EDocSign")]
	public string? EDocSign { get; set; }

	/// <summary>
	/// Holds what AddContent produced: Base64 text for the Bytes and Base64 types, and the raw
	/// string for Text and Url.
	/// </summary>
	[XmlIgnore]
	public string? FileContent { get; internal set; }
	
	[XmlIgnore]
	public Dictionary<string, string> Queries { get; set; } = [];

	[XmlIgnore]
	public Dictionary<string, object> UserFields { get; set; } = [];
}
