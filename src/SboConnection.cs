using SAPbobsCOM;
using SAPbouiCOM;
using ZALBETO.SBO.Bom.DocumentData;
using ZALBETO.SBO.DI;
using ZALBETO.SBO.DI.Extensions;
using ZALBETO.SBO.Extensions;
using ZALBETO.SBO.Interfaces;

namespace ZALBETO.SBO;

/// <summary>
/// A company reached through the DI API, or through the UI API when running as an add-on; each
/// connection registers itself in Connections.
/// </summary>
public class SboConnection : ISboConnection
{
    public string Id { get; }
    public Enums.Connections ConnectionType { get; }
    public Company Company { get; }
    public Application Application { get; }
    /// <summary>
    /// A new record set on each call.
    /// </summary>
    public IRecordSet Recordset => new RecordSet(Company);

    /// <summary>
    /// Connects through the DI API; a failed connect throws the company's error.
    /// </summary>
    public SboConnection(LoginDetails login)
    {
        Company = new Company
        {
            Server = login.Server,
            SLDServer = login.SldServer,
            CompanyDB = login.CompanyDb,
            UserName = login.UserName,
            Password = login.Password,
            DbUserName = login.DbUser,
            DbPassword = login.DbPassword,
            DbServerType = login.BoDataServerType,
            UseTrusted = login.UseTrusted
        };
        if (Company.Connect() != 0) Company.GetError(true);

        ConnectionType = Enums.Connections.Company | ServerType();
        Id = Connections.Add(this);
    }

    /// <summary>
    /// Connects to the running client through the UI API, and takes its DI company.
    /// </summary>
    public SboConnection(string connectionString)
    {
        var api = new SboGuiApi();
        api.Connect(connectionString);
        Application = api.GetApplication();
        Company = (Company)Application.Company.GetDICompany();

        ConnectionType = Enums.Connections.Company | Enums.Connections.Application | ServerType();
        Id = Connections.Add(this);
    }

    /// <summary>
    /// The document of the envelope's object type with its key; an unknown key throws the
    /// company's error.
    /// </summary>
    public DocumentEnvelope Load(DocumentEnvelope odoc)
    {
        var document = (Documents)Company.GetBusinessObject((BoObjectTypes)odoc.ObjType);
        if (!document.GetByKey((int)odoc.PrimaryKey)) Company.GetError(true);
        return document.ConvertToBom<DocumentEnvelope>();
    }

    public string GetError() => Company.GetError().message;

    private Enums.Connections ServerType() =>
        Company.DbServerType == BoDataServerTypes.dst_HANADB ? Enums.Connections.Hana : Enums.Connections.MSQL;
}
