/*
 * Carries a block of company-wide settings between JSON text and C# code through Newtonsoft.Json,
 * with one public property per JSON member and no behavior of its own. The serializer creates an
 * instance with the empty constructor, matches each JSON member to a property by its JsonProperty
 * name, and assigns the converted value. Members missing from the JSON keep their defaults. The
 * properties are independent: nothing validates ranges, checks combinations or shares state, so
 * any rule about what a setting may hold lives in the code that reads the object. It derives from
 * ErrorResponseModel, so an instance can be passed wherever that base type is expected.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.AdminInfo
{
    /// <summary>
    /// The strings in the JsonProperty attributes are the JSON contract, and several differ from
    /// their C# names only in case, such as "eMail" for EMail, "FederalTaxID" for FederalTaxId and
    /// "SplitPO" for SplitPo. Renaming a C# property therefore leaves the JSON unchanged, while
    /// editing an attribute string changes both which member is read and the name written on
    /// output. Newtonsoft writes the attribute text exactly; when reading, it tries an exact name
    /// match first and then falls back to a case-insensitive one.
    /// </summary>
    public class Model : ErrorResponseModel
    {


        /// <summary>
        /// Declared as long? so that a missing member and a JSON null both leave null instead of 0.
        /// Callers can then tell an absent Code from a real zero, but they must test HasValue
        /// before reading Value, which throws InvalidOperationException when empty.
        /// </summary>
        [JsonProperty("Code")]
        public long? Code { get; set; }

        /// <summary>
        /// This is a nullable reference type, and the ? only affects compiler warnings. Null still
        /// reaches this property from a missing member or a JSON null, so readers must check for it
        /// before calling string methods.
        /// </summary>
        [JsonProperty("CompanyName")]
        public string? CompanyName { get; set; }

        [JsonProperty("Address")]
        public string? Address { get; set; }

        [JsonProperty("Country")]
        public string? Country { get; set; }

        /// <summary>
        /// Typed as object, so the value keeps whatever shape the JSON gives. With default settings
        /// a string stays a string, an integer becomes a boxed long, a number with a fraction
        /// becomes a boxed double, true or false becomes a bool, and a nested object or array
        /// becomes a JObject or JArray. Code reading it must check the runtime type before casting,
        /// because an unexpected shape fails with InvalidCastException at the cast, not during
        /// deserialization.
        /// </summary>
        [JsonProperty("PrintingHeader")]
        public object? PrintingHeader { get; set; }

        [JsonProperty("PhoneNumber1")]
        public string? PhoneNumber1 { get; set; }

        /// <summary>
        /// Unlike PhoneNumber1 this is object, not string. Code that handles both numbers the same
        /// way must convert this one, for example with ToString() after a null check, and a JSON
        /// number here stays numeric instead of becoming text.
        /// </summary>
        [JsonProperty("PhoneNumber2")]
        public object? PhoneNumber2 { get; set; }

        [JsonProperty("FaxNumber")]
        public string? FaxNumber { get; set; }

        [JsonProperty("eMail")]
        public string? EMail { get; set; }

        [JsonProperty("ManagingDirector")]
        public object? ManagingDirector { get; set; }

        [JsonProperty("ChartofAccountsTemplate")]
        public string? ChartofAccountsTemplate { get; set; }

        /// <summary>
        /// LocalCurrency and SystemCurrency are separate strings with no link in this class.
        /// Nothing checks whether they are equal or different, and either may be null while the
        /// other is set.
        /// </summary>
        [JsonProperty("LocalCurrency")]
        public string? LocalCurrency { get; set; }

        [JsonProperty("SystemCurrency")]
        public string? SystemCurrency { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so whatever text the JSON holds is stored
        /// unchanged. Tests on it compare string values, and ordinary string equality is
        /// case-sensitive, so two values that differ only in letter case do not match.
        /// </summary>
        [JsonProperty("CreditBalancewithMinusSign")]
        public string? CreditBalancewithMinusSign { get; set; }

        [JsonProperty("StandardUnitofLength")]
        public long? StandardUnitofLength { get; set; }

        [JsonProperty("WeightUnitDefault")]
        public long? WeightUnitDefault { get; set; }

        [JsonProperty("DirectIndirectRate")]
        public string? DirectIndirectRate { get; set; }

        [JsonProperty("MinimumAmountfor347Report")]
        public long? MinimumAmountfor347Report { get; set; }

        [JsonProperty("SetItemsWarehouses")]
        public string? SetItemsWarehouses { get; set; }

        [JsonProperty("BankCountry")]
        public string? BankCountry { get; set; }

        [JsonProperty("FederalTaxID")]
        public string? FederalTaxId { get; set; }

        [JsonProperty("TaxOffice")]
        public string? TaxOffice { get; set; }

        [JsonProperty("DeductionFileNo")]
        public object? DeductionFileNo { get; set; }

        [JsonProperty("TaxCollection")]
        public string? TaxCollection { get; set; }

        [JsonProperty("TaxDefinition")]
        public string? TaxDefinition { get; set; }

        /// <summary>
        /// Declared as a double so fractional rates survive: a JSON integer such as 18 is read as
        /// 18.0, and a missing member leaves null. Binary floating point cannot hold values like
        /// 0.1 exactly, so totals built from it can differ from decimal arithmetic in the last
        /// digits.
        /// </summary>
        [JsonProperty("TaxPercentage")]
        public double? TaxPercentage { get; set; }

        [JsonProperty("AdvancesonCorpIncomeTax")]
        public long? AdvancesonCorpIncomeTax { get; set; }
        /// <summary>
        /// The only property here declared without ?, which has three effects. A missing member
        /// leaves 0, so 0 cannot be told apart from absent. Under default settings a JSON null
        /// makes Newtonsoft throw a JsonSerializationException instead of keeping a default. On
        /// output it is always written as a number, 0 if never set, unless the serializer is told
        /// to skip default values.
        /// </summary>
        [JsonProperty("WithTax")]
        public double WithTax { get; set; }

        [JsonProperty("WithholdingTaxVendorDdct")]
        public string? WithholdingTaxVendorDdct { get; set; }

        [JsonProperty("CustomersDeductionatSource")]
        public string? CustomersDeductionatSource { get; set; }

        /// <summary>
        /// Held as a whole number although TaxPercentage above is a double. A fractional JSON value
        /// cannot be kept exactly here, and code that mixes the two must convert explicitly.
        /// </summary>
        [JsonProperty("WithholdingTaxTdctPercnt")]
        public long? WithholdingTaxTdctPercnt { get; set; }

        [JsonProperty("WithholdingTaxDdctExpired")]
        public object? WithholdingTaxDdctExpired { get; set; }

        [JsonProperty("WithholdingTaxDdctOffice")]
        public object? WithholdingTaxDdctOffice { get; set; }

        [JsonProperty("CommitmentRestriction")]
        public string? CommitmentRestriction { get; set; }

        [JsonProperty("CreditRestriction")]
        public string? CreditRestriction { get; set; }

        [JsonProperty("RestrictSales")]
        public string? RestrictSales { get; set; }

        [JsonProperty("RestrictDelNotesPO")]
        public string? RestrictDelNotesPo { get; set; }

        [JsonProperty("RestrictOrders")]
        public string? RestrictOrders { get; set; }

        [JsonProperty("ConsiderDelNotesinSalesR")]
        public string? ConsiderDelNotesinSalesR { get; set; }

        [JsonProperty("CreditDepositType")]
        public string? CreditDepositType { get; set; }

        [JsonProperty("UseTax")]
        public string? UseTax { get; set; }

        [JsonProperty("SplitPO")]
        public string? SplitPo { get; set; }

        /// <summary>
        /// This and the next four AltName members are object, so their runtime types follow the
        /// same rules as PrintingHeader. A missing member and a JSON null both leave null.
        /// </summary>
        [JsonProperty("AltNameForApInvoice")]
        public object? AltNameForApInvoice { get; set; }

        [JsonProperty("AltNameforCreditMemo")]
        public object? AltNameforCreditMemo { get; set; }

        [JsonProperty("AltNameForGoodsReceipt")]
        public object? AltNameForGoodsReceipt { get; set; }

        [JsonProperty("AltNameForGoodsReturn")]
        public object? AltNameForGoodsReturn { get; set; }

        [JsonProperty("AltNameForPurchase")]
        public object? AltNameForPurchase { get; set; }

        [JsonProperty("AlertTypeforWHStock")]
        public string? AlertTypeforWhStock { get; set; }

        [JsonProperty("SetCommissionbyCustomer")]
        public string? SetCommissionbyCustomer { get; set; }

        [JsonProperty("SetCommissionbyItem")]
        public string? SetCommissionbyItem { get; set; }

        [JsonProperty("SetCommissionbySE")]
        public string? SetCommissionbySe { get; set; }

        /// <summary>
        /// DefaultCustomerPaymentTerms and DefaultVendorPaymentTerms are independent nullable whole
        /// numbers. Null means the JSON gave no value, which is not the same as 0, so code that
        /// uses them must handle null before reading Value.
        /// </summary>
        [JsonProperty("DefaultCustomerPaymentTerms")]
        public long? DefaultCustomerPaymentTerms { get; set; }

        [JsonProperty("DefaultVendorPaymentTerms")]
        public long? DefaultVendorPaymentTerms { get; set; }

        [JsonProperty("CalculateGrossProfitperTra")]
        public string? CalculateGrossProfitperTra { get; set; }

        [JsonProperty("PriceListforCostPrice")]
        public long? PriceListforCostPrice { get; set; }

        [JsonProperty("GrossProfitAfterSale")]
        public string? GrossProfitAfterSale { get; set; }

        [JsonProperty("DisplayPriceforPriceOnly")]
        public string? DisplayPriceforPriceOnly { get; set; }

        [JsonProperty("CalculateTaxinSalesQuotati")]
        public string? CalculateTaxinSalesQuotati { get; set; }

        [JsonProperty("BaseField")]
        public string? BaseField { get; set; }

        [JsonProperty("AllowClosedSalesQuotations")]
        public string? AllowClosedSalesQuotations { get; set; }

        [JsonProperty("UserConversionCode")]
        public string? UserConversionCode { get; set; }

        [JsonProperty("CompanyColor")]
        public long? CompanyColor { get; set; }

        /// <summary>
        /// The accuracy settings from here to QueryAccuracy are all long?. The class checks neither
        /// sign nor range, so any long the JSON holds is stored as is and absent ones stay null.
        /// Code that passes them to rounding or formatting calls must handle both cases.
        /// </summary>
        [JsonProperty("TotalsAccuracy")]
        public long? TotalsAccuracy { get; set; }

        [JsonProperty("AccuracyofQuantities")]
        public long? AccuracyofQuantities { get; set; }

        [JsonProperty("PriceAccuracy")]
        public long? PriceAccuracy { get; set; }

        [JsonProperty("RateAccuracy")]
        public long? RateAccuracy { get; set; }

        [JsonProperty("PercentageAccuracy")]
        public long? PercentageAccuracy { get; set; }

        [JsonProperty("MeasuringAccuracy")]
        public long? MeasuringAccuracy { get; set; }

        [JsonProperty("QueryAccuracy")]
        public long? QueryAccuracy { get; set; }

        [JsonProperty("AddressinForeignLanguage")]
        public string? AddressinForeignLanguage { get; set; }

        [JsonProperty("DefaultTaxCode")]
        public object? DefaultTaxCode { get; set; }

        [JsonProperty("LetterHeaderinForeignLangu")]
        public object? LetterHeaderinForeignLangu { get; set; }

        [JsonProperty("PhoneNumber1ForeignLang")]
        public string? PhoneNumber1ForeignLang { get; set; }

        [JsonProperty("PhoneNumber2ForeignLang")]
        public object? PhoneNumber2ForeignLang { get; set; }

        [JsonProperty("FaxNumberForeignLang")]
        public object? FaxNumberForeignLang { get; set; }

        [JsonProperty("ManagingDirectorForeignLan")]
        public object? ManagingDirectorForeignLan { get; set; }

        /// <summary>
        /// The time and date templates and the date separator are raw strings that this class never
        /// parses. Turning them into format strings for output is left to the code that reads them.
        /// </summary>
        [JsonProperty("TimeTemplate")]
        public string? TimeTemplate { get; set; }

        [JsonProperty("DateTemplate")]
        public string? DateTemplate { get; set; }

        [JsonProperty("DateSeparator")]
        public string? DateSeparator { get; set; }

        [JsonProperty("FCCheckAccount")]
        public string? FcCheckAccount { get; set; }

        [JsonProperty("ChangedExistingOrders")]
        public string? ChangedExistingOrders { get; set; }

        [JsonProperty("MultiCurrencyCheck")]
        public string? MultiCurrencyCheck { get; set; }

        [JsonProperty("ISRType")]
        public long? IsrType { get; set; }

        [JsonProperty("DisplayRoundingRemark")]
        public string? DisplayRoundingRemark { get; set; }

        [JsonProperty("ISRBillerID")]
        public object? IsrBillerId { get; set; }

        [JsonProperty("BlockSystemCurrencyEditing")]
        public string? BlockSystemCurrencyEditing { get; set; }

        [JsonProperty("BlockPostingDateEditing")]
        public string? BlockPostingDateEditing { get; set; }

        [JsonProperty("DefaultWarehouse")]
        public string? DefaultWarehouse { get; set; }

        [JsonProperty("BlockTaxDate")]
        public string? BlockTaxDate { get; set; }

        [JsonProperty("TaxDefinitionforVatitem")]
        public string? TaxDefinitionforVatitem { get; set; }

        [JsonProperty("TaxDefinitionforVatservice")]
        public string? TaxDefinitionforVatservice { get; set; }

        [JsonProperty("TaxGroupforPurchaseItem")]
        public string? TaxGroupforPurchaseItem { get; set; }

        [JsonProperty("TaxGroupforServicePurchase")]
        public string? TaxGroupforServicePurchase { get; set; }

        [JsonProperty("CalculateBudget")]
        public string? CalculateBudget { get; set; }

        [JsonProperty("CustomerIdNumber")]
        public string? CustomerIdNumber { get; set; }

        [JsonProperty("BlockBudget")]
        public string? BlockBudget { get; set; }

        [JsonProperty("BudgetAlert")]
        public string? BudgetAlert { get; set; }

        [JsonProperty("BlockPurchaseOrders")]
        public string? BlockPurchaseOrders { get; set; }

        [JsonProperty("BlockBookkeeping")]
        public string? BlockBookkeeping { get; set; }

        [JsonProperty("DefaultBudgetCostAssessMt")]
        public long? DefaultBudgetCostAssessMt { get; set; }

        [JsonProperty("ContinuousStockManagement")]
        public string? ContinuousStockManagement { get; set; }

        [JsonProperty("ContinuousStockSystem")]
        public string? ContinuousStockSystem { get; set; }

        [JsonProperty("RoundTaxAmounts")]
        public string? RoundTaxAmounts { get; set; }

        [JsonProperty("BlockDelNotesforPurchase")]
        public string? BlockDelNotesforPurchase { get; set; }

        [JsonProperty("FileNumberinIncomeTax")]
        public object? FileNumberinIncomeTax { get; set; }

        [JsonProperty("DeferredTax")]
        public string? DeferredTax { get; set; }

        /// <summary>
        /// DefaultBankNo is a string, while DefaultBankAccount, DefaultBranch and
        /// DefaultBankAccountKey further down are long?. Comparing or combining them needs an
        /// explicit conversion, such as long.TryParse on the string side.
        /// </summary>
        [JsonProperty("DefaultBankNo")]
        public string? DefaultBankNo { get; set; }

        [JsonProperty("DefaultBankAccount")]
        public long? DefaultBankAccount { get; set; }

        [JsonProperty("DefaultBranch")]
        public long? DefaultBranch { get; set; }

        [JsonProperty("UsePASystem")]
        public string? UsePaSystem { get; set; }

        [JsonProperty("ServiceCode")]
        public object? ServiceCode { get; set; }

        [JsonProperty("ServicePassword")]
        public object? ServicePassword { get; set; }

        /// <summary>
        /// Folder paths arrive as plain strings with no check that they exist or are well formed.
        /// When Newtonsoft unescapes the JSON text, each escaped backslash pair becomes a single
        /// backslash here.
        /// </summary>
        [JsonProperty("ParamFolderPath")]
        public string? ParamFolderPath { get; set; }

        [JsonProperty("ExcelFolderPath")]
        public string? ExcelFolderPath { get; set; }

        [JsonProperty("FederalTaxID2")]
        public object? FederalTaxId2 { get; set; }

        [JsonProperty("FederalTaxID3")]
        public object? FederalTaxId3 { get; set; }

        /// <summary>
        /// Held as strings, not chars, so a separator of any length is stored without error. Code
        /// that needs exactly one character must check Length first; AccountSegmentsSeparator
        /// further down has the same type.
        /// </summary>
        [JsonProperty("DecimalSeparator")]
        public string? DecimalSeparator { get; set; }

        [JsonProperty("ThousandsSeparator")]
        public string? ThousandsSeparator { get; set; }

        [JsonProperty("DisplayCurrencyontheRight")]
        public string? DisplayCurrencyontheRight { get; set; }

        [JsonProperty("AlertbyWarehouse")]
        public string? AlertbyWarehouse { get; set; }

        [JsonProperty("PriceSystem")]
        public string? PriceSystem { get; set; }

        [JsonProperty("WholdingTaxDedHierarchy")]
        public string? WholdingTaxDedHierarchy { get; set; }

        [JsonProperty("DocConfirmation")]
        public string? DocConfirmation { get; set; }

        [JsonProperty("DefaultforBatchStatus")]
        public string? DefaultforBatchStatus { get; set; }

        [JsonProperty("GLMethod")]
        public string? GlMethod { get; set; }

        [JsonProperty("UniqueSerialNo")]
        public string? UniqueSerialNo { get; set; }

        [JsonProperty("MaxHistory")]
        public long? MaxHistory { get; set; }

        [JsonProperty("ChangeDefReconAPAccounts")]
        public string? ChangeDefReconApAccounts { get; set; }

        [JsonProperty("ChangeDefReconARAccounts")]
        public string? ChangeDefReconArAccounts { get; set; }

        [JsonProperty("BPTypeCode")]
        public object? BpTypeCode { get; set; }

        [JsonProperty("PBSNumber")]
        public object? PbsNumber { get; set; }

        [JsonProperty("PBSGroupNumber")]
        public object? PbsGroupNumber { get; set; }

        [JsonProperty("OrganizationNumber")]
        public object? OrganizationNumber { get; set; }

        [JsonProperty("AccountSegmentsSeparator")]
        public string? AccountSegmentsSeparator { get; set; }

        [JsonProperty("DisplayBookkeepingWindow")]
        public string? DisplayBookkeepingWindow { get; set; }

        [JsonProperty("SHandleWT")]
        public string? SHandleWt { get; set; }

        [JsonProperty("SDefaultWTCode")]
        public object? SDefaultWtCode { get; set; }

        [JsonProperty("WithholdingTaxPHandle")]
        public string? WithholdingTaxPHandle { get; set; }

        [JsonProperty("PDefaultWTCode")]
        public object? PDefaultWtCode { get; set; }

        [JsonProperty("WTLiableExpense")]
        public string? WtLiableExpense { get; set; }

        [JsonProperty("UseNegativeAmounts")]
        public string? UseNegativeAmounts { get; set; }

        [JsonProperty("HolidaysName")]
        public string? HolidaysName { get; set; }

        [JsonProperty("OrderBlock")]
        public object? OrderBlock { get; set; }

        [JsonProperty("RoundingMethod")]
        public string? RoundingMethod { get; set; }

        [JsonProperty("AdressFromWH")]
        public string? AdressFromWh { get; set; }

        [JsonProperty("OrderingParty")]
        public object? OrderingParty { get; set; }

        [JsonProperty("CertificateNo")]
        public object? CertificateNo { get; set; }

        /// <summary>
        /// If the JSON holds a date-like string here, Newtonsoft's default DateParseHandling turns
        /// it into a DateTime before storing it. The runtime type can therefore be DateTime rather
        /// than string, and its time-zone handling follows the serializer's DateTimeZoneHandling
        /// setting.
        /// </summary>
        [JsonProperty("ExpirationDate")]
        public object? ExpirationDate { get; set; }

        [JsonProperty("NationalInsuranceNo")]
        public object? NationalInsuranceNo { get; set; }

        [JsonProperty("SalesOrderConfirmed")]
        public string? SalesOrderConfirmed { get; set; }

        [JsonProperty("PurchaseOrderConfirmed")]
        public string? PurchaseOrderConfirmed { get; set; }

        [JsonProperty("SDfltITWT")]
        public object? SDfltItwt { get; set; }

        [JsonProperty("PDfltITWT")]
        public object? PDfltItwt { get; set; }

        [JsonProperty("DefaultAccountCurrency")]
        public string? DefaultAccountCurrency { get; set; }

        [JsonProperty("DeferredTaxforVendors")]
        public string? DeferredTaxforVendors { get; set; }

        [JsonProperty("CreateAutoVATLineinJDT")]
        public string? CreateAutoVatLineinJdt { get; set; }

        [JsonProperty("ConsumeForecast")]
        public string? ConsumeForecast { get; set; }

        [JsonProperty("ConsumptionMethod")]
        public string? ConsumptionMethod { get; set; }

        /// <summary>
        /// DaysBackward and DaysForward are separate nullable counts. Nothing here requires them to
        /// be non-negative or relates one to the other, and either can be null while the other is
        /// set.
        /// </summary>
        [JsonProperty("DaysBackward")]
        public long? DaysBackward { get; set; }

        [JsonProperty("DaysForward")]
        public long? DaysForward { get; set; }

        [JsonProperty("DefaultDunningTerm")]
        public string? DefaultDunningTerm { get; set; }

        [JsonProperty("DefaultBankAccountKey")]
        public long? DefaultBankAccountKey { get; set; }

        [JsonProperty("MultiLanguageSupportEnable")]
        public string? MultiLanguageSupportEnable { get; set; }

        [JsonProperty("AllowFuturePostingDate")]
        public string? AllowFuturePostingDate { get; set; }

        [JsonProperty("AdditionalIdNumber")]
        public long? AdditionalIdNumber { get; set; }

        [JsonProperty("State")]
        public object? State { get; set; }

        [JsonProperty("CalculateRowDiscount")]
        public string? CalculateRowDiscount { get; set; }

        [JsonProperty("BankStatementInstalled")]
        public string? BankStatementInstalled { get; set; }

        [JsonProperty("UniqueTaxPayerReference")]
        public object? UniqueTaxPayerReference { get; set; }

        [JsonProperty("EmployerReference")]
        public object? EmployerReference { get; set; }

        [JsonProperty("PeriodStatusAutoChange")]
        public string? PeriodStatusAutoChange { get; set; }

        [JsonProperty("PeriodStatusChangeDelay")]
        public long? PeriodStatusChangeDelay { get; set; }

        [JsonProperty("GrossProfitPercentForServiceDocuments")]
        public long? GrossProfitPercentForServiceDocuments { get; set; }

        [JsonProperty("XMLFileFolderPath")]
        public string? XmlFileFolderPath { get; set; }

        [JsonProperty("PickList")]
        public string? PickList { get; set; }

        [JsonProperty("GeneralManager")]
        public object? GeneralManager { get; set; }

        [JsonProperty("GeneralManagerForeignLanguage")]
        public object? GeneralManagerForeignLanguage { get; set; }

        [JsonProperty("UseProductionProfitAndLossAccount")]
        public string? UseProductionProfitAndLossAccount { get; set; }

        [JsonProperty("WTAccumAmountAP")]
        public long? WtAccumAmountAp { get; set; }

        [JsonProperty("WTAccumAmountAR")]
        public long? WtAccumAmountAr { get; set; }

        [JsonProperty("CopyExchangeRateInCopyTo")]
        public string? CopyExchangeRateInCopyTo { get; set; }

        [JsonProperty("GTSOutboundFolder")]
        public string? GtsOutboundFolder { get; set; }

        [JsonProperty("GTSInboundFolder")]
        public string? GtsInboundFolder { get; set; }

        [JsonProperty("GTSSeparateCode")]
        public object? GtsSeparateCode { get; set; }

        [JsonProperty("GTSDefaultChecker")]
        public object? GtsDefaultChecker { get; set; }

        [JsonProperty("GTSDefaultPayee")]
        public object? GtsDefaultPayee { get; set; }

        /// <summary>
        /// Held as a whole number, so a fractional amount in the JSON cannot be kept exactly. Null
        /// means no value was supplied.
        /// </summary>
        [JsonProperty("GTSMaxAmount")]
        public long? GtsMaxAmount { get; set; }

        [JsonProperty("GTSResponseToExceeding")]
        public string? GtsResponseToExceeding { get; set; }

        [JsonProperty("ApplicationOfIFRS")]
        public string? ApplicationOfIfrs { get; set; }

        [JsonProperty("StartingInFiscalYear")]
        public object? StartingInFiscalYear { get; set; }

        [JsonProperty("ReportAccordingTo")]
        public long? ReportAccordingTo { get; set; }

        [JsonProperty("CopyOpenRowsToDelivery")]
        public string? CopyOpenRowsToDelivery { get; set; }

        [JsonProperty("EnableApprovalProcedureInDI")]
        public string? EnableApprovalProcedureInDi { get; set; }

        [JsonProperty("EnableUpdateDocAfterApproval")]
        public string? EnableUpdateDocAfterApproval { get; set; }

        [JsonProperty("EnableUpdateDraftDuringApproval")]
        public string? EnableUpdateDraftDuringApproval { get; set; }

        [JsonProperty("EnableAuthorizerUpdatePendingDraft")]
        public string? EnableAuthorizerUpdatePendingDraft { get; set; }

        [JsonProperty("IssuePrimarilyBy")]
        public string? IssuePrimarilyBy { get; set; }

        [JsonProperty("IsRemoveUnpricedValue")]
        public string? IsRemoveUnpricedValue { get; set; }

        [JsonProperty("EnableAdvancedGLAccountDetermination")]
        public string? EnableAdvancedGlAccountDetermination { get; set; }

        [JsonProperty("CreateOnlineQuotation")]
        public string? CreateOnlineQuotation { get; set; }

        [JsonProperty("IsPrinterConnected")]
        public string? IsPrinterConnected { get; set; }

        [JsonProperty("EnableBranches")]
        public string? EnableBranches { get; set; }

        [JsonProperty("IEMandatoryValidation")]
        public string? IeMandatoryValidation { get; set; }

        [JsonProperty("EnablePaymentDueDates")]
        public string? EnablePaymentDueDates { get; set; }

        /// <summary>
        /// No upper or lower bound is enforced on this field or on MaxDaysForCancel further down.
        /// Zero and negative values from the JSON are stored unchanged.
        /// </summary>
        [JsonProperty("MaximumNumberOfDaysForDueDate")]
        public long? MaximumNumberOfDaysForDueDate { get; set; }

        [JsonProperty("AliasName")]
        public object? AliasName { get; set; }

        [JsonProperty("EnableCentralizedIncomingPayments")]
        public string? EnableCentralizedIncomingPayments { get; set; }

        [JsonProperty("EnableCentralizedOutgoingPayments")]
        public string? EnableCentralizedOutgoingPayments { get; set; }

        [JsonProperty("TaxRateDetermination")]
        public string? TaxRateDetermination { get; set; }

        [JsonProperty("BoletoFolderPath")]
        public string? BoletoFolderPath { get; set; }

        [JsonProperty("AllowMultipleBAOnSamePeriod")]
        public string? AllowMultipleBaOnSamePeriod { get; set; }

        [JsonProperty("BlockMultipleBAOnSameAPDocument")]
        public string? BlockMultipleBaOnSameApDocument { get; set; }

        [JsonProperty("BlockMultipleBAOnSameARDocument")]
        public string? BlockMultipleBaOnSameArDocument { get; set; }

        [JsonProperty("DisplayCancelDocInReport")]
        public string? DisplayCancelDocInReport { get; set; }

        [JsonProperty("MaxDaysForCancel")]
        public long? MaxDaysForCancel { get; set; }

        [JsonProperty("ReuseDocumentNum")]
        public string? ReuseDocumentNum { get; set; }

        [JsonProperty("ReuseNotaFiscalNum")]
        public string? ReuseNotaFiscalNum { get; set; }

        [JsonProperty("AutoAddUoM")]
        public string? AutoAddUoM { get; set; }

        [JsonProperty("AutoAddPackage")]
        public string? AutoAddPackage { get; set; }

        [JsonProperty("DisplayInactivePriceListInReports")]
        public string? DisplayInactivePriceListInReports { get; set; }

        [JsonProperty("DisplayInactivePriceListInDocuments")]
        public string? DisplayInactivePriceListInDocuments { get; set; }

        [JsonProperty("DisplayInactivePriceListInSettings")]
        public string? DisplayInactivePriceListInSettings { get; set; }

        [JsonProperty("ApplyBaseInactiveStatusToSpecialPrices")]
        public string? ApplyBaseInactiveStatusToSpecialPrices { get; set; }

        [JsonProperty("ApplyBaseInactiveStatusToPeriodVolumeDiscounts")]
        public string? ApplyBaseInactiveStatusToPeriodVolumeDiscounts { get; set; }

        [JsonProperty("ApplyBaseInactiveStatusToPriceLists")]
        public string? ApplyBaseInactiveStatusToPriceLists { get; set; }

        [JsonProperty("PriceProceedMethod")]
        public string? PriceProceedMethod { get; set; }

        [JsonProperty("RemoveUpdatePricesBasedOnNonStandardPriceLists")]
        public string? RemoveUpdatePricesBasedOnNonStandardPriceLists { get; set; }

        [JsonProperty("SirenNo")]
        public object? SirenNo { get; set; }

        [JsonProperty("InstitutionCode")]
        public object? InstitutionCode { get; set; }

        [JsonProperty("SetResourcesWarehouses")]
        public string? SetResourcesWarehouses { get; set; }

        [JsonProperty("BlockStockNegativeQuantity")]
        public string? BlockStockNegativeQuantity { get; set; }

        [JsonProperty("UseParentWIPInComponents")]
        public string? UseParentWipInComponents { get; set; }

        [JsonProperty("EnableUpdateBAPriceAndPlannedAmount")]
        public string? EnableUpdateBaPriceAndPlannedAmount { get; set; }

        [JsonProperty("AutoAssignOnlyValidAPBA")]
        public string? AutoAssignOnlyValidApba { get; set; }

        [JsonProperty("AutoAssignOnlyValidARBA")]
        public string? AutoAssignOnlyValidArba { get; set; }

        [JsonProperty("ActionWhenDeviateFromBAForPO")]
        public string? ActionWhenDeviateFromBaForPo { get; set; }

        [JsonProperty("ActionWhenDeviateFromBAForGRPO")]
        public string? ActionWhenDeviateFromBaForGrpo { get; set; }

        [JsonProperty("ActionWhenDeviateFromBAForAccounting")]
        public string? ActionWhenDeviateFromBaForAccounting { get; set; }

        /// <summary>
        /// Series and Account are object as well. A nested JSON object here is held as a JObject,
        /// whose members are read by name through its indexer, while a scalar is held as its plain
        /// boxed value.
        /// </summary>
        [JsonProperty("Series")]
        public object? Series { get; set; }

        [JsonProperty("Account")]
        public object? Account { get; set; }

        [JsonProperty("EnableMultipleSchedulings")]
        public string? EnableMultipleSchedulings { get; set; }

        [JsonProperty("DisplayBatchQtyUoMBy")]
        public string? DisplayBatchQtyUoMBy { get; set; }

        [JsonProperty("AllowInBoundPostingWithZeroPrice")]
        public string? AllowInBoundPostingWithZeroPrice { get; set; }

        /// <summary>
        /// The inventory highlight thresholds from here on are long?, like the accuracy settings.
        /// Any whole number from the JSON is accepted without a range check, and absent ones stay
        /// null.
        /// </summary>
        [JsonProperty("InventoryPostingHighlightVariance")]
        public long? InventoryPostingHighlightVariance { get; set; }

        [JsonProperty("InventoryPostingReleaseOnlySerialAndBatch")]
        public string? InventoryPostingReleaseOnlySerialAndBatch { get; set; }

        [JsonProperty("InventoryCountingHighlightVariance")]
        public long? InventoryCountingHighlightVariance { get; set; }

        [JsonProperty("InventoryCountingHighlightMaxVariance")]
        public long? InventoryCountingHighlightMaxVariance { get; set; }

        [JsonProperty("InventoryCountingHighlightCountersDifference")]
        public long? InventoryCountingHighlightCountersDifference { get; set; }

        [JsonProperty("CopySingleCounterToIndividualCounter")]
        public string? CopySingleCounterToIndividualCounter { get; set; }

        [JsonProperty("CloseCountedRowsWithZeroDifference")]
        public string? CloseCountedRowsWithZeroDifference { get; set; }

        [JsonProperty("CloseCountedRowsWithoutConfirmation")]
        public string? CloseCountedRowsWithoutConfirmation { get; set; }

        [JsonProperty("CalculateInWhseQtyBasedOnPostingDate")]
        public string? CalculateInWhseQtyBasedOnPostingDate { get; set; }

        [JsonProperty("RefreshInWhseQtyInDI")]
        public string? RefreshInWhseQtyInDi { get; set; }

        [JsonProperty("SEPACreditorID")]
        public object? SepaCreditorId { get; set; }

        [JsonProperty("DataOwnershipManageBy")]
        public string? DataOwnershipManageBy { get; set; }

        [JsonProperty("AllowBPWithNoOwner")]
        public string? AllowBpWithNoOwner { get; set; }

        [JsonProperty("EnableSeparatePriceMode")]
        public string? EnableSeparatePriceMode { get; set; }

        [JsonProperty("EnableExternalTax")]
        public string? EnableExternalTax { get; set; }

        [JsonProperty("NumberOfCharInMonth")]
        public object? NumberOfCharInMonth { get; set; }

        [JsonProperty("SalesLnWTax")]
        public string? SalesLnWTax { get; set; }

        [JsonProperty("SalesPostPaymentCategoryLnWTax")]
        public string? SalesPostPaymentCategoryLnWTax { get; set; }

        [JsonProperty("SalesApplyExhRatesLnWTax")]
        public string? SalesApplyExhRatesLnWTax { get; set; }

        [JsonProperty("PurchaseLnWTax")]
        public string? PurchaseLnWTax { get; set; }

        [JsonProperty("PurchasePostPaymentCategoryLnWTax")]
        public string? PurchasePostPaymentCategoryLnWTax { get; set; }

        [JsonProperty("PurchaseApplyExhRatesLnWTaxWX")]
        public string? PurchaseApplyExhRatesLnWTaxWx { get; set; }

        [JsonProperty("UseDefaultPriceList")]
        public string? UseDefaultPriceList { get; set; }

        /// <summary>
        /// Unlike PriceListforCostPrice, which is long?, these two are object. Under default
        /// settings a numeric JSON value arrives boxed as long, so comparing it with that property
        /// needs a null check and then a cast or Convert call.
        /// </summary>
        [JsonProperty("DefaultCustomerPriceList")]
        public object? DefaultCustomerPriceList { get; set; }

        [JsonProperty("DefaultVendorPriceList")]
        public object? DefaultVendorPriceList { get; set; }

        [JsonProperty("EORINumber")]
        public object? EoriNumber { get; set; }

        [JsonProperty("CopyAttachmentsFromBaseToTarget")]
        public string? CopyAttachmentsFromBaseToTarget { get; set; }

        [JsonProperty("CopyAttachmentsFromBOM")]
        public string? CopyAttachmentsFromBom { get; set; }

        [JsonProperty("DontOverwriteAtcWithSameName")]
        public string? DontOverwriteAtcWithSameName { get; set; }

        [JsonProperty("AttachmentEntryForFileStorage")]
        public object? AttachmentEntryForFileStorage { get; set; }

        /// <summary>
        /// The same serializer builds a new ExtendedAdminInfo instance from a nested JSON object
        /// here. A missing member or JSON null leaves null, so callers must test it before reading
        /// its members.
        /// </summary>
        [JsonProperty("ExtendedAdminInfo")]
        public ExtendedAdminInfo? ExtendedAdminInfo { get; set; }

        /// <summary>
        /// Follows the same null rule as ExtendedAdminInfo. When the model is serialized, a null
        /// here is written as a JSON null unless NullValueHandling is set to Ignore.
        /// </summary>
        [JsonProperty("ElectronicReportInfo")]
        public ElectronicReportInfo? ElectronicReportInfo { get; set; }

        /// <summary>
        /// Newtonsoft calls this public parameterless constructor and then sets members. The empty
        /// body leaves every property declared in this class at its default: null for all except
        /// WithTax, which starts at 0. If this constructor were removed and a single constructor
        /// with parameters added, the serializer would build instances through that constructor
        /// instead.
        /// </summary>
        public Model() { }
    }
}
