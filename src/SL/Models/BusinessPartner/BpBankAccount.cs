/*
 * Binds one bank-account row to and from JSON, one property per service key named in its
 * JsonProperty attribute. Every property is nullable, so a JSON null reads as null and never
 * throws. Three numbers, LogInstance, InternalKey and ISRType, are typed long?; text fields are
 * string? and the rest are object?.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.BusinessPartner;

public class BpBankAccount
{
    [JsonProperty("LogInstance")]
    public long? LogInstance { get; set; }

    [JsonProperty("UserNo4")]
    public object? UserNo4 { get; set; }

    [JsonProperty("BPCode")]
    public string? BpCode { get; set; }

    [JsonProperty("County")]
    public object? County { get; set; }

    [JsonProperty("State")]
    public object? State { get; set; }

    [JsonProperty("UserNo2")]
    public object? UserNo2 { get; set; }

    /// <summary>
    /// Iban and the other object? fields keep the token type the service sent, so under default
    /// settings a numeric value arrives as a boxed long rather than as text, and code reading them
    /// must check the runtime type before casting.
    /// </summary>
    [JsonProperty("IBAN")]
    public object? Iban { get; set; }

    [JsonProperty("ZipCode")]
    public object? ZipCode { get; set; }

    [JsonProperty("City")]
    public string? City { get; set; }

    [JsonProperty("Block")]
    public object? Block { get; set; }

    [JsonProperty("Branch")]
    public string? Branch { get; set; }

    [JsonProperty("Country")]
    public string? Country { get; set; }

    [JsonProperty("Street")]
    public object? Street { get; set; }

    [JsonProperty("ControlKey")]
    public object? ControlKey { get; set; }

    [JsonProperty("UserNo3")]
    public object? UserNo3 { get; set; }

    [JsonProperty("BankCode")]
    public string? BankCode { get; set; }

    [JsonProperty("AccountNo")]
    public string? AccountNo { get; set; }

    [JsonProperty("UserNo1")]
    public object? UserNo1 { get; set; }

    [JsonProperty("InternalKey")]
    public long? InternalKey { get; set; }

    [JsonProperty("BuildingFloorRoom")]
    public string? BuildingFloorRoom { get; set; }

    [JsonProperty("BIK")]
    public object? Bik { get; set; }

    [JsonProperty("AccountName")]
    public object? AccountName { get; set; }

    [JsonProperty("CorrespondentAccount")]
    public object? CorrespondentAccount { get; set; }

    [JsonProperty("Phone")]
    public object? Phone { get; set; }

    [JsonProperty("Fax")]
    public object? Fax { get; set; }

    [JsonProperty("CustomerIdNumber")]
    public string? CustomerIdNumber { get; set; }

    [JsonProperty("ISRBillerID")]
    public object? IsrBillerId { get; set; }

    /// <summary>
    /// A token here that is not an integer, such as non-numeric text, fails conversion to long? and
    /// makes deserialization throw.
    /// </summary>
    [JsonProperty("ISRType")]
    public long? IsrType { get; set; }

    [JsonProperty("BICSwiftCode")]
    public object? BicSwiftCode { get; set; }

    [JsonProperty("ABARoutingNumber")]
    public object? AbaRoutingNumber { get; set; }

    [JsonProperty("MandateID")]
    public object? MandateId { get; set; }

    [JsonProperty("SignatureDate")]
    public object? SignatureDate { get; set; }

    [JsonProperty("MandateExpDate")]
    public object? MandateExpDate { get; set; }

    [JsonProperty("SEPASeqType")]
    public object? SepaSeqType { get; set; }
}
