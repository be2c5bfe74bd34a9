// What an add-on does with ZALBETO.SBO, on the stand-in company in the system temp folder.
using SAPbobsCOM;
using ZALBETO.Core.Enums;
using ZALBETO.Core.Interfaces;
using ZALBETO.SBO;
using ZALBETO.SBO.Bom.DocumentData;
using ZALBETO.SBO.DI;
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.Extensions;

var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zalbeto-example")).FullName;
// Deleting the database makes Connect create fresh tables, so the fixed keys inserted below don't
// collide with an earlier run.
File.Delete(Path.Combine(folder, "SBODEMO.db"));

// Server names the folder that holds SBODEMO.db.
var login = new LoginDetails { Server = folder, SldServer = "localhost", CompanyDb = "SBODEMO", UserName = "manager" };
var conn = new SboConnection(login);
Console.WriteLine($"Connected to {login} as {conn.ConnectionType}");

// Each Recordset access makes a new record set, and Execute reports a refused statement as false
// rather than as an exception.
conn.Recordset.Execute("""INSERT INTO OHEM ("empID", "firstName", "lastName", "email") VALUES (1, 'Ana', 'Lima', 'ana@example.com')""");
conn.Recordset.Execute("""INSERT INTO ORDR ("DocEntry", "DocNum", "DocDate", "NumAtCard") VALUES (7, 107, '2024-03-15', 'PO-1')""");
// Order 7 gets two RDR1 lines, which Load below reads back with its header.
conn.Recordset.Execute("""INSERT INTO RDR1 ("DocEntry", "LineNum", "ItemCode", "Quantity") VALUES (7, 0, 'A1', 2), (7, 1, 'A2', 5)""");

var employee = (EmployeesInfo)conn.Company.GetBusinessObject(BoObjectTypes.oEmployeesInfo);
if (employee.GetByEmail("ana@example.com", conn))
    Console.WriteLine($"Employee {employee.EmployeeID}: {employee.FirstName} {employee.LastName}");

// Load turns ObjType into the DI object type and PrimaryKey 7 into the DocEntry, then converts the
// loaded document into a new envelope.
var order = conn.Load(new DocumentEnvelope { ObjType = ObjType.ORDR, PrimaryKey = 7 });
var header = order.BusinessObject.Header.Details;
Console.WriteLine($"Order {header.DocNum} of {header.DocDate!.DateTime:yyyy-MM-dd}, reference {header.CustomerRefNo}, {order.BusinessObject.Lines.Details.Count} lines");

var attachment = (Attachments2)conn.Company.GetBusinessObject(BoObjectTypes.oAttachments2);
attachment.Lines.AddData("notes.txt", "Delivery notes", "Leave at the door");
attachment.Add();
// Add returns a status, not the key, so the new AbsEntry is read back as the highest one in OATC.
var absEntry = conn.Recordset.GetUnique<int>("""SELECT MAX("AbsEntry") FROM OATC""");
Console.WriteLine($"Attachment {absEntry}: {conn.Recordset.GetUnique<string>("""SELECT "FileName" || '.' || "FileExt" FROM ATC1 WHERE "AbsEntry" = {0}""", absEntry)}");

// The environment joins the connection's Id, a namespace and this folder as LogDir; the cast gives
// access to LogFilePath.
var logger = (Logger)Logger.Start(new Addon(conn.Id, "EXAMPLE", new Folders(folder)));
logger.Register(LogType.Success, "Order {0} loaded", header.DocNum!);
Console.WriteLine($"Logged to {logger.LogFilePath}");

record Folders(string LogDir) : IAppDirectories;

record Addon(string ProcessId, string CNamespace, IAppDirectories Directories) : IAppEnvironment;
