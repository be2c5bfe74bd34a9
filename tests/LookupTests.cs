/*
 * Tests lookups that load a business object from one matching row: employees by email, service
 * calls by reference and subject pattern, and contact lines by name. The constructor empties the
 * connection registry, connects to a new company and seeds four tables. Each test then takes an
 * object from that company through New, runs a lookup and checks both the returned flag and the
 * fields it loaded.
 */
using SAPbobsCOM;
using ZALBETO.SBO.Extensions;

namespace ZALBETO.SBO.Tests;

public class LookupTests
{
    private readonly SboConnection _conn;

    public LookupTests()
    {
        // Emptied before connecting, so no connection from an earlier test stays in the shared
        // registry.
        Connections.List = [];
        _conn = Sbo.Connect();
        _conn.Put(
            """INSERT INTO OHEM ("empID", "firstName", "email") VALUES (1, 'Ana', 'ana@example.com'), (2, 'Sean', 'o''neil@example.com')""",
            """INSERT INTO OSCL ("callID", "subject", "NumAtCard") VALUES (5, 'Broken screen', 'PO-1'), (6, 'Noise', 'PO-2')""",
            """INSERT INTO OCRD ("CardCode", "CardName") VALUES ('C1', 'Acme'), ('C2', 'Empty')""",
            """INSERT INTO OCPR ("CntctCode", "CardCode", "Name") VALUES (11, 'C1', 'Ana'), (12, 'C1', 'Rui')""");
    }

    /// <summary>
    /// Casts the untyped object from GetBusinessObject to the interface the caller names, so T must
    /// match the requested object type.
    /// </summary>
    private T New<T>(BoObjectTypes type) => (T)_conn.Company.GetBusinessObject(type);

    [Fact]
    public void Finds_an_employee_by_email()
    {
        var employee = New<EmployeesInfo>(BoObjectTypes.oEmployeesInfo);

        // The address holds an apostrophe, stored by doubling it in the seed SQL, so this checks
        // that a quote in the search value still matches.
        Assert.True(employee.GetByEmail("o'neil@example.com", _conn));
        Assert.Equal((2, "Sean"), (employee.EmployeeID, employee.FirstName));
        Assert.True(employee.GetByEmail("ana@example.com"));
        Assert.Equal(1, employee.EmployeeID);
        Assert.False(employee.GetByEmail("nobody@example.com", _conn));
    }

    [Fact]
    public void Finds_a_service_call_by_reference_and_subject()
    {
        var call = New<ServiceCalls>(BoObjectTypes.oServiceCalls);

        // Lower-case reference and subject still match call 5, and the trailing percent sign acts
        // as a wildcard on the subject.
        Assert.True(call.GetByRefNumAndSubject("po-1", "broken%", _conn));
        Assert.Equal((5, "Broken screen"), (call.ServiceCallID, call.Subject));
        Assert.False(call.GetByRefNumAndSubject("PO-2", "Broken%"));
    }

    [Fact]
    public void Selects_or_adds_a_contact_person_by_name()
    {
        var partner = New<BusinessPartners>(BoObjectTypes.oBusinessPartners);
        Assert.True(partner.GetByKey("C1"));
        var contacts = partner.ContactEmployees;

        Assert.True(contacts.Select("RUI"));
        Assert.Equal(("Rui", 12), (contacts.Name, contacts.InternalCode));
        Assert.Equal(11, contacts.GetInternalCode("ana"));

        // A name with no match returns false yet leaves a new third line named Eva selected, and
        // that line's internal code reads 0, the same as for an absent name.
        Assert.False(contacts.Select("Eva"));
        Assert.Equal((3, "Eva"), (contacts.Count, contacts.Name));
        Assert.Equal(0, contacts.GetInternalCode("Eva"));
        Assert.Equal(0, contacts.GetInternalCode("Nobody"));
    }

    [Fact]
    public void A_partner_without_contacts_names_its_empty_line()
    {
        var partner = New<BusinessPartners>(BoObjectTypes.oBusinessPartners);
        Assert.True(partner.GetByKey("C2"));

        Assert.False(partner.ContactEmployees.Select("Eva"));
        Assert.Equal((1, "Eva"), (partner.ContactEmployees.Count, partner.ContactEmployees.Name));
    }
}
