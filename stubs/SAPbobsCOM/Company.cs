// Stand-in for the ERP's DI API (SAPbobsCOM), which needs the ERP and Windows COM: a company is one
// SQLite database, <Server>/<CompanyDB>.db, holding the few tables the stand-in reads.
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Microsoft.Data.Sqlite;

namespace SAPbobsCOM;

/// <summary>
/// Unlike the DI API's Company, which logs on through the license server with the user and database
/// credentials, this stub reads only Server, as a folder, and CompanyDB; the other settings are
/// stored but ignored.
/// </summary>
public class Company
{
    /// <summary>
    /// Header and line table of each document type.
    /// </summary>
    internal static readonly Dictionary<BoObjectTypes, (string Header, string Lines)> DocumentTables = new()
    {
        [BoObjectTypes.oInvoices] = ("OINV", "INV1"),
        [BoObjectTypes.oCreditNotes] = ("ORIN", "RIN1"),
        [BoObjectTypes.oDeliveryNotes] = ("ODLN", "DLN1"),
        [BoObjectTypes.oOrders] = ("ORDR", "RDR1"),
        [BoObjectTypes.oPurchaseDeliveryNotes] = ("OPDN", "PDN1"),
        [BoObjectTypes.oPurchaseOrders] = ("OPOR", "POR1"),
        [BoObjectTypes.oDownPayments] = ("ODPI", "DPI1")
    };

    private const string Schema = """
        CREATE TABLE IF NOT EXISTS OHEM ("empID" INTEGER PRIMARY KEY, "firstName" NVARCHAR(50), "lastName" NVARCHAR(50), "email" NVARCHAR(100));
        CREATE TABLE IF NOT EXISTS OSCL ("callID" INTEGER PRIMARY KEY, "subject" NVARCHAR(254), "NumAtCard" NVARCHAR(100), "custmrName" NVARCHAR(100), "AtcEntry" INTEGER, "status" INTEGER, "priority" NVARCHAR(1));
        CREATE TABLE IF NOT EXISTS CUFD ("TableID" NVARCHAR(20), "FieldID" INTEGER, "AliasID" NVARCHAR(50), "Descr" NVARCHAR(80), "TypeID" NVARCHAR(1), "EditType" NVARCHAR(1), "EditSize" INTEGER, "NotNull" NVARCHAR(1), "RTable" NVARCHAR(20), PRIMARY KEY ("TableID", "FieldID"));
        CREATE TABLE IF NOT EXISTS OCRD ("CardCode" NVARCHAR(15) PRIMARY KEY, "CardName" NVARCHAR(100), "CardType" NVARCHAR(1));
        CREATE TABLE IF NOT EXISTS OCPR ("CntctCode" INTEGER PRIMARY KEY, "CardCode" NVARCHAR(15), "Name" NVARCHAR(50));
        CREATE TABLE IF NOT EXISTS OATC ("AbsEntry" INTEGER PRIMARY KEY);
        CREATE TABLE IF NOT EXISTS ATC1 ("AbsEntry" INTEGER, "Line" INTEGER, "srcPath" NVARCHAR(254), "FileName" NVARCHAR(254), "FileExt" NVARCHAR(8), "Date" DATE, "FreeText" NVARCHAR(254), PRIMARY KEY ("AbsEntry", "Line"));
        """;

    private const string DocumentSchema = """
        CREATE TABLE IF NOT EXISTS {0} ("DocEntry" INTEGER PRIMARY KEY, "DocNum" INTEGER, "CardCode" NVARCHAR(15), "DocDate" DATE, "DocDueDate" DATE, "TaxDate" DATE, "NumAtCard" NVARCHAR(100), "TrackNo" NVARCHAR(30), "TrnspCode" INTEGER);
        CREATE TABLE IF NOT EXISTS {1} ("DocEntry" INTEGER, "LineNum" INTEGER, "ItemCode" NVARCHAR(50), "Quantity" DECIMAL(19,6), "Price" DECIMAL(19,6), "BaseEntry" INTEGER, "BaseType" INTEGER, "TargetType" INTEGER, "TrgetEntry" INTEGER, PRIMARY KEY ("DocEntry", "LineNum"));
        """;

    private SqliteConnection? _database;
    private (int Code, string Description) _lastError = (0, "");

    public string Server { get; set; } = "";
    public string SLDServer { get; set; } = "";
    public string CompanyDB { get; set; } = "";
    public string UserName { get; set; } = "";
    public string Password { get; set; } = "";
    public string DbUserName { get; set; } = "";
    public string DbPassword { get; set; } = "";
    public BoDataServerTypes DbServerType { get; set; }
    public bool UseTrusted { get; set; }

