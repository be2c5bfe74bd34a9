/*
 * An exception that keeps a numeric code and an operation status beside its message.
 */
using ZALBETO.Core.Enums;

namespace ZALBETO.Core;

public class CoreException(int code, StatusOperationCode status, string message) : Exception(message)
{
    public int Code { get; } = code;

    public StatusOperationCode Status { get; } = status;
}
