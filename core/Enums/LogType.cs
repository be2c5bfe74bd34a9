/*
 * Kinds of log entry; FileLogger writes the name in brackets.
 */
namespace ZALBETO.Core.Enums;

public enum LogType
{
    None,
    Error,
    Warning,
    Info,
    Debug,
    Success,
    Fatal,
    Clear,
    Task,
    StopWatch,
    ProgressBar,
    Trace
}
