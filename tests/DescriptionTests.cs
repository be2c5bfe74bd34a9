/*
 * Checks metadata and models that need no live connection. These are the ObjectTypeAttribute on
 * ObjType members, the regexes that find table tags in document XML, the Service Layer JSON models
 * read through Newtonsoft.Json, and the SQL query model's Register. Describe finds the enum
 * member's field by name through reflection, and its null-forgiving operators make any member
 * without the attribute throw there.
 */
using System.Reflection;
using Newtonsoft.Json;
using ZALBETO.Core.Security;
using ZALBETO.SBO.Attributes;
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.SL.Models;
using Partner = ZALBETO.SBO.SL.Models.BusinessPartner.Model;
using SqlQuery = ZALBETO.SBO.SL.Models.SqlQueries.Model;

namespace ZALBETO.SBO.Tests;

public class DescriptionTests
{
    private static ObjectTypeAttribute Describe(ObjType type) =>
        typeof(ObjType).GetField(type.ToString())!.GetCustomAttribute<ObjectTypeAttribute>()!;

    [Fact]
    public void Describes_object_types()
    {
        var partners = Describe(ObjType.OCRD);

        // The partners attribute gives table, key column, numeric object code and description.
        // Family groups the header table and its line table, OCRD and CRD1, under CRD.
        Assert.Equal(("OCRD", "CardCode", 2L, "Business Partners"), (partners.Table, partners.PrimaryKey, partners.ObjectType, partners.Description));
        Assert.Equal("CRD", partners.Family);
        Assert.Equal("CRD", Describe(ObjType.CRD1).Family);
        // ObjectType is a long, and large object codes are carried as written.
        Assert.Equal(1250000001L, Describe(ObjType.OWTQ).ObjectType);
    }

    [Fact]
    public void Matches_document_xml_tags()
    {
        // OpenTagRegex matches a header table tag such as ORDR, skipping BOM and Object. CTagRegex
        // and CEndTagRegex match line-table tags with a numeric suffix of one or two digits, as
        // RDR1 and RDR21 show.
        Assert.Equal("<ORDR>", Contents.OpenTagRegex().Match("<BOM><Object>17</Object><ORDR>").Value);
        Assert.Equal("</ORDR>", Contents.CloseTagRegex().Match("</Object></ORDR>").Value);
        Assert.Equal("<RDR1>", Contents.CTagRegex().Match("<DocEntry>7</DocEntry><RDR1>").Value);
        Assert.Equal("</RDR21>", Contents.CEndTagRegex().Match("</DocEntry></RDR21>").Value);
        Assert.DoesNotMatch(Contents.OpenTagRegex(), "<Object>");
    }

    [Fact]
    public void Reads_Service_Layer_responses()
    {
        var list = JsonConvert.DeserializeObject<ReturnListModel<Partner>>("""
            {"odata.metadata": "https://localhost/b1s/v1/$metadata#BusinessPartners",
             "value": [{"odata.etag": "W/\"1\"", "CardCode": "C1", "CardName": "Acme", "GroupCode": 100}]}
            """)!;
        // On success Error is unset, odata.metadata fills Metadata and value fills Values.
        Assert.False(list.HasError);
        Assert.EndsWith("#BusinessPartners", list.Metadata);
        var partner = Assert.Single(list.Values);
        Assert.Equal(("C1", "Acme", 100L), (partner.CardCode, partner.CardName, partner.GroupCode));

        var failed = JsonConvert.DeserializeObject<ReturnListModel<Partner>>("""
            {"error": {"code": -2028, "message": {"lang": "en-us", "value": "No matching records found"}}}
            """)!;
        // An error response fills Error with the negative code and the message's value text.
        // Values is then an empty list, not null.
        Assert.True(failed.HasError);
        Assert.Equal((-2028L, "No matching records found"), (failed.Error!.Code, failed.Error.Message.Value));
        Assert.Empty(failed.Values);

        var login = JsonConvert.DeserializeObject<LoginResponseModel>("""{"SessionId": "abc", "Version": 1000, "SessionTimeout": 30}""")!;
        // Timeout is CreatedAt plus SessionTimeout minutes, here 30.
        Assert.Equal(login.CreatedAt.AddMinutes(30), login.Timeout);

        var employee = JsonConvert.DeserializeObject<SL.Models.Employee.Model>("""{"EmployeeID": 4, "FirstName": "Ana"}""")!;
        // EmployeeID maps to EmployeeId.
        Assert.Equal((4L, "Ana"), (employee.EmployeeId, employee.FirstName));
    }

