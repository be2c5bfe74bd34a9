// Stand-in for the ERP client's UI API (SAPbouiCOM), which needs the running client and Windows COM:
// the application is reached through a connection string "Server=<folder>;CompanyDB=<name>", with
// SystemId and InstallationId as optional keys, and its status bar prints to standard output.
using System.Data.Common;
using System.Runtime.InteropServices;

namespace SAPbouiCOM;

public class SboGuiApi
{
    private Application? _application;

    /// <summary>
    /// Connects to the client's company named by the connection string; throws when it can't.
    /// </summary>
    public void Connect(string connectionString)
    {
        var settings = new DbConnectionStringBuilder { ConnectionString = connectionString };
        string Setting(string key) => settings.TryGetValue(key, out var value) ? Convert.ToString(value)! : "";

        var company = new SAPbobsCOM.Company { Server = Setting("Server"), CompanyDB = Setting("CompanyDB") };
        if (company.Connect() != 0)
            throw new COMException(company.GetLastErrorDescription(), company.GetLastErrorCode());
        _application = new Application(new UICompany(company, Setting("SystemId"), Setting("InstallationId")));
    }

    public Application GetApplication() => _application ?? throw new COMException("Not connected to the client");
}

public class Application(UICompany company)
{
    public UICompany Company { get; } = company;
    public StatusBar StatusBar { get; } = new();
}

/// <summary>
/// The client's company; named apart from SAPbobsCOM.Company so that both namespaces can be used.
/// </summary>
public class UICompany(SAPbobsCOM.Company company, string systemId, string installationId)
{
    public string SystemId { get; } = systemId;
    public string InstallationId { get; } = installationId;
    public string DatabaseName => company.CompanyDB;

    public object GetDICompany() => company;
}

public class StatusBar
{
    public void SetText(string text, BoMessageTime seconds, BoStatusBarMessageType type) =>
        Console.WriteLine($"[{type}] {text}");
}
