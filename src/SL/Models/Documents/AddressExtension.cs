/*
 * Holds the ship-to, bill-to, goods-issue-place and delivery-place address fields of a document as
 * a Newtonsoft.Json model. Each property is bound to the JSON key named in its attribute. The
 * class has no logic, so values pass through deserialization and serialization as they are. Fields
 * typed object accept whatever token the payload holds, while string fields receive their value as
 * text.
 */
using Newtonsoft.Json;

namespace ZALBETO.SBO.SL.Models.Documents;

/// <summary>
/// Properties without an initializer start as null, or as 0 for DocEntry, and a key missing from
/// the JSON leaves them that way. Under Newtonsoft's default null handling, those nulls are written
/// back out as explicit null keys.
/// </summary>
public class AddressExtension
{
	[JsonProperty("ShipToStreet")]
	public string ShipToStreet { get; set; }

	/// <summary>
	/// This is typed object rather than string, so a number, a string or a null from the payload is
	/// kept as the value Newtonsoft produces for it. Code reading it must check the runtime type
	/// before casting.
	/// </summary>
	[JsonProperty("ShipToStreetNo")]
	public object ShipToStreetNo { get; set; }

	[JsonProperty("ShipToBlock")]
	public string ShipToBlock { get; set; }

	[JsonProperty("ShipToBuilding")]
	public string ShipToBuilding { get; set; }

	[JsonProperty("ShipToCity")]
	public string ShipToCity { get; set; }

	[JsonProperty("ShipToZipCode")]
	public string ShipToZipCode { get; set; }

	[JsonProperty("ShipToCounty")]
	public string ShipToCounty { get; set; }

	[JsonProperty("ShipToState")]
	public object ShipToState { get; set; }

	[JsonProperty("ShipToCountry")]
	public string ShipToCountry { get; set; }

	[JsonProperty("ShipToAddressType")]
	public object ShipToAddressType { get; set; }

	[JsonProperty("BillToStreet")]
	public string BillToStreet { get; set; }

	[JsonProperty("BillToStreetNo")]
	public object BillToStreetNo { get; set; }

	[JsonProperty("BillToBlock")]
	public string BillToBlock { get; set; }

	[JsonProperty("BillToBuilding")]
	public string BillToBuilding { get; set; }

	[JsonProperty("BillToCity")]
	public string BillToCity { get; set; }

	[JsonProperty("BillToZipCode")]
	public string BillToZipCode { get; set; }

	[JsonProperty("BillToCounty")]
	public string BillToCounty { get; set; }

	[JsonProperty("BillToState")]
	public object BillToState { get; set; }

	[JsonProperty("BillToCountry")]
	public string BillToCountry { get; set; }

	[JsonProperty("BillToAddressType")]
	public object BillToAddressType { get; set; }

	[JsonProperty("ShipToGlobalLocationNumber")]
	public object ShipToGlobalLocationNumber { get; set; }

	[JsonProperty("BillToGlobalLocationNumber")]
	public object BillToGlobalLocationNumber { get; set; }

	[JsonProperty("PlaceOfSupply")]
	public object PlaceOfSupply { get; set; }

	[JsonProperty("PurchasePlaceOfSupply")]
	public object PurchasePlaceOfSupply { get; set; }

	/// <summary>
	/// This is the only non-nullable value type here. A missing key leaves it at 0, but a JSON null
	/// cannot be converted to long, so Newtonsoft throws during deserialization instead of storing
	/// it.
	/// </summary>
	[JsonProperty("DocEntry")]
	public long DocEntry { get; set; }

	/// <summary>
	/// This member and every other GoodsIssuePlace and DeliveryPlace member are typed object. None
	/// of them is converted to a fixed type on read, and each must be inspected before use.
	/// </summary>
	[JsonProperty("GoodsIssuePlaceBP")]
	public object GoodsIssuePlaceBp { get; set; }

	[JsonProperty("GoodsIssuePlaceCNPJ")]
	public object GoodsIssuePlaceCnpj { get; set; }

