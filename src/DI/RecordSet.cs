using System.Data;
using System.Globalization;
using System.Runtime.InteropServices;
using SAPbobsCOM;
using ZALBETO.SBO.DI.Extensions;
using ZALBETO.SBO.Interfaces;

namespace ZALBETO.SBO.DI;

/// <summary>
/// Runs SQL through a DI record set; the parameters fill the {0}, {1}, … placeholders in order.
/// </summary>
public class RecordSet(Company company) : IRecordSet
{
    private Recordset? _recordset = (Recordset)company.GetBusinessObject(BoObjectTypes.BoRecordset);

    private Recordset Run(string sql, object[] parameters)
    {
        _recordset!.DoQuery(parameters.Length == 0 ? sql : string.Format(CultureInfo.InvariantCulture, sql, parameters));
        return _recordset;
    }

    /// <summary>
    /// The record set's fields, moved to each row in turn.
    /// </summary>
    public IEnumerable<Fields> Query(string sql, params object[] parameters)
    {
        var recordset = Run(sql, parameters);
        for (; !recordset.EoF; recordset.MoveNext())
            yield return recordset.Fields;
    }

    public T? GetUnique<T>(string sql, params object[] parameters)
    {
        var fields = GetFields(sql, parameters);
        return fields == null ? default : fields.GetValue<T>(0);
    }

    /// <summary>
    /// False when the DI API refuses the SQL.
    /// </summary>
    public bool Execute(string sql, params object[] parameters)
    {
        try
        {
            Run(sql, parameters);
            return true;
        }
        catch (COMException)
        {
            return false;
        }
    }

    /// <summary>
    /// The first row's fields, or null when there is no row.
    /// </summary>
    public Fields GetFields(string sql, params object[] parameters)
    {
        var recordset = Run(sql, parameters);
        return recordset.EoF ? null : recordset.Fields;
    }

    public IEnumerable<Dictionary<string, object>> GetLines(string sql, params object[] parameters) =>
        Query(sql, parameters)
            .Select(fields => Enumerable.Range(0, fields.Count).ToDictionary(i => fields.Item(i).Name, i => (object)fields.Item(i).Value))
            .ToList();

    public DataTable GetDataTable(Enums.ObjType objType, string sql, params object[] parameters) =>
        Run(sql, parameters).ExportTable(objType, company.CompanyDB);

    public bool HasLine(string sql, params object[] parameters) => !Run(sql, parameters).EoF;

    public void GarbageCollection()
    {
        if (_recordset != null && Marshal.IsComObject(_recordset))
            Marshal.ReleaseComObject(_recordset);
        _recordset = null;
        GC.Collect();
    }

    public void Dispose()
    {
        GarbageCollection();
        GC.SuppressFinalize(this);
    }
}
