/*
 * Checks that the sink sends each Serilog level to the right host log call and formats values with
 * a supplied culture. The test class acts as the host log, recording each call as a prefixed line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests : ILog
    {
        private readonly List<string> _entries = new List<string>();

        public void Info(string message) => _entries.Add("Info " + message);
        public void Warn(string message) => _entries.Add("Warn " + message);
        public void Error(string message) => _entries.Add("Error " + message);
        public void Error(string message, Exception exception) => _entries.Add("Error " + message + " " + exception.Message);

        [Fact]
        public void EachLevelReachesItsHostLogCallRenderedWithTheFormatProvider()
        {
            // The host log property is static, so it must point here before logging to capture
            // entries.
            PluginContext.Log = this;
            var logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE"))
                .CreateLogger();

            logger.Information("Total {Sum}", 12.5m);
            logger.Debug("Debug");
            logger.Warning("Warning");
            logger.Error("Error");
            logger.Error(new Exception("timeout"), "Error");
            logger.Fatal(new Exception("crash"), "Fatal");

            // Debug lands on Warn and Fatal on Error. Under de-DE, 12.5m renders as 12,5.
            Assert.Equal(new[]
            {
                "Info Total 12,5", "Warn Debug", "Warn Warning", "Error Error", "Error Error timeout", "Error Fatal crash"
            }, _entries);
        }
    }
}
