namespace ZALBETO.Core.Attributes;

/// <summary>
/// Marks a setting and says whether it is kept encrypted.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class EncryptAttribute(bool encrypt, string description) : DetailsAttribute(description)
{
    public readonly bool Encrypt = encrypt;

    public EncryptAttribute(string description) : this(true, description) { }
}
