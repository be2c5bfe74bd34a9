/*
 * Base for business-object models. It holds the object type, a new Guid per instance and an action
 * tag, all kept out of the XML. It also gives derived models a loader for attachment records. The
 * loader fetches an Attachments2 entry through the connection's Company and deserializes its XML.
 * It then walks the entry's lines and copies each file found on disk, as base64, into the
 * serialized detail that has the same LineNum.
 */
using ZALBETO.Core;
using ZALBETO.Core.Extensions;
using ZALBETO.SBO.Bom.Attachment2;
using ZALBETO.SBO.Bom.Interfaces;
using ZALBETO.SBO.Enums;
using ZALBETO.SBO.Extensions;
using ZALBETO.SBO.Interfaces;
using Newtonsoft.Json;
using SAPbobsCOM;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom
{
    public abstract class BomModel
    {
        protected ISboConnection Connection;

        [XmlIgnore]
        public ObjType ObjType { get; set; }

        [XmlIgnore]
        public Guid Gid { get; set; } = Guid.NewGuid();

        [XmlIgnore]
        public ZALBETO.Core.Shared.Enums.Action Action { get; set; } = Core.Shared.Enums.Action.Other;

        internal BomModel(ObjType objType) => ObjType = objType;

        /// <summary>
        /// Attachment data
        /// </summary>
        protected Attachment2.Bom? LoadAttachmentData(ISboConnection connection, int atcEntry)
        {
            // A null connection and a missing entry both surface as NullReferenceException, so a
            // caller catching that type cannot tell them apart.
            if (connection == null) throw new NullReferenceException("Connection is null, load the connection first!");

            // Buscar Attachment
            Attachments2 oatc = (Attachments2)connection.Company.GetBusinessObject(BoObjectTypes.oAttachments2);
            if (!oatc.GetByKey(atcEntry)) throw new NullReferenceException("Attachment entry not found!");

            // Buscar o XML do Attachment
            string atcAsXML = oatc.GetAsXML();

            // Desserializar
            var atc2 = Serialize.XmlToObject<Attachment2.Bom>(atcAsXML);
            if (atc2 == null) return null;

            // File contents are matched to serialized lines by LineNum, from the first line on;
            // lines without a file or match are skipped.
            do
            {
                var base64 = oatc.Lines.GetContent();
                // GetContent gives null when the file is not on disk; continue inside a do-while
                // still evaluates SetNext, so the walk moves on to the next line.
                if (base64 == null) continue;

                var lineDetail = atc2.Bo.Line.Details.FirstOrDefault(t => t.LineNum == oatc.Lines.LineNum);
                if (lineDetail == null) continue;
                lineDetail.FileContent = base64;
            } while (oatc.Lines.SetNext());

            return atc2;
        }
    }
}
