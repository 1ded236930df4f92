/*
 * Writes one information event, one warning and one error with a caught exception through a
 * Serilog logger whose only configured sink is IikoSink, then disposes the logger.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink()
                .CreateLogger();

            // The ":l" format renders each string value without the quotes Serilog would otherwise
            // put around it.
            logger.Information("{PluginName:l} {ReleaseVersion:l} ({ReleaseType:l}) started",
                Consts.PluginName, Consts.ReleaseVersion, Consts.ReleaseType);
            logger.Warning("Settings not found, using defaults");
            try
            {
                throw new InvalidOperationException("Connection refused");
            }
            catch (Exception e)
            {
                logger.Error(e, "Could not reach the server");
            }

            // Disposing the logger also disposes its sinks.
            logger.Dispose();
        }
    }
}
