/*
 * Field kinds for user fields; YesOrNo, Number and Md5 use values above 1000, apart from the
 * two-digit codes of the other kinds.
 */
namespace ZALBETO.SBO.Enums;

public enum FieldType
{
    YesOrNo = 1001,
    Number = 1002,
    Md5 = 1003,
    Alphanumeric = 10,
    Address = 11,
    Telephone = 12,
    Text = 13,
    Checkbox = 14,
    Date = 21,
    Hour = 22,
    Link = 31,
    Image = 32,
    Numeric = 40,
    Rare = 51,
    Amount = 52,
    Price = 53,
    Quantity = 54,
    Percents = 55,
    Measure = 56
}
