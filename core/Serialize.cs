using System.Xml.Serialization;

namespace ZALBETO.Core;

public static class Serialize
{
    /// <summary>
    /// Reads an object from its XML with the XmlSerializer; null when the XML holds none.
    /// </summary>
    public static T? XmlToObject<T>(string xml) where T : class
    {
        using var reader = new StringReader(xml);
        return new XmlSerializer(typeof(T)).Deserialize(reader) as T;
    }
}
