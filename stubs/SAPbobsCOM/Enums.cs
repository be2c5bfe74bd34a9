// Stand-in for the ERP's DI API (SAPbobsCOM), which needs the ERP and Windows COM: its enums.
namespace SAPbobsCOM;

/// <summary>
/// The ERP's object codes, the same numbers as ZALBETO.SBO.Enums.ObjType.
/// </summary>
public enum BoObjectTypes
{
    oBusinessPartners = 2,
    oInvoices = 13,
    oCreditNotes = 14,
    oDeliveryNotes = 15,
    oOrders = 17,
    oPurchaseDeliveryNotes = 20,
    oPurchaseOrders = 22,
    oUserFields = 152,
    oEmployeesInfo = 171,
    oServiceCalls = 191,
    oDownPayments = 203,
    oAttachments2 = 221,
    BoRecordset = 300
}

/// <summary>
/// In the order of the CUFD TypeID letters A, M, N, D, B.
/// </summary>
public enum BoFieldTypes
{
    db_Alpha,
    db_Memo,
    db_Numeric,
    db_Date,
    db_Float
}

/// <summary>
/// Each value is the CUFD EditType letter.
/// </summary>
public enum BoFldSubTypes
{
    st_None = 0,
    st_Price = 'P',
    st_Quantity = 'Q'
}

public enum BoYesNoEnum
{
    tNO,
    tYES
}

public enum BoUTBTableType
{
    bott_NoObject,
    bott_MasterData,
    bott_Document,
    bott_NoObjectAutoIncrement
}

public enum BoDataServerTypes
{
    dst_MSSQL2017,
    dst_MSSQL2019,
    dst_HANADB
}

public enum BoAddressType
{
    bo_ShipTo,
    bo_BillTo
}

public enum BoCardTypes
{
    cCustomer,
    cSupplier,
    cLid
}

public enum BoSvcCallPriorities
{
    scp_Low,
    scp_Medium,
    scp_High
}
