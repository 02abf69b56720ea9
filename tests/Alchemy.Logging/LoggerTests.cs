using System;
using System.IO;
using Alchemy.Logging;
using Xunit;

namespace Tests.AlchemyLoggingTests
{
    // The logger is process-wide; tests that initialize it share this collection so they don't run at once.
    [Collection("Logger")]
    public class LoggerTests
    {
        [Fact]
        public void ExceptionLandsInTheLogFile_AndTheFilterLevelLeavesOutTracing()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "log.txt");
            Logger.Initialize(file, LoggingFilterLevel.Debug, "key", "1.0");
            try
            {
                Logger.Log(new InvalidOperationException("disk gone"), GetType());
                Logger.Log("traced-out", GetType(), LoggingLevel.Verbose);
                Logger.Log("kept-in", GetType(), LoggingLevel.Warning);

                var text = File.ReadAllText(file);
                Assert.Contains("System.InvalidOperationException: disk gone", text);
                Assert.Contains("\tError\t" + GetType().FullName, text);
                Assert.Contains("kept-in", text);
                Assert.DoesNotContain("traced-out", text);
            }
            finally
            {
                Logger.Initialize(file, LoggingFilterLevel.Everything, "key", "1.0");
            }
        }
    }
}
