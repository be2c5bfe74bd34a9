namespace ZALBETO.SBO.Interfaces;

/// <summary>
/// Marks the classes that describe user tables and their rows.
/// </summary>
public interface IUserMetaData;
