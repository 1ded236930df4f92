/*
 * Checks how Serilog events written through IikoSink come out as host log lines. Each test runs a
 * verbose logger while standard output is captured, then compares the text, including level word,
 * message, exception and culture-specific number rendering.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// Runs the given writes against a fresh logger and returns everything printed to the
        /// console meanwhile.
        /// </summary>
        private static string HostLog(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Leaving the using block disposes the logger before the output is read.
                using (var logger = new LoggerConfiguration()
                    .MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider)
                    .CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                // Restoring in finally keeps later tests printing to the real console even if
                // write throws.
                Console.SetOut(console);
            }

            return output.ToString();
        }

        [Fact]
        public void InformationReachesHostLogAsInfo()
        {
            Assert.Equal("INFO Started" + Environment.NewLine, HostLog(l => l.Information("Started")));
        }

        [Theory]
        [InlineData(LogEventLevel.Error)]
        [InlineData(LogEventLevel.Fatal)]
        public void ErrorWithExceptionReachesHostLogWithIt(LogEventLevel level)
        {
            var exception = new InvalidOperationException("Connection refused");

            var log = HostLog(l => l.Write(level, exception, "Failed"));

            // The exception's ToString text follows the message after one space.
            Assert.Equal("ERROR Failed " + exception + Environment.NewLine, log);
        }

        /// <summary>
        /// Fatal has no level of its own here and shares the ERROR word with Error.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Error, "ERROR")]
        [InlineData(LogEventLevel.Fatal, "ERROR")]
        [InlineData(LogEventLevel.Warning, "WARN")]
        public void OtherLevelsReachHostLogByBranch(LogEventLevel level, string hostLevel)
        {
            Assert.Equal(hostLevel + " Message" + Environment.NewLine, HostLog(l => l.Write(level, "Message")));
        }

        [Fact]
        public void GivenFormatProviderRendersValues()
        {
            // German culture uses a comma as decimal separator, so 1.5 renders as "1,5" only if
            // the provider reaches the renderer.
            var log = HostLog(l => l.Information("Value {Value}", 1.5), CultureInfo.GetCultureInfo("de-DE"));

            Assert.Equal("INFO Value 1,5" + Environment.NewLine, log);
        }
    }
}
