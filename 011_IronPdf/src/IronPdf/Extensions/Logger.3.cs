using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
#nullable disable
// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    /// <summary>
    /// Class Logger.
    /// </summary>
    static class Logger
    {
        /// <summary>
        /// The listeners
        /// </summary>
        static readonly List<Action<string>> listeners;
        /// <summary>
        /// Whether messages are written to the log file.
        /// </summary>
        static bool logToFile;
        /// <summary>
        /// The start time.
        /// </summary>
        static readonly string startTime;
        /// <summary>
        /// The log file path.
        /// </summary>
        static string logFilePath;
        /// <summary>
        /// The verbose output flag
        /// </summary>
        public static bool VerboseOutput;
        /// <summary>
        /// Whether messages are written to the console
        /// </summary>
        public static bool ConsoleOutput;
        /// <summary>
        /// Writes a final message when finalized.
        /// </summary>
        static readonly ShutdownNotifier shutdownNotifier;
        /// <summary>
        /// Occurs when a message is logged.
        /// </summary>
        public static event Action<string> MessageLogged
        {
            add
            {
                lock (listeners)
                {
                    listeners.Add(value);
                }
            }
            remove
            {
                lock (listeners)
                {
                    listeners.Remove(value);
                }
            }
        }
        /// <summary>
        /// Deletes the specified log file, or the log files in the specified directory.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>System.Void.</returns>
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
                        DirectoryInfo directory = new DirectoryInfo(path);
                        foreach (var file in directory.EnumerateFiles(wxfbbi.ohecxb("", 57789)))
                        {
                            try
                            {
                                file.Delete();
                            }
                            catch
                            {
                                // ignored
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }
        
        /// <summary>
        /// Enables logging to a file or to a new file in a directory.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="path">The path.</param>
        /// <returns>System.Void.</returns>
        public static void EnableFileLogging(string name, string path)
        {
            try
            {
                lock (typeof(Logger))
                {
                    var enabled = wxfbbf.ohecwr(1);
                    logToFile = enabled != 0;
                    if (!File.Exists(path) && !Path.GetFileName(path).Contains((char)wxfbbf.ohecwr(3)))
                    {
                        Directory.CreateDirectory(path);
                        logFilePath = Path.Combine(path, name + wxfbbi.ohecxb("", 58988) + ToSafeFileName(startTime) +
                                                    wxfbbi.ohecxb("", 59247));
                    }
                    else
                    {
                        if (!File.Exists(path))
                        {
                            var directory = Path.GetDirectoryName(path);
                            if (!string.IsNullOrEmpty(directory))
                            {
                                Directory.CreateDirectory(directory);
                            }
                        }

                        logFilePath = path;
                    }

                    WriteToFile(wxfbbi.ohecxb("", 59933));
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }
        /// <summary>
        /// Disables logging to the file.
        /// </summary>
        /// <returns>System.Void.</returns>
        public static void DisableFileLogging() => logToFile = wxfbbf.ohecwr(0) != 0;
        /// <summary>
        /// Initializes static members of the <see cref="Logger" /> class.
        /// </summary>
        static Logger()
        {
            listeners = new List<Action<string>>();
            DateTime now = DateTime.Now;
            startTime = now.ToString(wxfbbi.ohecxb("", 57875));
            logToFile = wxfbbf.ohecwr(0) != 0;
            VerboseOutput = wxfbbf.ohecwr(0) != 0;
            ConsoleOutput = wxfbbf.ohecwr(0) != 0;
            shutdownNotifier = new ShutdownNotifier();
        }
        /// <summary>
        /// Logs the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="color">The console color.</param>
        /// <returns>System.Void.</returns>
        public static void Log(string message, ConsoleColor color = ConsoleColor.DarkYellow)
        {
            WriteToFile(message);
            WriteToDebug(message);
            WriteToConsole(message, color);
            NotifyListeners(message);
        }
        
        /// <summary>
        /// Logs the specified exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="color">The console color.</param>
        /// <returns>System.Void.</returns>
        public static void LogException(Exception exception, ConsoleColor color = ConsoleColor.DarkRed)
        {
            string text = exception?.ToString() ?? wxfbbi.ohecxb("", 61117);
            Log(text, (ConsoleColor) wxfbbf.ohecwr(5));
        }
        /// <summary>
        /// Logs the specified message and exception.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="exception">The exception.</param>
        /// <param name="color">The console color.</param>
        /// <returns>System.Void.</returns>
        public static void LogError(string message, Exception exception, ConsoleColor color = ConsoleColor.DarkRed)
        {
            Log(message, (ConsoleColor) wxfbbf.ohecwr(5));
            LogException(exception, (ConsoleColor) wxfbbf.ohecwr(2));
        }
        /// <summary>
        /// Logs the specified exception and returns it.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns>Exception.</returns>
        public static Exception LogAndReturn(this Exception exception)
        {
            LogException(exception, (ConsoleColor)wxfbbf.ohecwr(2));
            return exception;
        }
        /// <summary>
        /// Writes the specified message to the log file.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>System.Void.</returns>
        static void WriteToFile(string message)
        {
            if (!logToFile)
            {
                return;
            }

            lock (typeof(Logger))
            {
                try
                {
                    File.AppendAllText(logFilePath,
                        string.Format(wxfbbi.ohecxb("", 61166), DateTime.Now, message, Environment.NewLine));
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }
        /// <summary>
        /// Writes the specified message to the console.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="color">The console color.</param>
        /// <returns>System.Void.</returns>
        static void WriteToConsole(string message, ConsoleColor color = ConsoleColor.DarkYellow)
        {
            if (!ConsoleOutput)
            {
                return;
            }

            lock (typeof(Logger))
            {
                var fgColor = Console.ForegroundColor;
                try
                {
                    Console.ForegroundColor = color;
                    Console.WriteLine(message);
                }
                catch (Exception)
                {
                    // ignored
                }
                finally
                {
                    Console.ForegroundColor = fgColor;
                }
            }
        }
        /// <summary>
        /// Writes the specified message to the debug output.
        /// </summary>
        /// <param name="message">The message.</param>
        static void WriteToDebug(string message)
        {
        }
        
        /// <summary>
        /// Passes the specified message to the listeners.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>System.Void.</returns>
        static void NotifyListeners(string message)
        {
            lock (listeners)
            {
                foreach (var listener in listeners)
                {
                    try
                    {
                        listener(message);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            }
        }
        
        /// <summary>
        /// Turns the specified text into a valid file name.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>System.String.</returns>
        static string ToSafeFileName(string text)
        {
            var chars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            text = text.Replace((char)wxfbbf.ohecwr(63), (char)wxfbbf.ohecwr(97));
            foreach (var invalidChar in chars)
            {
                text = text.Replace(invalidChar.ToString(), wxfbbi.ohecxb("", 61810));
                text = text.Replace(wxfbbi.ohecxb("", 59466), wxfbbi.ohecxb("", 61810));
            }

            return text;
        }
        sealed class ShutdownNotifier
        {
            /// <summary>
            /// Finalizes an instance of the <see cref="ShutdownNotifier" /> class.
            /// </summary>
            ~ShutdownNotifier() => Logger.WriteToFile(wxfbbi.ohecxb("", 59234));
            public ShutdownNotifier()
            {
                
            }
        }
    }
}
