/*
 * Holds one line of a document for JSON exchange through Newtonsoft.Json. Each public property
 * carries a JsonProperty attribute whose string is the JSON key, so the C# name can differ from
 * the key without changing what is read or written. The class has no methods, constructor or
 * validation, and every property is a nullable auto-property, so a key missing from the input
 * leaves null. No property is computed from another: totals, prices and quantities are set and
 * read on their own.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.Documents;

/// <summary>
/// None of the attributes here sets NullValueHandling or Required. Whether unset properties are
/// written as explicit nulls or left out therefore depends only on the serializer settings the
/// caller passes. The same goes for how unknown JSON keys are treated when a line is read.
/// </summary>
public class DocumentLine
{
    [JsonProperty("LineNum")]
    public long? LineNum { get; set; }

    [JsonProperty("ItemCode")]
    public string? ItemCode { get; set; }

    [JsonProperty("ItemDescription")]
    public string? ItemDescription { get; set; }

    /// <summary>
    /// Quantity is double? and keeps fractions such as 2.5. InventoryQuantity,
    /// RemainingOpenQuantity and several other quantity properties further down are long? and hold
    /// whole numbers only. Copying between them needs an explicit conversion.
    /// </summary>
    [JsonProperty("Quantity")]
    public double? Quantity { get; set; }

    /// <summary>
    /// This is the only property typed DateTimeOffset?. ActualDeliveryDate and RequiredDate are
    /// object?, so their values arrive untyped and must be inspected before date arithmetic.
    /// </summary>
    [JsonProperty("ShipDate")]
    public DateTimeOffset? ShipDate { get; set; }

    /// <summary>
    /// Price and UnitPrice are separate double? values here. Code reading one of them gets null
    /// unless that same key was present in the input or was set directly.
    /// </summary>
    [JsonProperty("Price")]
    public double? Price { get; set; }

    /// <summary>
    /// The C# name and the JSON key differ in casing here. Renaming the property leaves the key
    /// untouched. Editing the attribute string changes the key used for both reading and writing.
    /// </summary>
    [JsonProperty("PriceAfterVAT")]
    public double? PriceAfterVat { get; set; }

    [JsonProperty("Currency")]
    public string? Currency { get; set; }

    [JsonProperty("Rate")]
    public double? Rate { get; set; }

    [JsonProperty("DiscountPercent")]
    public double? DiscountPercent { get; set; }

    [JsonProperty("VendorNum")]
    public string? VendorNum { get; set; }

    /// <summary>
    /// Typed object?, so any JSON value fits and nothing is converted. A caller must check the
    /// runtime type before casting. This property is unrelated to the SerialNumbers array near the
    /// end of the class.
    /// </summary>
    [JsonProperty("SerialNum")]
    public object? SerialNum { get; set; }

    [JsonProperty("WarehouseCode")]
    public string? WarehouseCode { get; set; }

    [JsonProperty("SalesPersonCode")]
    public long? SalesPersonCode { get; set; }

    /// <summary>
    /// Typed long?, so it holds only whole numbers. A percentage with a fraction cannot be stored
    /// here exactly, unlike DiscountPercent, which is double?.
    /// </summary>
    [JsonProperty("CommisionPercent")]
    public long? CommisionPercent { get; set; }

    [JsonProperty("TreeType")]
    public string? TreeType { get; set; }

    [JsonProperty("AccountCode")]
    public string? AccountCode { get; set; }

    [JsonProperty("UseBaseUnits")]
    public string? UseBaseUnits { get; set; }

    [JsonProperty("SupplierCatNum")]
    public object? SupplierCatNum { get; set; }

    [JsonProperty("CostingCode")]
    public object? CostingCode { get; set; }

    [JsonProperty("ProjectCode")]
    public string? ProjectCode { get; set; }

    [JsonProperty("BarCode")]
    public string? BarCode { get; set; }

    [JsonProperty("VatGroup")]
    public string? VatGroup { get; set; }

    [JsonProperty("Height1")]
    public long? Height1 { get; set; }

    /// <summary>
    /// The attribute string and the property name are identical. If the property is renamed, the
    /// attribute must keep this exact string for the same JSON key to map.
    /// </summary>
    [JsonProperty("Hight1Unit")]
    public long? Hight1Unit { get; set; }

    [JsonProperty("Height2")]
    public long? Height2 { get; set; }

    [JsonProperty("Height2Unit")]
    public long? Height2Unit { get; set; }

    [JsonProperty("Lengh1")]
    public long? Lengh1 { get; set; }

    [JsonProperty("Lengh1Unit")]
    public long? Lengh1Unit { get; set; }

    [JsonProperty("Lengh2")]
    public long? Lengh2 { get; set; }

    /// <summary>
    /// Unlike the other dimension unit properties around it, which are long?, this one is object?.
    /// Code handling all unit fields the same way cannot assume a number here.
    /// </summary>
    [JsonProperty("Lengh2Unit")]
    public object? Lengh2Unit { get; set; }

    [JsonProperty("Weight1")]
    public long? Weight1 { get; set; }

    [JsonProperty("Weight1Unit")]
    public long? Weight1Unit { get; set; }

    [JsonProperty("Weight2")]
    public long? Weight2 { get; set; }

    [JsonProperty("Weight2Unit")]
    public long? Weight2Unit { get; set; }

    [JsonProperty("Factor1")]
    public long? Factor1 { get; set; }

    [JsonProperty("Factor2")]
    public long? Factor2 { get; set; }

    [JsonProperty("Factor3")]
    public long? Factor3 { get; set; }

    [JsonProperty("Factor4")]
    public long? Factor4 { get; set; }

    /// <summary>
    /// BaseType, BaseEntry and BaseLine are three independent long? properties. Nothing in this
    /// class checks that they are set together or agree with each other.
    /// </summary>
    [JsonProperty("BaseType")]
    public long? BaseType { get; set; }

    [JsonProperty("BaseEntry")]
    public long? BaseEntry { get; set; }

    [JsonProperty("BaseLine")]
    public long? BaseLine { get; set; }

    [JsonProperty("Volume")]
    public long? Volume { get; set; }

    [JsonProperty("VolumeUnit")]
    public long? VolumeUnit { get; set; }

    [JsonProperty("Width1")]
    public long? Width1 { get; set; }

    [JsonProperty("Width1Unit")]
    public long? Width1Unit { get; set; }

    [JsonProperty("Width2")]
    public long? Width2 { get; set; }

    [JsonProperty("Width2Unit")]
    public long? Width2Unit { get; set; }

    [JsonProperty("Address")]
    public string? Address { get; set; }

    [JsonProperty("TaxCode")]
    public object? TaxCode { get; set; }

    [JsonProperty("TaxType")]
    public string? TaxType { get; set; }

    [JsonProperty("TaxLiable")]
    public string? TaxLiable { get; set; }

    [JsonProperty("PickStatus")]
    public string? PickStatus { get; set; }

    [JsonProperty("PickQuantity")]
    public long? PickQuantity { get; set; }

    [JsonProperty("PickListIdNumber")]
    public object? PickListIdNumber { get; set; }

    [JsonProperty("OriginalItem")]
    public object? OriginalItem { get; set; }

    [JsonProperty("BackOrder")]
    public string? BackOrder { get; set; }

    [JsonProperty("FreeText")]
    public string? FreeText { get; set; }

    [JsonProperty("ShippingMethod")]
    public long? ShippingMethod { get; set; }

    /// <summary>
    /// The key uses upper-case "PO" while the property uses "Po". On read, Newtonsoft falls back to
    /// a case-insensitive key match. On write, the attribute string is emitted exactly as given.
    /// </summary>
    [JsonProperty("POTargetNum")]
    public object? PoTargetNum { get; set; }

    [JsonProperty("POTargetEntry")]
    public object? PoTargetEntry { get; set; }

    [JsonProperty("POTargetRowNum")]
    public object? PoTargetRowNum { get; set; }

    [JsonProperty("CorrectionInvoiceItem")]
    public string? CorrectionInvoiceItem { get; set; }

    [JsonProperty("CorrInvAmountToStock")]
    public long? CorrInvAmountToStock { get; set; }

    [JsonProperty("CorrInvAmountToDiffAcct")]
    public long? CorrInvAmountToDiffAcct { get; set; }

    /// <summary>
    /// The applied-tax, equalization-tax and net-tax amounts in this group are all long?.
    /// Fractional amounts in the JSON do not survive in these properties the way they do in the
    /// double? totals such as LineTotal and TaxTotal.
    /// </summary>
    [JsonProperty("AppliedTax")]
    public long? AppliedTax { get; set; }

    [JsonProperty("AppliedTaxFC")]
    public long? AppliedTaxFc { get; set; }

    [JsonProperty("AppliedTaxSC")]
    public long? AppliedTaxSc { get; set; }

    [JsonProperty("WTLiable")]
    public string? WtLiable { get; set; }

    [JsonProperty("DeferredTax")]
    public string? DeferredTax { get; set; }

    [JsonProperty("EqualizationTaxPercent")]
    public long? EqualizationTaxPercent { get; set; }

    [JsonProperty("TotalEqualizationTax")]
    public long? TotalEqualizationTax { get; set; }

    [JsonProperty("TotalEqualizationTaxFC")]
    public long? TotalEqualizationTaxFc { get; set; }

    [JsonProperty("TotalEqualizationTaxSC")]
    public long? TotalEqualizationTaxSc { get; set; }

    [JsonProperty("NetTaxAmount")]
    public long? NetTaxAmount { get; set; }

    [JsonProperty("NetTaxAmountFC")]
    public long? NetTaxAmountFc { get; set; }

    [JsonProperty("NetTaxAmountSC")]
    public long? NetTaxAmountSc { get; set; }

    [JsonProperty("MeasureUnit")]
    public object? MeasureUnit { get; set; }

    [JsonProperty("UnitsOfMeasurment")]
    public long? UnitsOfMeasurment { get; set; }

    /// <summary>
    /// LineTotal is not derived from Quantity, Price or DiscountPercent in this class. For example,
    /// setting Quantity to 3 and Price to 10 leaves LineTotal null until it is set or read from
    /// JSON.
    /// </summary>
    [JsonProperty("LineTotal")]
    public double? LineTotal { get; set; }

    [JsonProperty("TaxPercentagePerRow")]
    public double? TaxPercentagePerRow { get; set; }

    [JsonProperty("TaxTotal")]
    public double? TaxTotal { get; set; }

    [JsonProperty("ConsumerSalesForecast")]
    public string? ConsumerSalesForecast { get; set; }

    [JsonProperty("ExciseAmount")]
    public long? ExciseAmount { get; set; }

    [JsonProperty("TaxPerUnit")]
    public long? TaxPerUnit { get; set; }

    /// <summary>
    /// TotalInclTax is long?, while the nearby TaxTotal and LineTotal are double?. Summing them
    /// mixes integer and floating-point values and needs an explicit conversion.
    /// </summary>
    [JsonProperty("TotalInclTax")]
    public long? TotalInclTax { get; set; }

    [JsonProperty("CountryOrg")]
    public object? CountryOrg { get; set; }

    [JsonProperty("SWW")]
    public string? Sww { get; set; }

    [JsonProperty("TransactionType")]
    public object? TransactionType { get; set; }

    [JsonProperty("DistributeExpense")]
    public string? DistributeExpense { get; set; }

    /// <summary>
    /// RowTotalFc and RowTotalSc are whole-number amounts kept apart from LineTotal. Nothing here
    /// converts between them using Rate or Currency.
    /// </summary>
    [JsonProperty("RowTotalFC")]
    public long? RowTotalFc { get; set; }

    [JsonProperty("RowTotalSC")]
    public long? RowTotalSc { get; set; }

    [JsonProperty("LastBuyInmPrice")]
    public long? LastBuyInmPrice { get; set; }

    [JsonProperty("LastBuyDistributeSumFc")]
    public long? LastBuyDistributeSumFc { get; set; }

    [JsonProperty("LastBuyDistributeSumSc")]
    public long? LastBuyDistributeSumSc { get; set; }

    [JsonProperty("LastBuyDistributeSum")]
    public long? LastBuyDistributeSum { get; set; }

    [JsonProperty("StockDistributesumForeign")]
    public long? StockDistributesumForeign { get; set; }

    [JsonProperty("StockDistributesumSystem")]
    public long? StockDistributesumSystem { get; set; }

    [JsonProperty("StockDistributesum")]
    public long? StockDistributesum { get; set; }

    [JsonProperty("StockInmPrice")]
    public long? StockInmPrice { get; set; }

    [JsonProperty("PickStatusEx")]
    public string? PickStatusEx { get; set; }

    [JsonProperty("TaxBeforeDPM")]
    public long? TaxBeforeDpm { get; set; }

    [JsonProperty("TaxBeforeDPMFC")]
    public long? TaxBeforeDpmfc { get; set; }

    [JsonProperty("TaxBeforeDPMSC")]
    public long? TaxBeforeDpmsc { get; set; }

    [JsonProperty("CFOPCode")]
    public object? CfopCode { get; set; }

    [JsonProperty("CSTCode")]
    public object? CstCode { get; set; }

    [JsonProperty("Usage")]
    public object? Usage { get; set; }

    [JsonProperty("TaxOnly")]
    public string? TaxOnly { get; set; }

    [JsonProperty("VisualOrder")]
    public long? VisualOrder { get; set; }

    [JsonProperty("BaseOpenQuantity")]
    public long? BaseOpenQuantity { get; set; }

    /// <summary>
    /// Setting UnitPrice does not change Price, or the other way round, in this class.
    /// </summary>
    [JsonProperty("UnitPrice")]
    public double? UnitPrice { get; set; }

    /// <summary>
    /// Stored as free text. This class applies no check on which values are allowed, so any string
    /// from the JSON is kept as is.
    /// </summary>
    [JsonProperty("LineStatus")]
    public string? LineStatus { get; set; }

    [JsonProperty("PackageQuantity")]
    public long? PackageQuantity { get; set; }

    [JsonProperty("Text")]
    public string? Text { get; set; }

    [JsonProperty("LineType")]
    public string? LineType { get; set; }

    [JsonProperty("COGSCostingCode")]
    public object? CogsCostingCode { get; set; }

    [JsonProperty("COGSAccountCode")]
    public string? CogsAccountCode { get; set; }

    [JsonProperty("ChangeAssemlyBoMWarehouse")]
    public string? ChangeAssemlyBoMWarehouse { get; set; }

    [JsonProperty("GrossBuyPrice")]
    public long? GrossBuyPrice { get; set; }

    [JsonProperty("GrossBase")]
    public object? GrossBase { get; set; }

    [JsonProperty("GrossProfitTotalBasePrice")]
    public long? GrossProfitTotalBasePrice { get; set; }

    [JsonProperty("CostingCode2")]
    public object? CostingCode2 { get; set; }

    [JsonProperty("CostingCode3")]
    public object? CostingCode3 { get; set; }

    [JsonProperty("CostingCode4")]
    public object? CostingCode4 { get; set; }

    [JsonProperty("CostingCode5")]
    public object? CostingCode5 { get; set; }

    [JsonProperty("ItemDetails")]
    public string? ItemDetails { get; set; }

    [JsonProperty("LocationCode")]
    public object? LocationCode { get; set; }

    [JsonProperty("ActualDeliveryDate")]
    public object? ActualDeliveryDate { get; set; }

    [JsonProperty("RemainingOpenQuantity")]
    public long? RemainingOpenQuantity { get; set; }

    [JsonProperty("OpenAmount")]
    public long? OpenAmount { get; set; }

    [JsonProperty("OpenAmountFC")]
    public long? OpenAmountFc { get; set; }

    [JsonProperty("OpenAmountSC")]
    public long? OpenAmountSc { get; set; }

    [JsonProperty("ExLineNo")]
    public object? ExLineNo { get; set; }

    [JsonProperty("RequiredDate")]
    public object? RequiredDate { get; set; }

    [JsonProperty("RequiredQuantity")]
    public long? RequiredQuantity { get; set; }

    [JsonProperty("COGSCostingCode2")]
    public object? CogsCostingCode2 { get; set; }

    [JsonProperty("COGSCostingCode3")]
    public object? CogsCostingCode3 { get; set; }

    [JsonProperty("COGSCostingCode4")]
    public object? CogsCostingCode4 { get; set; }

    [JsonProperty("COGSCostingCode5")]
    public object? CogsCostingCode5 { get; set; }

    [JsonProperty("CSTforIPI")]
    public object? CsTforIpi { get; set; }

    [JsonProperty("CSTforPIS")]
    public object? CsTforPis { get; set; }

    [JsonProperty("CSTforCOFINS")]
    public object? CsTforCofins { get; set; }

    [JsonProperty("CreditOriginCode")]
    public object? CreditOriginCode { get; set; }

    [JsonProperty("WithoutInventoryMovement")]
    public string? WithoutInventoryMovement { get; set; }

    [JsonProperty("AgreementNo")]
    public object? AgreementNo { get; set; }

    [JsonProperty("AgreementRowNumber")]
    public object? AgreementRowNumber { get; set; }

    [JsonProperty("ActualBaseEntry")]
    public object? ActualBaseEntry { get; set; }

    [JsonProperty("ActualBaseLine")]
    public object? ActualBaseLine { get; set; }

    /// <summary>
    /// DocEntry on the line is independent of any containing object. Nothing here copies or checks
    /// it against a parent.
    /// </summary>
    [JsonProperty("DocEntry")]
    public long? DocEntry { get; set; }

    [JsonProperty("Surpluses")]
    public long? Surpluses { get; set; }

    [JsonProperty("DefectAndBreakup")]
    public long? DefectAndBreakup { get; set; }

    [JsonProperty("Shortages")]
    public long? Shortages { get; set; }

    [JsonProperty("ConsiderQuantity")]
    public string? ConsiderQuantity { get; set; }

    [JsonProperty("PartialRetirement")]
    public string? PartialRetirement { get; set; }

    [JsonProperty("RetirementQuantity")]
    public long? RetirementQuantity { get; set; }

    [JsonProperty("RetirementAPC")]
    public long? RetirementApc { get; set; }

    [JsonProperty("ThirdParty")]
    public string? ThirdParty { get; set; }

    [JsonProperty("PoNum")]
    public object? PoNum { get; set; }

    [JsonProperty("PoItmNum")]
    public object? PoItmNum { get; set; }

    [JsonProperty("ExpenseType")]
    public object? ExpenseType { get; set; }

    [JsonProperty("ReceiptNumber")]
    public object? ReceiptNumber { get; set; }

    [JsonProperty("ExpenseOperationType")]
    public object? ExpenseOperationType { get; set; }

    [JsonProperty("FederalTaxID")]
    public object? FederalTaxId { get; set; }

    [JsonProperty("GrossProfit")]
    public long? GrossProfit { get; set; }

    [JsonProperty("GrossProfitFC")]
    public long? GrossProfitFc { get; set; }

    [JsonProperty("GrossProfitSC")]
    public long? GrossProfitSc { get; set; }

    [JsonProperty("PriceSource")]
    public string? PriceSource { get; set; }

    [JsonProperty("StgSeqNum")]
    public object? StgSeqNum { get; set; }

    [JsonProperty("StgEntry")]
    public object? StgEntry { get; set; }

    [JsonProperty("StgDesc")]
    public object? StgDesc { get; set; }

    /// <summary>
    /// UoMEntry (long?) and UoMCode (string?) are set separately. Changing one does not update the
    /// other, so both need setting when the unit changes.
    /// </summary>
    [JsonProperty("UoMEntry")]
    public long? UoMEntry { get; set; }

    [JsonProperty("UoMCode")]
    public string? UoMCode { get; set; }

    /// <summary>
    /// InventoryQuantity is long?, while Quantity is double?. No ratio between them is applied in
    /// this class.
    /// </summary>
    [JsonProperty("InventoryQuantity")]
    public long? InventoryQuantity { get; set; }

    [JsonProperty("RemainingOpenInventoryQuantity")]
    public long? RemainingOpenInventoryQuantity { get; set; }

    [JsonProperty("ParentLineNum")]
    public object? ParentLineNum { get; set; }

    [JsonProperty("Incoterms")]
    public long? Incoterms { get; set; }

    [JsonProperty("TransportMode")]
    public long? TransportMode { get; set; }

    [JsonProperty("NatureOfTransaction")]
    public object? NatureOfTransaction { get; set; }

    [JsonProperty("DestinationCountryForImport")]
    public object? DestinationCountryForImport { get; set; }

    [JsonProperty("DestinationRegionForImport")]
    public object? DestinationRegionForImport { get; set; }

    [JsonProperty("OriginCountryForExport")]
    public object? OriginCountryForExport { get; set; }

    [JsonProperty("OriginRegionForExport")]
    public object? OriginRegionForExport { get; set; }

    [JsonProperty("ItemType")]
    public string? ItemType { get; set; }

    [JsonProperty("ChangeInventoryQuantityIndependently")]
    public string? ChangeInventoryQuantityIndependently { get; set; }

    [JsonProperty("FreeOfChargeBP")]
    public string? FreeOfChargeBp { get; set; }

    [JsonProperty("SACEntry")]
    public object? SacEntry { get; set; }

    [JsonProperty("HSNEntry")]
    public object? HsnEntry { get; set; }

    /// <summary>
    /// GrossPrice is double?, but GrossTotal and its FC and SC variants below are long?. The totals
    /// cannot carry fractions that the price can.
    /// </summary>
    [JsonProperty("GrossPrice")]
    public double? GrossPrice { get; set; }

    [JsonProperty("GrossTotal")]
    public long? GrossTotal { get; set; }

    [JsonProperty("GrossTotalFC")]
    public long? GrossTotalFc { get; set; }

    [JsonProperty("GrossTotalSC")]
    public long? GrossTotalSc { get; set; }

    [JsonProperty("NCMCode")]
    public long? NcmCode { get; set; }

    [JsonProperty("NVECode")]
    public object? NveCode { get; set; }

    [JsonProperty("IndEscala")]
    public string? IndEscala { get; set; }

    [JsonProperty("CtrSealQty")]
    public long? CtrSealQty { get; set; }

    [JsonProperty("CNJPMan")]
    public object? CnjpMan { get; set; }

    [JsonProperty("CESTCode")]
    public long? CestCode { get; set; }

    [JsonProperty("UFFiscalBenefitCode")]
    public object? UfFiscalBenefitCode { get; set; }

    /// <summary>
    /// ReverseCharge and the other flag-like properties in this class are plain string?. No enum or
    /// boolean mapping constrains their values.
    /// </summary>
    [JsonProperty("ReverseCharge")]
    public string? ReverseCharge { get; set; }

    [JsonProperty("ShipFromCode")]
    public object? ShipFromCode { get; set; }

    [JsonProperty("ShipFromDescription")]
    public object? ShipFromDescription { get; set; }

    [JsonProperty("OwnerCode")]
    public object? OwnerCode { get; set; }

    [JsonProperty("StandardItemIdentification")]
    public long? StandardItemIdentification { get; set; }

    [JsonProperty("CommodityClassification")]
    public long? CommodityClassification { get; set; }

    [JsonProperty("WeightOfRecycledPlastic")]
    public long? WeightOfRecycledPlastic { get; set; }

    [JsonProperty("PlasticPackageExemptionReason")]
    public object? PlasticPackageExemptionReason { get; set; }

    [JsonProperty("LegalText")]
    public object? LegalText { get; set; }

    [JsonProperty("Cig")]
    public object? Cig { get; set; }

    [JsonProperty("Cup")]
    public object? Cup { get; set; }

    [JsonProperty("UnencumberedReason")]
    public object? UnencumberedReason { get; set; }

    [JsonProperty("CUSplit")]
    public string? CuSplit { get; set; }


    /// <summary>
    /// Typed object?, so a number, a string or null from the JSON is kept without conversion.
    /// Callers must check its type before use.
    /// </summary>
    [JsonProperty("ListNum")]
    public object? ListNum { get; set; }



    [JsonProperty("RecognizedTaxCode")]
    public object? RecognizedTaxCode { get; set; }

    /// <summary>
    /// This and the array properties after it are object[]?, so each element is left untyped. An
    /// element that is a JSON object arrives as a Newtonsoft JObject. A missing key leaves the
    /// array null, not empty, so iteration needs a null check.
    /// </summary>
    [JsonProperty("LineTaxJurisdictions")]
    public object[]? LineTaxJurisdictions { get; set; }

    [JsonProperty("DocumentLineAdditionalExpenses")]
    public object[]? DocumentLineAdditionalExpenses { get; set; }

    [JsonProperty("WithholdingTaxLines")]
    public object[]? WithholdingTaxLines { get; set; }

    /// <summary>
    /// SerialNumbers is independent of the scalar SerialNum property above. Nothing here keeps the
    /// two in step or requires the array's length to match Quantity.
    /// </summary>
    [JsonProperty("SerialNumbers")]
    public object[]? SerialNumbers { get; set; }

    [JsonProperty("BatchNumbers")]
    public object[]? BatchNumbers { get; set; }

    /// <summary>
    /// Like the other object[]? arrays, it is null when its key is absent from the JSON and an
    /// empty array when the key holds []. Code writing lines can rely on that difference only if
    /// the serializer settings keep nulls.
    /// </summary>
    [JsonProperty("DocumentLinesBinAllocations")]
    public object[]? DocumentLinesBinAllocations { get; set; }

   }
