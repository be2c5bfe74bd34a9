/*
 * Wraps a core file logger for an SBO add-on and mirrors registered messages to the application's
 * status bar. Instances come only from Start, which fixes the log file path under the
 * environment's log directory; the public constructor throws. Register writes through the core
 * logger and then shows the resulting text. Write, Debug, Error, Info, Success, Warning, Fatal and
 * Trace forward to the core logger alone.
 */
using System;
using System.IO;
using SAPbouiCOM;
using ZALBETO.Core.Enums;
using ZALBETO.Core.Interfaces;
using ZALBETO.SBO.Enums;

namespace ZALBETO.SBO;

public partial class Logger : ILogger
{
    private readonly ILogger _coreLogger;

    public IAppEnvironment App { get; set; }
    /// <summary>
    /// One file per day and process, named from a yyMMdd date stamp and App.ProcessId.
    /// </summary>
    public string FileName => $"{DateTime.Now:yyMMdd}_{App.ProcessId}.log";

    public string LogFilePath => Path.Combine(App.Directories.LogDir, FileName);
    public string LogRamPath => _coreLogger.LogRamPath;

    /// <summary>
    /// Throws so that callers go through Start, which needs an IAppEnvironment to build the file
    /// path.
    /// </summary>
    public Logger()
    {
        throw new Exception("Start static method");
    }

    private Logger(IAppEnvironment app)
    {
        App = app;
        // LogFilePath is read once here, so the file keeps the date it had when the logger was
        // created, even if the process runs past midnight.
        _coreLogger = new Core.FileLogger(LogFilePath);
    }

    /// <summary>
    /// Returns the logger typed as object, so callers must cast it.
    /// </summary>
    public static object Start(IAppEnvironment app)
    {
        return new Logger(app);
    }

    public string Write(LogType logType, string text, params object[] values) => _coreLogger.Write(logType, text, values);

    public string Register(LogType log, string resxValue, params object[] values)
    {
        // The status bar shows the text returned by the core logger, not the raw resource value.
        var text = _coreLogger.Register(log, resxValue, values);
        ApplicationStatusBar(text, log);
        return text;
    }

   
    public string Debug(string message, params object[] values) => _coreLogger.Register(LogType.Debug, message, values);
    public string Error(string resxValue, params object[] values) => _coreLogger.Register(LogType.Error, resxValue, values);
    public string Info(string resxValue, params object[] values) => _coreLogger.Register(LogType.Info, resxValue, values);
    public string Success(string resxValue, params object[] values) => _coreLogger.Register(LogType.Success, resxValue, values);
    public string Warning(string resxValue, params object[] values) => _coreLogger.Register(LogType.Warning, resxValue, values);
    public string Fatal(string resxValue, params object[] values) => _coreLogger.Register(LogType.Fatal, resxValue, values);
    public void Fatal<T>(T e) where T : Exception => _coreLogger.Fatal(e);

    public string Trace<T>(T t, bool format = false) => _coreLogger.Trace(t, format);


    /// <summary>
    /// Maps a log type to a display time and message type; None, Task, StopWatch, ProgressBar and
    /// Trace show nothing, and Info and Debug display as warnings.
    /// </summary>
    private void ApplicationStatusBar(string text, LogType log)
    {
        var messageTimer = new BoMessageTime();
        var messageType = new BoStatusBarMessageType();
        
        switch (log)
        {
            case LogType.None: 
                return;
            case LogType.Error:
                messageTimer = BoMessageTime.bmt_Long;
                messageType = BoStatusBarMessageType.smt_Error;
                break;
            case LogType.Warning: 
                messageTimer = BoMessageTime.bmt_Long;
                messageType = BoStatusBarMessageType.smt_Warning;
                break;
            case LogType.Info: 
                messageTimer = BoMessageTime.bmt_Long;
                messageType = BoStatusBarMessageType.smt_Warning;
                break;
            case LogType.Debug: 
                messageTimer = BoMessageTime.bmt_Long;
                messageType = BoStatusBarMessageType.smt_Warning;
                break;
            case LogType.Success:
                messageTimer = BoMessageTime.bmt_Short;
                messageType = BoStatusBarMessageType.smt_Success;
                break;
            case LogType.Fatal: 
                messageTimer = BoMessageTime.bmt_Long;
                messageType = BoStatusBarMessageType.smt_Error;
                break;
            case LogType.Clear:
                messageTimer = BoMessageTime.bmt_Long;
                messageType = BoStatusBarMessageType.smt_Success;
                break;
            case LogType.Task: return;
            case LogType.StopWatch: return;
            case LogType.ProgressBar: return;
            case LogType.Trace: return;
            default: throw new ArgumentOutOfRangeException(nameof(log), log, null);
        }
        
        // The text is shown only when the connection found for App.ProcessId includes an
        // application link, and it is prefixed with App.CNamespace in brackets.
        if(Connections.Connection(App.ProcessId).ConnectionType.HasFlag(Enums.Connections.Application))
            Connections.Connection(App.ProcessId).Application.StatusBar.SetText($"[{App.CNamespace}] "+text, messageTimer, messageType);
    }

}
