/*
 * Process-wide static logger with three outlets: a log file, the console and subscribed string
 * callbacks. iuflna chooses the log file path, sets the file-writing flag and writes a first line,
 * while iuflnb sets that flag again, and iuflng appends timestamped lines only while the flag is
 * set. File, console and listener writes catch and discard their own exceptions, and file and
 * console work is serialized on a lock on the type itself. A finalizable ShutdownLogger held in a
 * static field adds a closing line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static partial class fvdyep
    {
        /// <summary>
        /// Subscribers of owwlxj; the list is its own lock, both for subscription changes and for
        /// dispatch in iuflnj, so callbacks run while it is held and a thread changing
        /// subscriptions waits for dispatch to finish.
        /// </summary>
        private static readonly List<Action<string>> listeners = new List<Action<string>>();

        /// <summary>
        /// Checked by iuflng before every file append; set by iuflna and iuflnb.
        /// </summary>
        private static bool fileLoggingEnabled;

        /// <summary>
        /// Formatted once in the static constructor and, after iuflnk replaces characters invalid
        /// in paths, embedded in file names built by iuflna.
        /// </summary>
        private static readonly string startTime;

        private static string logFilePath;

        public static bool xrktqy;

        /// <summary>
        /// When false, iuflnh writes nothing to the console.
        /// </summary>
        public static bool xrktqz;

        /// <summary>
        /// Kept in a static field so the instance stays reachable for the type's lifetime; its
        /// finalizer writes the closing log line.
        /// </summary>
        private static readonly ShutdownLogger shutdownLogger;

        /// <summary>
        /// A listener added twice is stored and called twice; List.Remove drops only the first
        /// match per removal.
        /// </summary>
        public static event Action<string> owwlxj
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
        /// Deletes path if it is a file; if it is a directory, deletes the files in it that match a
        /// fixed pattern, top level only, skipping any that fail, and leaves subdirectories alone.
        /// A missing path does nothing, and every error is discarded.
        /// </summary>
        public static void iuflmz(string path)
        {
            try
            {
                // The type lock keeps deletion from interleaving with iuflng appending to a log
                // file.
                lock (typeof(fvdyep))
                {
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                        return;
                    }
                    if (Directory.Exists(path))
                    {
                        DirectoryInfo directoryInfo = new DirectoryInfo(path);
                        using (IEnumerator<FileInfo> enumerator = directoryInfo.EnumerateFiles(fvedlo.igfdbp(449310)).GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                FileInfo current = enumerator.Current;
                                try
                                {
                                    current.Delete();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public static void iuflna(string name, string path)
        {
            try
            {
                lock (typeof(fvdyep))
                {
                    fileLoggingEnabled = (fvedlp.igfdbs(1) != 0);
                    // A path that is not an existing file and whose last segment lacks a marker
                    // character is treated as a directory: it is created and a file name is built
                    // inside it from name, the sanitized start time and fixed pieces. Otherwise
                    // path is the log file itself, with its parent created if the file does not
                    // yet exist.
                    if (!File.Exists(path) && !Enumerable.Contains(Path.GetFileName(path), (char)fvedlp.igfdbs(60)))
                    {
                        Directory.CreateDirectory(path);
                        logFilePath = Path.Combine(path, name + fvedlo.igfdbp(449248) + iuflnk(startTime) + fvedlo.igfdbp(449258));
                    }
                    else
                    {
                        string directory = Path.GetDirectoryName(path);
                        // GetDirectoryName gives null or empty for a root or a bare file name,
                        // leaving nothing to create.
                        if (!File.Exists(path) && !string.IsNullOrEmpty(directory))
                        {
                            Directory.CreateDirectory(directory);
                        }
                        logFilePath = path;
                    }
                    // iuflng takes the same lock again; Monitor locks are reentrant, so this
                    // nested call does not deadlock.
                    iuflng(fvedlo.igfdbp(449261));
                }
            }
            catch (Exception)
            {
            }
        }

        public static void iuflnb()
        {
            fileLoggingEnabled = (fvedlp.igfdbs(0) != 0);
        }

        static fvdyep()
        {
            fileLoggingEnabled = false;
            // Captured once, so every directory-style log file named in this process shares the
            // same start time.
            startTime = DateTime.Now.ToString(fvedlo.igfdbp(449247));
            logFilePath = fvedlo.igfdbp(449203);
            xrktqy = false;
            xrktqz = false;
            shutdownLogger = new ShutdownLogger();
        }

        public static void iuflnd(Exception exception, ConsoleColor color = ConsoleColor.DarkRed)
        {
            // Null is replaced by fixed text; Exception.ToString includes the type, message, inner
            // exceptions and stack trace.
            string text = exception?.ToString() ?? fvedlo.igfdbp(449215);
            iuflnc(text, (ConsoleColor)fvedlp.igfdbs(32));
        }

        public static void iuflne(string message, Exception exception, ConsoleColor color = ConsoleColor.DarkRed)
        {
            iuflnc(message, (ConsoleColor)fvedlp.igfdbs(32));
            // The message goes out first, then the exception, so they appear in that order.
            iuflnd(exception, (ConsoleColor)fvedlp.igfdbs(13));
        }

        /// <summary>
        /// Logs and returns the same exception, so it can be used inline, as in throw ex.iuflnf().
        /// </summary>
        public static Exception iuflnf(this Exception exception)
        {
            iuflnd(exception, (ConsoleColor)fvedlp.igfdbs(13));
            return exception;
        }

        private static void iuflng(string message)
        {
            // The flag is read before taking the lock, so while it is off no lock or I/O happens.
            if (fileLoggingEnabled)
            {
                lock (typeof(fvdyep))
                {
                    try
                    {
                        // AppendAllText opens, appends and closes on each call, creating the file
                        // if it is missing; the formatted line carries the current time, the
                        // message and a newline.
                        File.AppendAllText(logFilePath, string.Format(fvedlo.igfdbp(449152), DateTime.Now, message, Environment.NewLine));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private static void iuflnh(string message, ConsoleColor color = ConsoleColor.DarkYellow)
        {
            if (xrktqz)
            {
                lock (typeof(fvdyep))
                {
                    // The prior color is restored in finally, so even a failing WriteLine leaves
                    // later console output in its original color; the lock keeps the color change
                    // and the write together against other callers of this lock.
                    ConsoleColor foregroundColor = Console.ForegroundColor;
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
                        Console.ForegroundColor = foregroundColor;
                    }
                }
            }
        }

        private static void iuflni(string message)
        {
        }

        private static void iuflnj(string message)
        {
            lock (listeners)
            {
                // Listeners run in subscription order, and one that throws does not stop the rest.
                foreach (Action<string> item in listeners)
                {
                    try
                    {
                        item(message);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private static string iuflnk(string value)
        {
            // Combines the characters invalid in file names and in paths, and replaces each
            // occurrence in value with a fixed string so the result can sit inside a file name;
            // one fixed character is swapped first, and the second Replace rewrites a fixed
            // substring on every pass of the loop.
            string text = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            value = value.Replace((char)fvedlp.igfdbs(48), (char)fvedlp.igfdbs(102));
            foreach (char c in text)
            {
                value = value.Replace(c.ToString(), fvedlo.igfdbp(449124));
                value = value.Replace(fvedlo.igfdbp(449127), fvedlo.igfdbp(449124));
            }
            return value;
        }

        private sealed class ShutdownLogger
        {
            /// <summary>
            /// Appends one fixed line through iuflng, so it is written only if the file-writing
            /// flag is set when the runtime runs this finalizer.
            /// </summary>
            ~ShutdownLogger()
            {
                fvdyep.iuflng(fvedlo.igfdbp(449130));
            }
        }
    }
}
