/*
 * Lets a Serilog configuration send its events to the till log by adding an IikoSink through the
 * WriteTo chain.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension {
    /// <summary>
    ///     Extension methods for the Serilog.LoggerConfiguration.WriteTo configuration
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// A null format provider is passed on unchanged to the sink, which renders each message
        /// with it.
        /// </summary>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
