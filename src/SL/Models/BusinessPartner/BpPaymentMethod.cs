/*
 * Maps one JSON row of payment method code, row number and BP code; an absent number stays null.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.BusinessPartner;

public class BpPaymentMethod
{
    [JsonProperty("PaymentMethodCode")]
    public string? PaymentMethodCode { get; set; }

    [JsonProperty("RowNumber")]
    public long? RowNumber { get; set; }

    [JsonProperty("BPCode")]
    public string? BpCode { get; set; }
}
