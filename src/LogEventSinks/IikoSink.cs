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

            // Only Error events keep their exception; an exception on any other level is dropped
            // and only the message reaches the till log.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(message, logEvent.Exception);
            else {
                // Debug, Verbose, Warning and Fatal all fall through to Warn, since the till log
                // is written here only as Error, Info or Warn.
                if (logEvent.Level == LogEventLevel.Error)
                    PluginContext.Log.Error(message);
                else if (logEvent.Level == LogEventLevel.Information)
                    PluginContext.Log.Info(message);
                else
                    PluginContext.Log.Warn(message);
            }
        }
    }
}
