/*
 * Sends four sample events, two carrying exceptions, through a Serilog logger built on IikoSink.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

// An optional first argument names the culture, such as de-DE.
var culture = args.Length > 0 ? CultureInfo.GetCultureInfo(args[0]) : null;
using var log = new LoggerConfiguration().WriteTo.IikoSink(culture).CreateLogger();

log.Information("Order total {Total}", 1234.5m);
log.Warning("Printer is offline");
log.Error(new InvalidOperationException("Card declined"), "Payment failed");
log.Fatal(new InvalidOperationException("Host closed"), "Plugin stopped");
