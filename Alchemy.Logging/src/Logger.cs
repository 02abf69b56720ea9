using System;
using System.IO;

namespace Alchemy.Logging
{
    /// <summary>How much an entry matters; the tracing levels (Call, Tracking, Verbose) are the finest.</summary>
    public enum LoggingLevel
    {
        Call, Tracking, Verbose,
        Debug, FileDebug, Console, Light, Low, Info, Normal, Standard, Release, Medium,
        Warn, Warning, Warnings, MinorError, High, Error, Errors, Critical, Fatal
    }

    /// <summary>Which entries reach the log file: Everything writes all, Debug leaves out the tracing levels.</summary>
    public enum LoggingFilterLevel
    {
        Everything, Debug
    }

    /// <summary>Writes time-stamped entries to the file given to Initialize; before that nothing is written.</summary>
    public static class Logger
    {
        private static readonly object Sync = new object();
        private static LoggingFilterLevel _filter = LoggingFilterLevel.Everything;

        public static string FileLocation { get; private set; } = string.Empty;

        public static void Initialize(string file, LoggingFilterLevel filterLevel, string apiKey, string version)
        {
            lock (Sync)
            {
                var folder = Path.GetDirectoryName(Path.GetFullPath(file));
                if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
                FileLocation = file;
                _filter = filterLevel;
            }
        }

        public static void Log(string message, Type type = null, LoggingLevel level = LoggingLevel.Normal)
            => Write(level, type, message);

        public static void Log(Exception exception, Type type = null, LoggingLevel level = LoggingLevel.Error)
            => Write(level, type, exception?.ToString());

        private static void Write(LoggingLevel level, Type type, string text)
        {
            if (_filter == LoggingFilterLevel.Debug && level < LoggingLevel.Debug) return;
            lock (Sync)
            {
                if (string.IsNullOrEmpty(FileLocation)) return;
                try
                {
                    File.AppendAllText(FileLocation,
                        $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}\t{level}\t{type?.FullName}\t{text}{Environment.NewLine}");
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    // A log file that can no longer be written (its folder deleted) loses the entry
                    // rather than failing the job that logs it.
                }
            }
        }
    }
}
