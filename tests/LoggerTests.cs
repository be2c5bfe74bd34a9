/*
 * Checks the Logger started for an add-on. Entries go to a daily log file, and some levels also
 * show on the client's status bar. The status bar prints to standard output, so the constructor
 * redirects Console to a StringWriter and Dispose restores it, letting each test read exactly what
 * reached the bar.
 */
using ZALBETO.Core.Enums;
using ZALBETO.Core.Interfaces;

namespace ZALBETO.SBO.Tests;

public class LoggerTests : IDisposable
{
    private record Folders(string LogDir) : IAppDirectories;

    private record Addon(string ProcessId, string CNamespace, IAppDirectories Directories) : IAppEnvironment;

    private readonly StringWriter _statusBar = new();
    private readonly TextWriter _console = Console.Out;

    public LoggerTests() => Console.SetOut(_statusBar);

    public void Dispose() => Console.SetOut(_console);

    /// <summary>
    /// The connection Id serves as ProcessId, which names the log file after its yyMMdd prefix.
    /// ROUTES is the namespace shown in brackets on the bar.
    /// </summary>
    private static Logger Start(SboConnection conn) => (Logger)Logger.Start(new Addon(conn.Id, "ROUTES", new Folders(Sbo.NewFolder())));

    [Fact]
    public void Logs_to_file_and_to_the_client_status_bar()
    {
        var logger = Start(Sbo.ConnectClient());

        // Register formats the message with its arguments and returns the result.
        Assert.Equal("Saved 3 routes", logger.Register(LogType.Success, "Saved {0} routes", 3));
        Assert.Equal("Checked", logger.Info("Checked"));
        logger.Fatal(new InvalidOperationException("Broken"));
        // Trace with true returns the object as indented JSON.
        Assert.Equal("{\n  \"Code\": 7\n}".ReplaceLineEndings(), logger.Trace(new { Code = 7 }, true));

        Assert.Equal($"[smt_Success] [ROUTES] Saved 3 routes{Environment.NewLine}", _statusBar.ToString());
        Assert.Equal(Path.Combine(logger.App.Directories.LogDir, $"{DateTime.Now:yyMMdd}_{logger.App.ProcessId}.log"), logger.LogFilePath);
        Assert.Equal(logger.LogFilePath, logger.LogRamPath);
        var log = File.ReadAllText(logger.LogFilePath);
        Assert.Contains("[Success] Saved 3 routes", log);
        Assert.Contains("[Info] Checked", log);
        Assert.Contains("[Fatal] System.InvalidOperationException: Broken", log);
        Assert.Contains("[Trace] {", log);
    }

    [Fact]
    public void A_DI_connection_and_the_silent_levels_write_only_the_file()
    {
        var client = Start(Sbo.ConnectClient());
        // These five levels write only the file, and a connection without the client has no status
        // bar, so nothing reaches output. The five file lines are those five entries.
        foreach (var level in new[] { LogType.None, LogType.Task, LogType.StopWatch, LogType.ProgressBar, LogType.Trace })
            client.Register(level, "Quiet");
        Start(Sbo.Connect()).Register(LogType.Error, "Failed");

        Assert.Equal("", _statusBar.ToString());
        Assert.Equal(5, File.ReadAllLines(client.LogFilePath).Length);
        // An undefined level throws ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => client.Register((LogType)99, "Unknown"));
    }

    [Fact]
    public void Levels_show_on_the_status_bar_with_their_message_type()
    {
        var logger = Start(Sbo.ConnectClient());
        logger.Register(LogType.Error, "e");
        logger.Register(LogType.Warning, "w");
        logger.Register(LogType.Clear, "c");

        // Error and Warning show with their own message types, while Clear shows as a success.
        Assert.Equal(new[] { "[smt_Error] [ROUTES] e", "[smt_Warning] [ROUTES] w", "[smt_Success] [ROUTES] c" },
            _statusBar.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }
}
