/*
 * Holds the numeric object type from a record's AdmInfo element and exposes it as ObjType, which
 * XML and JSON skip.
 */
using ZALBETO.SBO.Enums;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.Shared
{
    [XmlRoot(ElementName = "AdmInfo")]
    public class AdmInfo
    {
        [XmlElement(ElementName = "Object")]
        public int? ObjectType { get; set; }

        [XmlIgnore, JsonIgnore]
        public ObjType ObjectTypeEnum
        {
            get
            {
                if (ObjectType.HasValue) return (ObjType)ObjectType.Value;
                // A missing Object element reads as ObjType.None.
                return ObjType.None;
            }
            set
            {
                ObjectType = (int)value;
            }
        }
    }
}
