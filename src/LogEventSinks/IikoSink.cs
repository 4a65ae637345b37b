using System;
using Resto.Front.Api;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // A null format provider renders with the current culture.
            var renderMessage = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal events carrying an exception are checked first so the exception object
            // reaches the register's error log. Warning, Debug and Verbose fall through to the
            // warning log.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(renderMessage, logEvent.Exception);
            else if (logEvent.Level >= LogEventLevel.Error)
                PluginContext.Log.Error(renderMessage);
            else if (logEvent.Level == LogEventLevel.Information)
                PluginContext.Log.Info(renderMessage);
            else
                PluginContext.Log.Warn(renderMessage);
        }
    }
}
