/*
 * Checks how IikoSink events reach the till log: TillLog captures standard output, where that log
 * prints, while a Verbose-level logger runs the given writes, and returns the lines for each fact
 * to compare.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests {
    public class IikoSinkTests {
        // Runs write against a logger configured as a plug-in does and returns the till log's lines.
        private static string[] TillLog(IFormatProvider formatProvider, Action<ILogger> write) {
            var output = new StringWriter();
            var console = Console.Out;
            // Console.Out is process-wide, so finally restores it even when the writes throw.
            Console.SetOut(output);
            try {
                using (var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                    write(log);
            } finally {
                Console.SetOut(console);
            }
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EventReachesTillLogRenderedWithFormatProvider() {
            // de-DE uses a comma as decimal separator, so 12.5m renders as 12,5 only if the sink
            // passes this provider on.
            var lines = TillLog(new CultureInfo("de-DE"), log => log.Information("Total {Total}", 12.5m));

            Assert.Equal(new[] { "INFO Total 12,5" }, lines);
        }

        [Fact]
        public void EventWithExceptionOrFatalIsWrittenAsErrorAndDebugAsWarn() {
            var lines = TillLog(null, log => {
                log.Warning(new ArgumentException("bad price"), "Item skipped");
                log.Fatal(new InvalidOperationException("disk full"), "Plugin stopped");
                log.Fatal("Plugin halted");
                log.Debug("Menu loaded");
            });

            // An exception that was never thrown prints only its type and message, with no stack
            // trace, so these lines match exactly.
            Assert.Equal(new[] {
                "ERROR Item skipped System.ArgumentException: bad price",
                "ERROR Plugin stopped System.InvalidOperationException: disk full",
                "ERROR Plugin halted",
                "WARN Menu loaded"
            }, lines);
        }
    }
}
