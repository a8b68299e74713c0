using System;
using System.Globalization;
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;

// The terminal's part: the plugin log, here on the console.
PluginContext.Log = new TerminalLog(Console.Out);

// A plug-in's part: its logger, writing to the terminal log.
var log = new LoggerConfiguration()
    .MinimumLevel.Verbose()
    .WriteTo.IikoSink(new CultureInfo("ru-RU"))
    .CreateLogger();

log.Information("Order {Number} paid: {Sum}", 42, 1234.5m);
log.Warning("Printer {Name} is offline", "Kitchen");
log.Debug("Shift {Shift} opened", 7);
log.Error(new InvalidOperationException("drawer jammed"), "Cash drawer failed");
