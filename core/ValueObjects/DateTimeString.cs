using System.Globalization;
using System.Xml.Serialization;

namespace ZALBETO.Core.ValueObjects;

/// <summary>
/// A date as the ERP's XML writes it (yyyyMMdd), keeping its DateTime.
/// </summary>
public class DateTimeString
{
    public const string Format = "yyyyMMdd";

    [XmlIgnore]
    public DateTime DateTime { get; set; }

    [XmlText]
    public string Value
    {
        get => DateTime.ToString(Format, CultureInfo.InvariantCulture);
        set => DateTime = DateTime.ParseExact(value, Format, CultureInfo.InvariantCulture);
    }
}
