/*
 * Finds a helper executable beside the loaded assembly, chooses how to launch it from the detected
 * platform and a runtime type probe, and starts it with one argument. ijxnju locks, has ijxnjt
 * build the Process from ijxnjs's path and jrnfml's platform string, then starts it and begins
 * async reads. Each output or error line goes through bhzi to ijxnjv, which logs it. Platform
 * detection is cached in lwpepq, and the probe result is cached in yciuyy when the type
 * initializes.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Reflection;
using IronPdf.Internal;

namespace IronPdf.Extensions
{
    static partial class cuqwmn
    {
        internal enum lwpepr { ftblpu, ftblpv, ftblpw, ftblpx }
        private const string yciuyt = "linux";
        private const string yciuyu = "osx";
        private const string yciuyv = "windows";
        private static object syncRoot = new Object();
        /// <summary>
        /// True only when the cached platform detection yields ftblpx; it is evaluated once, during
        /// type initialization.
        /// </summary>
        private static readonly bool yciuyx = lwpepq.xxbqti(lwpepr.ftblpx);
        private static readonly bool yciuyy = cuqwmn.ijxnjr();

        public static bool ijxnjr()
        {
            try
            {
                // Any failure to resolve the named type counts as absent; exceptions are logged in
                // red and reported as false.
                return Type.GetType(curcin.empldf("", 59655)) != null;
            }
            catch (Exception ex)
            {
                curadt.fkinod(ex, ConsoleColor.DarkRed);
                return false;
            }
        }

        internal static partial class lwpepq
        {
            public static bool xxbqti(lwpepr lwpepr)
            {
                // ftblpx doubles as the not-yet-detected marker, so detection runs on the first
                // call, and again only if it returned ftblpx.
                if (ohfcvg == lwpepr.ftblpx)
                    ohfcvg = xxbqtj();
                return lwpepr == ohfcvg;
            }

            private static lwpepr ohfcvg = lwpepr.ftblpx;
        }

        public static bool jrnfmj => yciuyx;

        public static bool jrnfmk => yciuyy;

        /// <summary>
        /// ftblpv selects the first string, ftblpw the second, and every other detection result the
        /// third.
        /// </summary>
        public static string jrnfml => lwpepq.xxbqti(lwpepr.ftblpv) ? curcin.empldf("", 61691) : lwpepq.xxbqti(lwpepr.ftblpw) ? curcin.empldf("", 59337) : curcin.empldf("", 59317);

        internal static string ijxnjs()
        {
            var assemblyPath = typeof(cuqwmn).Assembly.Location;
            // Both candidates swap the same substring of the assembly path for different
            // replacements. The first wins only when the probe succeeded and that file exists,
            // then the second if it exists, else null.
            var linuxOsxChromePath = assemblyPath.Replace(curcin.empldf("", 59543), curcin.empldf("", 58361));
            var winChromePath = assemblyPath.Replace(curcin.empldf("", 59543), curcin.empldf("", 62655));
            if (jrnfmk && File.Exists(linuxOsxChromePath)) return linuxOsxChromePath;
            if (File.Exists(winChromePath)) return winChromePath;
            return null;
        }

        private static Process ijxnjt(string arg)
        {
            var process = new Process();
            var startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // UseShellExecute is false, so both streams are redirected, which the handlers and
            // async reads below depend on.
            startInfo.RedirectStandardOutput = !startInfo.UseShellExecute;
            startInfo.RedirectStandardError = !startInfo.UseShellExecute;
            process.EnableRaisingEvents = true;
            var fullPath = ijxnjs();
            if (string.IsNullOrEmpty(fullPath))
            {
                curadt.fkinoc(curcin.empldf("", 62862), ConsoleColor.DarkYellow);
                return null;
            }

            string platform = jrnfml;
            if (platform == curcin.empldf("", 61588))
            {
                if (jrnfmk)
                {
                    startInfo.FileName = fullPath;
                    startInfo.Arguments = curcin.empldf("", 59596) + arg + curcin.empldf("", 59596);
                }

                // When both flags are true, this block runs second and its launcher replaces the
                // direct invocation set above.
                if (jrnfmj)
                {
                    startInfo.FileName = curcin.empldf("", 60625);
                    startInfo.Arguments = curcin.empldf("", 59596) + fullPath + curcin.empldf("", 61708) + arg + curcin.empldf("", 62280);
                }
            }
            else if (platform == curcin.empldf("", 58148) || platform == curcin.empldf("", 57965))
            {
                // Calls the probe again instead of reading the cached jrnfmk, so the choice
                // reflects the type's availability at this moment.
                if (ijxnjr())
                {
                    startInfo.FileName = curcin.empldf("", 59871);
                    startInfo.Arguments = curcin.empldf("", 59596) + fullPath + curcin.empldf("", 61708) + arg + curcin.empldf("", 62280);
                }
                else
                {
                    startInfo.FileName = curcin.empldf("", 60625);
                    startInfo.Arguments = curcin.empldf("", 59596) + fullPath + curcin.empldf("", 61708) + arg + curcin.empldf("", 62280);
                }
            }

            // The handler delegates are built once from the singleton bhzi and cached, so every
            // process shares them.
            process.ErrorDataReceived += bhzi.bidq ??= (bhzi.bidp.mewgyr);
            process.OutputDataReceived += bhzi.bidr ??= (bhzi.bidp.mewgys);
            process.StartInfo = startInfo;
            return process;
        }

        public static Process ijxnju(string arg)
        {
            // Serializes building and starting processes across threads.
            lock (syncRoot)
            {
                try
                {
                    // If ijxnjt returns null, Start throws; that and any start failure are logged
                    // below, and the caller gets null.
                    var process = ijxnjt(arg);
                    var started = process.Start();
                    // Async reads can begin only after a successful Start, and only on redirected
                    // streams.
                    if (started && process.StartInfo.RedirectStandardError)
                        process.BeginErrorReadLine();
                    if (started && process.StartInfo.RedirectStandardOutput)
                        process.BeginOutputReadLine();
                    return process;
                }
                catch (Exception ex)
                {
                    curadt.fkinod(ex, ConsoleColor.DarkRed);
                }

                return null;
            }
        }

        public static void ijxnjv(this DataReceivedEventArgs source, bool isconsoleerror)
        {
            // Drops empty and whitespace lines, including the null Data raised when a stream
            // closes.
            if (string.IsNullOrWhiteSpace(source.Data)) return;
            curadt.fkinoc(source.Data, ConsoleColor.DarkYellow);
        }

        [Serializable]
        private sealed class bhzi
        {
            public static DataReceivedEventHandler bidq;
            public static DataReceivedEventHandler bidr;
            public static readonly bhzi bidp = new bhzi();

            internal void mewgyr(object source, DataReceivedEventArgs args)
            {
                cuqwmn.ijxnjv(args, true);
            }

            internal void mewgys(object source, DataReceivedEventArgs args)
            {
                cuqwmn.ijxnjv(args, false);
            }
        }
    }
}
