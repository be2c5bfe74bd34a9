/*
 * Maps one business partner record between JSON and C# objects, using Newtonsoft.Json attributes
 * so each property binds to a fixed JSON key whatever its C# name. The class holds no logic:
 * deserializing a response fills the properties, and serializing an instance writes them back
 * under the same keys. Most scalar fields are nullable strings or longs, so an absent or null key
 * leaves them null. A few balances and the two date stamps are non-nullable value types. The
 * nested collections start as empty arrays and the intrastat extension starts as a new object, so
 * when those keys are absent, reading code finds empty values rather than null.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.BusinessPartner;

/// <summary>
///     Represents a class for business partner data handling.
///     Extend from <see cref="ZALBETO.SBO.SL.Models.ErrorResponseModel" />.
/// </summary>
public class Model : ErrorResponseModel
{
    /// <summary>
    /// The key contains a dot, which no C# identifier can hold, so this attribute alone binds the
    /// value. The class keeps it as an opaque string and never inspects it.
    /// </summary>
    [JsonProperty("odata.etag")]
    public string? OdataEtag { get; set; }

    /// <summary>
    /// Newtonsoft matches the quoted attribute string, not the property name, against JSON keys. It
    /// tries an exact match first and then ignores letter case. Renaming a property is harmless to
    /// binding, but editing a quoted key changes what the record reads and writes.
    /// </summary>
    [JsonProperty("CardCode")]
    public string? CardCode { get; set; }

    [JsonProperty("CardName")]
    public string? CardName { get; set; }

    /// <summary>
    /// Typed as a plain string, so whatever text the JSON carries passes through unchanged. Any
    /// comparison against it must use exactly the text the service sends, since nothing here maps
    /// it to an enum.
    /// </summary>
    [JsonProperty("CardType")]
    public string? CardType { get; set; }

    /// <summary>
    /// A missing key or a JSON null leaves this nullable long null, not zero. For example, a record
    /// without GroupCode gives GroupCode == null and HasValue false, so code must not read it as 0.
    /// </summary>
    [JsonProperty("GroupCode")]
    public long? GroupCode { get; set; }

    /// <summary>
    /// Two flat address sets sit side by side: the plain fields and the Mail-prefixed ones below.
    /// BPAddresses also holds a typed list, and nothing in this class keeps these fields and that
    /// list consistent with each other.
    /// </summary>
    [JsonProperty("Address")]
    public string? Address { get; set; }

    [JsonProperty("ZipCode")]
    public string? ZipCode { get; set; }

    [JsonProperty("MailAddress")]
    public string? MailAddress { get; set; }

    [JsonProperty("MailZipCode")]
    public string? MailZipCode { get; set; }

    [JsonProperty("Phone1")]
    public string? Phone1 { get; set; }

    [JsonProperty("Phone2")]
    public string? Phone2 { get; set; }

    [JsonProperty("Fax")]
    public string? Fax { get; set; }

    [JsonProperty("ContactPerson")]
    public string? ContactPerson { get; set; }

    [JsonProperty("Notes")]
    public string? Notes { get; set; }

    /// <summary>
    /// Reading Value on one of these nullable longs throws InvalidOperationException when it is
    /// null. Code should test HasValue or use GetValueOrDefault, and keep in mind that zero is a
    /// real, distinct value.
    /// </summary>
    [JsonProperty("PayTermsGrpCode")]
    public long? PayTermsGrpCode { get; set; }

    /// <summary>
    /// Credit, commitment and discount figures are whole-number longs, while the three balance
    /// fields further down are doubles. A fractional amount fits those balances but cannot be held
    /// by these properties.
    /// </summary>
    [JsonProperty("CreditLimit")]
    public long? CreditLimit { get; set; }

    [JsonProperty("MaxCommitment")]
    public long? MaxCommitment { get; set; }

    /// <summary>
    /// A percentage held as a whole number with no scaling applied by this class. A JSON value of
    /// 12 reads as 12, and fractions of a percent cannot be represented.
    /// </summary>
    [JsonProperty("DiscountPercent")]
    public long? DiscountPercent { get; set; }

    [JsonProperty("VatLiable")]
    public string? VatLiable { get; set; }

    /// <summary>
    /// The C# name differs in letter case from the key (Id versus ID), as several properties below
    /// do. Reading still binds through the case-insensitive fallback, and writing always uses the
    /// attribute's spelling, so the output keeps ID.
    /// </summary>
    [JsonProperty("FederalTaxID")]
    public string? FederalTaxId { get; set; }

    [JsonProperty("DeductibleAtSource")]
    public string? DeductibleAtSource { get; set; }

    [JsonProperty("DeductionPercent")]
    public long? DeductionPercent { get; set; }

    /// <summary>
    /// Date-like values such as this one are kept as the raw JSON text, because the target type is
    /// string. Only UpdateDate and CreateDate are typed as dates, so only those two are parsed.
    /// </summary>
    [JsonProperty("DeductionValidUntil")]
    public string? DeductionValidUntil { get; set; }

    [JsonProperty("PriceListNum")]
    public long? PriceListNum { get; set; }

    /// <summary>
    /// The quoted key and the property name share the same spelling. Changing the spelling in the
    /// attribute changes the JSON key, which decides binding. Changing it only in the property name
    /// affects the C# API and nothing on the wire.
    /// </summary>
    [JsonProperty("IntrestRatePercent")]
    public long? IntrestRatePercent { get; set; }

    [JsonProperty("CommissionPercent")]
    public long? CommissionPercent { get; set; }

    [JsonProperty("CommissionGroupCode")]
    public long? CommissionGroupCode { get; set; }

    [JsonProperty("FreeText")]
    public string? FreeText { get; set; }

    [JsonProperty("SalesPersonCode")]
    public long? SalesPersonCode { get; set; }

    [JsonProperty("Currency")]
    public string? Currency { get; set; }

    [JsonProperty("RateDiffAccount")]
    public string? RateDiffAccount { get; set; }

    [JsonProperty("Cellular")]
    public string? Cellular { get; set; }

    [JsonProperty("AvarageLate")]
    public string? AvarageLate { get; set; }

    [JsonProperty("City")]
    public string? City { get; set; }

    [JsonProperty("County")]
    public string? County { get; set; }

    [JsonProperty("Country")]
    public string? Country { get; set; }

    [JsonProperty("MailCity")]
    public string? MailCity { get; set; }

    [JsonProperty("MailCounty")]
    public string? MailCounty { get; set; }

    [JsonProperty("MailCountry")]
    public string? MailCountry { get; set; }

    [JsonProperty("EmailAddress")]
    public string? EmailAddress { get; set; }

    [JsonProperty("Picture")]
    public string? Picture { get; set; }

    [JsonProperty("DefaultAccount")]
    public long? DefaultAccount { get; set; }

    [JsonProperty("DefaultBranch")]
    public long? DefaultBranch { get; set; }

    [JsonProperty("DefaultBankCode")]
    public string? DefaultBankCode { get; set; }

    [JsonProperty("AdditionalID")]
    public string? AdditionalId { get; set; }

    [JsonProperty("Pager")]
    public string? Pager { get; set; }

    [JsonProperty("FatherCard")]
    public string? FatherCard { get; set; }

    [JsonProperty("CardForeignName")]
    public string? CardForeignName { get; set; }

    [JsonProperty("FatherType")]
    public string? FatherType { get; set; }

    [JsonProperty("DeductionOffice")]
    public string? DeductionOffice { get; set; }

    [JsonProperty("ExportCode")]
    public string? ExportCode { get; set; }

    [JsonProperty("MinIntrest")]
    public long? MinIntrest { get; set; }

    /// <summary>
    /// Non-nullable double: a missing key leaves 0, which cannot be told apart from a real zero
    /// balance. Under default serializer settings, a JSON null here makes deserialization throw
    /// rather than leaving a default. Serializing always writes a number, 0 when unset.
    /// </summary>
    [JsonProperty("CurrentAccountBalance")]
    public double CurrentAccountBalance { get; set; }

    [JsonProperty("OpenDeliveryNotesBalance")]
    public double OpenDeliveryNotesBalance { get; set; }

    /// <summary>
    /// The same non-nullable double rules apply here and to OpenDeliveryNotesBalance.
    /// </summary>
    [JsonProperty("OpenOrdersBalance")]
    public double OpenOrdersBalance { get; set; }

    /// <summary>
    /// Unlike the three balances above, this one is a nullable long, so it can be null and carries
    /// no fraction. Code summing all four balances has to handle the null and convert this value to
    /// double first.
    /// </summary>
    [JsonProperty("OpenChecksBalance")]
    public long? OpenChecksBalance { get; set; }

    [JsonProperty("VatGroup")]
    public string? VatGroup { get; set; }

    [JsonProperty("ShippingType")]
    public long? ShippingType { get; set; }

    [JsonProperty("Password")]
    public string? Password { get; set; }

    [JsonProperty("Indicator")]
    public string? Indicator { get; set; }

    [JsonProperty("IBAN")]
    public string? Iban { get; set; }

    [JsonProperty("CreditCardCode")]
    public long? CreditCardCode { get; set; }

    [JsonProperty("CreditCardNum")]
    public string? CreditCardNum { get; set; }

    [JsonProperty("CreditCardExpiration")]
    public string? CreditCardExpiration { get; set; }

    [JsonProperty("DebitorAccount")]
    public long? DebitorAccount { get; set; }

    [JsonProperty("OpenOpportunities")]
    public long? OpenOpportunities { get; set; }

    /// <summary>
    /// The validity and frozen flags and their from/to bounds are all plain strings. The model
    /// enforces no ordering between the From and To values and no allowed set of flag values.
    /// </summary>
    [JsonProperty("Valid")]
    public string? Valid { get; set; }

    [JsonProperty("ValidFrom")]
    public string? ValidFrom { get; set; }

    [JsonProperty("ValidTo")]
    public string? ValidTo { get; set; }

    [JsonProperty("ValidRemarks")]
    public string? ValidRemarks { get; set; }

    [JsonProperty("Frozen")]
    public string? Frozen { get; set; }

    [JsonProperty("FrozenFrom")]
    public string? FrozenFrom { get; set; }

    [JsonProperty("FrozenTo")]
    public string? FrozenTo { get; set; }

    [JsonProperty("FrozenRemarks")]
    public string? FrozenRemarks { get; set; }

    [JsonProperty("Block")]
    public string? Block { get; set; }

    /// <summary>
    /// The bill-to and ship-to state fields are independent strings, with no link to the address
    /// list enforced here.
    /// </summary>
    [JsonProperty("BillToState")]
    public string? BillToState { get; set; }

    [JsonProperty("ShipToState")]
    public string? ShipToState { get; set; }

    [JsonProperty("ExemptNum")]
    public string? ExemptNum { get; set; }

    [JsonProperty("Priority")]
    public long? Priority { get; set; }

    [JsonProperty("FormCode1099")]
    public string? FormCode1099 { get; set; }

    [JsonProperty("Box1099")]
    public string? Box1099 { get; set; }

    [JsonProperty("PeymentMethodCode")]
    public string? PeymentMethodCode { get; set; }

    [JsonProperty("BackOrder")]
    public string? BackOrder { get; set; }

    [JsonProperty("PartialDelivery")]
    public string? PartialDelivery { get; set; }

    [JsonProperty("BlockDunning")]
    public string? BlockDunning { get; set; }

    [JsonProperty("BankCountry")]
    public string? BankCountry { get; set; }

    [JsonProperty("HouseBank")]
    public string? HouseBank { get; set; }

    [JsonProperty("HouseBankCountry")]
    public string? HouseBankCountry { get; set; }

    [JsonProperty("HouseBankAccount")]
    public long? HouseBankAccount { get; set; }

    [JsonProperty("ShipToDefault")]
    public string? ShipToDefault { get; set; }

    [JsonProperty("DunningLevel")]
    public long? DunningLevel { get; set; }

    [JsonProperty("DunningDate")]
    public string? DunningDate { get; set; }

    [JsonProperty("CollectionAuthorization")]
    public string? CollectionAuthorization { get; set; }

    [JsonProperty("DME")]
    public string? Dme { get; set; }

    [JsonProperty("InstructionKey")]
    public string? InstructionKey { get; set; }

    [JsonProperty("SinglePayment")]
    public string? SinglePayment { get; set; }

    [JsonProperty("ISRBillerID")]
    public string? IsrBillerId { get; set; }

    [JsonProperty("PaymentBlock")]
    public string? PaymentBlock { get; set; }

    [JsonProperty("ReferenceDetails")]
    public string? ReferenceDetails { get; set; }

    [JsonProperty("HouseBankBranch")]
    public long? HouseBankBranch { get; set; }

    [JsonProperty("OwnerIDNumber")]
    public string? OwnerIdNumber { get; set; }

    /// <summary>
    /// Typed as a nullable long despite a name suggesting text. The declaration, not the name,
    /// decides binding, so the JSON value must be numeric to convert.
    /// </summary>
    [JsonProperty("PaymentBlockDescription")]
    public long? PaymentBlockDescription { get; set; }

    [JsonProperty("TaxExemptionLetterNum")]
    public string? TaxExemptionLetterNum { get; set; }

    [JsonProperty("MaxAmountOfExemption")]
    public long? MaxAmountOfExemption { get; set; }

    [JsonProperty("ExemptionValidityDateFrom")]
    public string? ExemptionValidityDateFrom { get; set; }

    [JsonProperty("ExemptionValidityDateTo")]
    public string? ExemptionValidityDateTo { get; set; }

    [JsonProperty("LinkedBusinessPartner")]
    public string? LinkedBusinessPartner { get; set; }

    [JsonProperty("LastMultiReconciliationNum")]
    public string? LastMultiReconciliationNum { get; set; }

    [JsonProperty("DeferredTax")]
    public string? DeferredTax { get; set; }

    [JsonProperty("Equalization")]
    public string? Equalization { get; set; }

    [JsonProperty("SubjectToWithholdingTax")]
    public string? SubjectToWithholdingTax { get; set; }

    [JsonProperty("CertificateNumber")]
    public string? CertificateNumber { get; set; }

    [JsonProperty("ExpirationDate")]
    public string? ExpirationDate { get; set; }

    [JsonProperty("NationalInsuranceNum")]
    public string? NationalInsuranceNum { get; set; }

    [JsonProperty("AccrualCriteria")]
    public string? AccrualCriteria { get; set; }

    [JsonProperty("WTCode")]
    public string? WtCode { get; set; }

    [JsonProperty("BillToBuildingFloorRoom")]
    public string? BillToBuildingFloorRoom { get; set; }

    [JsonProperty("DownPaymentClearAct")]
    public long? DownPaymentClearAct { get; set; }

    [JsonProperty("ChannelBP")]
    public string? ChannelBp { get; set; }

    [JsonProperty("DefaultTechnician")]
    public string? DefaultTechnician { get; set; }

    [JsonProperty("BilltoDefault")]
    public string? BilltoDefault { get; set; }

    [JsonProperty("CustomerBillofExchangDisc")]
    public string? CustomerBillofExchangDisc { get; set; }

    [JsonProperty("Territory")]
    public string? Territory { get; set; }

    [JsonProperty("ShipToBuildingFloorRoom")]
    public string? ShipToBuildingFloorRoom { get; set; }

    [JsonProperty("CustomerBillofExchangPres")]
    public string? CustomerBillofExchangPres { get; set; }

    [JsonProperty("ProjectCode")]
    public string? ProjectCode { get; set; }

    [JsonProperty("VatGroupLatinAmerica")]
    public string? VatGroupLatinAmerica { get; set; }

    [JsonProperty("DunningTerm")]
    public string? DunningTerm { get; set; }

    [JsonProperty("Website")]
    public string? Website { get; set; }

    [JsonProperty("OtherReceivablePayable")]
    public string? OtherReceivablePayable { get; set; }

    [JsonProperty("BillofExchangeonCollection")]
    public string? BillofExchangeonCollection { get; set; }

    [JsonProperty("CompanyPrivate")]
    public string? CompanyPrivate { get; set; }

    [JsonProperty("LanguageCode")]
    public long? LanguageCode { get; set; }

    [JsonProperty("UnpaidBillofExchange")]
    public string? UnpaidBillofExchange { get; set; }

    [JsonProperty("WithholdingTaxDeductionGroup")]
    public long? WithholdingTaxDeductionGroup { get; set; }

    [JsonProperty("ClosingDateProcedureNumber")]
    public string? ClosingDateProcedureNumber { get; set; }

    [JsonProperty("Profession")]
    public string? Profession { get; set; }

    [JsonProperty("BankChargesAllocationCode")]
    public string? BankChargesAllocationCode { get; set; }

    [JsonProperty("TaxRoundingRule")]
    public string? TaxRoundingRule { get; set; }

    /// <summary>
    /// Properties1 through Properties64 are sixty-four separate string properties bound to keys
    /// numbered the same way. Because they are not an array, code reaching them by index needs
    /// reflection or a switch, and the count is fixed by these declarations.
    /// </summary>
    [JsonProperty("Properties1")]
    public string? Properties1 { get; set; }

    [JsonProperty("Properties2")]
    public string? Properties2 { get; set; }

    [JsonProperty("Properties3")]
    public string? Properties3 { get; set; }

    [JsonProperty("Properties4")]
    public string? Properties4 { get; set; }

    [JsonProperty("Properties5")]
    public string? Properties5 { get; set; }

    [JsonProperty("Properties6")]
    public string? Properties6 { get; set; }

    [JsonProperty("Properties7")]
    public string? Properties7 { get; set; }

    [JsonProperty("Properties8")]
    public string? Properties8 { get; set; }

    [JsonProperty("Properties9")]
    public string? Properties9 { get; set; }

    [JsonProperty("Properties10")]
    public string? Properties10 { get; set; }

    [JsonProperty("Properties11")]
    public string? Properties11 { get; set; }

    [JsonProperty("Properties12")]
    public string? Properties12 { get; set; }

    [JsonProperty("Properties13")]
    public string? Properties13 { get; set; }

    [JsonProperty("Properties14")]
    public string? Properties14 { get; set; }

    [JsonProperty("Properties15")]
    public string? Properties15 { get; set; }

    [JsonProperty("Properties16")]
    public string? Properties16 { get; set; }

    [JsonProperty("Properties17")]
    public string? Properties17 { get; set; }

    [JsonProperty("Properties18")]
    public string? Properties18 { get; set; }

    [JsonProperty("Properties19")]
    public string? Properties19 { get; set; }

    [JsonProperty("Properties20")]
    public string? Properties20 { get; set; }

    [JsonProperty("Properties21")]
    public string? Properties21 { get; set; }

    [JsonProperty("Properties22")]
    public string? Properties22 { get; set; }

    [JsonProperty("Properties23")]
    public string? Properties23 { get; set; }

    [JsonProperty("Properties24")]
    public string? Properties24 { get; set; }

    [JsonProperty("Properties25")]
    public string? Properties25 { get; set; }

    [JsonProperty("Properties26")]
    public string? Properties26 { get; set; }

    [JsonProperty("Properties27")]
    public string? Properties27 { get; set; }

    [JsonProperty("Properties28")]
    public string? Properties28 { get; set; }

    [JsonProperty("Properties29")]
    public string? Properties29 { get; set; }

    [JsonProperty("Properties30")]
    public string? Properties30 { get; set; }

    [JsonProperty("Properties31")]
    public string? Properties31 { get; set; }

    [JsonProperty("Properties32")]
    public string? Properties32 { get; set; }

    [JsonProperty("Properties33")]
    public string? Properties33 { get; set; }

    [JsonProperty("Properties34")]
    public string? Properties34 { get; set; }

    [JsonProperty("Properties35")]
    public string? Properties35 { get; set; }

    [JsonProperty("Properties36")]
    public string? Properties36 { get; set; }

    [JsonProperty("Properties37")]
    public string? Properties37 { get; set; }

    [JsonProperty("Properties38")]
    public string? Properties38 { get; set; }

    [JsonProperty("Properties39")]
    public string? Properties39 { get; set; }

    [JsonProperty("Properties40")]
    public string? Properties40 { get; set; }

    [JsonProperty("Properties41")]
    public string? Properties41 { get; set; }

    [JsonProperty("Properties42")]
    public string? Properties42 { get; set; }

    [JsonProperty("Properties43")]
    public string? Properties43 { get; set; }

    [JsonProperty("Properties44")]
    public string? Properties44 { get; set; }

    [JsonProperty("Properties45")]
    public string? Properties45 { get; set; }

    [JsonProperty("Properties46")]
    public string? Properties46 { get; set; }

    [JsonProperty("Properties47")]
    public string? Properties47 { get; set; }

    [JsonProperty("Properties48")]
    public string? Properties48 { get; set; }

    [JsonProperty("Properties49")]
    public string? Properties49 { get; set; }

    [JsonProperty("Properties50")]
    public string? Properties50 { get; set; }

    [JsonProperty("Properties51")]
    public string? Properties51 { get; set; }

    [JsonProperty("Properties52")]
    public string? Properties52 { get; set; }

    [JsonProperty("Properties53")]
    public string? Properties53 { get; set; }

    [JsonProperty("Properties54")]
    public string? Properties54 { get; set; }

    [JsonProperty("Properties55")]
    public string? Properties55 { get; set; }

    [JsonProperty("Properties56")]
    public string? Properties56 { get; set; }

    [JsonProperty("Properties57")]
    public string? Properties57 { get; set; }

    [JsonProperty("Properties58")]
    public string? Properties58 { get; set; }

    [JsonProperty("Properties59")]
    public string? Properties59 { get; set; }

    [JsonProperty("Properties60")]
    public string? Properties60 { get; set; }

    [JsonProperty("Properties61")]
    public string? Properties61 { get; set; }

    [JsonProperty("Properties62")]
    public string? Properties62 { get; set; }

    [JsonProperty("Properties63")]
    public string? Properties63 { get; set; }

    [JsonProperty("Properties64")]
    public string? Properties64 { get; set; }

    [JsonProperty("CompanyRegistrationNumber")]
    public string? CompanyRegistrationNumber { get; set; }

    [JsonProperty("VerificationNumber")]
    public string? VerificationNumber { get; set; }

    [JsonProperty("DiscountBaseObject")]
    public string? DiscountBaseObject { get; set; }

    [JsonProperty("DiscountRelations")]
    public string? DiscountRelations { get; set; }

    [JsonProperty("TypeReport")]
    public string? TypeReport { get; set; }

    [JsonProperty("ThresholdOverlook")]
    public string? ThresholdOverlook { get; set; }

    [JsonProperty("SurchargeOverlook")]
    public string? SurchargeOverlook { get; set; }

    [JsonProperty("Remark1")]
    public string? Remark1 { get; set; }

    [JsonProperty("ConCerti")]
    public string? ConCerti { get; set; }

    [JsonProperty("DownPaymentInterimAccount")]
    public string? DownPaymentInterimAccount { get; set; }

    [JsonProperty("OperationCode347")]
    public string? OperationCode347 { get; set; }

    [JsonProperty("InsuranceOperation347")]
    public string? InsuranceOperation347 { get; set; }

    [JsonProperty("HierarchicalDeduction")]
    public string? HierarchicalDeduction { get; set; }

    [JsonProperty("ShaamGroup")]
    public string? ShaamGroup { get; set; }

    [JsonProperty("WithholdingTaxCertified")]
    public string? WithholdingTaxCertified { get; set; }

    [JsonProperty("BookkeepingCertified")]
    public string? BookkeepingCertified { get; set; }

    [JsonProperty("PlanningGroup")]
    public string? PlanningGroup { get; set; }

    [JsonProperty("Affiliate")]
    public string? Affiliate { get; set; }

    [JsonProperty("Industry")]
    public string? Industry { get; set; }

    [JsonProperty("VatIDNum")]
    public string? VatIdNum { get; set; }

    [JsonProperty("DatevAccount")]
    public string? DatevAccount { get; set; }

    [JsonProperty("DatevFirstDataEntry")]
    public string? DatevFirstDataEntry { get; set; }

    [JsonProperty("UseShippedGoodsAccount")]
    public string? UseShippedGoodsAccount { get; set; }

    [JsonProperty("GTSRegNo")]
    public string? GtsRegNo { get; set; }

    [JsonProperty("GTSBankAccountNo")]
    public string? GtsBankAccountNo { get; set; }

    [JsonProperty("GTSBillingAddrTel")]
    public string? GtsBillingAddrTel { get; set; }

    [JsonProperty("ETaxWebSite")]
    public string? ETaxWebSite { get; set; }

    [JsonProperty("HouseBankIBAN")]
    public string? HouseBankIban { get; set; }

    [JsonProperty("VATRegistrationNumber")]
    public string? VatRegistrationNumber { get; set; }

    [JsonProperty("RepresentativeName")]
    public string? RepresentativeName { get; set; }

    [JsonProperty("IndustryType")]
    public string? IndustryType { get; set; }

    [JsonProperty("BusinessType")]
    public string? BusinessType { get; set; }

    [JsonProperty("Series")]
    public long? Series { get; set; }

    [JsonProperty("AutomaticPosting")]
    public string? AutomaticPosting { get; set; }

    [JsonProperty("InterestAccount")]
    public string? InterestAccount { get; set; }

    [JsonProperty("FeeAccount")]
    public string? FeeAccount { get; set; }

    [JsonProperty("CampaignNumber")]
    public string? CampaignNumber { get; set; }

    [JsonProperty("AliasName")]
    public string? AliasName { get; set; }

    [JsonProperty("DefaultBlanketAgreementNumber")]
    public string? DefaultBlanketAgreementNumber { get; set; }

    [JsonProperty("EffectiveDiscount")]
    public string? EffectiveDiscount { get; set; }

    [JsonProperty("NoDiscounts")]
    public string? NoDiscounts { get; set; }

    [JsonProperty("EffectivePrice")]
    public string? EffectivePrice { get; set; }

    [JsonProperty("EffectivePriceConsidersPriceBeforeDiscount")]
    public string? EffectivePriceConsidersPriceBeforeDiscount { get; set; }

    [JsonProperty("GlobalLocationNumber")]
    public string? GlobalLocationNumber { get; set; }

    [JsonProperty("EDISenderID")]
    public string? EdiSenderId { get; set; }

    [JsonProperty("EDIRecipientID")]
    public string? EdiRecipientId { get; set; }

    [JsonProperty("ResidenNumber")]
    public string? ResidenNumber { get; set; }

    [JsonProperty("RelationshipCode")]
    public string? RelationshipCode { get; set; }

    [JsonProperty("RelationshipDateFrom")]
    public string? RelationshipDateFrom { get; set; }

    [JsonProperty("RelationshipDateTill")]
    public string? RelationshipDateTill { get; set; }

    [JsonProperty("UnifiedFederalTaxID")]
    public string? UnifiedFederalTaxId { get; set; }

    [JsonProperty("AttachmentEntry")]
    public string? AttachmentEntry { get; set; }

    [JsonProperty("TypeOfOperation")]
    public string? TypeOfOperation { get; set; }

    [JsonProperty("EndorsableChecksFromBP")]
    public string? EndorsableChecksFromBp { get; set; }

    [JsonProperty("AcceptsEndorsedChecks")]
    public string? AcceptsEndorsedChecks { get; set; }

    /// <summary>
    /// Nullable long, so an absent owner reads as null rather than zero.
    /// </summary>
    [JsonProperty("OwnerCode")]
    public long? OwnerCode { get; set; }

    [JsonProperty("BlockSendingMarketingContent")]
    public string? BlockSendingMarketingContent { get; set; }

    [JsonProperty("AgentCode")]
    public string? AgentCode { get; set; }

    [JsonProperty("PriceMode")]
    public string PriceMode { get; set; }

    [JsonProperty("EDocGenerationType")]
    public string? EDocGenerationType { get; set; }

    [JsonProperty("EDocStreet")]
    public string? EDocStreet { get; set; }

    [JsonProperty("EDocStreetNumber")]
    public string? EDocStreetNumber { get; set; }

    [JsonProperty("EDocBuildingNumber")]
    public string? EDocBuildingNumber { get; set; }

    [JsonProperty("EDocZipCode")]
    public string? EDocZipCode { get; set; }

    [JsonProperty("EDocCity")]
    public string? EDocCity { get; set; }

    [JsonProperty("EDocCountry")]
    public string? EDocCountry { get; set; }

    [JsonProperty("EDocDistrict")]
    public string? EDocDistrict { get; set; }

    [JsonProperty("EDocRepresentativeFirstName")]
    public string? EDocRepresentativeFirstName { get; set; }

    [JsonProperty("EDocRepresentativeSurname")]
    public string? EDocRepresentativeSurname { get; set; }

    [JsonProperty("EDocRepresentativeCompany")]
    public string? EDocRepresentativeCompany { get; set; }

    [JsonProperty("EDocRepresentativeFiscalCode")]
    public string? EDocRepresentativeFiscalCode { get; set; }

    [JsonProperty("EDocRepresentativeAdditionalId")]
    public string? EDocRepresentativeAdditionalId { get; set; }

    [JsonProperty("EDocPECAddress")]
    public string? EDocPecAddress { get; set; }

    [JsonProperty("IPACodeForPA")]
    public string? IpaCodeForPa { get; set; }

    /// <summary>
    /// Non-nullable DateTimeOffset: when the key is absent it keeps default(DateTimeOffset), so a
    /// missing stamp cannot be told apart from that minimum value. Newtonsoft parses the JSON date
    /// text into this type. A caller wanting a single instant has to combine this value with the
    /// text in UpdateTime itself.
    /// </summary>
    [JsonProperty("UpdateDate")]
    public DateTimeOffset UpdateDate { get; set; }

    /// <summary>
    /// Time part of the update stamp, mapped separately from UpdateDate as the service's string.
    /// </summary>
    [JsonProperty("UpdateTime")]
    public string? UpdateTime { get; set; }

    [JsonProperty("ExemptionMaxAmountValidationType")]
    public string? ExemptionMaxAmountValidationType { get; set; }

    [JsonProperty("ECommerceMerchantID")]
    public string? ECommerceMerchantId { get; set; }

    [JsonProperty("UseBillToAddrToDetermineTax")]
    public string? UseBillToAddrToDetermineTax { get; set; }

    /// <summary>
    /// Follows the same rules as UpdateDate: it holds the default value when absent, and the time
    /// of day is carried separately in CreateTime.
    /// </summary>
    [JsonProperty("CreateDate")]
    public DateTimeOffset CreateDate { get; set; }

    /// <summary>
    /// Time part of the create stamp, as the service's string.
    /// </summary>
    [JsonProperty("CreateTime")]
    public string? CreateTime { get; set; }

    [JsonProperty("DefaultTransporterEntry")]
    public string? DefaultTransporterEntry { get; set; }

    [JsonProperty("DefaultTransporterLineNumber")]
    public string? DefaultTransporterLineNumber { get; set; }

    [JsonProperty("FCERelevant")]
    public string? FceRelevant { get; set; }

    [JsonProperty("FCEValidateBaseDelivery")]
    public string? FceValidateBaseDelivery { get; set; }

    [JsonProperty("MainUsage")]
    public string? MainUsage { get; set; }

    [JsonProperty("EBooksVATExemptionCause")]
    public string? EBooksVatExemptionCause { get; set; }

    [JsonProperty("LegalText")]
    public string? LegalText { get; set; }

    /// <summary>
    /// A nullable long that is read and written like any other field. This class neither compares
    /// nor increments it.
    /// </summary>
    [JsonProperty("DataVersion")]
    public long? DataVersion { get; set; }

    [JsonProperty("ExchangeRateForIncomingPayment")]
    public string? ExchangeRateForIncomingPayment { get; set; }

    [JsonProperty("ExchangeRateForOutgoingPayment")]
    public string? ExchangeRateForOutgoingPayment { get; set; }

    [JsonProperty("CertificateDetails")]
    public string? CertificateDetails { get; set; }

    [JsonProperty("DefaultCurrency")]
    public string? DefaultCurrency { get; set; }

    [JsonProperty("EORINumber")]
    public string? EoriNumber { get; set; }

    [JsonProperty("FCEAsPaymentMeans")]
    public string? FceAsPaymentMeans { get; set; }

    [JsonProperty("NotRelevantForMonthlyInvoice")]
    public string? NotRelevantForMonthlyInvoice { get; set; }

    /// <summary>
    /// Untyped object[] lists like this one accept any JSON items. Newtonsoft turns nested objects
    /// into JObject and nested arrays into JArray, while simple values become boxed primitives, so
    /// readers must check each item's runtime type.
    /// </summary>
    [JsonProperty("ElectronicProtocols")]
    public object[] ElectronicProtocols { get; set; } = [];

    /// <summary>
    /// Starts as an empty array, so a response without this key gives Length 0 and a foreach runs
    /// zero times. Under default settings an explicit JSON null replaces it with null. Any incoming
    /// JSON array replaces the initial array rather than appending to it.
    /// </summary>
    [JsonProperty("BPAddresses")]
    public BpAddress[] BpAddresses { get; set; } = [];

    /// <summary>
    /// Each JSON object in the array binds to a ContactEmployee, and that type's own attributes
    /// decide which keys it reads.
    /// </summary>
    [JsonProperty("ContactEmployees")]
    public ContactEmployee[] ContactEmployees { get; set; } = [];

    /// <summary>
    /// Property and element type share one name, and the quoted key keeps its exact spelling.
    /// Binding depends only on that quoted string.
    /// </summary>
    [JsonProperty("BPAccountReceivablePaybleCollection")]
    public BpAccountReceivablePaybleCollection[] BpAccountReceivablePaybleCollection { get; set; } = [];

    [JsonProperty("BPPaymentMethods")]
    public BpPaymentMethod[] BpPaymentMethods { get; set; } = [];

    [JsonProperty("BPWithholdingTaxCollection")]
    public object[] BpWithholdingTaxCollection { get; set; } = [];

    [JsonProperty("BPPaymentDates")]
    public object[] BpPaymentDates { get; set; } = [];

    [JsonProperty("BPBranchAssignment")]
    public object[] BpBranchAssignment { get; set; } = [];

    /// <summary>
    /// Same empty-array default and replacement rules as BPAddresses, with elements bound as
    /// BpBankAccount.
    /// </summary>
    [JsonProperty("BPBankAccounts")]
    public BpBankAccount[] BpBankAccounts { get; set; } = [];

    [JsonProperty("BPFiscalTaxIDCollection")]
    public object[] BpFiscalTaxIdCollection { get; set; } = [];

    /// <summary>
    /// Discount groups, like the other object[] lists here, stay empty when the key is missing.
    /// Their items carry no typed shape, so any structure must be read from the JSON tokens.
    /// </summary>
    [JsonProperty("DiscountGroups")]
    public object[] DiscountGroups { get; set; } = [];

    /// <summary>
    /// A single object rather than an array, created up front so it is never null after
    /// construction. With Newtonsoft's default object creation handling, an incoming JSON object
    /// populates this existing instance instead of replacing it, so keys missing from the JSON keep
    /// whatever the constructor set. Under default settings a JSON null sets the property to null.
    /// </summary>
    [JsonProperty("BPIntrastatExtension")]
    public BpIntrastatExtension BpIntrastatExtension { get; set; } = new();

    [JsonProperty("BPBlockSendingMarketingContents")]
    public object[] BpBlockSendingMarketingContents { get; set; } = [];

    /// <summary>
    /// Like every array here, this one is written back as an empty JSON array when nothing was
    /// read. A serialized instance therefore always carries the key. Under default settings, null
    /// scalars are also written as JSON null rather than omitted.
    /// </summary>
    [JsonProperty("BPCurrenciesCollection")]
    public object[] BpCurrenciesCollection { get; set; } = [];
}
