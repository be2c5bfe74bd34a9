using SAPbobsCOM;
using ZALBETO.SBO.DI;

// Status bar output and the registry of connections are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZALBETO.SBO.Tests;

/// <summary>
/// Connections on new stand-in companies, each in a folder of its own.
/// </summary>
internal static class Sbo
{
    public static string NewFolder() =>
        Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zalbeto-tests", Guid.NewGuid().ToString("N"))).FullName;

    public static LoginDetails Login(string companyDb = "SBODEMO") => new()
    {
        Server = NewFolder(),
        SldServer = "sld",
        CompanyDb = companyDb,
        UserName = "manager",
        Password = "secret",
        BoDataServerType = BoDataServerTypes.dst_MSSQL2019
    };

    public static SboConnection Connect() => new(Login());

    public static SboConnection ConnectClient() =>
        new($"Server={NewFolder()};CompanyDB=SBODEMO;SystemId=0100;InstallationId=0200");

    /// <summary>
    /// Runs each statement through the connection's record set.
    /// </summary>
    public static void Put(this SboConnection conn, params string[] statements)
    {
        foreach (var sql in statements)
            Assert.True(conn.Recordset.Execute(sql), sql);
    }
}
