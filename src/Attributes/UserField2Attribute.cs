/*
 * Attribute that takes a field description, with an optional FieldType and mandatory flag, and
 * exposes a read-only UserFieldMd model.
 */
using System;
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.Models;
using SAPbobsCOM;
using static ZALBETO.SBO.Enums.FieldType;
using static SAPbobsCOM.BoFieldTypes;
using static SAPbobsCOM.BoFldSubTypes;

namespace ZALBETO.SBO.Attributes;

public class UserField2Attribute : Attribute
{
	public UserField2Attribute(string description, FieldType fieldType, bool mandatory = false) { }
	public UserField2Attribute(string description) { }

	public UserFieldMdModel UserFieldMd { get; }
}