	[JsonProperty("GoodsIssuePlaceCPF")]
	public object GoodsIssuePlaceCpf { get; set; }

	[JsonProperty("GoodsIssuePlaceStreet")]
	public object GoodsIssuePlaceStreet { get; set; }

	[JsonProperty("GoodsIssuePlaceStreetNo")]
	public object GoodsIssuePlaceStreetNo { get; set; }

	[JsonProperty("GoodsIssuePlaceBuilding")]
	public object GoodsIssuePlaceBuilding { get; set; }

	[JsonProperty("GoodsIssuePlaceZip")]
	public object GoodsIssuePlaceZip { get; set; }

	[JsonProperty("GoodsIssuePlaceBlock")]
	public object GoodsIssuePlaceBlock { get; set; }

	[JsonProperty("GoodsIssuePlaceCity")]
	public object GoodsIssuePlaceCity { get; set; }

	[JsonProperty("GoodsIssuePlaceCounty")]
	public object GoodsIssuePlaceCounty { get; set; }

	[JsonProperty("GoodsIssuePlaceState")]
	public object GoodsIssuePlaceState { get; set; }

	[JsonProperty("GoodsIssuePlaceCountry")]
	public object GoodsIssuePlaceCountry { get; set; }

	[JsonProperty("GoodsIssuePlacePhone")]
	public object GoodsIssuePlacePhone { get; set; }

	[JsonProperty("GoodsIssuePlaceEMail")]
	public object GoodsIssuePlaceEMail { get; set; }

	[JsonProperty("GoodsIssuePlaceDepartureDate")]
	public object GoodsIssuePlaceDepartureDate { get; set; }

	[JsonProperty("DeliveryPlaceBP")]
	public object DeliveryPlaceBp { get; set; }

	[JsonProperty("DeliveryPlaceCNPJ")]
	public object DeliveryPlaceCnpj { get; set; }

	[JsonProperty("DeliveryPlaceCPF")]
	public object DeliveryPlaceCpf { get; set; }

	[JsonProperty("DeliveryPlaceStreet")]
	public object DeliveryPlaceStreet { get; set; }

	[JsonProperty("DeliveryPlaceStreetNo")]
	public object DeliveryPlaceStreetNo { get; set; }

	[JsonProperty("DeliveryPlaceBuilding")]
	public object DeliveryPlaceBuilding { get; set; }

	[JsonProperty("DeliveryPlaceZip")]
	public object DeliveryPlaceZip { get; set; }

	[JsonProperty("DeliveryPlaceBlock")]
	public object DeliveryPlaceBlock { get; set; }

	[JsonProperty("DeliveryPlaceCity")]
	public object DeliveryPlaceCity { get; set; }

	[JsonProperty("DeliveryPlaceCounty")]
	public object DeliveryPlaceCounty { get; set; }

	[JsonProperty("DeliveryPlaceState")]
	public object DeliveryPlaceState { get; set; }

	[JsonProperty("DeliveryPlaceCountry")]
	public object DeliveryPlaceCountry { get; set; }

	[JsonProperty("DeliveryPlacePhone")]
	public object DeliveryPlacePhone { get; set; }

	[JsonProperty("DeliveryPlaceEMail")]
	public object DeliveryPlaceEMail { get; set; }

	[JsonProperty("DeliveryPlaceDepartureDate")]
	public object DeliveryPlaceDepartureDate { get; set; }

	/// <summary>
	/// These four start as empty strings, so a payload that omits them yields "" rather than null,
	/// and serializing a fresh instance sends "" for each. An explicit JSON null still overwrites
	/// the default with null.
	/// </summary>
	[JsonProperty("ShipToAddress2")]
	public string ShipToAddress2 { get; set; } = string.Empty;

	[JsonProperty("ShipToAddress3")]
	public string ShipToAddress3 { get; set; } = string.Empty;

	[JsonProperty("BillToAddress2")]
	public string BillToAddress2 { get; set; } = string.Empty;

	[JsonProperty("BillToAddress3")]
	public string BillToAddress3 { get; set; } = string.Empty;
}
