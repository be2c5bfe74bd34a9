namespace ZALBETO.Core.AbstractModels;

/// <summary>
/// Base of the settings whose properties carry the Encrypt attribute.
/// </summary>
public abstract class Security;
