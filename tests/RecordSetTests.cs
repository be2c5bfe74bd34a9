/*
 * Tests the record set helpers on SboConnection and the conversions on Recordset and its fields,
 * using employee and order rows seeded by the constructor. xUnit builds a new instance for every
 * test, so each one connects to a company in a new folder and inserts the rows again. The tests
 * cover formatted queries, the results for zero rows and for invalid SQL, export to DataTable with
 * typed columns, and merging a date with an integer time.
 */
using System.Runtime.InteropServices;
using SAPbobsCOM;
using ZALBETO.SBO.DI.Extensions;
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.Extensions;

namespace ZALBETO.SBO.Tests;

public class RecordSetTests
{
    private readonly SboConnection _conn = Sbo.Connect();

    public RecordSetTests() => _conn.Put(
        """INSERT INTO OHEM ("empID", "firstName", "email") VALUES (1, 'Ana', 'ana@example.com'), (2, 'Rui', 'rui@example.com')""",
        """INSERT INTO ORDR ("DocEntry", "DocNum", "DocDate", "CardCode") VALUES (7, 107, '2024-03-15', 'C1')""",
        """INSERT INTO RDR1 ("DocEntry", "LineNum", "ItemCode", "Quantity") VALUES (7, 0, 'A1', 2.5)""");

    [Fact]
    public void Runs_SQL_through_the_connection()
    {
        var recordset = _conn.Recordset;
        // The {0} placeholder is filled from the extra arguments each helper takes, as in
        // GetUnique<string>(byId, 2) selecting Rui.
        const string byId = """SELECT "firstName", "email" FROM OHEM WHERE "empID" = {0}""";

        Assert.Equal(new[] { "Ana", "Rui" }, recordset.Query("""SELECT "firstName" FROM OHEM ORDER BY "empID" """).Select(f => (string)f.Item(0).Value).ToList());
        Assert.Equal("Rui", recordset.GetUnique<string>(byId, 2));
        Assert.Equal("ana@example.com", recordset.GetFields(byId, 1).Item("email").Value);
        Assert.Equal("ana@example.com", Assert.Single(recordset.GetLines(byId, 1))["email"]);
        Assert.True(recordset.HasLine(byId, 1));
        // The placeholder sits inside quotes here because the value is text, while the numeric id
        // stays bare.
        Assert.True(recordset.Execute("""UPDATE OHEM SET "firstName" = '{0}' WHERE "empID" = {1}""", "Eva", 1));
        Assert.Equal("Eva", recordset.GetUnique<string>(byId, 1));

        var table = recordset.GetDataTable(ObjType.ORDR, """SELECT "DocEntry", "CardCode" FROM ORDR""");
        Assert.Equal(("ORDR", "SBODEMO"), (table.TableName, table.Namespace));
        Assert.Equal("C1", Assert.Single(table.Rows.Cast<System.Data.DataRow>())["CardCode"]);
    }

    [Fact]
    public void No_row_gives_default_null_and_false()
    {
        var recordset = _conn.Recordset;
        const string none = """SELECT "empID" FROM OHEM WHERE "empID" = 99""";

        Assert.Equal(0, recordset.GetUnique<int>(none));
        Assert.Null(recordset.GetUnique<string>(none));
        Assert.Null(recordset.GetFields(none));
        Assert.False(recordset.HasLine(none));
        Assert.Empty(recordset.Query(none));
        Assert.Empty(recordset.GetLines(none));
        // With no rows the exported table has no columns at all, not just no rows.
        Assert.Empty(recordset.GetDataTable(ObjType.ORDR, none).Columns);
    }

    [Fact]
    public void Bad_SQL_is_refused()
    {
        using var recordset = _conn.Recordset;

        // Execute reports invalid SQL by returning false, whereas GetUnique lets the COMException
        // through.
        Assert.False(recordset.Execute("SELECT nothing FROM nowhere"));
        Assert.Throws<COMException>(() => recordset.GetUnique<int>("SELECT nothing FROM nowhere"));
    }

    [Fact]
    public void Turns_query_results_into_tables_and_typed_values()
    {
        var rs = (Recordset)_conn.Company.GetBusinessObject(BoObjectTypes.BoRecordset);
        // TrnspCode is never seeded, so it comes back empty, and the export below is expected to
        // give 0 for it in an int column.
        rs.DoQuery("""SELECT h."DocEntry", h."DocDate", h."CardCode", l."Quantity", h."TrnspCode" FROM ORDR h JOIN RDR1 l ON l."DocEntry" = h."DocEntry" """);

        var table = rs.ExportTable(ObjType.ORDR, "SBODEMO");
        Assert.Equal("ORDR", table.TableName);
        Assert.Equal(new[] { typeof(int), typeof(DateTime), typeof(string), typeof(double), typeof(int) },
            table.Columns.Cast<System.Data.DataColumn>().Select(c => c.DataType));
        Assert.Equal(new DateTime(2024, 3, 15), table.Rows[0]["DocDate"]);
        Assert.Equal(0, table.Rows[0]["TrnspCode"]);

        var fields = _conn.Recordset.GetFields("""SELECT "Quantity", "DocEntry" FROM RDR1""");
        Assert.Equal(2.5m, fields.GetValue<decimal>("Quantity"));
        // Index 1 is DocEntry, so the integer 7 is read back as the string "7".
        Assert.Equal("7", fields.GetValue<string>(1));
    }

    /// <summary>
    /// The time is an integer of HHMM or HHMMSS digits: 1405 gives 14:05:00 and 143005 gives
    /// 14:30:05 on the order date.
    /// </summary>
    [Theory]
    [InlineData(1405, 14, 5, 0)]
    [InlineData(143005, 14, 30, 5)]
    public void Merges_a_date_with_its_time(int time, int hour, int minute, int second)
    {
        var fields = _conn.Recordset.GetFields("""SELECT "DocDate", {0} AS "DocTime" FROM ORDR""", time);

        Assert.Equal(new DateTime(2024, 3, 15, hour, minute, second), fields.ToDateTime("DocDate", "DocTime"));
    }
}
