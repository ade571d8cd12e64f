/*
 * Sets up the static Serilog logger to send every level, from Verbose up, through the IikoSink. It
 * then writes sample events with and without exceptions and flushes before exit.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink()
                .CreateLogger();

            // The :l specifier renders these string values without quotes.
            Log.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
            Log.Debug("Menu loaded with {Count} items", 42);
            Log.Error("Order {OrderId} not found", 1001);
            Log.Error(new TimeoutException("No answer"), "Sync failed");
            Log.Fatal(new InvalidOperationException("Crash"), "Terminal lost");
            Log.CloseAndFlush();
        }
    }
}
