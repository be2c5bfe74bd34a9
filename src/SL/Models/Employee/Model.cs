/*
 * Describes one employee record as a Newtonsoft.Json model that derives from ErrorResponseModel,
 * so any public properties it inherits are read and written with the same JSON object. Each
 * property is bound to the JSON key in its attribute. Numeric identifiers, codes and amounts use
 * long?, so an absent or null key stays null and is kept distinct from zero. Dates, times, flags
 * and most codes are kept as unparsed strings. Seven nested line collections are arrays that start
 * empty: six hold untyped tokens and one holds EmployeeRolesInfoLine entries.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.Employee;

/// <summary>
/// Info about employee.
/// </summary>
public class Model : ErrorResponseModel
{
	/// <summary>
	/// A null here means the key was absent or null. That is different from an id of 0, which
	/// Newtonsoft would store as 0.
	/// </summary>
	[JsonProperty("EmployeeID")]
	public long? EmployeeId { get; set; }

	[JsonProperty("LastName")]
	public string LastName { get; set; }

	[JsonProperty("FirstName")]
	public string FirstName { get; set; }

	[JsonProperty("MiddleName")]
	public string MiddleName { get; set; }

	[JsonProperty("Gender")]
	public string Gender { get; set; }

	[JsonProperty("JobTitle")]
	public string JobTitle { get; set; }

	/// <summary>
	/// EmployeeType and Department are numeric codes, while Branch below is a string. A non-numeric
	/// string arriving in one of these keys fails conversion and makes deserialization throw.
	/// </summary>
	[JsonProperty("EmployeeType")]
	public long? EmployeeType { get; set; }

	[JsonProperty("Department")]
	public long? Department { get; set; }

	[JsonProperty("Branch")]
	public string Branch { get; set; }

	[JsonProperty("WorkStreet")]
	public string WorkStreet { get; set; }

	[JsonProperty("WorkBlock")]
	public string WorkBlock { get; set; }

	[JsonProperty("WorkZipCode")]
	public string WorkZipCode { get; set; }

	[JsonProperty("WorkCity")]
	public string WorkCity { get; set; }

	[JsonProperty("WorkCounty")]
	public string WorkCounty { get; set; }

	[JsonProperty("WorkCountryCode")]
	public string WorkCountryCode { get; set; }

	[JsonProperty("WorkStateCode")]
	public string WorkStateCode { get; set; }

	[JsonProperty("Manager")]
	public string Manager { get; set; }

	[JsonProperty("ApplicationUserID")]
	public long? ApplicationUserId { get; set; }

	[JsonProperty("SalesPersonCode")]
	public string SalesPersonCode { get; set; }

	[JsonProperty("OfficePhone")]
	public string OfficePhone { get; set; }

	[JsonProperty("OfficeExtension")]
	public string OfficeExtension { get; set; }

	[JsonProperty("MobilePhone")]
	public string MobilePhone { get; set; }

	[JsonProperty("Pager")]
	public string Pager { get; set; }

	[JsonProperty("HomePhone")]
	public string HomePhone { get; set; }

	[JsonProperty("Fax")]
	public string Fax { get; set; }

	/// <summary>
	/// On output the key is written exactly as "eMail". Newtonsoft falls back to a case-insensitive
	/// match when reading, but it always serializes with the attribute's casing, so changing that
	/// string changes what is sent.
	/// </summary>
	[JsonProperty("eMail")]
	public string EMail { get; set; }

	/// <summary>
	/// Dates arrive and leave as plain strings in whatever format the payload carries. Comparing
	/// them or doing date arithmetic needs an explicit parse by the caller.
	/// </summary>
	[JsonProperty("StartDate")]
	public string StartDate { get; set; }

	[JsonProperty("StatusCode")]
	public string StatusCode { get; set; }

	/// <summary>
	/// Salary and EmployeeCosts are whole-number amounts. Their unit and currency travel
	/// separately, in SalaryUnit/SalaryCurrency and EmployeeCostUnit/EmployeeCostsCurrency, so the
	/// amount alone carries neither.
	/// </summary>
	[JsonProperty("Salary")]
	public long? Salary { get; set; }

	[JsonProperty("SalaryUnit")]
	public string SalaryUnit { get; set; }

	[JsonProperty("EmployeeCosts")]
	public long? EmployeeCosts { get; set; }

	[JsonProperty("EmployeeCostUnit")]
	public string EmployeeCostUnit { get; set; }

	[JsonProperty("TerminationDate")]
	public string TerminationDate { get; set; }

	/// <summary>
	/// The attribute string, not the property name, decides the JSON key. This key must stay
	/// spelled as it is for the value to bind, and the same holds for MartialStatus and
	/// EmployeePreviousEmpoymentInfoLines.
	/// </summary>
	[JsonProperty("TreminationReason")]
	public string TreminationReason { get; set; }

	[JsonProperty("BankCode")]
	public string BankCode { get; set; }

	[JsonProperty("BankBranch")]
	public string BankBranch { get; set; }

	[JsonProperty("BankBranchNum")]
	public string BankBranchNum { get; set; }

	[JsonProperty("BankAccount")]
	public string BankAccount { get; set; }

	[JsonProperty("HomeStreet")]
	public string HomeStreet { get; set; }

	[JsonProperty("HomeBlock")]
	public string HomeBlock { get; set; }

	[JsonProperty("HomeZipCode")]
	public string HomeZipCode { get; set; }

	[JsonProperty("HomeCity")]
	public string HomeCity { get; set; }

	[JsonProperty("HomeCounty")]
	public string HomeCounty { get; set; }

	[JsonProperty("HomeCountry")]
	public string HomeCountry { get; set; }

	[JsonProperty("HomeState")]
	public string HomeState { get; set; }

	[JsonProperty("DateOfBirth")]
	public string DateOfBirth { get; set; }

	[JsonProperty("CountryOfBirth")]
	public string CountryOfBirth { get; set; }

	[JsonProperty("MartialStatus")]
	public string MartialStatus { get; set; }

	/// <summary>
	/// This is held as a string, so a numeric JSON value such as 2 is read as the text "2". Any
	/// arithmetic needs a parse first.
	/// </summary>
	[JsonProperty("NumOfChildren")]
	public string NumOfChildren { get; set; }

	[JsonProperty("IdNumber")]
	public string IdNumber { get; set; }

	[JsonProperty("CitizenshipCountryCode")]
	public string CitizenshipCountryCode { get; set; }

	[JsonProperty("PassportNumber")]
	public string PassportNumber { get; set; }

	[JsonProperty("PassportExpirationDate")]
	public string PassportExpirationDate { get; set; }

	[JsonProperty("Picture")]
	public string Picture { get; set; }

	[JsonProperty("Remarks")]
	public string Remarks { get; set; }

	[JsonProperty("SalaryCurrency")]
	public string SalaryCurrency { get; set; }

	[JsonProperty("EmployeeCostsCurrency")]
	public string EmployeeCostsCurrency { get; set; }

	[JsonProperty("WorkBuildingFloorRoom")]
	public string WorkBuildingFloorRoom { get; set; }

	[JsonProperty("HomeBuildingFloorRoom")]
	public string HomeBuildingFloorRoom { get; set; }

	[JsonProperty("Position")]
	public string Position { get; set; }

	[JsonProperty("AttachmentEntry")]
	public string AttachmentEntry { get; set; }

	[JsonProperty("CostCenterCode")]
	public string CostCenterCode { get; set; }

	[JsonProperty("CompanyNumber")]
	public string CompanyNumber { get; set; }

	[JsonProperty("VacationPreviousYear")]
	public string VacationPreviousYear { get; set; }

	[JsonProperty("VacationCurrentYear")]
	public string VacationCurrentYear { get; set; }

	[JsonProperty("MunicipalityKey")]
	public string MunicipalityKey { get; set; }

	[JsonProperty("TaxClass")]
	public long? TaxClass { get; set; }

	[JsonProperty("IncomeTaxLiability")]
	public long? IncomeTaxLiability { get; set; }

	[JsonProperty("Religion")]
	public long? Religion { get; set; }

	[JsonProperty("PartnerReligion")]
	public long? PartnerReligion { get; set; }

	[JsonProperty("ExemptionAmount")]
	public long? ExemptionAmount { get; set; }

	[JsonProperty("ExemptionUnit")]
	public string ExemptionUnit { get; set; }

	[JsonProperty("ExemptionCurrency")]
	public string ExemptionCurrency { get; set; }

	[JsonProperty("AdditionalAmount")]
	public long? AdditionalAmount { get; set; }

	[JsonProperty("AdditionalUnit")]
	public string AdditionalUnit { get; set; }

	[JsonProperty("AdditionalCurrency")]
	public string AdditionalCurrency { get; set; }

	[JsonProperty("TaxOfficeName")]
	public string TaxOfficeName { get; set; }

	[JsonProperty("TaxOfficeNumber")]
	public string TaxOfficeNumber { get; set; }

	[JsonProperty("HealthInsuranceName")]
	public string HealthInsuranceName { get; set; }

	[JsonProperty("HealthInsuranceCode")]
	public string HealthInsuranceCode { get; set; }

	[JsonProperty("HealthInsuranceType")]
	public string HealthInsuranceType { get; set; }

	[JsonProperty("SocialInsuranceNumber")]
	public string SocialInsuranceNumber { get; set; }

	[JsonProperty("ProfessionStatus")]
	public long? ProfessionStatus { get; set; }

	[JsonProperty("EducationStatus")]
	public long? EducationStatus { get; set; }

	[JsonProperty("PersonGroup")]
	public long? PersonGroup { get; set; }

	[JsonProperty("JobTitleCode")]
	public string JobTitleCode { get; set; }

	[JsonProperty("BankCodeForDATEV")]
	public string BankCodeForDatev { get; set; }

	[JsonProperty("DeviatingBankAccountOwner")]
	public string DeviatingBankAccountOwner { get; set; }

	[JsonProperty("SpouseFirstName")]
	public string SpouseFirstName { get; set; }

	[JsonProperty("SpouseSurname")]
	public string SpouseSurname { get; set; }

	[JsonProperty("ExternalEmployeeNumber")]
	public string ExternalEmployeeNumber { get; set; }

	[JsonProperty("BirthPlace")]
	public string BirthPlace { get; set; }

	[JsonProperty("PaymentMethod")]
	public string PaymentMethod { get; set; }

	[JsonProperty("STDCode")]
	public string StdCode { get; set; }

	[JsonProperty("CPF")]
	public string Cpf { get; set; }

	[JsonProperty("CRCNumber")]
	public string CrcNumber { get; set; }

	[JsonProperty("AccountantResponsible")]
	public string AccountantResponsible { get; set; }

	[JsonProperty("LegalRepresentative")]
	public string LegalRepresentative { get; set; }

	[JsonProperty("DIRFResponsible")]
	public string DirfResponsible { get; set; }

	[JsonProperty("CRCState")]
	public string CrcState { get; set; }

	/// <summary>
	/// Active is a string, not a bool, so the flag keeps the token exactly as the payload gives it.
	/// It must be compared as text.
	/// </summary>
	[JsonProperty("Active")]
	public string Active { get; set; }

	[JsonProperty("IDType")]
	public string IdType { get; set; }

	[JsonProperty("BPLID")]
	public string Bplid { get; set; }

	[JsonProperty("PassportIssueDate")]
	public string PassportIssueDate { get; set; }

	[JsonProperty("PassportIssuer")]
	public string PassportIssuer { get; set; }

	[JsonProperty("QualificationCode")]
	public string QualificationCode { get; set; }

	[JsonProperty("PRWebAccess")]
	public string PrWebAccess { get; set; }

	[JsonProperty("PreviousPRWebAccess")]
	public string PreviousPrWebAccess { get; set; }

	[JsonProperty("WorkStreetNumber")]
	public string WorkStreetNumber { get; set; }

	[JsonProperty("HomeStreetNumber")]
	public string HomeStreetNumber { get; set; }

	[JsonProperty("LinkedVendor")]
	public string LinkedVendor { get; set; }

	[JsonProperty("CreateDate")]
	public string CreateDate { get; set; }

	[JsonProperty("CreateTime")]
	public string CreateTime { get; set; }

	[JsonProperty("UpdateDate")]
	public string UpdateDate { get; set; }

	[JsonProperty("UpdateTime")]
	public string UpdateTime { get; set; }

	/// <summary>
	/// EmployeeCode is a second numeric field beside EmployeeId. The two are separate keys, and
	/// nothing in this class keeps them in step.
	/// </summary>
	[JsonProperty("EmployeeCode")]
	public long? EmployeeCode { get; set; }

	[JsonProperty("ARetSEFAZ")]
	public string ARetSefaz { get; set; }

	/// <summary>
	/// Each collection starts as an empty array, so a payload without the key still gives a
	/// non-null array to iterate. An explicit JSON null replaces it with null. For an object
	/// element, each entry that is a JSON object becomes a JObject.
	/// </summary>
	[JsonProperty("EmployeeAbsenceInfoLines")]
	public object[] EmployeeAbsenceInfoLines { get; set; } = [];

	[JsonProperty("EmployeeEducationInfoLines")]
	public object[] EmployeeEducationInfoLines { get; set; } = [];

	[JsonProperty("EmployeeReviewsInfoLines")]
	public object[] EmployeeReviewsInfoLines { get; set; } = [];

	[JsonProperty("EmployeePreviousEmpoymentInfoLines")]
	public object[] EmployeePreviousEmpoymentInfoLines { get; set; } = [];

	/// <summary>
	/// This is the only line collection with a typed element. The others take each entry as
	/// whatever JSON token arrives.
	/// </summary>
	[JsonProperty("EmployeeRolesInfoLines")]
	public EmployeeRolesInfoLine[] EmployeeRolesInfoLines { get; set; } = [];

	[JsonProperty("EmployeeSavingsPaymentInfoLines")]
	public object[] EmployeeSavingsPaymentInfoLines { get; set; } = [];

	/// <summary>
	/// Newtonsoft creates a new array when it deserializes one. Entries from the payload therefore
	/// replace the empty default rather than being appended to anything set earlier.
	/// </summary>
	[JsonProperty("EmployeeBranchAssignment")]
	public object[] EmployeeBranchAssignment { get; set; } = [];
}
