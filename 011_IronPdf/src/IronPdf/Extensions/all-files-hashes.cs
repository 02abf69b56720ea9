/*
 * Supplies internal helpers: an exception type, a string hash, a static logger, a check of
 * stream-copy arguments and a list iterator. The logger holds the main shared state. Each Log call
 * goes first to an optional log file, then to subscribed listeners, then to an optional console.
 * File writes, log-path setup and log clearing all take the same lock on the Logger type. File
 * output happens only after EnableFileLogging has chosen a target path, and most logger operations
 * catch and discard their own exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using IronPdf;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Exception whose StackTrace and Text both report the message rather than a trace, and whose
    /// RawData returns null.
    /// </summary>
    internal sealed class InternalException : Exception
    {
        /// <summary>
        /// Throws rather than returns, so a caller can raise an InternalException in a single call.
        /// </summary>
        public static void Throw(string message)
        {
            throw new InternalException(message);
        }

        public InternalException()
        {
        }

        public InternalException(string message) : base(message)
        {
        }

        public byte[] RawData
        {
            get { return null; }
        }

        public override string StackTrace
        {
            get { return Message; }
        }

        public string Text
        {
            get { return Message; }
        }
    }

    internal sealed class StringHasher
    {
        /// <summary>
        /// Starts from a seed from seyvvw.vgnykc(3056); for each character it XORs the char code
        /// into the hash and multiplies by seyvvw.vgnykc(3057), and unchecked lets the product wrap
        /// modulo 2^32. Null gives 0, while an empty string gives the seed itself.
        /// </summary>
        internal static uint ComputeHash(string text)
        {
            unchecked
            {
                uint hash = 0;
                if (text == null)
                {
                    return hash;
                }
                hash = (uint)seyvvw.vgnykc(3056);
                for (int index = 0; index < text.Length; index += 1)
                {
                    // Each character is mixed in before the multiply, so the same characters in a
                    // different order give a different hash.
                    hash = (text[index] ^ hash) * (uint)seyvvw.vgnykc(3057);
                }
                return hash;
            }
        }
    }

    internal static class Logger
    {
        /// <summary>
        /// Subscribers to MessageLogged; the list itself is the lock object for both subscription
        /// changes and notification.
        /// </summary>
        private static readonly List<Action<string>> listeners;
        private static bool fileLoggingEnabled;
        /// <summary>
        /// Formatted once in the static constructor, so every log file name built in this process
        /// carries the same start time.
        /// </summary>
        private static readonly string startTime;
        private static string logFilePath;
        public static bool DebugOutputEnabled;
        public static bool ConsoleOutputEnabled;
        /// <summary>
        /// Kept only so its finalizer can write a final line when the instance is collected.
        /// </summary>
        private static readonly ShutdownLogger shutdownLogger;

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

        static Logger()
        {
            listeners = new List<Action<string>>();
            startTime = DateTime.Now.ToString(seyvvz.vgnykm("", 61707));
            fileLoggingEnabled = false;
            ConsoleOutputEnabled = false;
            shutdownLogger = new ShutdownLogger();
            DebugOutputEnabled = false;
        }

        public static void ClearLog(string path)
        {
            try
            {
                // Uses the same type lock as WriteToFile, so a file is not deleted while a message
                // is being appended to it.
                lock (typeof(Logger))
                {
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    else if (Directory.Exists(path))
                    {
                        DirectoryInfo directory = new DirectoryInfo(path);
                        // EnumerateFiles with a pattern searches only the top directory; a file
                        // that fails to delete is skipped so the rest are still tried.
                        foreach (FileInfo file in directory.EnumerateFiles(seyvvz.vgnykm("", 63447)))
                        {
                            try
                            {
                                file.Delete();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If no file exists at path and its file name lacks the character from seyvvw.vgnykc(3),
        /// path is created as a directory and a new file name is built inside it from prefix, the
        /// sanitized start time and fixed pieces. Otherwise path itself becomes the log file, and
        /// its parent directory is created when the file is missing.
        /// </summary>
        public static void EnableFileLogging(string prefix, string path)
        {
            try
            {
                lock (typeof(Logger))
                {
                    // Set before any filesystem call, so if setup throws the flag stays on. Later
                    // writes then go to whatever logFilePath holds, and any failures are
                    // discarded.
                    fileLoggingEnabled = true;
                    if (!File.Exists(path) && !Path.GetFileName(path).Contains((char)seyvvw.vgnykc(3)))
                    {
                        Directory.CreateDirectory(path);
                        logFilePath = Path.Combine(path, string.Concat(prefix, seyvvz.vgnykm("", 59494), SanitizeFileName(startTime), seyvvz.vgnykm("", 60715)));
                    }
                    else
                    {
                        string directory = Path.GetDirectoryName(path);
                        if (!File.Exists(path) && !string.IsNullOrEmpty(directory))
                            Directory.CreateDirectory(directory);
                        logFilePath = path;
                    }
                    // Writes an opening line as soon as the path is chosen; Monitor locks are
                    // reentrant, so this nested lock on the same type does not block.
                    WriteToFile(seyvvz.vgnykm("", 61506));
                }
            }
            catch (Exception)
            {
            }
        }

        public static void DisableFileLogging()
        {
            // Only clears the flag; logFilePath is kept, and a later EnableFileLogging call
            // replaces it.
            fileLoggingEnabled = false;
        }

        /// <summary>
        /// Output goes in a fixed order: file, then listeners, then console; the file and console
        /// steps are skipped unless they are enabled.
        /// </summary>
        public static void Log(string message, ConsoleColor color = ConsoleColor.DarkYellow)
        {
            WriteToFile(message);
            NotifyListeners(message);
            WriteToConsole(message, color);
        }

        public static void LogException(Exception exception, ConsoleColor color = ConsoleColor.DarkRed)
        {
            // A null exception is logged as a fixed text from seyvvz.vgnykm rather than causing a
            // failure.
            string text = exception != null ? exception.ToString() : null;
            if (text == null)
            {
                text = seyvvz.vgnykm("", 60482);
            }
            // The color passed to Log comes from seyvvw.vgnykc(5), not from the color parameter.
            Log(text, (ConsoleColor)seyvvw.vgnykc(5));
        }

        public static void LogError(string message, Exception exception, ConsoleColor color = ConsoleColor.DarkRed)
        {
            Log(message, (ConsoleColor)seyvvw.vgnykc(5));
            LogException(exception, (ConsoleColor)seyvvw.vgnykc(2));
        }

        /// <summary>
        /// Logs the exception and returns it unchanged, so the call can be used inline, as in throw
        /// ex.LogAndReturn().
        /// </summary>
        public static Exception LogAndReturn(this Exception exception)
        {
            LogException(exception, (ConsoleColor)seyvvw.vgnykc(2));
            return exception;
        }

        private static void WriteToFile(string message)
        {
            if (!fileLoggingEnabled)
            {
                return;
            }
            lock (typeof(Logger))
            {
                try
                {
                    // Each entry is formatted with the current time, the message and a newline;
                    // AppendAllText opens and closes the file on every call.
                    File.AppendAllText(logFilePath, string.Format(seyvvz.vgnykm("", 59707), DateTime.Now, message, Environment.NewLine));
                }
                catch (Exception)
                {
                }
            }
        }

        private static void WriteToConsole(string message, ConsoleColor color = ConsoleColor.DarkYellow)
        {
            if (!ConsoleOutputEnabled)
            {
                return;
            }
            lock (typeof(Logger))
            {
                // The previous color is captured inside the lock and restored in finally, so a
                // failed write cannot leave the console recolored.
                ConsoleColor previousColor = Console.ForegroundColor;
                try
                {
                    Console.ForegroundColor = color;
                    Console.WriteLine(message);
                }
                catch (Exception)
                {
                }
                finally
                {
                    Console.ForegroundColor = previousColor;
                }
            }
        }

        private static void NotifyListeners(string message)
        {
            lock (listeners)
            {
                // Callbacks run while the list is locked, so subscribe and unsubscribe calls from
                // other threads wait until every listener has returned. A throwing listener is
                // skipped, and the remaining listeners still run.
                foreach (Action<string> listener in listeners)
                {
                    try
                    {
                        listener(message);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private static string SanitizeFileName(string value)
        {
            // Joins the invalid file-name and path characters; each occurrence of one of them in
            // value is replaced by a fixed replacement string.
            string invalidChars = string.Concat(new string(Path.GetInvalidFileNameChars()), new string(Path.GetInvalidPathChars()));
            value = value.Replace((char)seyvvw.vgnykc(63), (char)seyvvw.vgnykc(97));
            foreach (char invalidChar in invalidChars)
            {
                value = value.Replace(seyvvz.vgnykm("", 63174), seyvvz.vgnykm("", 62986));
                value = value.Replace(invalidChar.ToString(), seyvvz.vgnykm("", 62986));
            }
            return value;
        }

        private sealed class ShutdownLogger
        {
            /// <summary>
            /// Runs when the object is finalized, and the line is written only if file logging is
            /// still enabled at that time.
            /// </summary>
            ~ShutdownLogger()
            {
                Logger.WriteToFile(seyvvz.vgnykm("", 60134));
            }

            public ShutdownLogger()
            {
            }
        }
    }

    internal static class StreamHelper
    {
        /// <summary>
        /// Checks run in this order: a null destination, then a non-positive buffer size. Next, a
        /// stream that can neither read nor write is treated as disposed. Only after that does a
        /// source that cannot read, or a destination that cannot write, raise
        /// NotSupportedException.
        /// </summary>
        public static void ValidateCopyToArguments(Stream source, Stream destination, int bufferSize)
        {
            if (destination == null)
            {
                throw new ArgumentNullException(seyvvz.vgnykm("", 60570));
            }
            if (bufferSize <= 0)
            {
                throw new ArgumentOutOfRangeException(seyvvz.vgnykm("", 59311));
            }
            bool sourceCanRead = source.CanRead;
            if (!sourceCanRead && !source.CanWrite)
            {
                throw new ObjectDisposedException(null);
            }
            bool destinationCanWrite = destination.CanWrite;
            if (!destinationCanWrite && !destination.CanRead)
            {
                throw new ObjectDisposedException(seyvvz.vgnykm("", 60570));
            }
            if (!sourceCanRead)
            {
                throw new NotSupportedException();
            }
            if (!destinationCanWrite)
            {
                throw new NotSupportedException();
            }
        }
    }

    /// <summary>
    /// Iterator over an ArrayList. The field position is the index of the next item, and
    /// lastReturned is the index of the item last returned by Next or Previous, or -1 when Remove
    /// is not allowed.
    /// </summary>
    internal sealed class ListIterator
    {
        private readonly ArrayList items;
        private int position;
        private int lastReturned = -1;

        public ListIterator(ArrayList items)
        {
            this.items = items;
        }

        public bool HasNext()
        {
            return position != items.Count;
        }

        /// <summary>
        /// Does not check HasNext; past the end, the ArrayList indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public object Next()
        {
            object item = items[position];
            lastReturned = position;
            position++;
            return item;
        }

        /// <summary>
        /// Steps back one place and returns that item; at position 0 the index -1 makes the indexer
        /// throw.
        /// </summary>
        public object Previous()
        {
            int index = position - 1;
            object item = items[index];
            lastReturned = position = index;
            return item;
        }

        /// <summary>
        /// For [a, b, c], Next returns a, leaving lastReturned 0 and position 1. Remove then
        /// deletes a, and since 0 &lt; 1, position drops to 0, so the next Next returns b. After
        /// Previous, lastReturned equals position, so position stays put and now points at the
        /// element that shifted down.
        /// </summary>
        public void Remove()
        {
            if (lastReturned == -1)
            {
                throw new InvalidOperationException();
            }
            items.RemoveAt(lastReturned);
            if (lastReturned < position)
            {
                position--;
            }
            // Reset so that a second Remove without a new Next or Previous throws.
            lastReturned = -1;
        }
    }
}
