/*
 * Identifies an object by Gid, object type, pending action and primary key value.
 */
using ZALBETO.Core.Shared.Enums;
using ZALBETO.SBO.Enums;

namespace ZALBETO.SBO.Bom.Interfaces;

public interface IBom
{
    Guid Gid { get; }
    ObjType ObjType { get; }
    Core.Shared.Enums.Action Action { get; }
    object PrimaryKey { get; }
}
