// Stand-in for the ERP's DI API (SAPbobsCOM), which needs the ERP and Windows COM: business objects
// loaded by key from the company's tables.
using System.Runtime.InteropServices;

namespace SAPbobsCOM;

public abstract class BusinessObject(Company? company)
{
    protected Company Company => company ?? throw new COMException("The object has no company");

    /// <summary>
    /// The row of the table with that key; null, with the company's last error set, when none.
    /// </summary>
    protected Dictionary<string, object?>? Load(string table, string where, params object[] key)
    {
        var row = Company.Query($"SELECT * FROM {table} WHERE {where}", key).Records().FirstOrDefault();
        Company.Succeeded(row != null, -2028, $"No matching record found in {table} for {string.Join(", ", key)}");
        return row;
    }
}

/// <summary>
/// A DI line collection: it starts with one empty line, and Add moves to the line it adds.
/// </summary>
public abstract class Lines<T> where T : new()
{
    protected List<T> Items = [new()];
    protected int Index;

    protected T Current => Items[Index];

    public int Count => Items.Count;

    public void SetCurrentLine(int lineNum)
    {
        if (lineNum < 0 || lineNum >= Items.Count) throw new COMException($"Line {lineNum} is out of range");
        Index = lineNum;
    }

    public void Add()
    {
        Items.Add(new T());
        Index = Items.Count - 1;
    }

    internal void Reset(IEnumerable<T> items)
    {
        Items = items.ToList();
        if (Items.Count == 0) Items.Add(new T());
        Index = 0;
    }
}

/// <summary>
/// Unlike the DI API's EmployeesInfo, whose properties can be set and saved, this stub only reads
/// the ID and names through GetByKey.
/// </summary>
public class EmployeesInfo(Company company) : BusinessObject(company)
{
    public int EmployeeID { get; private set; }
    public string FirstName { get; private set; } = "";
    public string LastName { get; private set; } = "";

    public bool GetByKey(int employeeId)
    {
        var row = Load("OHEM", "\"empID\" = $p0", employeeId);
        if (row == null) return false;
        EmployeeID = (int)row["empID"]!;
        FirstName = row["firstName"] as string ?? "";
        LastName = row["lastName"] as string ?? "";
        return true;
    }
}

public class ServiceCalls(Company company) : BusinessObject(company)
{
    public int ServiceCallID { get; private set; }
    public string Subject { get; private set; } = "";

    public bool GetByKey(int serviceCallId)
    {
        var row = Load("OSCL", "\"callID\" = $p0", serviceCallId);
        if (row == null) return false;
        ServiceCallID = (int)row["callID"]!;
        Subject = row["subject"] as string ?? "";
        return true;
    }
}

/// <summary>
/// The DI API's UserFieldsMD can also be added, updated and removed, but this stub can only load a
/// field from CUFD.
/// </summary>
public class UserFieldsMD(Company? company = null) : BusinessObject(company)
{
    public string TableName { get; set; } = "";
    public int FieldID { get; set; }
    public string Name { get; set; } = "";
    public string Description { get; set; } = "";
    public BoFieldTypes Type { get; set; }
    public BoFldSubTypes SubType { get; set; }
    public int EditSize { get; set; }
    public BoYesNoEnum Mandatory { get; set; }
    public string LinkedTable { get; set; } = "";

    /// <summary>
    /// Fills the field from its CUFD row.
    /// </summary>
    public bool GetByKey(string tableName, int fieldId)
    {
        var row = Load("CUFD", "\"TableID\" = $p0 AND \"FieldID\" = $p1", tableName, fieldId);
        if (row == null) return false;
        TableName = tableName;
        FieldID = fieldId;
        Name = row["AliasID"] as string ?? "";
        Description = row["Descr"] as string ?? "";
        Type = (BoFieldTypes)"AMNDB".IndexOf(row["TypeID"] as string ?? "A", StringComparison.Ordinal);
        SubType = (BoFldSubTypes)(row["EditType"] as string ?? "").Trim().FirstOrDefault();
        EditSize = (int?)row["EditSize"] ?? 0;
        Mandatory = row["NotNull"] as string == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
        LinkedTable = row["RTable"] as string ?? "";
        return true;
    }
}

/// <summary>
/// A bare property bag here, with no company and no GetByKey or Add as in the DI API, and
/// GetBusinessObject does not create it.
/// </summary>
public class UserTablesMD
{
    public string TableName { get; set; } = "";
    public string TableDescription { get; set; } = "";
    public BoUTBTableType TableType { get; set; }
    public BoYesNoEnum Archivable { get; set; }
    public BoYesNoEnum ApplyAuthorization { get; set; }
    public BoYesNoEnum DisplayMenu { get; set; }
}

public class BusinessPartners(Company company) : BusinessObject(company)
{
    public string CardCode { get; private set; } = "";
    public string CardName { get; private set; } = "";
    public ContactEmployees ContactEmployees { get; } = new();

    /// <summary>
    /// Loads the partner and its OCPR contacts.
    /// </summary>
    public bool GetByKey(string cardCode)
    {
        var row = Load("OCRD", "\"CardCode\" = $p0", cardCode);
        if (row == null) return false;
        CardCode = cardCode;
        CardName = row["CardName"] as string ?? "";
        ContactEmployees.Reset(Company.Query("""SELECT "CntctCode", "Name" FROM OCPR WHERE "CardCode" = $p0 ORDER BY "CntctCode" """, cardCode)
            .Records().Select(c => new ContactEmployees.Line { InternalCode = (int)c["CntctCode"]!, Name = c["Name"] as string ?? "" }));
        return true;
    }
}

public class ContactEmployees : Lines<ContactEmployees.Line>
{
    public string Name { get => Current.Name; set => Current.Name = value; }
    public int InternalCode => Current.InternalCode;

    public class Line
    {
        public string Name = "";
        public int InternalCode;
    }
}

/// <summary>
/// The DI API's Documents carries the full header and lines, but this stub keeps only DocEntry, and
/// GetByKey checks the header table alone.
/// </summary>
public class Documents(Company company, BoObjectTypes objectType) : BusinessObject(company)
{
    public BoObjectTypes DocObjectCode { get; } = objectType;
    public int DocEntry { get; private set; }

    public bool GetByKey(int docEntry)
    {
        if (Load(Company.DocumentTables[DocObjectCode].Header, "\"DocEntry\" = $p0", docEntry) == null) return false;
        DocEntry = docEntry;
        return true;
    }

    public void SaveXML(string path)
    {
        var (header, lines) = Company.DocumentTables[DocObjectCode];
        File.WriteAllText(path, Company.BomXml(DocObjectCode, header, lines, "DocEntry", DocEntry));
    }
}
