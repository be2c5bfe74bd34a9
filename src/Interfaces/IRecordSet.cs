/*
 * Runs SQL with parameters against the company database and returns the results in several forms:
 * field rows, one typed value, dictionaries, a DataTable or a check for whether any line exists.
 * GarbageCollection and Dispose free the underlying resources.
 */
using System.Data;

namespace ZALBETO.SBO.Interfaces;

public interface IRecordSet : IDisposable
{
    void GarbageCollection();
    IEnumerable<SAPbobsCOM.Fields> Query(string sql, params object[] parameters);
    T? GetUnique<T>(string sql, params object[] parameters);
    bool Execute(string sql, params object[] parameters);
    SAPbobsCOM.Fields GetFields(string sql, params object[] parameters);
    IEnumerable<Dictionary<string, object>> GetLines(string sql, params object[] parameters);
    /// <summary>
    /// The object type is passed with the SQL when building a DataTable.
    /// </summary>
    DataTable GetDataTable(Enums.ObjType objType, string sql, params object[] parameters);
    bool HasLine(string sql, params object[] parameters);
}
