/*
 * Loads a sales order, stored with plain SQL, into a document BOM through the connection's Load.
 * The constructor inserts one ORDR header and two RDR1 lines for DocEntry 7, the second line
 * without a base document, so each test starts from that data.
 */
using ZALBETO.Core;
using ZALBETO.SBO.Bom.DocumentData;
using ZALBETO.SBO.Enums;

namespace ZALBETO.SBO.Tests;

public class DocumentTests
{
    private readonly SboConnection _conn = Sbo.Connect();

    public DocumentTests() => _conn.Put(
        """INSERT INTO ORDR ("DocEntry", "DocNum", "DocDate", "TaxDate", "NumAtCard", "TrnspCode") VALUES (7, 107, '2024-03-15', '2024-03-16', 'PO-1', 2)""",
        """INSERT INTO RDR1 ("DocEntry", "LineNum", "ItemCode", "BaseEntry", "BaseType") VALUES (7, 0, 'A1', 3, 23), (7, 1, 'A2', NULL, NULL)""");

    [Fact]
    public void Loads_a_document_as_a_BOM()
    {
        // The envelope's ObjType chooses the order tables and PrimaryKey the DocEntry to load.
        var order = _conn.Load(new DocumentEnvelope { ObjType = ObjType.ORDR, PrimaryKey = 7 });

        var header = order.BusinessObject.Header.Details;
        Assert.Equal(ObjType.ORDR, order.ObjType);
        Assert.Equal(ObjType.ORDR, order.BusinessObject.AdmInfo.ObjectTypeEnum);
        Assert.Equal((7, 107, "PO-1", 2), ((int)order.PrimaryKey, header.DocNum, header.CustomerRefNo, header.ShippingCode));
        Assert.Equal((new DateTime(2024, 3, 15), new DateTime(2024, 3, 16)), (header.DocDate!.DateTime, header.TaxDate!.DateTime));
        // A column left unset in the row, like DocDueDate, loads as null, and a NULL BaseEntry
        // loads as a null line value.
        Assert.Null(header.DocDueDate);
        Assert.Equal(new int?[] { 0, 1 }, order.BusinessObject.Lines.Details.Select(l => l.LineNum));
        Assert.Equal(new int?[] { 3, null }, order.BusinessObject.Lines.Details.Select(l => l.BaseEntry));
    }

    [Fact]
    public void An_unknown_DocEntry_throws_the_DI_error()
    {
        // A DocEntry with no row surfaces the DI not-found message as a CoreException.
        var error = Assert.Throws<CoreException>(() => _conn.Load(new DocumentEnvelope { ObjType = ObjType.ORDR, PrimaryKey = 8 }));

        Assert.Equal("No matching record found in ORDR for 8", error.Message);
    }
}
