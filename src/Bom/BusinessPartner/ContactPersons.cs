/*
 * XML root OCPR that holds every contact-person row element in a ContactPersonDetails array.
 */
using System.Xml.Serialization;
using ZALBETO.SBO.Bom.Interfaces;

namespace ZALBETO.SBO.Bom.BusinessPartner;

[XmlRoot(ElementName = "OCPR")]
public class ContactPersons
{
	[XmlElement(ElementName = "row")]
	public ContactPersonDetails[] Details { get; set; } = [];
}
