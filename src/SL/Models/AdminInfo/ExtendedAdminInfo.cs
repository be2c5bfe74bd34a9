/*
 * Models an extended administration record as a flat set of optional values that Newtonsoft.Json
 * reads from and writes to JSON. Each JsonProperty attribute fixes the JSON key, so the C# name,
 * whose casing differs in places, never reaches the wire. Values take three shapes: long? for
 * numeric codes, string? for text and flag-like values, and object? where the JSON value's shape
 * is left open. The properties are independent, and any subset may be absent.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.AdminInfo
{
    public class ExtendedAdminInfo
    {

        /// <summary>
        /// An object property receives whatever token Json.NET builds: a primitive such as a string
        /// or long for simple values, or a JObject or JArray for nested ones. Readers must check
        /// the runtime type before casting.
        /// </summary>
        [JsonProperty("AddressType")]
        public object? AddressType { get; set; }

        [JsonProperty("StreetNo")]
        public object? StreetNo { get; set; }

        [JsonProperty("STDCode")]
        public object? StdCode { get; set; }

        [JsonProperty("STDCodeForeign")]
        public object? StdCodeForeign { get; set; }

        /// <summary>
        /// A missing key or JSON null leaves these nullable codes null, which keeps "not sent"
        /// distinct from zero.
        /// </summary>
        [JsonProperty("NatureOfCompanyCode")]
        public long? NatureOfCompanyCode { get; set; }

        [JsonProperty("EconomicActivityTypeCode")]
        public long? EconomicActivityTypeCode { get; set; }

        [JsonProperty("CreditContributionOriginCode")]
        public object? CreditContributionOriginCode { get; set; }

        [JsonProperty("IPIPeriodCode")]
        public object? IpiPeriodCode { get; set; }

        [JsonProperty("CooperativeAssociationTypeCode")]
        public long? CooperativeAssociationTypeCode { get; set; }

        [JsonProperty("ProfitTaxationCode")]
        public long? ProfitTaxationCode { get; set; }

        [JsonProperty("CompanyQualificationCode")]
        public long? CompanyQualificationCode { get; set; }

        [JsonProperty("DeclarerTypeCode")]
        public long? DeclarerTypeCode { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so the flag's wire text passes through unchanged.
        /// </summary>
        [JsonProperty("IPITaxContributor")]
        public string? IpiTaxContributor { get; set; }

        [JsonProperty("CommercialRegister")]
        public object? CommercialRegister { get; set; }

        /// <summary>
        /// Because this is typed as object, a date-like string may arrive as a DateTime under
        /// Json.NET's default date parsing rather than as text.
        /// </summary>
        [JsonProperty("DateOfIncorporation")]
        public object? DateOfIncorporation { get; set; }

        [JsonProperty("SPEDProfile")]
        public object? SpedProfile { get; set; }

        [JsonProperty("EnvironmentType")]
        public long? EnvironmentType { get; set; }

        [JsonProperty("Opting4ICMS")]
        public string? Opting4Icms { get; set; }

        [JsonProperty("OKDPNumber")]
        public object? OkdpNumber { get; set; }

        [JsonProperty("GlobalLocationNumber")]
        public object? GlobalLocationNumber { get; set; }

        [JsonProperty("EnableIntrastat")]
        public string? EnableIntrastat { get; set; }

        [JsonProperty("AuthorityUser")]
        public object? AuthorityUser { get; set; }

        [JsonProperty("AuthorityPassword")]
        public string? AuthorityPassword { get; set; }

        /// <summary>
        /// The C# name's casing differs from the JSON key. Renaming the property is safe for the
        /// wire format only while the attribute keeps the key.
        /// </summary>
        [JsonProperty("URLforGoodsTransportService")]
        public object? UrLforGoodsTransportService { get; set; }

        [JsonProperty("URLforInvoiceTypeService")]
        public object? UrLforInvoiceTypeService { get; set; }


        [JsonProperty("ElectronicApprovalForGoodsTransEnabled")]
        public string? ElectronicApprovalForGoodsTransEnabled { get; set; }

        [JsonProperty("ElectronicApprovalForInvoiceEnabled")]
        public string? ElectronicApprovalForInvoiceEnabled { get; set; }

        [JsonProperty("AllowInactiveItemsInInventoryOpeningBalance")]
        public string? AllowInactiveItemsInInventoryOpeningBalance { get; set; }


        [JsonProperty("AllowInactiveItemsInInventoryCountingAndPosting")]
        public string? AllowInactiveItemsInInventoryCountingAndPosting { get; set; }

        [JsonProperty("AutoAssignNewBranchToBP")]
        public string? AutoAssignNewBranchToBp { get; set; }

        [JsonProperty("DocumentRemarksInclude")]
        public string? DocumentRemarksInclude { get; set; }

        [JsonProperty("CNPJOfIT")]
        public string? CnpjOfIt { get; set; }

        [JsonProperty("CnPerson")]
        public string? CnPerson { get; set; }

        [JsonProperty("Email")]
        public string? Email { get; set; }

        [JsonProperty("Telephone")]
        public string? Telephone { get; set; }

        [JsonProperty("NoWarningForLinkTypeUDF")]
        public string? NoWarningForLinkTypeUdf { get; set; }

        [JsonProperty("EnableSameURLforPaymentTypeService")]
        public string? EnableSameUrLforPaymentTypeService { get; set; }

        /// <summary>
        /// A null string here is written as JSON null by default, unless the serializer settings
        /// omit null values.
        /// </summary>
        [JsonProperty("CopyRefDocFormOrigDocToDupDoc")]
        public string? CopyRefDocFormOrigDocToDupDoc { get; set; }

    }
}
