/*
 * Fields of one service call row as they appear in the XML, plus a typed view of the one-letter
 * priority and several members kept out of the XML.
 */
using ZALBETO.SBO.Bom.Attachment2;
using ZALBETO.SBO.Bom.Interfaces;
using Newtonsoft.Json;
using SAPbobsCOM;
using System.Xml.Serialization;

namespace ZALBETO.SBO.Bom.ServiceCalls
{
    public class HeaderDetails : IDetails
    {
        [XmlElement("callID")]
        public int? CallId { get; set; }

        [XmlElement("subject")]
        public string? Subject { get; set; }

        [XmlElement("custmrName")]
        public string? CustomerName { get; set; }

        [XmlElement("AtcEntry")]
        public int? AtcEntry { get; set; }

        [XmlElement("status")]
        public int? Status { get; set; }

        [XmlElement("priority")]
        public string? Priority { get; set; }

        [XmlIgnore, JsonIgnore]
        public BoSvcCallPriorities? UiPriority
        {
            get
            {
                if (string.IsNullOrEmpty(Priority)) return null;
                // Only the first letter counts: "High" and "H" both give scp_High, and any other
                // first letter throws InvalidDataException carrying the stored text.
                return Priority[0] switch
                {
                    'L' => BoSvcCallPriorities.scp_Low,
                    'M' => BoSvcCallPriorities.scp_Medium,
                    'H' => BoSvcCallPriorities.scp_High,
                    _ => throw new System.IO.InvalidDataException(Priority)
                };
            }
            set
            {
                // Stores the first letter after "scp_", e.g. scp_High becomes "H"; null clears it.
                Priority = value?.ToString().Substring("scp_".Length, 1);
            }
        }

        /// <summary>
        /// Filled by the attachment loader, not by XML deserialization.
        /// </summary>
        [XmlIgnore]
        public Attachment2.Bom? Attachments { get; set; }

        /// <summary>
        /// These two dictionaries and Attachments are skipped by XmlSerializer but still written by
        /// Json.NET, since they carry no JsonIgnore.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, Object> UserFields { get; set; } = new Dictionary<string, Object>();

        [XmlIgnore]
        public Dictionary<string, string> Queries { get; set; } = new Dictionary<string, string>();
    }
}
