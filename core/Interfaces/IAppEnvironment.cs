namespace ZALBETO.Core.Interfaces;

/// <summary>
/// The running add-on, handed in by its caller.
/// </summary>
public interface IAppEnvironment
{
    string ProcessId { get; }
    IAppDirectories Directories { get; }
    /// <summary>
    /// The add-on's namespace, shown in front of its status bar messages.
    /// </summary>
    string CNamespace { get; }
}

public interface IAppDirectories
{
    string LogDir { get; }
}
