/*
 * Kinds of user table: master data is 1 and document is 3.
 */
namespace ZALBETO.SBO.Enums;

public enum TableType
{
    MasterData = 1,
    Document = 3
}
