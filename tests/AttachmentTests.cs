/*
 * Exercises attachments end to end against a live connection. Each test adds attachments through
 * the Attachments2 business object, reloads them by AbsEntry and checks line content, internet
 * shortcuts, a missing file and loading into item and service-call BOMs. AddTwoFiles and Loaded
 * form the shared path: add, take the highest AbsEntry from OATC, then GetByKey it. The connection
 * is opened in a field initializer, so every test instance gets its own, and the COUNT check
 * expects OATC to hold only the row that test added.
 */
using SAPbobsCOM;
using ZALBETO.Core.Extensions;
using ZALBETO.SBO.Extensions;
using Item = ZALBETO.SBO.Bom.ItemMasterData.Bom;
using ServiceCall = ZALBETO.SBO.Bom.ServiceCalls.Bom;

namespace ZALBETO.SBO.Tests;

public class AttachmentTests
{
    private readonly SboConnection _conn = Sbo.Connect();

    private Attachments2 NewAttachment() => (Attachments2)_conn.Company.GetBusinessObject(BoObjectTypes.oAttachments2);

    /// <summary>
    /// Adds an attachment of two files and returns its AbsEntry.
    /// </summary>
    private int AddTwoFiles()
    {
        var atc = NewAttachment();
        atc.Lines.AddData("bom.xml", "first", "<BOM/>");
        atc.Lines.AddData("notes.txt", "second", "hello");
        Assert.Equal(0, atc.Add());
        // Add returns 0 on success, and the newest attachment is taken to be the one with the
        // highest AbsEntry.
        return _conn.Recordset.GetUnique<int>("""SELECT MAX("AbsEntry") FROM OATC""");
    }

    private Attachments2 Loaded(int absEntry)
    {
        var atc = NewAttachment();
        Assert.True(atc.GetByKey(absEntry));
        return atc;
    }

    [Fact]
    public void Attaches_content_and_reads_every_line_back()
    {
        var lines = Loaded(AddTwoFiles()).Lines;

        var visited = new List<(int, string, string)>();
        // The do/while records the line the cursor already stands on before calling SetNext, so
        // the first line is visited; SetNext returning false ends the loop.
        do visited.Add((lines.LineNum, $"{lines.FileName}.{lines.FileExtension}", lines.GetContent()));
        while (lines.SetNext());

        // LineNum starts at 1, name and extension are joined with a dot, and GetContent returns
        // the file content as Base64.
        Assert.Equal(new[] { (1, "bom.xml", "<BOM/>".ToBase64()), (2, "notes.txt", "hello".ToBase64()) }, visited);
        // After the loop the cursor stays on the last line, so FreeText is the second file's.
        Assert.Equal("second", lines.FreeText);
    }

    [Fact]
    public void Attaches_a_link_as_an_internet_shortcut()
    {
        // A link becomes an internet shortcut line: the given name, extension url, and the
        // shortcut text below as its content.
        Assert.Equal(0, NewAttachment().AddInternetShortcut("https://example.com", "site", "link"));
        Assert.Equal(1, _conn.Recordset.GetUnique<int>("""SELECT COUNT(*) FROM OATC"""));

        var lines = Loaded(_conn.Recordset.GetUnique<int>("""SELECT MAX("AbsEntry") FROM OATC""")).Lines;
        Assert.Equal(("site", "url", "link"), (lines.FileName, lines.FileExtension, lines.FreeText));
        Assert.Equal("[InternetShortcut]\r\nURL=https://example.com".ToBase64(), lines.GetContent());
    }

    [Fact]
    public void A_missing_file_has_no_content()
    {
        var lines = Loaded(AddTwoFiles()).Lines;
        // Content is read from a file under SourcePath named by name and extension; with that file
        // deleted, GetContent returns null instead of throwing.
        File.Delete(Path.Combine(lines.SourcePath, "bom.xml"));

        Assert.Null(lines.GetContent());
    }

    [Fact]
    public void Loads_attachments_into_item_and_service_call_BOMs()
    {
        var absEntry = AddTwoFiles();
        var item = new Item();
        // Items take the attachment entry from the header's AtcEntry, while service calls take it
        // from PrimaryKey.
        item.Bo.Header.Details.AtcEntry = absEntry;
        var call = new ServiceCall { PrimaryKey = absEntry };

        item.LoadAttachmentData(_conn);
        call.LoadAttachmentData(_conn);

        foreach (var attachments in new[] { item.Bo.Header.Details.Attachments!, call.Bo.Header.Details.Attachments! })
        {
            Assert.Equal(absEntry, attachments.PrimaryKey);
            Assert.Equal(new[] { "<BOM/>".ToBase64(), "hello".ToBase64() }, attachments.Bo.Line.Details.Select(d => d.FileContent));
            // The Date of each stored line is the day it was added.
            Assert.Equal(DateTime.Today, attachments.Bo.Line.Details[1].Date!.DateTime);
        }
    }

    [Fact]
    public void Without_an_attachment_entry_nothing_is_loaded()
    {
        var item = new Item();
        item.LoadAttachmentData(_conn);
        // Without an AtcEntry the item is left untouched, but a service call with an unknown entry
        // throws NullReferenceException with its own message, and so does a null connection.
        Assert.Null(item.Bo.Header.Details.Attachments);

        var call = new ServiceCall { PrimaryKey = 99 };
        Assert.Equal("Attachment entry not found!", Assert.Throws<NullReferenceException>(() => call.LoadAttachmentData(_conn)).Message);
        Assert.Throws<NullReferenceException>(() => call.LoadAttachmentData(null!));
    }

    [Fact]
    public void Lists_a_system_table_columns()
    {
        // TableList.Get accepts the table name in any case and yields Table.Column names; for a
        // table with no column list it throws FileNotFoundException naming the embedded resource
        // it looked for.
        Assert.Equal(new[] { "OHEM.empID", "OHEM.email" }, TableList.Get("OHEM").Select(l => l.ToString()));
        Assert.Contains("ATC1.Line", TableList.Get("atc1").Select(l => l.ToString()));
        Assert.Equal("ZALBETO.SBO.content.tables.sbo_oxyz.csv", Assert.Throws<FileNotFoundException>(() => TableList.Get("OXYZ")).Message);
    }
}
