// Stand-in for the till program's plug-in API: the till is the host that loads the plug-in and cannot
// run here. Only the members the plug-in calls; its log writes each entry as one line to standard output.
using System;

namespace Resto.Front.Api {
    public static class PluginContext {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog {
        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

        public void Error(string message) => Write("ERROR", message);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
