/*
 * Holds two optional values that Newtonsoft.Json maps to JSON keys of the same names.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.AdminInfo
{
    public class ElectronicReportInfo
    {

        [JsonProperty("ShareCapitalAmount")]
        public long? ShareCapitalAmount { get; set; }

        [JsonProperty("CompanyType")]
        public object? CompanyType { get; set; }

    }
}
