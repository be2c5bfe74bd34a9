/*
 * Covers opening ERP connections, both from DI login details and as a client add-on, and the
 * registry that keeps them. ConnectionType is a flag set: Company in every case here, Application
 * only for the client connection, plus MSQL or Hana depending on the server type. DI failures
 * surface as CoreException carrying the DI code and message.
 */
using SAPbobsCOM;
using ZALBETO.Core;
using ZALBETO.SBO.DI.Extensions;
using ZALBETO.SBO.Interfaces;
using Kind = ZALBETO.SBO.Enums.Connections;

namespace ZALBETO.SBO.Tests;

public class ConnectionTests
{
    [Fact]
    public void Connects_through_the_DI_API_from_login_details()
    {
        var login = Sbo.Login();
        var conn = new SboConnection(login);

        // A login connection has no client Application and is registered under its Id. Connecting
        // creates the company database file in the Server folder.
        Assert.Equal(Kind.Company | Kind.MSQL, conn.ConnectionType);
        Assert.Null(conn.Application);
        Assert.Same(conn, Connections.Connection(conn.Id));
        Assert.True(File.Exists(Path.Combine(login.Server!, "SBODEMO.db")));
        Assert.Equal("manager@sld.SBODEMO", login.ToString());
    }

    [Fact]
    public void A_HANA_server_type_gives_a_Hana_connection()
    {
        var login = Sbo.Login();
        login.BoDataServerType = BoDataServerTypes.dst_HANADB;

        Assert.Equal(Kind.Company | Kind.Hana, new SboConnection(login).ConnectionType);
    }

    [Fact]
    public void An_empty_company_database_throws_the_DI_error()
    {
        // An empty company database name fails in the DI connect with code 111, which is rethrown
        // as CoreException.
        var error = Assert.Throws<CoreException>(() => new SboConnection(Sbo.Login("")));

        Assert.Equal(111, error.Code);
        Assert.Equal("The company database is not set", error.Message);
    }

    [Fact]
    public void Connects_as_an_add_on_through_the_UI_API()
    {
        var conn = Sbo.ConnectClient();

        Assert.Equal(Kind.Company | Kind.Application | Kind.MSQL, conn.ConnectionType);
        Assert.Equal("SBODEMO", conn.Application.Company.DatabaseName);
        // The client connection shares its DI company object with the UI company.
        Assert.Same(conn.Company, conn.Application.Company.GetDICompany());
        Assert.Equal(1, conn.Recordset.GetUnique<int>("SELECT 1"));
    }

    [Fact]
    public void Registers_and_finds_connections()
    {
        // Clearing the list first makes the next connection opened the first one.
        Connections.List = [];
        Assert.False(Connections.HasConnection);

        var first = Sbo.Connect();
        var last = Sbo.Connect();

        Assert.True(Connections.HasConnection);
        Assert.Same(first, Connections.FirstConnection);
        Assert.Same(last, Connections.LastConnection);
        Assert.Same(last, Connections.Connection(last.Id));
        // An empty or null id falls back to the first connection, while an unknown id throws.
        Assert.Same(first, Connections.Connection(""));
        Assert.Same(first, Connections.Connection(null!));
        Assert.Throws<InvalidOperationException>(() => Connections.Connection("unknown"));
    }

    [Fact]
    public void Reads_the_company_last_DI_error()
    {
        ISboConnection conn = Sbo.Connect();
        // With no error pending, GetError(true) does not throw and the connection reports an empty
        // message.
        conn.Company.GetError(true);
        Assert.Equal("", conn.GetError());

        var employee = (EmployeesInfo)conn.Company.GetBusinessObject(BoObjectTypes.oEmployeesInfo);
        Assert.False(employee.GetByKey(42));

        // The tuple form returns code and message without clearing them: the connection still
        // reports the message afterwards. GetError(true) throws with that message.
        var (code, message) = conn.Company.GetError();
        Assert.Equal(2028, code);
        Assert.Equal("No matching record found in OHEM for 42", message);
        Assert.Equal(message, conn.GetError());
        conn.Company.GetError(false);
        Assert.Equal(message, Assert.Throws<CoreException>(() => conn.Company.GetError(true)).Message);
    }

    [Fact]
    public async Task The_licence_server_always_refuses()
    {
        var licence = new LicenceServer();

        // GetLicence returns an empty string for both kinds of connection.
        Assert.Equal("", await licence.GetLicence(Sbo.ConnectClient()));
        Assert.Equal("", await licence.GetLicence(Sbo.Connect()));
    }
}
