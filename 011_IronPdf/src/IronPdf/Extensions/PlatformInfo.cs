/*
 * Captures the platform, OS version, system name and pointer-size architecture once in the static
 * constructor and exposes them as read-only properties. PlatformDetector supplies the first three,
 * so all of them reflect one cached platform. The private helpers combine these cached values into
 * naming pieces: an architecture suffix, a version prefix and a framework folder.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class PlatformInfo
    {
        private static readonly jyczvn platform;

        private static readonly String osVersion;
        private static readonly String systemName;
        private static readonly String architecture;

        public static jyczvn Platform
        {
            get { return platform; }
        }

        public static String OsVersion
        {
            get { return osVersion; }
        }

        public static String SystemName
        {
            get { return systemName; }
        }

        public static String Architecture
        {
            get { return architecture; }
        }

        private static String GetArchitecture()
        {
            // A 4-byte pointer means a 32-bit process, giving "x86"; any other size gives "x64".
            if (IntPtr.Size == 4)
                return "x86";
            return "x64";
        }

        private static String GetArchitectureSuffix()
        {
            // For example, "x64" becomes "_x64".
            if (!String.IsNullOrEmpty(Architecture))
                return String.Format("_{0}", Architecture.ToLowerInvariant());
            return String.Empty;
        }

        private static String GetVersionPrefix()
        {
            switch (Platform)
            {
                case jyczvn.Desktop:
                    return GetWindowsVersion();
                case jyczvn.Mobile:
                    // An empty Mobile version yields "" rather than a bare "_".
                    if (String.IsNullOrEmpty(OsVersion))
                        return String.Empty;
                    return String.Format("{0}_", OsVersion);
                case jyczvn.Box:
                    // Box has no empty check, so an empty OsVersion gives "_".
                    return String.Format("{0}_", OsVersion);
                default:
                    return String.Empty;
            }
        }

        private static String GetWindowsVersion()
        {
            // Version.Parse throws if OsVersion is empty or not a version string.
            var version = Version.Parse(OsVersion);
            // Minors 1 and 2 map to "8" and minor 3 maps to "81"; any other minor, and any major
            // below 10 other than 6, gives "".
            if (version.Major == 6)
            {
                switch (version.Minor)
                {
                    case 1:
                        return "8";
                    case 2:
                        return "8";
                    case 3:
                        return "81";
                }

                return String.Empty;
            }

            if (version.Major >= 10)
            {
                // For example, "10.0.19041" gives "10".
                return version.Major.ToString();
            }

            return String.Empty;
        }

        private static String GetFrameworkFolder()
        {
            var current = Platform;
            switch (current)
            {
                case jyczvn.Desktop:
                    return ".net46";
                case jyczvn.Mobile:
                    // This is the distribution id or ".net35", lower-cased.
                    return SystemName.ToLowerInvariant();
                case jyczvn.Box:
                    return ".net40";
                default:
                    return ".net20";
            }
        }

        /// <summary>
        /// Runs before any member is used, so every property is set before the helpers read it.
        /// </summary>
        static PlatformInfo()
        {
            platform = PlatformDetector.GetPlatform();
            osVersion = PlatformDetector.GetOsVersion();
            systemName = PlatformDetector.GetSystemName();
            architecture = GetArchitecture();
        }
    }
}
