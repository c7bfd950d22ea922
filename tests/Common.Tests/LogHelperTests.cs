/*
 * Writes an info and an error entry through LogHelper, then reads today's log file to find both.
 * The check covers the logger name, the marker text and the exception's type and message.
 */
using System;
using System.IO;
using Common.Logger;
using Xunit;

namespace Common.Tests
{
    public class LogHelperTests
    {
        [Fact]
        public void Writes_entries_to_the_dated_file_under_logs()
        {
            // The logger is named after the calling class, which the INFO assertion below relies
            // on.
            var log = LogHelper.GetCurrentClassLogger();
            string marker = "log-test-" + Guid.NewGuid().ToString("N");

            log.Info(marker);
            log.Error(marker + "-error", new InvalidOperationException("broken " + marker));

            // The configuration: logs\<yyyy>\<MM>\<dd>.log under the program's folder.
            DateTime now = DateTime.Now;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", now.ToString("yyyy"), now.ToString("MM"), now.ToString("dd") + ".log");
            Assert.True(File.Exists(file), file);
            string text;
            // FileShare.ReadWrite lets the file be read while the logger still holds it open for
            // writing.
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                text = reader.ReadToEnd();

            // The level is followed by two spaces and then the full name of the test class.
            Assert.Contains("INFO  " + typeof(LogHelperTests).FullName, text);
            Assert.Contains(marker, text);
            // An exception is written with its report (type and message).
            Assert.Contains("System.InvalidOperationException: broken " + marker, text);
        }
    }
}
