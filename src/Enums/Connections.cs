/*
 * Connection kinds as bit flags: Company is 2, Application 4, combinable with |.
 */
namespace ZALBETO.SBO.Enums;

[Flags]
public enum Connections
{
    Company = 1 << 1,
    Application = 1 << 2,
    Hana = 1 << 3,
    MSQL = 1 << 4
}
