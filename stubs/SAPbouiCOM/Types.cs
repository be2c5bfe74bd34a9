// Stand-in for the ERP client's UI API (SAPbouiCOM), which needs the running client and Windows COM:
// plain types that the library's interfaces name.
namespace SAPbouiCOM;

public class Form;

public class ItemEvent;

public class BusinessObjectInfo;

public enum BoEventTypes
{
    et_ITEM_PRESSED,
    et_FORM_LOAD,
    et_FORM_DATA_ADD,
    et_FORM_DATA_UPDATE,
    et_FORM_CLOSE
}

public enum BoMessageTime
{
    bmt_Short,
    bmt_Medium,
    bmt_Long
}

public enum BoStatusBarMessageType
{
    smt_None,
    smt_Warning,
    smt_Error,
    smt_Success
}
