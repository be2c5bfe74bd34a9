/*
 * Lists the business object and table types that the code handles, keyed by numeric object code.
 * Each member has an ObjectType attribute that repeats its value and adds the table code, a
 * display name and a key column such as DocEntry or CardCode, or an empty string when it has none.
 * Negative values mark entries with no object code of their own. Child tables combine the parent
 * code with a suffix: CRD1 is -201 (OCRD 2, table 1) and RDR21 is -1721 (ORDR 17, table 21).
 */
using ZALBETO.SBO.Attributes;

namespace ZALBETO.SBO.Enums;

public enum ObjType : long
{
    /// <summary>
    /// None is -1, which is kept apart from the negative child-table values.
    /// </summary>
    [ObjectType(-1, "None", "None", "")]
    None = -1,
    [ObjectType(-2, "ODOC", "Document Base", "DocEntry")]
    ODOC = -2,
    [ObjectType(2, "OCRD", "Business Partners", "CardCode")]
    OCRD = 2,
    [ObjectType(-201, "CRD1", "Business Partners - Addresses", "")]
    CRD1 = -201,
    [ObjectType(4, "OITM", "Items", "ItemCode")]
    OITM = 4,
    [ObjectType(-401, "ITM1", "Items - Price List", "")]
    ITM1 = -401,
    [ObjectType(6, "OPLN", "Price Lists", "")]
    OPLN = 6,
    [ObjectType(10, "OCRG", "Card Groups", "GroupCode")]
    OCRG = 10,
    [ObjectType(11, "OCPR", "Contact Persons", "")]
    OCPR = 11,
    [ObjectType(13, "OINV", "A/R Invoice", "DocEntry")]
    OINV = 13,
    [ObjectType(14, "ORIN", "A/R Credit Memo", "DocEntry")]
    ORIN = 14,
    [ObjectType(15, "ODLN", "Delivery", "DocEntry")]
    ODLN = 15,
    [ObjectType(17, "ORDR", "Sales Order", "DocEntry")]
    ORDR = 17,
    [ObjectType(-1721, "RDR21", "Referenced Document", "DocEntry")]
    RDR21 = -1721,
    [ObjectType(20, "OPDN", "Goods Receipt PO", "DocEntry")]
    OPDN = 20,
    [ObjectType(22, "OPOR", "Purchase Order", "DocEntry")]
    OPOR = 22,
    [ObjectType(24, "ORCT", "Incoming Payment", "DocEntry")]
    ORCT = 24,
    [ObjectType(31, "OITW", "Warehouse", "")]
    OITW = 31,
    [ObjectType(49, "OSHP", "Delivery Types", "")]
    OSHP = 49,
    [ObjectType(58, "OINM", "Warehouse Journal", "")]
    OINM = 58,
    [ObjectType(64, "OWHS", "Warehouses", "")]
    OWHS = 64,
    [ObjectType(81, "OALR", "Alerts", "")]
    OALR = 81,
    [ObjectType(82, "OAIB", "Received Alerts", "")]
    OAIB = 82,
    [ObjectType(141, "OQWZ", "Query Wizard", "")]
    OQWZ = 141,
    [ObjectType(191, "OSCL", "Service Calls", "")]
    OSCL = 191,
    [ObjectType(203, "ODPI", "A/R Down Payment Invoice", "")]
    ODPI = 203,
    [ObjectType(221, "OATC", "Attachments", "")]
    OATC = 221,
    /// <summary>
    /// Transfer requests use a large code and do not follow the small two- or three-digit numbering
    /// of the others.
    /// </summary>
    [ObjectType(1250000001, "OWTQ", "Inventory Transfer Request", "")]
    OWTQ = 1250000001
}
