/*
 * Maps one contact-person row of a business partner to and from a row element, with one property
 * per column under that column's own element name. ContactPersons holds these rows as an array.
 * Int properties need whole-number element text, because empty or non-numeric text makes
 * XmlSerializer throw, and a missing element leaves them at 0. String properties take the text as
 * it is. Queries and UserFields are excluded from XML, so they keep whatever values code puts in
 * them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZALBETO.SBO.Bom.Interfaces;

namespace ZALBETO.SBO.Bom.BusinessPartner;

//Detail do XML de retorno do objeto Contato de Parceiro de Negócios
[XmlRoot(ElementName = "row")]
public class ContactPersonDetails : IDetails
{
	/// <summary>
	/// This attribute applies to Queries below despite the blank line, so that dictionary is never
	/// read from or written to XML.
	/// </summary>
	[XmlIgnore]

	public Dictionary<string, string> Queries { get; set; } = new();
	/// <summary>
	/// The CntctCode element fills ContactCode; without the element it stays 0.
	/// </summary>
	[XmlElement(ElementName = "CntctCode")]
	public int ContactCode { get; set; }

	[XmlElement(ElementName = "CardCode")]
	public string CardCode { get; set; }

	[XmlElement(ElementName = "Name")]
	public string Name { get; set; }

	[XmlElement(ElementName = "Position")]
	public string Position { get; set; }

	[XmlElement(ElementName = "Address")]
	public string Address { get; set; }

	[XmlElement(ElementName = "Tel1")]
	public string Tel1 { get; set; }

	[XmlElement(ElementName = "Tel2")]
	public string Tel2 { get; set; }

	/// <summary>
	/// The Cellolar element fills MobilePhone; XmlSerializer matches element names exactly and
	/// case-sensitively, so this string must equal the column name in the XML.
	/// </summary>
	[XmlElement(ElementName = "Cellolar")]
	public string MobilePhone { get; set; }

	[XmlElement(ElementName = "Fax")]
	public string Fax { get; set; }

	/// <summary>
	/// Email is read from and written to the E_MailL element, matched exactly.
	/// </summary>
	[XmlElement(ElementName = "E_MailL")]
	public string Email { get; set; }

	[XmlElement(ElementName = "Pager")]
	public string Pager { get; set; }

	[XmlElement(ElementName = "Notes1")]
	public string Notes1 { get; set; }

	[XmlElement(ElementName = "Notes2")]
	public string Notes2 { get; set; }

	[XmlElement(ElementName = "DataSource")]
	public string DataSource { get; set; }

	[XmlElement(ElementName = "UserSign")]
	public int UserSign { get; set; }

	[XmlElement(ElementName = "Password")]
	public string Password { get; set; }

	[XmlElement(ElementName = "LogInstanc")]
	public int LogInstanc { get; set; }

	/// <summary>
	/// ObjType is numeric here, so its element text must parse as an int.
	/// </summary>
	[XmlElement(ElementName = "ObjType")]
	public int ObjType { get; set; }

	[XmlElement(ElementName = "BirthPlace")]
	public string BirthPlace { get; set; }

	/// <summary>
	/// BirthDate is a string, so any date text is kept verbatim, with no parsing or format check.
	/// </summary>
	[XmlElement(ElementName = "BirthDate")]
	public string BirthDate { get; set; }

	[XmlElement(ElementName = "Gender")]
	public string Gender { get; set; }

	[XmlElement(ElementName = "Profession")]
	public string Profession { get; set; }

	/// <summary>
	/// updateDate and updateTime are ints: the text must be a whole number, and a missing element
	/// leaves 0.
	/// </summary>
	[XmlElement(ElementName = "updateDate")]
	public int UpdateDate { get; set; }

	[XmlElement(ElementName = "updateTime")]
	public int UpdateTime { get; set; }

	[XmlElement(ElementName = "Title")]
	public string Title { get; set; }

	[XmlElement(ElementName = "BirthCity")]
	public string BirthCity { get; set; }

	[XmlElement(ElementName = "Active")]
	public string Active { get; set; }

	[XmlElement(ElementName = "FirstName")]
	public string FirstName { get; set; }

	[XmlElement(ElementName = "MiddleName")]
	public string MiddleName { get; set; }

	[XmlElement(ElementName = "LastName")]
	public string LastName { get; set; }

	[XmlElement(ElementName = "BirthState")]
	public string BirthState { get; set; }

	[XmlElement(ElementName = "ResidCity")]
	public string ResidCity { get; set; }

	[XmlElement(ElementName = "ResidCntry")]
	public string ResidCntry { get; set; }

	[XmlElement(ElementName = "ResidState")]
	public string ResidState { get; set; }

	[XmlElement(ElementName = "NFeRcpn")]
	public string NFeRcpn { get; set; }

	[XmlElement(ElementName = "EmlGrpCode")]
	public string EmlGrpCode { get; set; }

	[XmlElement(ElementName = "BlockComm")]
	public string BlockComm { get; set; }

	[XmlElement(ElementName = "FiscalCode")]
	public string FiscalCode { get; set; }

	[XmlElement(ElementName = "CtyPrvsYr")]
	public string CtyPrvsYr { get; set; }

	[XmlElement(ElementName = "SttPrvsYr")]
	public string SttPrvsYr { get; set; }

	[XmlElement(ElementName = "CtyCdPrvsY")]
	public string CtyCdPrvsY { get; set; }

	[XmlElement(ElementName = "CtyCurYr")]
	public string CtyCurYr { get; set; }

	[XmlElement(ElementName = "SttCurYr")]
	public string SttCurYr { get; set; }

	[XmlElement(ElementName = "CtyCdCurYr")]
	public string CtyCdCurYr { get; set; }

	[XmlElement(ElementName = "NotResdSch")]
	public string NotResdSch { get; set; }

	[XmlElement(ElementName = "CtyFsnCode")]
	public string CtyFsnCode { get; set; }

	[XmlElement(ElementName = "NaturalPer")]
	public string NaturalPer { get; set; }

	[XmlElement(ElementName = "DPPStatus")]
	public string DPPStatus { get; set; }

	/// <summary>
	/// CreateDate and CreateTS follow the same int rule as updateDate and updateTime.
	/// </summary>
	[XmlElement(ElementName = "CreateDate")]
	public int CreateDate { get; set; }

	[XmlElement(ElementName = "CreateTS")]
	public int CreateTS { get; set; }

	[XmlElement(ElementName = "EncryptIV")]
	public string EncryptIV { get; set; }

	[XmlElement(ElementName = "CnnectAddr")]
	public string CnnectAddr { get; set; }

	[XmlElement(ElementName = "CnAddrType")]
	public string CnAddrType { get; set; }

	[XmlElement(ElementName = "Frgncntry")]
	public string Frgncntry { get; set; }

	[XmlElement(ElementName = "EnGender")]
	public string EnGender { get; set; }

	/// <summary>
	/// Holds user-defined field values set in code; it is never serialized.
	/// </summary>
	[XmlIgnore]
	public Dictionary<string, object> UserFields { get; set; } = [];
}
