/*
 * Checks, without a connection, that the BOM classes deserialize the ERP's XML business objects
 * and map between stored code strings and the DI enums. Each test feeds inline XML through
 * Serialize.XmlToObject and reads the typed details. Several then set the enum-facing properties
 * and check that the stored codes change in step. The error cases record how each mapping treats
 * unknown or null codes, since they differ: a fallback value, an out-of-range exception, a null
 * reference or an invalid-data exception.
 */
using System.IO;
using SAPbobsCOM;
using ZALBETO.Core;
using ZALBETO.Core.Security;
using ZALBETO.SBO.Bom.Attachment2;
using ZALBETO.SBO.Bom.BusinessPartner;
using ZALBETO.SBO.Bom.DocumentData;
using ZALBETO.SBO.Enums;
using Attachment = ZALBETO.SBO.Bom.Attachment2.Bom;
using Item = ZALBETO.SBO.Bom.ItemMasterData.Bom;
using ServiceCall = ZALBETO.SBO.Bom.ServiceCalls.Bom;

namespace ZALBETO.SBO.Tests;

public class BomModelTests
{
    [Fact]
    public void Reads_a_business_partner_from_the_ERP_XML()
    {
        var bp = Serialize.XmlToObject<PartnerEnvelope>("""
            <BOM><BO><AdmInfo><Object>2</Object></AdmInfo>
            <OCRD><row><CardCode>C1</CardCode><CardName>Acme</CardName><CardType>S</CardType></row></OCRD>
            <CRD1><row><Address>Main</Address><CardCode>C1</CardCode><AdresType>B</AdresType></row>
                  <row><Address>Dock</Address><CardCode>C1</CardCode><AdresType>X</AdresType></row></CRD1>
            <OCPR><row><CntctCode>5</CntctCode><Name>Ana</Name><E_MailL>ana@example.com</E_MailL></row></OCPR>
            </BO></BOM>
            """)!;

        var bo = bp.BusinessObject;
        // The envelope's ObjType and the AdmInfo Object number 2 resolve to the same enum member.
        Assert.Equal((ObjType.OCRD, ObjType.OCRD), (bp.ObjType, bo.AdmInfo.ObjectTypeEnum));
        Assert.Equal("C1", bp.PrimaryKey);
        // Card type code S maps to supplier.
        Assert.Equal(BoCardTypes.cSupplier, bo.Header.Details.CardType);
        // Address code B maps to bill-to, and any other code, here X, falls back to ship-to.
        Assert.Equal(BoAddressType.bo_BillTo, bo.Addresses.Details[0].AddrType);
        Assert.Equal(BoAddressType.bo_ShipTo, bo.Addresses.Details[1].AddrType);
        // UniqueId is the MD5 of card code, address type code and address name joined by hyphens.
        Assert.Equal(Hash.Md5("C1-B-Main"), bo.Addresses.Details[0].UniqueId);
        // The E_MailL element fills Email.
        Assert.Equal("ana@example.com", Assert.Single(bo.ContactPersons.Details).Email);
    }

    [Fact]
    public void Business_partner_codes_map_both_ways()
    {
        // An unknown card type code falls back to customer. Writing goes the other way, so lead
        // becomes L, while a value outside the enum throws.
        var header = new Bom.BusinessPartner.HeaderDetails { CardTypeString = "Z" };
        Assert.Equal(BoCardTypes.cCustomer, header.CardType);
        header.CardType = BoCardTypes.cLid;
        Assert.Equal("L", header.CardTypeString);
        Assert.Throws<ArgumentOutOfRangeException>(() => header.CardType = (BoCardTypes)9);

        var address = new AddressDetails { AddrType = BoAddressType.bo_ShipTo };
        Assert.Equal("S", address.AdresTypeString);
        // With no card code or address set, reading UniqueId throws ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => address.UniqueId);
        // An AdmInfo with no Object number maps to ObjType.None.
        Assert.Equal(ObjType.None, new Bom.Shared.AdmInfo().ObjectTypeEnum);
    }

    [Fact]
    public void Reads_an_item_with_its_flags()
    {
        var item = Serialize.XmlToObject<Item>("""
            <BOM><BO><AdmInfo><Object>4</Object></AdmInfo>
            <OITM><row><ItemCode>A1</ItemCode><InvntItem>Y</InvntItem><PrchseItem>N</PrchseItem><SellItem>Yes</SellItem>
                  <SWght1Unit>Kg</SWght1Unit><AtcEntry>3</AtcEntry></row></OITM>
            <ITM1><row><ItemCode>A1</ItemCode><PriceList>1</PriceList><Price>9.5</Price></row></ITM1>
            <OITW><row><ItemCode>A1</ItemCode><WhsCode>W1</WhsCode><OnHand>4</OnHand></row></OITW>
            </BO></BOM>
            """)!;

        var details = item.Bo.Header.Details;
        Assert.Equal("A1", item.PrimaryKey);
        // Flags read both Y and Yes as yes, and N as no.
        Assert.Equal((BoYesNoEnum.tYES, BoYesNoEnum.tNO, BoYesNoEnum.tYES), (details.UiStockItem, details.UiPurchasingItem, details.UiSalesItem));
        // The SWght1Unit text Kg parses into the unit enum.
        Assert.Equal(UnitOfMeasurement.Kg, details.SalesWeightUnit);
        Assert.Equal(9.5, Assert.Single(item.Bo.PriceList.Details).Price);
        var stock = Assert.Single(item.Bo.Stock.Details);
        Assert.Equal(("W1", 4.0), (stock.WhsCode, stock.OnHand));

        // The Ui flag properties write through to the stored strings, so tNO becomes N. A null
        // stored flag makes the getter throw rather than return a default.
        details.UiStockItem = BoYesNoEnum.tNO;
        Assert.Equal("N", details.InventoryItem);
        details.InventoryItem = null;
        Assert.Throws<NullReferenceException>(() => details.UiStockItem);
    }

