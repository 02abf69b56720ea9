/*
 * Shared internal helpers, mostly independent of one another. The largest is a static logger that
 * sends each message to an optional log file, the console and subscribed handlers. Logging to the
 * file needs EnableFileLogging to set the path first, and every output is switched on or off
 * through static state. The other helpers are a 32-bit FNV-1a string hash, an exception whose
 * stack trace is its message, argument checks for a stream copy, an ArrayList cursor that can
 * remove items, and a build date.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    #region copied

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class BuildInfo {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DateTime BuildDate = DateTime.ParseExact(vswqqi.ymnhmw("", 58543), vswqqi.ymnhmw("", 59573), CultureInfo.InvariantCulture);
    }
    internal sealed class QuietException: Exception {
        public static void Throw(string message) => throw new QuietException(message);
        public QuietException() {
        }

        public QuietException(string message) : base(message) {
        }
        public byte[] Payload => null;

        /// <summary>
        /// Reporting the message as the stack trace means printed output shows only the message,
        /// not a list of frames.
        /// </summary>
        public override string StackTrace => Message;
      
        public string Text => Message;
    }

    internal sealed class StringHash {
        /// <summary>
        /// Null returns 0. Any other string starts from the FNV offset basis 2166136261, so an
        /// empty string returns that value. Each UTF-16 char, not each byte, is XORed in and then
        /// multiplied by the FNV prime, wrapping at 32 bits.
        /// </summary>
        internal static uint Compute(string text) {
            var a = 0u;
            if (text == null) {
                return a;
            }

            a = unchecked((uint)-2128831035);
            for (var b = 0; b < text.Length; b++) {
                a = (text[b] ^ a) * 16777619u;
            }

            return a;
        }
    }

    internal static class Logger {
        private static readonly List<Action<string>> handlers;
        /// <summary>
        /// startTime is taken once here, so every log file created by this process shares one
        /// timestamp in its name. The sentinel is created last, after the fields its finalizer
        /// relies on.
        /// </summary>
        static Logger() {
            handlers = new List<Action<string>>();
            var now = DateTime.Now;
            startTime = now.ToString(vswqqi.ymnhmw("", 62843));
            fileLoggingEnabled = false;
            DebugLoggingEnabled = false;
            ConsoleLoggingEnabled = false;
            sentinel = new ShutdownSentinel();
        }

        private static bool fileLoggingEnabled;
        private static readonly string startTime;
        private static string logFilePath;
        public static bool DebugLoggingEnabled;
        public static bool ConsoleLoggingEnabled;
        private static readonly ShutdownSentinel sentinel;
        /// <summary>
        /// Subscriptions lock the same list that RaiseMessageLogged enumerates, so adding or
        /// removing a handler waits for any delivery in progress.
        /// </summary>
        public static event Action<string> MessageLogged {
            add {
                lock (handlers) {
                    handlers.Add(value);
                }
            }

            remove {
                lock (handlers) {
                    handlers.Remove(value);
                }
            }
        }

        /// <summary>
        /// A path to a file deletes that file. A path to a directory deletes the matching files at
        /// its top level only. Any other path does nothing. Each file's failure is ignored so the
        /// rest are still tried.
        /// </summary>
        public static void ClearLogs(string path) {
            try {
                lock (typeof(Logger)) {
                    if (File.Exists(path)) {
                        File.Delete(path);
                        return;
                    }

                    if (!Directory.Exists(path)) {
                        return;
                    }

                    var a = new DirectoryInfo(path);
                    foreach (var fileInfo in a.EnumerateFiles(vswqqi.ymnhmw("", 62561))) {
                        try {
                            fileInfo.Delete();
                        }
                        catch {
                            // ignored
                        }
                    }
                }
            }
            catch (Exception) {
                // ignored
            }
        }

        /// <summary>
        /// fileLoggingEnabled is set before the path is resolved. If a later step throws, logging
        /// stays on and WriteToFile absorbs the write errors. A path that is not an existing file
        /// and whose last segment lacks the checked character is treated as a directory and gets a
        /// generated file name. Any other path is used as the file itself, and its parent directory
        /// is created if needed.
        /// </summary>
        public static void EnableFileLogging(string prefix, string path) {
            try {
                lock (typeof(Logger)) {
                    fileLoggingEnabled = true;

                    if (!File.Exists(path) && !Path.GetFileName(path).Contains((char)vswqqf.ymnhmm(3))) {
                        Directory.CreateDirectory(path);
                        logFilePath = Path.Combine(path,
                               $"{prefix}{vswqqi.ymnhmw("", 61917)}{ToSafeFileName(startTime)}{vswqqi.ymnhmw("", 63409)}");
                    } else {
                        string directory = Path.GetDirectoryName(path);
                        if (!File.Exists(path) && !string.IsNullOrEmpty(directory)) {
                            Directory.CreateDirectory(directory);
                        }

                        logFilePath = path;
                    }

                    // Writes an opening line so the file exists as soon as logging starts.
                    WriteToFile(vswqqi.ymnhmw("", 59095));
                }
            }
            catch (Exception) {
                // ignored
            }
        }

        public static void DisableFileLogging() { fileLoggingEnabled = false; }

        public static void Log(string message, ConsoleColor color = ConsoleColor.DarkYellow) {
            WriteToFile(message);
            WriteToConsole(message, color);
            WriteToDebug(message);
            RaiseMessageLogged(message);
        }

        public static void LogException(Exception exception, ConsoleColor color = ConsoleColor.DarkRed) {
            // A null exception is logged as fixed text rather than throwing.
            Log(exception?.ToString() ?? vswqqi.ymnhmw("", 59216), (ConsoleColor)vswqqf.ymnhmm(5));
        }

        public static void LogError(string message, Exception exception, ConsoleColor color = ConsoleColor.DarkRed) {
            Log(message, (ConsoleColor)vswqqf.ymnhmm(5));
            LogException(exception, (ConsoleColor)vswqqf.ymnhmm(2));
        }

        /// <summary>
        /// Returns its argument so a caller can log and rethrow in one expression, as in throw
        /// ex.LogAndReturn().
        /// </summary>
        public static Exception LogAndReturn(this Exception exception) {
            LogException(exception, (ConsoleColor)vswqqf.ymnhmm(2));
            return exception;
        }

        private static void WriteToFile(string message) {
            if (!fileLoggingEnabled) {
                return;
            }

            lock (typeof(Logger)) {
                // The lock on typeof(Logger) serializes appends from different threads. IO
                // failures are dropped so logging never throws into the caller.
                try {
                    File.AppendAllText(logFilePath, string.Format(vswqqi.ymnhmw("", 58244), DateTime.Now, message, Environment.NewLine));
                }
                catch (Exception) {
                    // ignored
                }
            }
        }

        private static void WriteToConsole(string message, ConsoleColor color = ConsoleColor.DarkYellow) {
            if (!ConsoleLoggingEnabled) {
                return;
            }

            // The same lock keeps the colour change and the write together across threads. The
            // finally block restores the previous colour even when the write fails.
            lock (typeof(Logger)) {
                var previous = Console.ForegroundColor;
                try {
                    Console.ForegroundColor = color;
                    Console.WriteLine(message);
                }
                catch (Exception) {
                    // ignored
                }
                finally {
                    Console.ForegroundColor = previous;
                }
            }
        }

        private static void WriteToDebug(string message) {
        }

        private static void RaiseMessageLogged(string message) {
            lock (handlers) {
                // Handlers run while the list lock is held. An exception from one handler is
                // swallowed, so the handlers after it still run.
                foreach (var handler in handlers) {
                    try {
                        handler(message);
                    }
                    catch (Exception) {
                        // ignored
                    }
                }
            }
        }

        private static string ToSafeFileName(string text) {
            var invalid = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            // Each invalid file-name or path character is replaced, so a timestamp can become part
            // of a file name.
            text = text.Replace((char)vswqqf.ymnhmm(63), (char)vswqqf.ymnhmm(97));
            foreach (var c in invalid) {
                text = text.Replace(c.ToString(), vswqqi.ymnhmw("", 59454));
                text = text.Replace(vswqqi.ymnhmw("", 60819), vswqqi.ymnhmw("", 59454));
            }

            return text;
        }

        private sealed class ShutdownSentinel {
            /// <summary>
            /// The finalizer writes a closing line through WriteToFile, which skips it if file
            /// logging is off by then.
            /// </summary>
            ~ShutdownSentinel() { WriteToFile(vswqqi.ymnhmw("", 61578)); }
        }
    }
    internal static class StreamArguments {
        public static void ValidateCopy(Stream source, Stream destination, int bufferSize) {
            if (destination == null)
                throw new ArgumentNullException(vswqqi.ymnhmw("", 61941));
            if (bufferSize <= 0)
                throw new ArgumentOutOfRangeException(vswqqi.ymnhmw("", 62193));

            // A stream that can neither read nor write is treated as disposed. One that is open in
            // only the wrong direction raises NotSupportedException instead. The disposed checks
            // come first.
            var sourceCanRead = source.CanRead;
            if (!sourceCanRead && !source.CanWrite)
                throw new ObjectDisposedException(null);

            var destinationCanWrite = destination.CanWrite;
            if (!destinationCanWrite && !destination.CanRead)
                throw new ObjectDisposedException(vswqqi.ymnhmw("", 61941));

            if (!sourceCanRead) throw new NotSupportedException();
            if (!destinationCanWrite) throw new NotSupportedException();
        }
    }
    internal sealed class ListCursor {
        private readonly ArrayList list;
        private int position;
        /// <summary>
        /// Index of the item last returned by Next or Previous, or -1 when there is none, which
        /// blocks Remove.
        /// </summary>
        private int lastReturned = -1;

        public ListCursor(ArrayList items) {
            list = items;
        }

        /// <summary>
        /// Callers must check this before Next, because Next at the end indexes past the list and
        /// the ArrayList throws.
        /// </summary>
        public bool HasNext() => position != list.Count;

        public object Next() {
            var a = list[position];
            lastReturned = position++;
            return a;
        }

        /// <summary>
        /// Calling this at position 0 reads index -1, which the ArrayList rejects.
        /// </summary>
        public object Previous() {
            var a = position - 1;
            var b = list[a];
            lastReturned = position = a;
            return b;
        }

        /// <summary>
        /// After Next, for example with position 1 and lastReturned 0, the item at 0 is removed and
        /// position drops to 0, so the following Next returns the former item at 1. After Previous,
        /// lastReturned equals position, so position stays. A second Remove without another move
        /// throws.
        /// </summary>
        public void Remove() {
            if (lastReturned == -1) {
                throw new InvalidOperationException();
            }

            var a = list;
            a.RemoveAt(lastReturned);
            if (lastReturned < position) {
                position--;
            }

            lastReturned = -1;
        }
    }
    #endregion
}
