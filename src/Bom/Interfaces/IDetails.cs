/*
 * Extra user-field values and named queries, both excluded from XML serialization.
 */
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.Interfaces;

public interface IDetails
{
    [XmlIgnore] 
    Dictionary<string, object> UserFields { get; }

    [XmlIgnore] 
    Dictionary<string, string> Queries { get; }
}
