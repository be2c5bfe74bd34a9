/*
 * Operation statuses an exception can carry; DataBase is the only one.
 */
namespace ZALBETO.Core.Enums;

public enum StatusOperationCode
{
    DataBase
}
