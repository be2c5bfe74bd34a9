/*
 * An attribute that carries only a description, read through its public field.
 */
namespace ZALBETO.Core.Attributes;

public class DetailsAttribute(string description) : Attribute
{
    public readonly string Description = description;
}
