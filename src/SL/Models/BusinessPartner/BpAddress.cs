/*
 * Carries one address row as JSON, each property bound by its JsonProperty attribute to the exact
 * service key, so a C# property can be renamed without changing the wire key, but editing an
 * attribute string changes which key it reads and writes. Most fields are nullable; string? ones
 * take text, while object? ones keep whatever token arrives, which under default Newtonsoft
 * settings is a number as long or double, a nested object as JObject, and a date-like string as a
 * boxed DateTime.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.BusinessPartner;

public class BpAddress
{
    [JsonProperty("AddressName")]
    public string? AddressName { get; set; }

    [JsonProperty("Street")]
    public string? Street { get; set; }

    [JsonProperty("Block")]
    public object? Block { get; set; }

    [JsonProperty("ZipCode")]
    public string? ZipCode { get; set; }

    [JsonProperty("City")]
    public string? City { get; set; }

    [JsonProperty("County")]
    public string? County { get; set; }

    [JsonProperty("Country")]
    public string? Country { get; set; }

    [JsonProperty("State")]
    public object? State { get; set; }

    [JsonProperty("FederalTaxID")]
    public string? FederalTaxId { get; set; }

    [JsonProperty("TaxCode")]
    public object? TaxCode { get; set; }

    [JsonProperty("BuildingFloorRoom")]
    public string? BuildingFloorRoom { get; set; }

    [JsonProperty("AddressType")]
    public string? AddressType { get; set; }

    [JsonProperty("AddressName2")]
    public object? AddressName2 { get; set; }

    [JsonProperty("AddressName3")]
    public object? AddressName3 { get; set; }

    [JsonProperty("TypeOfAddress")]
    public object? TypeOfAddress { get; set; }

    [JsonProperty("StreetNo")]
    public object? StreetNo { get; set; }

    [JsonProperty("BPCode")]
    public string? BpCode { get; set; }

    /// <summary>
    /// RowNum stays null when the key is absent or null, unlike CreateDate below.
    /// </summary>
    [JsonProperty("RowNum")]
    public long? RowNum { get; set; }

    [JsonProperty("GlobalLocationNumber")]
    public object? GlobalLocationNumber { get; set; }

    [JsonProperty("Nationality")]
    public object? Nationality { get; set; }

    [JsonProperty("TaxOffice")]
    public object? TaxOffice { get; set; }

    [JsonProperty("GSTIN")]
    public object? Gstin { get; set; }

    [JsonProperty("GstType")]
    public object? GstType { get; set; }

    /// <summary>
    /// CreateDate alone is non-nullable: a JSON null here throws during deserialization, and a
    /// missing key leaves DateTimeOffset.MinValue.
    /// </summary>
    [JsonProperty("CreateDate")]
    public DateTimeOffset CreateDate { get; set; }

    [JsonProperty("CreateTime")]
    public string? CreateTime { get; set; }

    [JsonProperty("MYFType")]
    public object? MyfType { get; set; }

    [JsonProperty("TaasEnabled")]
    public string? TaasEnabled { get; set; }
}
