/*
 * Tests send Serilog events through IikoSink into a TerminalLog over a StringWriter and compare
 * the captured text. The Log helper installs that log in the static PluginContext, builds a
 * verbose logger, runs the writes and returns every line.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    private static string Log(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var terminal = new StringWriter();
        // The static PluginContext.Log is replaced on each call, so each test sees only its own
        // lines.
        PluginContext.Log = new TerminalLog(terminal);
        var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger();
        write(logger);
        return terminal.ToString();
    }

    [Fact]
    public void EachLevelLandsAtTheTerminalLevel()
    {
        var failure = new InvalidOperationException("drawer jammed");
        var lines = Log(null, log =>
        {
            log.Information("paid");
            log.Error(failure, "failed");
            log.Error("failed again");
            log.Fatal(failure, "stopped");
            log.Fatal("stopped again");
            log.Warning("offline");
            log.Debug("opened");
        });

        // Fatal lands at ERROR and Debug at WARN; the trailing empty string matches the newline
        // after the last line.
        Assert.Equal(string.Join(Environment.NewLine,
            "INFO paid",
            "ERROR failed System.InvalidOperationException: drawer jammed",
            "ERROR failed again",
            "ERROR stopped System.InvalidOperationException: drawer jammed",
            "ERROR stopped again",
            "WARN offline",
            "WARN opened",
            ""), lines);
    }

    [Fact]
    public void MessageIsRenderedWithTheFormatProviderGiven()
    {
        // The ru-RU culture renders 1234.5 with a decimal comma.
        Assert.Equal("INFO Sum 1234,5" + Environment.NewLine,
            Log(new CultureInfo("ru-RU"), log => log.Information("Sum {Sum}", 1234.5)));
    }
}
