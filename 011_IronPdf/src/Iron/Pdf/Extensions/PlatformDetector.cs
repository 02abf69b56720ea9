/*
 * Answers questions about the host from three sources: RuntimeInformation OS checks, the process
 * command line, and an optional EngineCommandLine string stored in AppContext. GetOsInformation,
 * GetUsageType and GetRuntimeIdentifier each test Unity, Unreal and Android hints before the real
 * OS, so such a hint overrides it. Each of the three returns the first match, and OsInformation
 * supplies the version data for GetOsInformation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    internal abstract class PlatformDetector
    {
        private static string EngineCommandLine
        {
            // Reads the AppContext data named EngineCommandLine; a missing or non-string value
            // becomes empty, so the StartsWith checks below just return false instead of throwing.
            get { return (AppContext.GetData("EngineCommandLine") as string) ?? string.Empty; }
        }

        public static string GetProcessArchitecture()
        {
            // Arm64 is tested first because a 64-bit ARM process also reports Is64BitProcess; any
            // other 64-bit process is reported as x64 and every 32-bit process as x86.
            if (RuntimeInformation.ProcessArchitecture == Architecture.Arm64)
            {
                return "ARM64";
            }
            if (Environment.Is64BitProcess)
            {
                return "x64";
            }
            return "x86";
        }

        internal static bool IsAndroid()
        {
            if (EngineCommandLine.StartsWith("cordova-cli"))
            {
                return true;
            }
            // Matches android as a whole word anywhere in the process command line,
            // case-sensitively, unlike the Unity and Unreal checks, which ignore case.
            return Regex.Match(Environment.CommandLine, @".*((\b(?<ios>android)\b)).*").Success;
        }

        internal static bool IsUnity()
        {
            if (EngineCommandLine.StartsWith("unity-cli"))
            {
                return true;
            }
            return Regex.Match(Environment.CommandLine, @".*((\b(?<ios>unity)\b)).*", RegexOptions.IgnoreCase).Success;
        }

        internal static bool IsUnreal()
        {
            if (EngineCommandLine.StartsWith("unreal-cli"))
            {
                return true;
            }
            return Regex.Match(Environment.CommandLine, @".*((\b(?<ios>unreal)\b)).*", RegexOptions.IgnoreCase).Success;
        }

        /// <summary>
        /// Only the engine hint is checked here, with no command-line pattern.
        /// </summary>
        internal static bool IsIos() => EngineCommandLine.StartsWith("ios-cli");

        /// <summary>
        /// Each branch falls through to the next when its factory returns null, and the final
        /// fallback guarantees a non-null result labelled Inconclusive with version 1.0.0.
        /// </summary>
        public static OsInformation GetOsInformation()
        {
            if (IsUnity() || IsUnreal())
            {
                OsInformation ios = OsInformation.GetIos();
                if (ios != null)
                {
                    return ios;
                }
            }
            if (IsAndroid())
            {
                OsInformation android = OsInformation.GetAndroid();
                if (android != null)
                {
                    return android;
                }
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) || IsIos())
            {
                OsInformation macOs = OsInformation.GetMacOs();
                if (macOs != null)
                {
                    return macOs;
                }
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                OsInformation linux = OsInformation.GetLinux();
                if (linux != null)
                {
                    return linux;
                }
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                OsInformation windows = OsInformation.GetWindows();
                if (windows != null)
                {
                    return windows;
                }
            }
            return new OsInformation("Inconclusive", "Inconclusive", new Version(1, 0, 0), null);
        }

        /// <summary>
        /// Yields shorter and shorter forms, most specific first. Version 22.4.3 gives "22.4.3",
        /// "22.4" and "22". Version 10.0.19041 skips the two-part form because its minor is 0,
        /// giving "10.0.19041" then "10". The Build test also keeps ToString(3) away from a version
        /// whose build is undefined.
        /// </summary>
        public static IEnumerable<string> GetVersionStrings(OsInformation osInformation)
        {
            if (osInformation == null || osInformation.OsVersion == null)
            {
                yield break;
            }
            if (osInformation.OsVersion.Build > 0)
            {
                yield return osInformation.OsVersion.ToString(3);
            }
            if (osInformation.OsVersion.Minor > 0)
            {
                yield return osInformation.OsVersion.ToString(2);
            }
            yield return osInformation.OsVersion.ToString(1);
        }

        /// <summary>
        /// Throws NotSupportedException when no hint or known OS matches.
        /// </summary>
        public static string GetUsageType()
        {
            if (IsUnity())
            {
                return "unity";
            }
            if (IsUnreal())
            {
                return "unreal";
            }
            if (IsAndroid())
            {
                return "csharp-xamarin-android";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) || IsIos())
            {
                return "csharp-xamarin-ios";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                if (!IsAndroid())
                {
                    return "csharp-netcore-linux-distro";
                }
                return "csharp-xamarin-android";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return "csharp-netcore-windows";
            }
            throw new NotSupportedException("cannot determine usage type");
        }

        /// <summary>
        /// Engine and Android hints take precedence over the real OS. On macOS, or with the ios-cli
        /// hint, only an x64 process gets osx-x64, and any other architecture gets osx-arm64.
        /// </summary>
        public static string GetRuntimeIdentifier()
        {
            if (IsUnity())
            {
                return "linux-x64";
            }
            if (IsUnreal())
            {
                return "win7-x64";
            }
            if (IsAndroid())
            {
                return "javascript-all";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) || IsIos())
            {
                if (IsUnity())
                {
                    return "linux-x64";
                }
                if (GetProcessArchitecture() == "x64")
                {
                    return "osx-x64";
                }
                return "osx-arm64";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                if (IsAndroid())
                {
                    return "javascript-all";
                }
                return "linux-x64";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return "win7-x64";
            }
            throw new NotSupportedException("platform not supported");
        }
    }
}
