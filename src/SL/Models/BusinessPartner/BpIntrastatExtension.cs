/*
 * Maps one card's extension record to JSON by the keys in its JsonProperty attributes. CardCode
 * and IntrastatRelevant are read as text, and the other seven fields as object?, each keeping
 * whatever token type arrives.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.BusinessPartner;

public class BpIntrastatExtension
{
    [JsonProperty("CardCode")]
    public string? CardCode { get; set; }

    [JsonProperty("TransportMode")]
    public object? TransportMode { get; set; }

    [JsonProperty("Incoterms")]
    public object? Incoterms { get; set; }

    [JsonProperty("NatureOfTransactions")]
    public object? NatureOfTransactions { get; set; }

    [JsonProperty("StatisticalProcedure")]
    public object? StatisticalProcedure { get; set; }

    [JsonProperty("CustomsProcedure")]
    public object? CustomsProcedure { get; set; }

    [JsonProperty("PortOfEntryOrExit")]
    public object? PortOfEntryOrExit { get; set; }

    [JsonProperty("DomesticOrForeignID")]
    public object? DomesticOrForeignId { get; set; }

    /// <summary>
    /// A null or absent IntrastatRelevant reads as null rather than any default text.
    /// </summary>
    [JsonProperty("IntrastatRelevant")]
    public string? IntrastatRelevant { get; set; }
}
