/*
 * Appends log entries to one file, each line holding the local time to the millisecond, the log
 * type in brackets and the message; Register, Fatal and Trace all pass through Write, which
 * returns the message it wrote.
 */
using Newtonsoft.Json;
using ZALBETO.Core.Enums;
using ZALBETO.Core.Interfaces;

namespace ZALBETO.Core;

/// <summary>
/// Appends one timestamped line per entry, with its log type, to the log file.
/// </summary>
public class FileLogger(string logFilePath) : ILogger
{
    public string LogRamPath { get; } = Path.GetFullPath(logFilePath);

    public string Write(LogType logType, string text, params object[] values)
    {
        // Without values the text is kept as it is, so braces in it never reach Format; "Order
        // {0}" with 107 gives "Order 107".
        var message = values.Length == 0 ? text : string.Format(text, values);
        Directory.CreateDirectory(Path.GetDirectoryName(LogRamPath)!);
        lock (this)
            File.AppendAllText(LogRamPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{logType}] {message}{Environment.NewLine}");
        return message;
    }

    public string Register(LogType log, string resxValue, params object[] values) => Write(log, resxValue, values);

    public void Fatal<T>(T e) where T : Exception => Write(LogType.Fatal, e.ToString());

    public string Trace<T>(T t, bool format = false) =>
        Write(LogType.Trace, JsonConvert.SerializeObject(t, format ? Formatting.Indented : Formatting.None));
}
