/*
 * An enumeration whose only member is Other.
 */
namespace ZALBETO.Core.Shared.Enums;

public enum Action
{
    Other
}
