using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Simple logging to a file, the console, the debug output
    /// and registered handlers.
    /// </summary>
    static class Logging
    {
        /// <summary>
        /// Handlers that receive every logged message.
        /// </summary>
        private static readonly List<Action<string>> LogHandlers = new List<Action<string>>();

        /// <summary>
        /// Logging Enable/Disable Flag
        /// </summary>
        private static bool EnableLogging;

        /// <summary>
        /// Time the logger was first used, used in generated log file names.
        /// </summary>
        private static readonly string StartTime;

        /// <summary>
        /// Log file path
        /// </summary>
        private static string logfilePath;

        /// <summary>
        /// Enable or Disable printing logs to Debug terminal.
        /// </summary>
        public static bool EnableDebugging;

        /// <summary>
        /// Printing log messages to the console.
        /// </summary>
        public static bool PrintToConsole;

        /// <summary>
        /// Held in a static field so its finalizer only runs when the type's statics are collected,
        /// typically at process shutdown.
        /// </summary>
        private static readonly LogFinalizer Finalizer;

        static Logging()
        {
            DateTime startTime = DateTime.Now;
            Finalizer = new LogFinalizer();
            EnableLogging = false;
            PrintToConsole = false;
            EnableDebugging = false;
            // Fixed once per process, so every log file created by StartLogging in this run shares
            // the same timestamp.
            StartTime = startTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Event handler to enable logging content outside the scope of IronPdf
        /// </summary>
        public static event Action<string> LogBackFile
        {
            add
            {
                // Handler list is locked on add, remove and iteration so a subscription change
                // cannot break an enumeration in progress.
                lock (LogHandlers)
                {
                    LogHandlers.Add(value);
                }
            }
            remove
            {
                lock (LogHandlers)
                {
                    LogHandlers.Remove(value);
                }
            }
        }

        /// <summary>
        /// Deletes a file, or the files inside a folder
        /// </summary>
        /// <param name="filePath">Full file or folder path</param>
        public static void CleanOut(string filePath)
        {
            // Failures are swallowed; a path that is neither a file nor a folder is ignored.
            try
            {
                lock (typeof(Logging))
                {
                    // File management
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    else if (Directory.Exists(filePath))
                    {
                        DirectoryInfo di = new DirectoryInfo(filePath);
                        // Only files directly inside the folder are deleted; subfolders and the
                        // folder itself remain, and a file that cannot be deleted is skipped.
                        foreach (FileInfo file in di.EnumerateFiles("*.*"))
                        {
                            try { file.Delete(); }
                            catch { }
                        }
                    }
                }
            }
            catch (Exception)
            {  }
        }

        /// <summary>
        /// Enables logging to a file.
        /// </summary>
        /// <param name="fileNamePrefix">Prefix of the generated log file name</param>
        /// <param name="logPath">Log file path, or a folder to create the log file in</param>
        public static void StartLogging(string fileNamePrefix, string logPath)
        {
            try
            {
                lock (typeof(Logging))
                {
                    EnableLogging = true;
                    // A path with no dot in its last segment is treated as a folder and gets a
                    // generated name, e.g. prefix "Ironpdf" and start time "2024-01-02 13:45:06"
                    // give "Ironpdf_2024-01-02_13-45-06.log".
                    if (!File.Exists(logPath) && !Path.GetFileName(logPath).Contains('.'))
                    {
                        Directory.CreateDirectory(logPath);
                        logfilePath = Path.Combine(logPath, string.Concat(fileNamePrefix, "_", SanitizeFileName(StartTime), ".log"));
                    }
                    else
                    {
                        logfilePath = logPath;
                        string directory = Path.GetDirectoryName(logPath);
                        if (!File.Exists(logPath) && !string.IsNullOrEmpty(directory))
                        {
                            Directory.CreateDirectory(directory);
                        }
                    }
                    // Written under the lock; BasicLog locks the same object again, which is
                    // allowed because Monitor locks are reentrant.
                    BasicLog("Logging started");
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disables logging to a file.
        /// </summary>
        public static void StopLogging()
        {
            EnableLogging = false;
        }

        /// <summary>
        /// Simple logging
        /// </summary>
        /// <param name="message">Message to be logged</param>
        /// <param name="Color">Color of the text in the console</param>
        public static void Log(string message, System.ConsoleColor Color = System.ConsoleColor.DarkYellow)
        {
            // Goes to the file, the subscribed handlers, the debug output and the console, each
            // governed by its own flag.
            BasicLog(message);
            ExceptionLogging(message);
            ExceptionManagerEvent(message);
            YellowConsoleMessage(message, Color);
        }

        /// <summary>
        /// Extension to capture exceptions and print to log file.
        /// </summary>
        /// <param name="ex">Raised Exception instance</param>
        /// <param name="Color">Color of the text in Debug console</param>
        public static void Log(Exception ex, System.ConsoleColor Color = System.ConsoleColor.DarkRed)
        {
            string exToLogStr = (ex != null ? ex.ToString() : "supplied exception is null");

            // The Color argument is not passed on, so exceptions print in the default DarkYellow.
            Log(exToLogStr);
        }

        /// <summary>
        /// Extension to print messages and exception details.
        /// </summary>
        /// <param name="message">Message to be logged</param>
        /// <param name="ex">Raised Exception instance</param>
        /// <param name="Color">Color of the text in Debug console</param>
        public static void Log(string message, Exception ex, System.ConsoleColor Color = System.ConsoleColor.DarkRed)
        {
            Log(message);
            Log(ex);
        }

        /// <summary>
        /// Logs the exception and returns it.
        /// </summary>
        /// <param name="ex">Raised Exception instance</param>
        /// <returns>The same exception</returns>
        public static Exception Log(this Exception ex)
        {
            // Returning the exception allows "throw ex.Log();" at a throw site.
            Log(ex, System.ConsoleColor.DarkRed);
            return ex;
        }

        // Printing Methods

        /// <summary>
        /// Logging the text to file
        /// </summary>
        /// <param name="message">Text to write into the log file</param>
        static void BasicLog(string message)
        {
            if (EnableLogging)
            {
                lock (typeof(Logging))
                {
                    try
                    {
                        // A failed write, including one with logfilePath still null, is discarded
                        // so logging never throws into the caller.
                        File.AppendAllText(logfilePath, string.Format("{0} | {1} | {2}", DateTime.Now, message, System.Environment.NewLine));
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Printing colored messages to a console.
        /// </summary>
        /// <param name="message">Message to be logged</param>
        /// <param name="Color">Color of the text in the console</param>
        static void YellowConsoleMessage(string message, System.ConsoleColor Color = System.ConsoleColor.DarkYellow)
        {
            if (PrintToConsole)
            {
                lock (typeof(Logging))
                {
                    // The console colour is shared process state, so it is saved and restored
                    // under the lock to avoid leaking the colour to other output.
                    System.ConsoleColor previousConsoleColor = System.Console.ForegroundColor;
                    try
                    {
                        System.Console.ForegroundColor = Color;
                        System.Console.WriteLine(message);
                    }
                    catch (Exception) { }
                    finally
                    {
                        System.Console.ForegroundColor = previousConsoleColor;
                    }
                }
            }
        }

        /// <summary>
        /// Passes the message to every registered handler.
        /// </summary>
        /// <param name="logEvent">The message to be passed on</param>
        static void ExceptionLogging(string logEvent)
        {
            // Event Firing
            lock (LogHandlers)
            {
                // A throwing handler is skipped so the remaining handlers still receive the
                // message.
                foreach (Action<string> log in LogHandlers)
                {
                    try
                    {
                        // Invoking the handler
                        log(logEvent);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Writes the message to the debug output
        /// </summary>
        /// <param name="logEvent">Message</param>
        static void ExceptionManagerEvent(string logEvent)
        {
            if (EnableDebugging)
            {
                System.Diagnostics.Debug.WriteLine(logEvent);
            }
        }

        /// <summary>
        /// Replaces characters that are not allowed in file names.
        /// </summary>
        /// <param name="fileName">Text to be used in a file name</param>
        /// <returns>The cleaned text</returns>
        private static string SanitizeFileName(string fileName)
        {
            string invalidChars = string.Concat(new string(Path.GetInvalidFileNameChars()), new string(Path.GetInvalidPathChars()));
            // Colons from the time part become dashes rather than underscores, keeping the time
            // readable.
            fileName = fileName.Replace(':', '-');
            foreach (char c in invalidChars)
            {
                // Spaces are replaced as well, so the date and time are joined by an underscore.
                fileName = fileName.Replace(" ", "_");
                fileName = fileName.Replace(c.ToString(), "_");
            }
            return fileName;
        }

        /// <summary>
        /// Writes a last line to the log file when the logger is finalized.
        /// </summary>
        private sealed class LogFinalizer
        {
            ~LogFinalizer()
            {
                // Runs on the finalizer thread; if logging was stopped or never started, nothing
                // is written.
                BasicLog("Logging finished");
            }
        }
    }
}
