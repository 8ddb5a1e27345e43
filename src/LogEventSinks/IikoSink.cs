using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks {
    public class IikoSink : ILogEventSink {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider) {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent) {
            var message = logEvent.RenderMessage(_formatProvider);

            // The till log takes an exception only as an Error, so an event with one is written
            // as an Error whatever its level.
            if (logEvent.Exception != null)
                PluginContext.Log.Error(message, logEvent.Exception);
            else {
                // Error is the till log's most severe level, so Fatal is written as Error; Debug,
                // Verbose and Warning fall through to Warn.
                if (logEvent.Level >= LogEventLevel.Error)
                    PluginContext.Log.Error(message);
                else if (logEvent.Level == LogEventLevel.Information)
                    PluginContext.Log.Info(message);
                else
                    PluginContext.Log.Warn(message);
            }
        }
    }
}
