using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Обработчик для передачи логов в лог iiko
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Every event goes through PluginContext.Log, so the sink can only emit once the terminal
        /// has set up the plugin context.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // Rendering uses the format provider given at construction; null leaves Serilog's
            // default formatting.
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal land in Error, with the exception where the event has one;
            // Warning, Debug and Verbose land in Warn.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(message, logEvent.Exception);
            else if (logEvent.Level >= LogEventLevel.Error)
                PluginContext.Log.Error(message);
            else if (logEvent.Level == LogEventLevel.Information)
                PluginContext.Log.Info(message);
            else
                PluginContext.Log.Warn(message);
        }
    }
}
