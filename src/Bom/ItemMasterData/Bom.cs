/*
 * Item model rooted at the BOM element and typed as OITM; its key is the header's ItemCode and its
 * attachments load from the header's AtcEntry.
 */
using ZALBETO.SBO.Bom.Attachment2;
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.Extensions;
using ZALBETO.SBO.Interfaces;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ItemMasterData
{
    [Serializable]
    [XmlRoot("BOM", IsNullable = true)]
    public class Bom : BomModel, IBom, IAttachmentData
    {
        [XmlElement(ElementName = "BO")]
        public Bo Bo { get; set; } = new Bo();

        public Bom() : base(ObjType.OITM) { }

        [XmlIgnore, JsonIgnore]
        public object? PrimaryKey
        {
            get => Bo.Header.Details.ItemCode;
            // The dynamic cast converts at run time, so a value that cannot convert to ItemCode's
            // type makes the binder throw.
            set => Bo.Header.Details.ItemCode = (dynamic?)value;
        }

        public void LoadAttachmentData(ISboConnection connection)
        {
            // Without an AtcEntry, Attachments is left as it was.
            if (!Bo.Header.Details.AtcEntry.HasValue) return;
            Bo.Header.Details.Attachments = LoadAttachmentData(connection, Bo.Header.Details.AtcEntry.Value);
        }
    }
}
