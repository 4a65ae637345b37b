/*
 * Tests IikoSink by capturing standard output, where the host plugin log prints each call as a
 * level word, a space and the message. One test checks culture-aware rendering, and the other
 * checks which host level each Serilog level reaches.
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
        private static string Capture(IFormatProvider culture, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Verbose lets the Debug case reach the sink, since Serilog's default Information
            // minimum would drop it.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(culture).CreateLogger())
            {
                write(logger);
            }
            // TrimEnd strips the newline that Console.WriteLine appends.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void RendersWithCallersCultureIntoHostInfoLog()
        {
            var output = Capture(CultureInfo.GetCultureInfo("de-DE"), log => log.Information("Total {Total}", 1234.5m));
            // German culture renders 1234.5m with a comma decimal separator.
            Assert.Equal("INFO Total 1234,5", output);
        }

        /// <summary>
        /// Debug reaches WARN and Fatal reaches ERROR. An exception that is never thrown prints
        /// only its type and message.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Information, false, "INFO m")]
        [InlineData(LogEventLevel.Warning, false, "WARN m")]
        [InlineData(LogEventLevel.Debug, false, "WARN m")]
        [InlineData(LogEventLevel.Error, false, "ERROR m")]
        [InlineData(LogEventLevel.Error, true, "ERROR m\nSystem.Exception: boom")]
        [InlineData(LogEventLevel.Fatal, false, "ERROR m")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR m\nSystem.Exception: boom")]
        public void RoutesEachLevelToItsHostLog(LogEventLevel level, bool withException, string expected)
        {
            var output = Capture(null, log => log.Write(level, withException ? new Exception("boom") : null, "m"));
            Assert.Equal(expected, output);
        }
    }
}
