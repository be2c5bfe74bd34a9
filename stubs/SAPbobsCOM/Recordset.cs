// Stand-in for the ERP's DI API (SAPbobsCOM), which needs the ERP and Windows COM: a record set
// runs its SQL on the company's SQLite database.
using System.Runtime.InteropServices;

namespace SAPbobsCOM;

public class Recordset
{
    private readonly Company _company;

    internal Recordset(Company company)
    {
        _company = company;
        Fields = new Fields(this);
    }

    public Fields Fields { get; }
    public int RecordCount => Result.Rows.Count;
    public bool EoF => Position >= RecordCount;
    public bool BoF => Position == 0;

    internal Company.Result Result { get; private set; } = Company.Result.Empty;
    internal int Position { get; private set; }

    public void DoQuery(string queryStr)
    {
        Result = _company.Query(queryStr);
        Position = 0;
    }

    public void MoveNext()
    {
        if (!EoF) Position++;
    }
}

public class Fields
{
    private readonly Recordset _recordset;

    internal Fields(Recordset recordset) => _recordset = recordset;

    public int Count => _recordset.Result.Names.Length;

    /// <summary>
    /// By position or by column name.
    /// </summary>
    public Field Item(object index)
    {
        var names = _recordset.Result.Names;
        var column = index is string name
            ? Array.FindIndex(names, n => n.Equals(name, StringComparison.OrdinalIgnoreCase))
            : Convert.ToInt32(index);
        if (column < 0 || column >= names.Length) throw new COMException($"Field {index} not found");
        return new Field(_recordset, column);
    }
}

public class Field
{
    private readonly Recordset _recordset;
    private readonly int _column;

    internal Field(Recordset recordset, int column)
    {
        _recordset = recordset;
        _column = column;
    }

    public string Name => _recordset.Result.Names[_column];

    /// <summary>
    /// The current row's value; past the last row, the column type's empty value.
    /// </summary>
    public dynamic Value => _recordset.Result.Value(_recordset.Position, _column);
}
