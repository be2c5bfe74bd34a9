/*
 * Lets an object load its attachment data through a given SBO connection.
 */
using ZALBETO.SBO.Interfaces;

namespace ZALBETO.SBO.Bom.Interfaces;

public interface IAttachmentData
{
    void LoadAttachmentData(ISboConnection connection);
}
