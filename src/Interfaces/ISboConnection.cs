/*
 * One connection to the company, exposing its identifier, its connection kinds, its Company and
 * Application objects and a shared record set. Load fills a document envelope, and GetError
 * returns the last error text.
 */
using ZALBETO.SBO.Bom.DocumentData;
using ZALBETO.SBO.Enums;
using SAPbobsCOM;
using SAPbouiCOM;

namespace ZALBETO.SBO.Interfaces;

public interface ISboConnection
{
    string Id { get; }
    Enums.Connections ConnectionType { get; }
    Company Company { get; }
    Application Application { get; }
    IRecordSet Recordset { get; }
    
    DocumentEnvelope Load(DocumentEnvelope odoc);
    string GetError();
}
