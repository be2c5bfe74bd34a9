/*
 * Root BOM envelope for an attachment, built with ObjType.OATC and serialized to XML as BOM
 * containing BO. PrimaryKey reads and writes the header row's AbsEntry and is kept out of both XML
 * and JSON.
 */
using System;
using System.Xml.Serialization;
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Enums;
using Newtonsoft.Json;

namespace ZALBETO.SBO.Bom.Attachment2;

//Classe de envio de BOM do tipo Anexo 2.0
[XmlRoot(ElementName = "BOM", IsNullable = true)]
[Serializable]
public class Bom : BomModel, IBom
{
	public Bom() : base(ObjType.OATC)
	{
	}

	[XmlElement(ElementName = "BO")]
	public Bo Bo { get; set; } = new Bo();

	[XmlIgnore]
	[JsonIgnore]
	public dynamic? PrimaryKey
	{
		get => Bo.Header.Details.AbsEntry;
		set => Bo.Header.Details.AbsEntry = value;
	}
}
