/*
 * Read-only description of one user field: its names, type and subtype, linked table, whether it
 * is mandatory, its edit size and its default value.
 */
using SAPbobsCOM;

namespace ZALBETO.SBO.Models;

public interface IUserFieldMdModel
{
    string FieldName { get; }
    string NamespaceFieldName { get; }
    string Description { get; }
    BoFieldTypes FieldType { get; }
    BoFldSubTypes SubType { get; }
    string? LinkedTable { get; }
    BoYesNoEnum Mandatory { get; }
    int EditSize { get; }
    string? DefaultValue { get; }
}
