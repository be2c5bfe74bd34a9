using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.BusinessPartner;

/// <summary>
/// One receivable or payable account link of a business partner, keyed by BpCode and AccountType.
/// </summary>
public class BpAccountReceivablePaybleCollection
{
    [JsonProperty("AccountType")]
    public string? AccountType { get; set; }

    /// <summary>
    /// Parsed as a number, so an account code with letters or leading zeros fails or loses the
    /// zeros.
    /// </summary>
    [JsonProperty("AccountCode")]
    public long? AccountCode { get; set; }

    [JsonProperty("BPCode")]
    public string? BpCode { get; set; }
}
