using System;
using ZALBETO.Core.Extensions;
using ZALBETO.SBO.Enums;
using SAPbobsCOM;
using static ZALBETO.SBO.Enums.FieldType;

namespace ZALBETO.SBO.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class UserFieldAttribute : Attribute
{
	public readonly string FieldName;
	/// <summary>
	/// The prefixed name is what Equals also accepts as a match.
	/// </summary>
	public string NamespaceFieldName => $"MIRALIO_{FieldName}";
	public readonly string Description;
	public readonly BoFieldTypes FieldType;
	public readonly BoFldSubTypes SubType;
	public readonly string LinkedTable;
	public readonly BoYesNoEnum Mandatory;
	public readonly int EditSize;
	public readonly bool Key = false;
	public bool UsePropertyInfo = false;

	/// <summary>
	/// Construtor genérico de campos de usuário no SAP
	/// </summary>
	/// <param name="fieldName">Nome do campo(NOTA: Para evitar conflito será alterado o nome do campo para MIRALIO_{fieldName})</param>
	/// <param name="description">Descrição do campo</param>
	/// <param name="subType">Tipo do campo no SAP</param>
	/// <param name="size">Tamanho do campo</param>
	/// <param name="mandatory">Define se o campo é obrigatório</param>
	/// <exception cref="ArgumentOutOfRangeException"></exception>
	public UserFieldAttribute(string fieldName, string description, BoFldSubTypes subType, int size = 10, bool mandatory = false)
	{
		Key = false;
		// The name is upper-cased, so differences in letter case in the declared name make no
		// difference.
		FieldName = fieldName.ToUpper();
		Description = description;
		// Only price and quantity subtypes are allowed here; both map to a float field.
		FieldType = subType switch
		{
			BoFldSubTypes.st_Price or BoFldSubTypes.st_Quantity => BoFieldTypes.db_Float,
			_ => throw new ArgumentOutOfRangeException(subType.ToString())
		};
		SubType = subType;

		Mandatory = mandatory ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
		EditSize = size;
	}

	/// <summary>
	/// Construtor genérico de campos de usuário no SAP
	/// </summary>
	/// <param name="fieldName">Nome do campo(NOTA: Para evitar conflito será alterado o nome do campo para MIRALIO_{fieldName})</param>
	/// <param name="description">Descrição do campo</param>
	/// <param name="fieldType">Tipo do campo no SAP</param>
	/// <param name="size">Tamanho do campo</param>
	/// <param name="mandatory">Define se o campo é obrigatório</param>
	public UserFieldAttribute(string fieldName, string description, BoFieldTypes fieldType = BoFieldTypes.db_Alpha, int size = 10, bool mandatory = false)
	{
		Key = false;
		FieldName = fieldName.ToUpper();
		Description = description;
		FieldType = fieldType;
		SubType = BoFldSubTypes.st_None;

		Mandatory = mandatory ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
		EditSize = size;
	}

	/// <summary>
	/// Construtor alternativo de campos de usuário no SAP
	/// </summary>
	/// <param name="fieldName">Nome do campo(NOTA: Para evitar conflito será alterado o nome do campo para MIRALIO_{fieldName})</param>
	/// <param name="description">Descrição do campo</param>
	/// <param name="fieldType">Tipo do campo no SAP</param>
	/// <param name="mandatory">Define se o campo é obrigatório</param>
	/// <exception cref="ArgumentOutOfRangeException"></exception>
	public UserFieldAttribute(string fieldName, string description, FieldType fieldType, bool mandatory = false)
	{
		// EditSize stays 0 unless the type is Md5, which sets 32.
		FieldName = fieldName.ToUpper();
		Description = description;
		switch (fieldType)
		{
			case Md5:
				FieldType = BoFieldTypes.db_Alpha;
				SubType = BoFldSubTypes.st_None;
				EditSize = 32;
				break;

			case Price:
				FieldType = BoFieldTypes.db_Float;
				SubType = BoFldSubTypes.st_Price;
				break;
			case Number:
				FieldType = BoFieldTypes.db_Numeric;
				SubType = BoFldSubTypes.st_None;
				break;
			// YesOrNo falls through to the default branch and throws, like any type not listed.
			case YesOrNo:
			default:
				throw new ArgumentOutOfRangeException(fieldType.ToString());
		}

		Mandatory = mandatory ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
	}

	/// <summary>
	/// Construtor alternativo de campos de usuário no SAP
	/// </summary>
	/// <param name="fieldName">Nome do campo(NOTA: Para evitar conflito será alterado o nome do campo para MIRALIO_{fieldName})</param>
	/// <param name="description">Descrição do campo</param>
	/// <param name="linkedTableName">Nome da tabela que será linkada</param>
	public UserFieldAttribute(string fieldName, string description, string linkedTableName)
	{
		FieldName = fieldName.ToUpper();
		Description = description;
		FieldType = BoFieldTypes.db_Numeric;
		SubType = BoFldSubTypes.st_None;
		Mandatory = BoYesNoEnum.tNO;
		LinkedTable = linkedTableName;
		// Linked fields are always numeric with size 2 and are never mandatory.
		EditSize = 2;
	}

	/// <summary>
	/// Construtor para auto-gerar os user fields no objeto com base no pr operty info
	/// </summary>
	/// <param name="name">Nome do campo que no código está no object info</param>
	public UserFieldAttribute(string name)
	{
		FieldName = name.ToUpper();
		// Only the name and description are set; type and size keep their defaults until the
		// property is examined.
		Description = name.AddSpaces();
		UsePropertyInfo = true;
	}

	/// <summary>
	/// EditSize compares with &gt;=, so an existing field that is wider than declared still counts
	/// as equal.
	/// </summary>
	public bool Equals(UserFieldsMD metaData)
	{
		return (metaData.Name == FieldName || metaData.Name == NamespaceFieldName)
			&& metaData.Description == Description
			&& metaData.Mandatory == Mandatory
			&& metaData.Type == FieldType
			&& metaData.SubType == SubType
			&& metaData.EditSize >= EditSize;
	}
}
