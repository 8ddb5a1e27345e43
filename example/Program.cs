/*
 * Logs one event at each of four levels, the last with an exception, through a Serilog logger that
 * passes every level to IikoSink.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example {
    public static class Program {
        public static void Main() {
            using (var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger()) {
                log.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
                log.Debug("Loaded {Count} menu items", 42);
                log.Warning("Printer {Printer} is offline", "Kitchen");
                log.Error(new InvalidOperationException("timeout"), "Sync failed");
            }
        }
    }
}
