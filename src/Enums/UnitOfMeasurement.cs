/*
 * Weight units, each carrying a readable Description; no member has value 1.
 */
using System.ComponentModel;

namespace ZALBETO.SBO.Enums;

public enum UnitOfMeasurement
{
    [Description("None")]
    None = 0,
    [Description("Grams")]
    G = 2,
    [Description("Kilograms")]
    Kg = 3,
    [Description("Ounces")]
    Oz = 4,
    [Description("Pounds")]
    Lb = 5
}
