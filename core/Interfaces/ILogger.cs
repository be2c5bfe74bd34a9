using ZALBETO.Core.Enums;

namespace ZALBETO.Core.Interfaces;

public interface ILogger
{
    /// <summary>
    /// The file the entries are appended to.
    /// </summary>
    string LogRamPath { get; }
    string Write(LogType logType, string text, params object[] values);
    string Register(LogType log, string resxValue, params object[] values);
    void Fatal<T>(T e) where T : Exception;
    string Trace<T>(T t, bool format = false);
}