    /// <summary>
    /// Opens the company's database, creating its tables when they are missing; 0 when connected.
    /// </summary>
    public int Connect()
    {
        if (!Succeeded(!string.IsNullOrEmpty(CompanyDB), -111, "The company database is not set"))
            return -111;
        if (!Succeeded(Directory.Exists(Server), -112, $"The server '{Server}' is not a folder"))
            return -112;

        _database = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path.Combine(Server, $"{CompanyDB}.db") }.ToString());
        _database.Open();
        Query(Schema);
        foreach (var (header, lines) in DocumentTables.Values)
            Query(string.Format(DocumentSchema, header, lines));
        return 0;
    }

    public int GetLastErrorCode() => _lastError.Code;
    public string GetLastErrorDescription() => _lastError.Description;

    /// <summary>
    /// Only these object types exist here; the DI API offers many more, and any other type throws a
    /// COMException.
    /// </summary>
    public object GetBusinessObject(BoObjectTypes objectType) => objectType switch
    {
        BoObjectTypes.BoRecordset => new Recordset(this),
        BoObjectTypes.oEmployeesInfo => new EmployeesInfo(this),
        BoObjectTypes.oServiceCalls => new ServiceCalls(this),
        BoObjectTypes.oUserFields => new UserFieldsMD(this),
        BoObjectTypes.oBusinessPartners => new BusinessPartners(this),
        BoObjectTypes.oAttachments2 => new Attachments2(this),
        _ when DocumentTables.ContainsKey(objectType) => new Documents(this, objectType),
        _ => throw new COMException($"The stand-in has no business object {objectType}")
    };

    /// <summary>
    /// Keeps the outcome as the last error: cleared on success, set on failure.
    /// </summary>
    internal bool Succeeded(bool ok, int code, string description)
    {
        _lastError = ok ? (0, "") : (code, description);
        return ok;
    }

    /// <summary>
    /// Runs SQL whose values are the parameters $p0, $p1, …; bad SQL throws as the COM call does.
    /// </summary>
    internal Result Query(string sql, params object?[] values)
    {
        if (_database == null) throw new COMException("The company is not connected");
        using var command = _database.CreateCommand();
        command.CommandText = sql;
        for (var i = 0; i < values.Length; i++)
            command.Parameters.AddWithValue($"$p{i}", values[i] ?? DBNull.Value);
        try
        {
            using var reader = command.ExecuteReader();
            var columns = Enumerable.Range(0, reader.FieldCount).ToArray();
            // Columns with no declared type take the type of the first row's value.
            Type[] Kinds() => columns.Select(i => KindOf(reader.GetDataTypeName(i))).ToArray();
            Type[]? kinds = null;
            var rows = new List<object?[]>();
            while (reader.Read())
            {
                kinds ??= Kinds();
                rows.Add(columns.Select(i => reader.IsDBNull(i) ? null : Typed(kinds[i], reader.GetValue(i))).ToArray());
            }
            return new Result(columns.Select(reader.GetName).ToArray(), kinds ?? Kinds(), rows);
        }
        catch (SqliteException e)
        {
            throw new COMException(e.Message, e.SqliteErrorCode);
        }
    }

    /// <summary>
    /// The object as the DI API writes it: its header row and line rows under their tables' names.
    /// </summary>
    internal string BomXml(BoObjectTypes objectType, string header, string lines, string keyColumn, int key)
    {
        // The DI API's XML holds every field of the object, but this one holds only the non-null
        // columns of the two tables kept here, with dates as yyyyMMdd.
        XElement Table(string table) => new(table, Query($"""SELECT * FROM {table} WHERE "{keyColumn}" = $p0""", key).Records()
            .Select(row => new XElement("row", row.Where(c => c.Value != null).Select(c => new XElement(c.Key, c.Value switch
            {
                DateTime date => date.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
                double number => number.ToString(CultureInfo.InvariantCulture),
                var value => value
            })))));

        return new XElement("BOM", new XElement("BO",
            new XElement("AdmInfo", new XElement("Object", (int)objectType)), Table(header), Table(lines))).ToString();
    }

    /// <summary>
    /// The type the DI API gives a column: int, double, DateTime or string.
    /// </summary>
    private static Type KindOf(string declared)
    {
        declared = declared.ToUpperInvariant();
        if (declared.Contains("INT")) return typeof(int);
        if (declared.Contains("DATE")) return typeof(DateTime);
        if (new[] { "REAL", "DEC", "NUM", "FLOA", "DOUB" }.Any(declared.Contains)) return typeof(double);
        return typeof(string);
    }

    private static object Typed(Type kind, object value) => kind == typeof(string)
        ? Convert.ToString(value, CultureInfo.InvariantCulture)!
        : Convert.ChangeType(value, kind, CultureInfo.InvariantCulture);

    internal record Result(string[] Names, Type[] Kinds, List<object?[]> Rows)
    {
        public static readonly Result Empty = new([], [], []);

        public IEnumerable<Dictionary<string, object?>> Records() =>
            Rows.Select(row => Names.Zip(row).ToDictionary(c => c.First, c => c.Second, StringComparer.OrdinalIgnoreCase));

        /// <summary>
        /// NULL, or a row past the last, reads as the empty value of the column's type.
        /// </summary>
        public object Value(int row, int column) => (row < Rows.Count ? Rows[row][column] : null)
            ?? (Kinds[column] == typeof(string) ? "" : Activator.CreateInstance(Kinds[column])!);
    }
}
