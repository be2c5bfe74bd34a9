/*
 * A managed UI form that holds its connection and reacts to activation, add, update and close
 * events; callers dispose it.
 */
using SAPbouiCOM;

namespace ZALBETO.SBO.Interfaces;

public interface IForm : IDisposable
{
    ISboConnection Connection { get; }
    Form Form { get; }
    bool ActivateForm(ref ItemEvent val);
    bool AddDataForm(ref BusinessObjectInfo info);
    bool UpdateDataForm(ref BusinessObjectInfo info);
    bool CloseForm(ref BusinessObjectInfo info);
}
