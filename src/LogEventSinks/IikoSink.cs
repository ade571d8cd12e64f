using System;
using Resto.Front.Api;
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
            // The template is rendered to plain text here, so structured properties do not reach
            // the terminal log.
            var message = logEvent.RenderMessage(_formatProvider);

            // An Error or Fatal event without an exception falls through to the message-only overload.
            if (logEvent.Level >= LogEventLevel.Error &&
                logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // Verbose, Debug and Warning all end up here and are logged as warnings.
                PluginContext.Log.Warn(message);
            }
        }
    }
}
