/*
 * Sales employee record read from JSON, with error details inherited from ErrorResponseModel.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.SalesEmployee;

public class Model : ErrorResponseModel
{
    [JsonProperty("SalesEmployeeCode")] public long SalesEmployeeCode { get; set; }
    [JsonProperty("SalesEmployeeName")] public string FullName { get; set; }
    [JsonProperty("Remarks")] public string Remarks { get; set; }
    [JsonProperty("CommissionForSalesEmployee")] public long CommissionForSalesEmployee { get; set; }
    [JsonProperty("CommissionGroup")] public long CommissionGroup { get; set; }
    [JsonProperty("Locked")] public string Locked { get; set; }
    /// <summary>
    /// EmployeeID, Locked and Active arrive as strings here, while the code and commission fields
    /// are longs; SalesEmployeeName is exposed as FullName.
    /// </summary>
    [JsonProperty("EmployeeID")] public string EmployeeId { get; set; }
    [JsonProperty("Active")] public string Active { get; set; }
    [JsonProperty("Telephone")] public string Telephone { get; set; }
    [JsonProperty("Mobile")] public string Mobile { get; set; }
    [JsonProperty("Fax")] public string Fax { get; set; }
    [JsonProperty("Email")] public string Email { get; set; }
}
