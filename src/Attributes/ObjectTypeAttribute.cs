using System;
using ZALBETO.Core.Attributes;
using ZALBETO.Core.Extensions;

namespace ZALBETO.SBO.Attributes;

public class ObjectTypeAttribute : DetailsAttribute
{
	/// <summary>
	/// Nome da tabela principal do objeto SAP
	/// </summary>
	public readonly string Table;

	/// <summary>
	/// Nome da chave primária da tabela
	/// </summary>
	public readonly string PrimaryKey;

	/// <summary>
	/// Tipo de objeto SAP
	/// </summary>
	public readonly long ObjectType;

	private string familySource;

	public ObjectTypeAttribute(long objectType, string table, string description, string primaryKey) : base(description)
	{
		ObjectType = objectType;
		Table = table;
		PrimaryKey = primaryKey;
		familySource = table;
	}

	/// <summary>
	/// Nome da famila daquele objeto de acordo com o PrimaryKey
	/// </summary>
	public string Family
	{
		get
		{
			var alphanumeric = familySource.OnlyAlphanumeric(false);
			// If the key starts with 'O' the family is the rest of the text after the 'O';
			// otherwise it is the first three characters. So "OCRD" gives "CRD" and "ATC1" gives
			// "ATC". A key shorter than three characters that does not start with 'O' throws.
			return alphanumeric.StartsWith('O') ? alphanumeric[1..] : alphanumeric[..3];
		}
	}
}
