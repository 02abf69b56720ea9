/*
 * Keeps the log outputs (listener callbacks, a log file, the console and debug output) with their
 * on/off switches. The static constructor turns every switch off and records the start time, which
 * later names the default log file. Nothing reaches disk until EnableFileLogging sets the flag and
 * path, because WriteToFile returns early otherwise. Errors while writing, deleting or notifying
 * are caught and ignored. A nested sentinel's finalizer writes one closing file entry when it is
 * collected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
namespace IronPdf.Extensions
{
    static internal partial class Logger
    {
        /// <summary>
        /// Locked on the list itself both when the event adds or removes handlers and while
        /// NotifyListeners iterates, so registration cannot change the list mid-loop.
        /// </summary>
        private static readonly List<Action<string>> listeners = new List<Action<string>>();
        private static bool fileLoggingEnabled;
        /// <summary>
        /// Set once in the static constructor; SanitizeFileName turns it into part of the default
        /// log file name.
        /// </summary>
        private static readonly string startTimestamp;
        private static string logFilePath;
        public static bool DebugOutputEnabled;
        public static bool ConsoleOutputEnabled;
        /// <summary>
        /// Held in a static field so the sentinel lives as long as the type; its finalizer then
        /// writes a closing entry.
        /// </summary>
        private static readonly ShutdownSentinel shutdownSentinel;
        public static event Action<string> MessageLogged
        {
            add
            {
                lock (listeners)
                    listeners.Add(value);
            }
            remove
            {
                lock (listeners)
                    listeners.Remove(value);
            }
        }
        /// <summary>
        /// A file path deletes that file; a directory path deletes each file matching the pattern;
        /// a path that is neither does nothing.
        /// </summary>
        public static void ClearLogs(string path)
        {
            try
            {
                lock (typeof(Logger))
                {
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    else
                    if (Directory.Exists(path))
                    {
                        var di = new DirectoryInfo(path);
                        foreach (var file in di.EnumerateFiles(xmuzql.dmgoay("", 57641)))
                        {
                            try
                            {
                                // A failed deletion is skipped so the remaining files are still
                                // tried.
                                file.Delete();
                            }
                            catch { }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        public static void EnableFileLogging(string applicationName, string path)
        {
            try
            {
                // The same typeof(Logger) lock guards ClearLogs, WriteToFile and WriteToConsole,
                // so changing the path cannot interleave with a write.
                lock (typeof(Logger))
                {
                    fileLoggingEnabled = (xmuzqi.dmgoao(1)) != 0;
                    // An existing file, or a last segment containing the character from
                    // xmuzqi.dmgoao(60), is used as the log file itself; otherwise the path is a
                    // directory and the file name is built from applicationName and the sanitized
                    // start timestamp.
                    if (File.Exists(path) || Path.GetFileName(path).Contains((char)xmuzqi.dmgoao(60)))
                    {
                        string directory = Path.GetDirectoryName(path);
                        // GetDirectoryName gives empty for a bare file name, and CreateDirectory
                        // rejects an empty path, so that case is skipped.
                        if (!string.IsNullOrEmpty(directory))
                        {
                            Directory.CreateDirectory(directory);
                        }
                        logFilePath = path;
                    }
                    else
                    {
                        Directory.CreateDirectory(path);
                        logFilePath = System.IO.Path.Combine(path, applicationName + xmuzql.dmgoay("", 60290) + SanitizeFileName(startTimestamp) + xmuzql.dmgoay("", 58877));
                    }
                    // Written after the flag is on and logFilePath is set, so this first entry
                    // lands in the chosen file.
                    WriteToFile(xmuzql.dmgoay("", 57910));
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Only clears the flag; logFilePath is kept until a later EnableFileLogging replaces it.
        /// </summary>
        public static void DisableFileLogging()
        {
            fileLoggingEnabled = (xmuzqi.dmgoao(0)) != 0;
        }
        static Logger()
        {
            DebugOutputEnabled = (xmuzqi.dmgoao(0)) != 0;
            logFilePath = xmuzql.dmgoay("", 61631);
            ConsoleOutputEnabled = (xmuzqi.dmgoao(0)) != 0;
            DateTime dt = DateTime.Now;
            shutdownSentinel = new ShutdownSentinel(); fileLoggingEnabled = (xmuzqi.dmgoao(0)) != 0;
            startTimestamp = dt.ToString(xmuzql.dmgoay("", 57935));
        }
        public static void LogException(Exception exception, ConsoleColor color = ConsoleColor.DarkRed)
        {
            // A null exception is replaced by a fixed text, so etqdqh always receives a string.
            var logMessage = exception != null ? exception.ToString() : xmuzql.dmgoay("", 62390);
            etqdqh(logMessage, (ConsoleColor)xmuzqi.dmgoao(2));
        }
        public static void LogError(string message, Exception exception, ConsoleColor color = ConsoleColor.DarkRed)
        {
            etqdqh(message, (ConsoleColor)xmuzqi.dmgoao(2));
            LogException(exception, (ConsoleColor)xmuzqi.dmgoao(14));
        }
        /// <summary>
        /// Logs and returns the same exception, so it can be used inline, as in throw ex.Log().
        /// </summary>
        public static Exception Log(this Exception exception)
        {
            LogException(exception, (ConsoleColor)xmuzqi.dmgoao(14));
            return exception;
        }
        private static void WriteToFile(string message)
        {
            // The flag is read before taking the lock, so a call racing with DisableFileLogging
            // may still write one entry.
            if (!fileLoggingEnabled)
            {
                return;
            }
            lock (typeof(Logger))
            {
                try
                {
                    // Each entry combines the current time, the message and a newline through a
                    // fixed format, and appending keeps earlier entries.
                    File.AppendAllText(logFilePath, string.Format(xmuzql.dmgoay("", 59320), DateTime.Now, message, Environment.NewLine));
                }
                catch (Exception) { }
            }
        }
        private static void WriteToConsole(string message, ConsoleColor color = ConsoleColor.DarkYellow)
        {
            if (!ConsoleOutputEnabled) { return; }
            lock (typeof(Logger))
            {
                // The previous color is read first and restored in finally, so a failed write does
                // not leave the console recolored.
                var formerColor = Console.ForegroundColor;
                try
                {
                    Console.ForegroundColor = color; Console.WriteLine(message);
                }
                catch (Exception) { }
                finally
                {
                    Console.ForegroundColor = formerColor;
                }
            }
        }
        private static void WriteToDebug(string message)
        {
            if (DebugOutputEnabled) { Debug.WriteLine(message); }
        }
        private static void NotifyListeners(string message)
        {
            lock (listeners)
            {
                // A throwing listener is ignored so the rest still receive the message; all
                // handlers run while the lock is held.
                foreach (var action in listeners)
                    try { action(message); }
                    catch (Exception) { }
            }
        }
        /// <summary>
        /// Swaps one character for another, then replaces each invalid file-name or path character,
        /// and finally one more fixed text, with a single replacement text.
        /// </summary>
        private static string SanitizeFileName(string name)
        {
            var invalid = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            name = name.Replace((char)xmuzqi.dmgoao(48), (char)xmuzqi.dmgoao(102));
            foreach (char c in invalid)
            {
                name = name.Replace(c.ToString(), xmuzql.dmgoay("", 60070));
            }
            name = name.Replace(xmuzql.dmgoay("", 63127), xmuzql.dmgoay("", 60070));
            return name;
        }
        sealed class ShutdownSentinel
        {
            /// <summary>
            /// Finalizers run on the finalizer thread at collection or shutdown and may not run at
            /// all, so this closing entry can be missing.
            /// </summary>
            ~ShutdownSentinel()
            {
                WriteToFile(xmuzql.dmgoay("", 60285));
            }
        }
    }
}