    [Fact]
    public void Service_Layer_models_keep_codes_fractions_and_line_entries()
    {
        var partner = JsonConvert.DeserializeObject<Partner>("""
            {"CardCode": "C1",
             "BPAccountReceivablePaybleCollection": [{"AccountType": "C", "AccountCode": "_SYS00000000001"}],
             "BPBankAccounts": [{"BankCode": "001", "Branch": "0042-7", "AccountNo": "0012-AB", "CustomerIdNumber": "007"}]}
            """)!;
        // Account and bank fields stay text, so leading zeros, hyphens and letters survive.
        Assert.Equal("_SYS00000000001", Assert.Single(partner.BpAccountReceivablePaybleCollection).AccountCode);
        var bank = Assert.Single(partner.BpBankAccounts);
        Assert.Equal(("0042-7", "0012-AB", "007"), (bank.Branch, bank.AccountNo, bank.CustomerIdNumber));

        var line = JsonConvert.DeserializeObject<SL.Models.Documents.DocumentLine>("""
            {"ShipDate": null, "PriceAfterVAT": 12.3, "UnitPrice": 10.5, "LineTotal": 26.25, "Rate": 5.4321,
             "DiscountPercent": 2.5, "TaxTotal": 4.73, "GrossPrice": 12.92, "TaxPercentagePerRow": 18.5}
            """)!;
        Assert.Null(line.ShipDate);
        // Prices, totals and rates keep their fractions, such as the four-decimal Rate.
        Assert.Equal((12.3, 10.5, 26.25, 5.4321, 2.5, 4.73, 12.92, 18.5),
            (line.PriceAfterVat, line.UnitPrice, line.LineTotal, line.Rate, line.DiscountPercent, line.TaxTotal, line.GrossPrice, line.TaxPercentagePerRow));
        // An unset ShipDate is not written out as the default DateTime.
        Assert.DoesNotContain("0001-01-01", JsonConvert.SerializeObject(new SL.Models.Documents.DocumentLine()));

        var admin = JsonConvert.DeserializeObject<SL.Models.AdminInfo.Model>("""{"TaxPercentage": 17.5, "CustomerIdNumber": "007"}""")!;
        Assert.Equal((17.5, "007"), (admin.TaxPercentage, admin.CustomerIdNumber));

        var employee = JsonConvert.DeserializeObject<SL.Models.Employee.Model>("""
            {"EmployeeAbsenceInfoLines": [{"FromDate": "2024-03-15", "Reason": "Sick"}],
             "EmployeeEducationInfoLines": [{"LineNum": 1}], "EmployeeReviewsInfoLines": [{"LineNum": 1}],
             "EmployeePreviousEmpoymentInfoLines": [{"LineNum": 1}], "EmployeeSavingsPaymentInfoLines": [{"LineNum": 1}],
             "EmployeeBranchAssignment": [{"BPLID": 1}]}
            """)!;
        // Absence lines are kept as untyped JSON objects, read by key.
        Assert.Equal("Sick", ((Newtonsoft.Json.Linq.JObject)Assert.Single(employee.EmployeeAbsenceInfoLines))["Reason"]!.ToString());
        Assert.Single(employee.EmployeeBranchAssignment);
    }

    [Fact]
    public void Registers_a_Service_Layer_sql_query()
    {
        const string text = "SELECT * FROM OCRD WHERE CardCode = :code AND CardType = :type";
        var query = new SqlQuery();
        query.Register("ByCard", text);

        // Register sets Code to the MD5 hex of the query text and keeps the name. It also collects
        // the colon-prefixed parameter names in order, comma-separated, and these serialize as
        // ParamList.
        Assert.Equal((Hash.Md5(text), "ByCard", "code,type"), (query.Code, query.Name, query.Parameters));
        Assert.Matches("^[0-9a-f]{32}$", query.Code);
        Assert.Contains("\"ParamList\":\"code,type\"", JsonConvert.SerializeObject(query));

        // A query without parameters gives an empty list, not null.
        query.Register("All", "SELECT * FROM OCRD");
        Assert.Equal("", query.Parameters);
    }
}
