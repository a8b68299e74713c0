// Stand-in for the terminal's plugin API, a host program that no registry serves: only what
// Plugin.Extension calls. On a terminal the real Resto.Front.Api assembly takes its place.
using System;
using System.IO;

namespace Resto.Front.Api
{
    /// <summary>The plugin context; whoever plays the terminal sets its Log.</summary>
    public static class PluginContext
    {
        public static TerminalLog Log { get; set; }
    }

    /// <summary>Stands in for the terminal's plugin log: one line per entry to the writer it is handed.</summary>
    public class TerminalLog
    {
        private readonly TextWriter _writer;

        public TerminalLog(TextWriter writer)
        {
            _writer = writer;
        }

        public void Error(string message) => Write("ERROR", message, null);

        public void Error(string message, Exception exception) => Write("ERROR", message, exception);

        public void Info(string message) => Write("INFO", message, null);

        public void Warn(string message) => Write("WARN", message, null);

        private void Write(string level, string message, Exception exception) =>
            _writer.WriteLine(exception == null ? $"{level} {message}" : $"{level} {message} {exception.GetType()}: {exception.Message}");
    }
}
