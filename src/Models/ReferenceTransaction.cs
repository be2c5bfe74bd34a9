/*
 * Identifies a document by type and key, fixed at creation, with optional reference and alias
 * text.
 */
using ZALBETO.SBO.Enums;

namespace ZALBETO.SBO.Models
{
    public class ReferenceTransaction
    {
        public ObjType ObjType { get; init; }

        public string DocKey { get; init; }

        public string? DocRef { get; set; }

        public string? DocAlias { get; set; }
    }
}
