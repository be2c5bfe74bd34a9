/*
 * Holds one row of account type, account code and BP code, read from and written to JSON under
 * those exact keys.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.BusinessPartner;

public class BpAccountReceivablePaybleCollection
{
    [JsonProperty("AccountType")]
    public string? AccountType { get; set; }

    [JsonProperty("AccountCode")]
    public string? AccountCode { get; set; }

    [JsonProperty("BPCode")]
    public string? BpCode { get; set; }
}
