/*
 * Holds one document's tax-extension record for JSON exchange, each property bound to a service
 * key by JsonProperty. Most fields are object? and keep whatever token type arrives, so callers
 * must check runtime types before use. Four fields, NetWeight, GrossWeight, DocEntry and BoEValue,
 * are non-nullable long: a JSON null in any of them throws, and a missing key leaves 0, which is
 * then written out like a real value.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.Documents;

public class TaxExtension
{
    /// <summary>
    /// Each TaxIdN key binds to its own property; a key sent by the service that no property names
    /// is skipped on read under default Newtonsoft settings.
    /// </summary>
    [JsonProperty("TaxId0")]
    public object? TaxId0 { get; set; }

    [JsonProperty("TaxId1")]
    public object? TaxId1 { get; set; }

    [JsonProperty("TaxId2")]
    public object? TaxId2 { get; set; }

    [JsonProperty("TaxId3")]
    public object? TaxId3 { get; set; }

    [JsonProperty("TaxId4")]
    public object? TaxId4 { get; set; }

    [JsonProperty("TaxId5")]
    public object? TaxId5 { get; set; }

    [JsonProperty("TaxId6")]
    public object? TaxId6 { get; set; }

    [JsonProperty("TaxId7")]
    public object? TaxId7 { get; set; }

    [JsonProperty("TaxId8")]
    public object? TaxId8 { get; set; }

    [JsonProperty("TaxId9")]
    public object? TaxId9 { get; set; }

    [JsonProperty("State")]
    public object? State { get; set; }

    [JsonProperty("County")]
    public object? County { get; set; }

    [JsonProperty("Incoterms")]
    public object? Incoterms { get; set; }

    [JsonProperty("Vehicle")]
    public object? Vehicle { get; set; }

    [JsonProperty("VehicleState")]
    public object? VehicleState { get; set; }

    [JsonProperty("NFRef")]
    public object? NfRef { get; set; }

    [JsonProperty("Carrier")]
    public object? Carrier { get; set; }

    [JsonProperty("PackQuantity")]
    public object? PackQuantity { get; set; }

    [JsonProperty("PackDescription")]
    public object? PackDescription { get; set; }

    [JsonProperty("Brand")]
    public object? Brand { get; set; }

    [JsonProperty("ShipUnitNo")]
    public object? ShipUnitNo { get; set; }

    /// <summary>
    /// NetWeight and GrossWeight hold whole numbers only, as long, and a missing weight reads as 0,
    /// which cannot be told apart from a real zero.
    /// </summary>
    [JsonProperty("NetWeight")]
    public long NetWeight { get; set; }

    [JsonProperty("GrossWeight")]
    public long GrossWeight { get; set; }

    /// <summary>
    /// The S-suffixed fields from StreetS to CountryS and the B-suffixed fields from StreetB to
    /// CountryB form two groups with the same eight keys. BlockS is string? but BlockB is object?,
    /// so a numeric value for BlockS is converted to text while BlockB keeps its token type.
    /// </summary>
    [JsonProperty("StreetS")]
    public string? StreetS { get; set; }

    [JsonProperty("BlockS")]
    public string? BlockS { get; set; }

    [JsonProperty("BuildingS")]
    public string? BuildingS { get; set; }

    [JsonProperty("CityS")]
    public string? CityS { get; set; }

    [JsonProperty("ZipCodeS")]
    public string? ZipCodeS { get; set; }

    [JsonProperty("CountyS")]
    public string? CountyS { get; set; }

    [JsonProperty("StateS")]
    public object? StateS { get; set; }

    [JsonProperty("CountryS")]
    public string? CountryS { get; set; }

    [JsonProperty("StreetB")]
    public string? StreetB { get; set; }

    [JsonProperty("BlockB")]
    public object? BlockB { get; set; }

    [JsonProperty("BuildingB")]
    public string? BuildingB { get; set; }

    [JsonProperty("CityB")]
    public string? CityB { get; set; }

    [JsonProperty("ZipCodeB")]
    public string? ZipCodeB { get; set; }

    [JsonProperty("CountyB")]
    public string? CountyB { get; set; }

    [JsonProperty("StateB")]
    public object? StateB { get; set; }

    [JsonProperty("CountryB")]
    public string? CountryB { get; set; }

    [JsonProperty("ImportOrExport")]
    public object? ImportOrExport { get; set; }

    [JsonProperty("MainUsage")]
    public object? MainUsage { get; set; }

    /// <summary>
    /// GlobalLocationNumberS and GlobalLocationNumberB follow the same suffix pairing, but both are
    /// object?.
    /// </summary>
    [JsonProperty("GlobalLocationNumberS")]
    public object? GlobalLocationNumberS { get; set; }

    [JsonProperty("GlobalLocationNumberB")]
    public object? GlobalLocationNumberB { get; set; }

    [JsonProperty("TaxId12")]
    public object? TaxId12 { get; set; }

    [JsonProperty("TaxId13")]
    public object? TaxId13 { get; set; }

    [JsonProperty("BillOfEntryNo")]
    public object? BillOfEntryNo { get; set; }

    /// <summary>
    /// The date fields here are object?, so under default settings a date-like string arrives as a
    /// boxed DateTime, not as the original text.
    /// </summary>
    [JsonProperty("BillOfEntryDate")]
    public object? BillOfEntryDate { get; set; }

    [JsonProperty("OriginalBillOfEntryNo")]
    public object? OriginalBillOfEntryNo { get; set; }

    [JsonProperty("OriginalBillOfEntryDate")]
    public object? OriginalBillOfEntryDate { get; set; }

    /// <summary>
    /// ImportOrExportType is string?, while ImportOrExport above stays object?, so the two read the
    /// same kind of token differently.
    /// </summary>
    [JsonProperty("ImportOrExportType")]
    public string? ImportOrExportType { get; set; }

    [JsonProperty("PortCode")]
    public object? PortCode { get; set; }

    [JsonProperty("DocEntry")]
    public long DocEntry { get; set; }

    [JsonProperty("BoEValue")]
    public long BoEValue { get; set; }

    [JsonProperty("ClaimRefund")]
    public object? ClaimRefund { get; set; }

    [JsonProperty("DifferentialOfTaxRate")]
    public object? DifferentialOfTaxRate { get; set; }

    [JsonProperty("IsIGSTAccount")]
    public object? IsIgstAccount { get; set; }

    [JsonProperty("TaxId14")]
    public object? TaxId14 { get; set; }
}