    [Fact]
    public void Reads_a_service_call_and_its_priority()
    {
        var call = Serialize.XmlToObject<ServiceCall>("""
            <BOM><BO><AdmInfo><Object>191</Object></AdmInfo>
            <OSCL><row><callID>9</callID><subject>Broken</subject><AtcEntry>4</AtcEntry><priority>H</priority></row></OSCL>
            </BO></BOM>
            """)!;

        var details = call.Bo.Header.Details;
        // For a service call, PrimaryKey is the AtcEntry (4), not the callID (9).
        Assert.Equal((9, 4), (details.CallId, call.PrimaryKey));
        // Priority code H reads as high.
        Assert.Equal(BoSvcCallPriorities.scp_High, details.UiPriority);

        // Setting UiPriority writes the code letter and null clears it. An empty stored code reads
        // as null, while an unknown letter throws InvalidDataException.
        details.UiPriority = BoSvcCallPriorities.scp_Low;
        Assert.Equal("L", details.Priority);
        details.UiPriority = null;
        Assert.Null(details.Priority);
        details.Priority = "";
        Assert.Null(details.UiPriority);
        details.Priority = "X";
        Assert.Throws<InvalidDataException>(() => details.UiPriority);
    }

    [Fact]
    public void Reads_and_writes_an_attachment()
    {
        var atc = Serialize.XmlToObject<Attachment>("""
            <BOM><BO><AdmInfo><Object>221</Object></AdmInfo>
            <OATC><row><AbsEntry>3</AbsEntry></row></OATC>
            <ATC1><row><AbsEntry>3</AbsEntry><Line>1</Line><FileName>bom</FileName><FileExt>xml</FileExt><Date>20240315</Date></row></ATC1>
            </BO></BOM>
            """)!;

        Assert.Equal(3, atc.PrimaryKey);
        var line = Assert.Single(atc.Bo.Line.Details);
        // Date is parsed from its yyyyMMdd text into a DateTime.
        Assert.Equal((1, new DateTime(2024, 3, 15)), (line.LineNum, line.Date!.DateTime));

        // Each AddContent call appends a line after the loaded one and splits the file name at the
        // dot into FileName and FileExt. Bytes and text come back encoded, while the URL is kept
        // as given.
        atc.Bo.Line.AddContent(new byte[] { 1, 2, 3 }, Line.DataType.Bytes, "data.bin", null);
        atc.Bo.Line.AddContent("hello", Line.DataType.Base64, "notes.txt", "free");
        atc.Bo.Line.AddContent("https://example.com", Line.DataType.Url, "site.url", null);
        var added = atc.Bo.Line.Details.Skip(1).ToList();
        Assert.Equal(new[] { "AQID", "aGVsbG8=", "https://example.com" }, added.Select(d => d.FileContent));
        Assert.Equal(("notes", "txt", "free"), (added[1].FileName, added[1].FileExt, added[1].FreeText));
        // A DataType outside the handled cases throws NotImplementedException.
        Assert.Throws<NotImplementedException>(() => atc.Bo.Line.AddContent("x", (Line.DataType)9, "x.txt", null));

        // Serializing back writes Date in the same yyyyMMdd form and leaves FileContent out of the
        // XML.
        var writer = new StringWriter();
        new System.Xml.Serialization.XmlSerializer(typeof(Attachment)).Serialize(writer, atc);
        Assert.Contains("<Date>20240315</Date>", writer.ToString());
        Assert.DoesNotContain("aGVsbG8=", writer.ToString());
    }

    [Fact]
    public void Reads_a_document_with_its_lines_and_references()
    {
        var doc = Serialize.XmlToObject<DocumentEnvelope>("""
            <BOM><BO><AdmInfo><Object>17</Object></AdmInfo>
            <ODOC><row><DocEntry>7</DocEntry><DocNum>107</DocNum><DocDate>20240315</DocDate><NumAtCard>PO-1</NumAtCard></row></ODOC>
            <DOC1><row><DocEntry>7</DocEntry><LineNum>0</LineNum><TrgetEntry>8</TrgetEntry></row></DOC1>
            <DOC21><row><DocEntry>7</DocEntry><RefDocNum>55</RefDocNum><RefObjType>13</RefObjType></row></DOC21>
            </BO></BOM>
            """)!;

        var header = doc.BusinessObject.Header.Details;
        // NumAtCard maps to CustomerRefNo, and PrimaryKey holds the DocEntry, which needs a cast
        // to int here.
        Assert.Equal((7, "PO-1", new DateTime(2024, 3, 15)), ((int)doc.PrimaryKey, header.CustomerRefNo, header.DocDate!.DateTime));
        // TrgetEntry on the line maps to TargetEntry, and RefDocNum on the reference row is read
        // as a number.
        Assert.Equal(8, Assert.Single(doc.BusinessObject.Lines.Details).TargetEntry);
        Assert.Equal(55, Assert.Single(doc.BusinessObject.DocumentReferences.Details).RefDocNum);
    }
}
