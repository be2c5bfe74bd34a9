/*
 * One employee-to-role line, keyed by employee ID and line number, deserialized from JSON.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.Employee;

public class EmployeeRolesInfoLine
{
    [JsonProperty("EmployeeID")] public long EmployeeId { get; set; }
    [JsonProperty("LineNum")] public long LineNum { get; set; }
    [JsonProperty("RoleID")] public long RoleId { get; set; }
}
