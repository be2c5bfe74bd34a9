/*
 * Business-partner header row: CardCode, CardName and the CardType letter go to XML. CardType
 * converts between that letter and the SAP card type enum.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using ZALBETO.SBO.Bom.Interfaces;
using NJ = Newtonsoft.Json;

namespace ZALBETO.SBO.Bom.BusinessPartner;

//Detail do XML de retorno do objeto Parceiro de Negócios
public class HeaderDetails : IDetails
{
	[XmlElement(ElementName = "CardCode")]
	public string? CardCode { get; set; }

	[XmlElement(ElementName = "CardName")]
	public string? CardName { get; set; }

	[XmlElement(ElementName = "CardType")]
	public string? CardTypeString { get; set; }

	[XmlIgnore]
	[NJ.JsonIgnore]
	public SAPbobsCOM.BoCardTypes CardType
	{
		get
		{
			// Any other letter, or null, falls back to cCustomer; for example "S" gives cSupplier
			// and "X" gives cCustomer.
			return CardTypeString switch
			{
				"C" => SAPbobsCOM.BoCardTypes.cCustomer,
				"S" => SAPbobsCOM.BoCardTypes.cSupplier,
				"L" => SAPbobsCOM.BoCardTypes.cLid,
				_ => SAPbobsCOM.BoCardTypes.cCustomer,
			};
		}
		set
		{
			// Only these three enum values map to letters; any other value throws
			// ArgumentOutOfRangeException and leaves CardTypeString unchanged.
			CardTypeString = value switch
			{
				SAPbobsCOM.BoCardTypes.cCustomer => "C",
				SAPbobsCOM.BoCardTypes.cSupplier => "S",
				SAPbobsCOM.BoCardTypes.cLid => "L",
				_ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
			};
		}
	}

	[XmlIgnore]
	public Dictionary<string, string> Queries { get; set; } = [];

	[XmlIgnore]
	public Dictionary<string, object> UserFields { get; set; } = [];
}
