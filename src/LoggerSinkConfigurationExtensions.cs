/*
 * Lets a Serilog configuration call WriteTo.IikoSink() to send every event through IikoSink.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed on unchanged, so the sink renders messages with
            // Serilog's default formatting.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
