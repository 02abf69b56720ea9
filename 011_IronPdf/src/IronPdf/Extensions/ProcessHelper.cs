/*
 * Picks the operating system name and a native binary path beside this assembly, and starts
 * processes through CreateProcess. Process starts are serialized by a shared lock. When the
 * child's output streams are redirected, line reading starts immediately after launch. Errors are
 * logged through dqutcj.pbsqlj and reported as false or null instead of being thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal static partial class ProcessHelper
    {

        private const string Linux = "linux";
        private const string Osx = "osx";
        private const string Windows = "windows";
        /// <summary>
        /// Shared by StartProcess, so creating, starting and attaching stream readers happen one
        /// process at a time.
        /// </summary>
        private static object _processLock;
        private static readonly bool _isSupported;
        private static readonly bool _preferPrimaryBinary;

        public static bool HasAppContext()
        {
            try
            {
                return Type.GetType("System.AppContext") != null;
            }
            catch (Exception ex)
            {
                dqutcj.pbsqlj(ex, ConsoleColor.Red);
                return false;
            }
        }
        static ProcessHelper()
        {
            _processLock = new object();
            _isSupported = true;
        }
        public static bool IsSupported => _isSupported;
        public static bool PreferPrimaryBinary => _preferPrimaryBinary;
        /// <summary>
        /// Linux is tested before OSX. Any other platform, Windows or not, is reported as windows.
        /// </summary>
        public static string OperatingSystemName
        {
            get
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    return Linux;
                }

                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    return Osx;
                }

                return Windows;
            }
        }

        /// <summary>
        /// Builds two candidate paths by replacing every occurrence of a segment in this assembly's
        /// location. The primary path is used only when preferred and present. Otherwise the
        /// fallback is returned if it exists, else null, which callers must handle.
        /// </summary>
        internal static string GetBinaryPath()
        {
            string binDir = typeof(ProcessHelper).Assembly.Location.Replace(dqupjv0.dqupjvi, System.IO.Path.DirectorySeparatorChar + dqupjv0.dqupjvh + System.IO.Path.DirectorySeparatorChar);
            string otherBinDir = typeof(ProcessHelper).Assembly.Location.Replace(dqupjv0.dqupjvi, System.IO.Path.DirectorySeparatorChar + dqupjv0.dqupjvj + System.IO.Path.DirectorySeparatorChar);
            if (PreferPrimaryBinary)
            {
                if (File.Exists(binDir))
                {
                    return binDir;
                }
            }

            if (File.Exists(otherBinDir))
            {
                return otherBinDir;
            }

            return null;
        }

        /// <summary>
        /// Begin*ReadLine throws unless that stream is redirected, hence the checks. The process is
        /// returned even when Start reports false. Any exception is logged and returns null.
        /// </summary>
        public static Process StartProcess(string arguments)
        {
            lock (_processLock)
            {
                try
                {
                    var proc = CreateProcess(arguments);

                    var res = proc.Start();
                    if (res)
                    {
                        if (proc.StartInfo.RedirectStandardError)
                        {
                            proc.BeginErrorReadLine();
                        }
                    }

                    if (res)
                    {
                        if (proc.StartInfo.RedirectStandardOutput)
                        {
                            proc.BeginOutputReadLine();
                        }
                    }

                    return proc;
                }
                catch (Exception ex)
                {
                    dqutcj.pbsqlj(ex, ConsoleColor.Red);
                }

                return null;
            }
        }

        /// <summary>
        /// Data is null when a stream closes, so this check also skips the end-of-stream event.
        /// </summary>
        public static void LogOutput(this DataReceivedEventArgs eventArgs, bool isError)
        {
            if (!string.IsNullOrWhiteSpace(eventArgs.Data))
            {
                dqutcj.pbsqli(eventArgs.Data, ConsoleColor.White);
            }
        }
    }
}
