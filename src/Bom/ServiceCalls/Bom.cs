/*
 * Service call model rooted at the BOM element and typed as OSCL; its key and its attachment load
 * both go through the header's AtcEntry.
 */
using ZALBETO.SBO.Bom.Attachment2;
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.Extensions;
using ZALBETO.SBO.Interfaces;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ServiceCalls
{
    [Serializable]
    [XmlRoot("BOM", IsNullable = true)]
    public class Bom : BomModel, IBom, IAttachmentData
    {
        [XmlElement(ElementName = "BO")]
        public Bo Bo { get; set; } = new Bo();

        public Bom() : base(ObjType.OSCL) { }

        [XmlIgnore, JsonIgnore]
        public object? PrimaryKey
        {
            get => Bo.Header.Details.AtcEntry;
            // The dynamic cast converts at run time; a value that cannot convert to int? makes the
            // binder throw.
            set => Bo.Header.Details.AtcEntry = (dynamic?)value;
        }

        public void LoadAttachmentData(ISboConnection connection)
        {
            if (!Bo.Header.Details.AtcEntry.HasValue) return;
            Bo.Header.Details.Attachments = LoadAttachmentData(connection, Bo.Header.Details.AtcEntry.Value);
        }
    }
}
