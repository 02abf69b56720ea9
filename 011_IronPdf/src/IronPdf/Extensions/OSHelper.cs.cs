/*
 * Captures OS facts once in the static constructor, from OSDetector and the process pointer size,
 * and exposes them as read-only properties. Private helpers turn those values into fragments of a
 * platform string: a name, a version with a leading space, and an architecture with a leading
 * hyphen.
 */
using System;

namespace IronPdf.Extensions
{
    static class OSHelper
    {
        private static readonly String _description;

        private static readonly OperatingSystemKind _osPlatform;

        private static readonly String _osVersion;

        private static readonly String _osDescription;

        private static readonly String _osArchitecture;

        public static OperatingSystemKind OSPlatform => _osPlatform;

        public static String OSVersion => _osVersion;

        public static String OSDescription => _osDescription;

        public static String OSArchitecture => _osArchitecture;

        /// <summary>
        /// Reflects the bitness of the running process, not of the OS; any pointer size other than
        /// 4 bytes reports "x64".
        /// </summary>
        private static String GetArchitectureString()
        {
            if (IntPtr.Size == 4)
                return "x86";
            else
                return "x64";
        }

        private static String GetOSArchitectureString()
        {
            if (!string.IsNullOrEmpty(OSArchitecture))
                return string.Format("-{0}", OSArchitecture.ToLowerInvariant());
            else
                return string.Empty;
        }

        private static String GetVersionString()
        {
            switch (OSPlatform)
            {
                case OperatingSystemKind.Windows:
                    return GetWindowsVersion();
                case OperatingSystemKind.Linux:
                    // An empty Linux version, meaning no release was read, produces no trailing
                    // space.
                    if (string.IsNullOrEmpty(OSVersion))
                        return string.Empty;
                    return string.Format(" {0}", OSVersion);
                // No empty check is needed here, because GetMacVersion always returns a number or
                // "unknown", giving for example " 15".
                case OperatingSystemKind.OSX:
                    return string.Format(" {0}", OSVersion);
                default:
                    return string.Empty;
            }
        }

        private static String GetWindowsVersion()
        {
            // Version.Parse throws on an empty or malformed string, so OSVersion must hold a
            // dotted version. Major 6 maps minors 1 to 3 to fixed names and other minors to empty.
            // Majors from 10 up return the major number, so "10.0.19045" gives "10", and all other
            // majors give empty.
            Version _systemVersion = Version.Parse(OSVersion);
            switch (_systemVersion.Major)
            {
                case 6:
                    switch (_systemVersion.Minor)
                    {
                        case 1:
                            return "High Sierra";
                        case 2:
                            return "Mojave";
                        case 3:
                            return "Catalina";
                        default:
                            return string.Empty;
                    }
                default:
                    return _systemVersion.Major >= 10 ? _systemVersion.Major.ToString() : string.Empty;
            }
        }

        private static String GetPlatformName()
        {
            switch (OSPlatform)
            {
                case OperatingSystemKind.Windows:
                    return "windows";
                case OperatingSystemKind.Linux:
                    // Lowercases the Linux distro id, or "linux" when no release was read.
                    return OSDescription.ToLowerInvariant();
                case OperatingSystemKind.OSX:
                    return "osx";
                default:
                    return "unknown";
            }
        }

        /// <summary>
        /// Platform, name and version all come from OSDetector's Lazy values, so detection runs at
        /// the first use of OSHelper.
        /// </summary>
        static OSHelper()
        {
            _description = "default";
            _osDescription = OSDetector.GetOSName();
            _osPlatform = OSDetector.GetPlatform();
            _osArchitecture = GetArchitectureString();
            _osVersion = OSDetector.GetOSVersion();
        }
    }
}
