using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Environment related extensions for <see cref="Environment"/> class.
    /// </summary>
    internal abstract class mqeqsq
    {
        /// <summary>
        /// Get the reported OS platform, in the case of process virtualization (Msys2, MinGw,...etc) additional information is stored in an AppContext value.
        /// This can be used to determine the real underlying OS platform.
        /// </summary>
        private static string ReportedOsPlatform => AppContext.GetData("OSPlatform") as string ?? string.Empty;

        /// <summary>
        /// Get the current architecture of the process.
        /// </summary>
        public static string xmgfvk()
        {
            // Arm64 is tested first because an Arm64 process also reports Is64BitProcess as true.
            if (RuntimeInformation.ProcessArchitecture == Architecture.Arm64)
                return "macos-arm64";

            // Handle 64 bit OS
            if (Environment.Is64BitProcess)
                return "macos-x64";

            // Any 32-bit process lands here, including 32-bit Arm.
            return "macos-x86";
        }

        /// <summary>
        /// Detect if the underlying OS is CentOS or not.
        /// </summary>
        internal static bool xmgfvl()
        {
            // The reported platform from AppContext takes precedence
            if (ReportedOsPlatform.StartsWith("CentOS Linux"))
                return true;

            // Check EnvironmentCommandLine string for CentOS indicator
            return Regex.Match(Environment.CommandLine, "(\\.|_)(el(\\d+)(_\\d+)?)").Success;
        }

        /// <summary>
        /// Detect if the underlying OS is MSYS2.
        /// </summary>
        internal static bool xmgfvm()
        {
            // The reported platform from AppContext takes precedence
            if (ReportedOsPlatform.StartsWith("MSYS2"))
                return true;

            // Check EnvironmentCommandLine string for MSYS2 indicator
            return Regex.Match(Environment.CommandLine, "MSYSTEM\\=(MSYS|MINGW)", RegexOptions.IgnoreCase).Success;
        }

        /// <summary>
        /// Detect if the underlying OS is MinGW on Windows.
        /// </summary>
        internal static bool xmgfvn()
        {
            // The reported platform from AppContext takes precedence
            if (ReportedOsPlatform.StartsWith("MinGW"))
                return true;

            // Check EnvironmentCommandLine string for MinGW indicator
            return Regex.Match(Environment.CommandLine, "MSYSTEM\\=MINGW", RegexOptions.IgnoreCase).Success;
        }

        /// <summary>
        /// Detect the OS from the platform reported in the AppContext value.
        /// </summary>
        internal static bool xmgfvo()
        {
            // Reads only the AppContext value, never the command line. An unset value is empty and
            // gives false.
            return ReportedOsPlatform.StartsWith("MacOSX");
        }

        /// <summary>
        /// Get the information of the current OS, falling back to an unknown OS.
        /// </summary>
        public static mqeqsp xmgfvp()
        {
            // Emulated Windows shells are checked first, then CentOS, so they win over the plain
            // RuntimeInformation checks below. A branch whose lookup returns null falls through to
            // the next one.
            if (xmgfvm() || xmgfvn())
            {
                mqeqsp msysInformation = mqeqsp.duhrew();
                if (msysInformation != null)
                    return msysInformation;
            }
            if (xmgfvl())
            {
                mqeqsp centOsInformation = mqeqsp.duhret();
                if (centOsInformation != null)
                    return centOsInformation;
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) || xmgfvo())
            {
                mqeqsp macInformation = mqeqsp.duhrev();
                if (macInformation != null)
                    return macInformation;
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                mqeqsp linuxInformation = mqeqsp.duhreu();
                if (linuxInformation != null)
                    return linuxInformation;
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                mqeqsp windowsInformation = mqeqsp.duhrex();
                if (windowsInformation != null)
                    return windowsInformation;
            }

            // Callers never receive null from this method.
            return new mqeqsp("Unknown", "Unknown", new Version(1, 0, 0), null);
        }

        /// <summary>
        /// Yields the version from most to least specific. For example, 10.0.19041.1 gives
        /// "10.0.19041.1", "10.0.19041", "10.0", and the fallback 1.0.0 gives "1.0.0", "1.0".
        /// </summary>
        public static IEnumerable<string> xmgfvq(mqeqsp osInformation)
        {
            // Null information or a null version yields an empty sequence rather than throwing.
            if (osInformation == null || osInformation.OSVersion == null)
            {
                yield break;
            }
            // Unset components of a Version are -1, so the four-part form appears only when a
            // revision exists.
            if (osInformation.OSVersion.Revision > -1)
            {
                yield return osInformation.OSVersion.ToString(4);
            }
            if (osInformation.OSVersion.Build > -1)
            {
                yield return osInformation.OSVersion.ToString(3);
            }
            yield return osInformation.OSVersion.ToString(2);
        }

        /// <summary>
        /// Return the current OSPlatform as a string
        /// </summary>
        public static string xmgfvr()
        {
            // MSYS2 is checked before MinGW, and its command-line pattern also accepts
            // MSYSTEM=MINGW. So the MinGW name here is reached only through the AppContext value.
            if (xmgfvm())
                return $"Microsoft Windows/MSYS2";
            if (xmgfvn())
                return $"Microsoft Windows/MINGW";
            if (xmgfvl())
                return $"CentOS Linux";
            // Check for OSX first
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) || xmgfvo())
                return $"MacOSX";
            // Then Linux
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                return $"{(xmgfvl() ? "CentOS Linux" : "Linux (Other)")}";
            // Finally Windows
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return $"Microsoft Windows";

            // Unlike xmgfvp, which falls back to "Unknown", an unrecognised platform throws here.
            throw new NotSupportedException($"The current OSPlatform is not supported.");
        }

        /// <summary>
        /// Returns the runtime identifier of the current platform.
        /// </summary>
        public static string xmgfvs()
        {
            // Only the macOS branch looks at the process architecture; every other identifier is
            // x64.
            if (xmgfvm())
                return "msys2-x64";
            if (xmgfvn())
                return "mingw-x64";
            if (xmgfvl())
                return "centos.7-x64";

            // Check for OSX first
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) || xmgfvo())
            {
                if (xmgfvm())
                    return "msys2-x64";
                return xmgfvk() == "macos-arm64" ? "osx-arm64" : "osx-x64";
            }
            // Then Linux
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                return xmgfvl() ? "centos.7-x64" : "linux-x64";
            // Finally Windows
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return "win-x64";

            throw new NotSupportedException($"The current OSPlatform is not supported.");
        }
    }
}
