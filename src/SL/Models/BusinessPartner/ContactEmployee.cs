/*
 * Represents one contact-person record exchanged as JSON, each property tied to its service key by
 * JsonProperty, including E_Mail, which maps to EMail. Text fields are string?, loosely typed ones
 * are object?, and the numeric codes are long?, so all of those read a JSON null as null; only the
 * two date properties are non-nullable.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.BusinessPartner;

public class ContactEmployee
{
    [JsonProperty("CardCode")]
    public string? CardCode { get; set; }

    [JsonProperty("Name")]
    public string? Name { get; set; }

    [JsonProperty("Position")]
    public string? Position { get; set; }

    [JsonProperty("Address")]
    public string? Address { get; set; }

    [JsonProperty("Phone1")]
    public string? Phone1 { get; set; }

    [JsonProperty("Phone2")]
    public object? Phone2 { get; set; }

    [JsonProperty("MobilePhone")]
    public string? MobilePhone { get; set; }

    [JsonProperty("Fax")]
    public string? Fax { get; set; }

    [JsonProperty("E_Mail")]
    public string? EMail { get; set; }

    [JsonProperty("Pager")]
    public object? Pager { get; set; }

    [JsonProperty("Remarks1")]
    public object? Remarks1 { get; set; }

    [JsonProperty("Remarks2")]
    public object? Remarks2 { get; set; }

    /// <summary>
    /// Password is held as object?, so any value read is kept in memory and written again when this
    /// object is serialized under default settings.
    /// </summary>
    [JsonProperty("Password")]
    public object? Password { get; set; }

    [JsonProperty("InternalCode")]
    public long? InternalCode { get; set; }

    /// <summary>
    /// PlaceOfBirth is long?, so a non-numeric string in the JSON makes deserialization throw
    /// instead of being stored here.
    /// </summary>
    [JsonProperty("PlaceOfBirth")]
    public long? PlaceOfBirth { get; set; }

    [JsonProperty("DateOfBirth")]
    public object? DateOfBirth { get; set; }

    [JsonProperty("Gender")]
    public string? Gender { get; set; }

    [JsonProperty("Profession")]
    public object? Profession { get; set; }

    [JsonProperty("Title")]
    public string? Title { get; set; }

    [JsonProperty("CityOfBirth")]
    public object? CityOfBirth { get; set; }

    /// <summary>
    /// Active is typed string?, so a JSON boolean here is converted to text rather than kept as a
    /// bool.
    /// </summary>
    [JsonProperty("Active")]
    public string? Active { get; set; }

    [JsonProperty("FirstName")]
    public object? FirstName { get; set; }

    [JsonProperty("MiddleName")]
    public object? MiddleName { get; set; }

    [JsonProperty("LastName")]
    public object? LastName { get; set; }

    [JsonProperty("EmailGroupCode")]
    public object? EmailGroupCode { get; set; }

    [JsonProperty("BlockSendingMarketingContent")]
    public string? BlockSendingMarketingContent { get; set; }

    /// <summary>
    /// Two non-nullable DateTimeOffset dates follow, each with its time as the service's string: a
    /// null date on the wire throws, and a missing one becomes DateTimeOffset.MinValue and is
    /// written back.
    /// </summary>
    [JsonProperty("CreateDate")]
    public DateTimeOffset CreateDate { get; set; }

    [JsonProperty("CreateTime")]
    public string? CreateTime { get; set; }

    [JsonProperty("UpdateDate")]
    public DateTimeOffset UpdateDate { get; set; }

    [JsonProperty("UpdateTime")]
    public string? UpdateTime { get; set; }

    [JsonProperty("ConnectedAddressName")]
    public object? ConnectedAddressName { get; set; }

    [JsonProperty("ConnectedAddressType")]
    public object? ConnectedAddressType { get; set; }

    [JsonProperty("ForeignCountry")]
    public object? ForeignCountry { get; set; }

    /// <summary>
    /// Each array element is an object?, so a nested JSON object becomes a JObject under default
    /// settings, and a null or absent array leaves the property null, not empty.
    /// </summary>
    [JsonProperty("ContactEmployeeBlockSendingMarketingContents")]
    public object?[]? ContactEmployeeBlockSendingMarketingContents { get; set; }
}
