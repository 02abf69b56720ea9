/*
 * Builds a snapshot of the running operating system: a platform label, a display name, a
 * System.Version and a codename. Detect first classifies the host with DetectPlatform. That method
 * checks Unity, Unreal and Android hints from PlatformDetector, then a CHROME_LOCATION folder,
 * then marker files under /proc and /System. It then hands off to one per-platform factory, and an
 * Unknown result yields null. Each factory returns null when it cannot get a version, so callers
 * must handle a missing result. Linux data comes from parsing /etc/os-release, and codenames come
 * from lookup tables keyed on the major version.
 */
using System;
using System.IO;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal class OsInformation
    {
        private readonly string name;
        private readonly string platform;
        private readonly System.Version osVersion;
        private readonly string codename;

        public string Name => name;

        public string Platform => platform;

        public System.Version OsVersion => osVersion;

        public string Codename => codename;

        /// <summary>
        /// Argument order is platform before name, the reverse of the property order, and a null
        /// codename is stored as an empty string, so Codename is never null even for iOS, Windows
        /// or an unmatched lookup.
        /// </summary>
        internal OsInformation(string platform, string name, System.Version osVersion, string codename = null)
        {
            this.name = name;
            this.platform = platform;
            this.osVersion = osVersion;
            this.codename = codename ?? string.Empty;
        }

        /// <summary>
        /// Returns null both for PlatformKind.Unknown and when the chosen factory cannot produce a
        /// version; it does not try another platform afterwards, unlike
        /// PlatformDetector.GetOsInformation.
        /// </summary>
        public static OsInformation Detect()
        {
            switch (DetectPlatform())
            {
                case PlatformKind.Windows:
                    return GetWindows();
                case PlatformKind.Linux:
                    return GetLinux();
                case PlatformKind.MacOs:
                    return GetMacOs();
                case PlatformKind.Ios:
                    return GetIos();
                case PlatformKind.Android:
                    return GetAndroid();
                default:
                    return null;
            }
        }

        public override string ToString()
        {
            return "Platform: (" + Name + " " + Platform + ") " + $"Version: {OsVersion}" + " Architecture: (" + Codename;
        }

        internal static OsInformation GetAndroid()
        {
            // Checked again here so that a direct call on a non-Android host returns null; the
            // version and the codename lookup both use Environment.OSVersion.
            if (PlatformDetector.IsAndroid())
            {
                return new OsInformation("MobileOS", "Android", Environment.OSVersion.Version, GetAndroidCodename(Environment.OSVersion.Version));
            }
            return null;
        }

        internal static OsInformation GetLinux()
        {
            string distribution;
            System.Version version;
            if (!TryReadOsRelease(out distribution, out version))
            {
                return null;
            }
            // The lower-cased distribution becomes the platform label and the capitalised form the
            // display name, so NAME="ubuntu" gives platform "ubuntu" and name "Ubuntu".
            return new OsInformation(distribution?.ToLowerInvariant(), distribution, version, GetLinuxCodename(distribution, version));
        }

        internal static OsInformation GetMacOs()
        {
            System.Version version = GetDarwinVersion();
            if (version != null)
            {
                return new OsInformation("MacOSX", "Darwin", version, GetMacOsCodename(version));
            }
            return null;
        }

        internal static OsInformation GetIos()
        {
            System.Version version = GetDarwinVersion();
            if (version != null)
            {
                // iOS gets no codename lookup, so its Codename ends up as an empty string through
                // the constructor.
                return new OsInformation("MacIOS", "Darwin", version, null);
            }
            return null;
        }

        internal static OsInformation GetWindows()
        {
            System.Version version = GetWindowsVersion();
            if (version == null)
            {
                return null;
            }
            // GetWindowsCodename always returns null, so a Windows result always has an empty
            // Codename.
            return new OsInformation("Windows", "win", version, GetWindowsCodename(version));
        }

        internal static System.Version GetWindowsVersion() => Environment.OSVersion.Version;

        internal static bool TryReadOsRelease(out string name, out System.Version version)
        {
            name = null;
            version = null;
            // Returns false when the file is absent, when no NAME line is found, or when the last
            // PRETTY_NAME line gives no parsable version.
            string path = @"/etc/os-release";
            if (!File.Exists(path))
            {
                return false;
            }
            string[] lines = File.ReadAllLines(path);
            string distribution;
            string versionText;
            bool parsed = false;
            // Only lines that start with "NAME=", "VERSION=" or "PRETTY_NAME=" reach the loop body, so each
            // check below applies only to lines that pass this filter.
            foreach (string line in lines.Where(l => l.StartsWith("NAME=") || l.StartsWith("VERSION=") || l.StartsWith("PRETTY_NAME=")))
            {
                if (line.StartsWith("NAME=", StringComparison.OrdinalIgnoreCase))
                {
                    string value = line.Substring(5);
                    // Quotes are trimmed from both ends and a literal backslash-n sequence removed
                    // before capitalising, so NAME="debian" becomes "Debian"; an empty value falls
                    // back to the name "Linux".
                    distribution = Capitalize(value.Trim(new char[] { '"', '\'' }).Replace(@"\n", string.Empty));
                    name = distribution is not null and not "" ? distribution : "Linux";
                }
                if (line.StartsWith("PRETTY_NAME=", StringComparison.OrdinalIgnoreCase))
                {
                    string value = line.Substring(12);
                    versionText = value.Trim(new char[] { '"', '\'' }).Replace(@"\n", string.Empty);
                    // An empty PRETTY_NAME is replaced with "0.0", which parses to version 0.0
                    // rather than failing.
                    versionText = versionText == "" ? "0.0" : versionText;
                    // Version.TryParse accepts only dotted integers, so only the first run of
                    // digits and dots in the text is parsed.
                    // Only the last matching line decides the result, because each PRETTY_NAME
                    // line overwrites both version and the parsed flag.
                    parsed = System.Version.TryParse(ExtractVersionNumber(versionText), out version);
                }
            }
            // Both a name and a successfully parsed version are required; the out parameters may
            // still hold partial values when this returns false.
            return name is not null && parsed;
        }

        /// <summary>
        /// Skips leading non-digits, takes the first run of digits and dots, drops trailing dots,
        /// and appends ".0" when no dot remains, because a single number does not parse as a
        /// Version. For "Ubuntu 22.04.3 LTS" this gives "22.04.3" (Version 22.4.3), and "Debian
        /// GNU/Linux 12 (bookworm)" gives "12.0". Text with no digits yields ".0", which fails to
        /// parse.
        /// </summary>
        private static string ExtractVersionNumber(string text)
        {
            int start = 0;
            while (start < text.Length && !char.IsDigit(text[start])) start++;
            int end = start;
            while (end < text.Length && (char.IsDigit(text[end]) || text[end] == '.')) end++;
            string number = text.Substring(start, end - start).TrimEnd('.');
            return number.IndexOf('.') >= 0 ? number : number + ".0";
        }

        /// <summary>
        /// The switch uses the offset of the major version from 5, so major 5 hits case 0 and major
        /// 15 hits case 10; majors below 5 or above 15 return null.
        /// </summary>
        private static string GetAndroidCodename(System.Version version)
        {
            if (version is null) return null;
            int major = version.Major;
            switch (major - 5)
            {
                case 0: return "Oreo";
                case 1: return "Pie";
                case 2: return "10 (Q)";
                case 3: return "11 (R)";
                case 4: return "12 (S)";
                case 5: return "13 (T)";
                case 6: return "7 (Nougat)";
                case 7: return "7.1 (Nougat)";
                case 8: return "8.1 (Oreo)";
                case 9: return "9 (Pie)";
                case 10: return "Tiramisu";
                default: return null;
            }
        }

        /// <summary>
        /// Only the lower-cased names ubuntu and debian have tables. Ubuntu majors 8 to 13 match
        /// through their offset from 8, and Debian majors 9, 11, 13, 14, 15 and 16 match through
        /// their offset from 9. So a release such as Ubuntu 22 (offset 14) or Debian 12 (offset 3)
        /// returns null.
        /// </summary>
        private static string GetLinuxCodename(string name, System.Version version)
        {
            if (name is null || version is null) return null;
            string id = name.ToLowerInvariant();
            if (id == "ubuntu")
            {
                int major = version.Major;
                switch (major - 8)
                {
                    case 5: return "Lunar Lobster";
                    case 4: return "Kinetic Kudu";
                    case 3: return "Jammy Jellyfish";
                    case 2: return "Impish Indri";
                    case 1: return "Hirsute Hippo";
                    case 0: return "Groovy Gorilla";
                    default: return null;
                }
            }
            if (id == "debian")
            {
                int major = version.Major;
                switch (major - 9)
                {
                    case 0: return "Stretch";
                    case 2: return "Buster";
                    case 4: return "Bookworm/Trixie";
                    case 5: return "Forky";
                    case 6: return "Daedalus";
                    case 7: return "Excalibur";
                    default: return null;
                }
            }
            return null;
        }

        /// <summary>
        /// macOS and iOS both read Environment.OSVersion, so their two factories differ only in
        /// labels and the codename lookup.
        /// </summary>
        internal static System.Version GetDarwinVersion() => Environment.OSVersion.Version;

        /// <summary>
        /// Majors 16 to 19 map directly through their offset from 15. Major 15 switches on the
        /// minor number instead, so 15.13 gives "High Sierra". Any other major, or major 15 with a
        /// minor above 15, returns null.
        /// </summary>
        private static string GetMacOsCodename(System.Version version)
        {
            int major = version.Major;
            switch (major - 15)
            {
                case 4: return "Monterey";
                case 3: return "Big Sur";
                case 2: return "Catalina";
                case 1: return "Mojave";
                case 0:
                    string codename;
                    switch (version.Minor)
                    {
                        case 15: codename = "Catalina"; break;
                        case 14: codename = "Mojave"; break;
                        case 13: codename = "High Sierra"; break;
                        case 12: codename = "Sierra"; break;
                        case 11: codename = "El Capitan"; break;
                        case 10: codename = "Yosemite"; break;
                        case 9: codename = "Mavericks"; break;
                        case 8: codename = "Mountain Lion"; break;
                        case 7: codename = "Lion"; break;
                        case 6: codename = "Snow Leopard"; break;
                        case 5: codename = "Leopard"; break;
                        case 4: codename = "Tiger"; break;
                        case 3: codename = "Panther"; break;
                        case 2: codename = "Jaguar"; break;
                        case 1: codename = "Puma"; break;
                        case 0: codename = "Cheetah"; break;
                        default: codename = null; break;
                    }
                    return codename;
                default:
                    return null;
            }
        }

        private static string GetWindowsCodename(System.Version version)
        {
            return null;
        }

        /// <summary>
        /// Upper-cases only the first character and lower-cases the rest, so "UBUNTU" and "ubuntu"
        /// both become "Ubuntu"; an empty string comes back unchanged.
        /// </summary>
        private static string Capitalize(string value)
        {
            if (value.Length > 0)
            {
                return char.ToUpperInvariant(value[0]).ToString() + value.Substring(1).ToLowerInvariant();
            }
            return value.ToUpperInvariant();
        }

        /// <summary>
        /// The first match wins. Unity or Unreal hints report Ios, then the Android hint is
        /// checked, then a CHROME_LOCATION path that contains \chrome-win and exists as a directory
        /// reports Windows, then the kernel ostype file, then the macOS system version file.
        /// Windows is reported only through the CHROME_LOCATION route here.
        /// </summary>
        public static PlatformKind DetectPlatform()
        {
            if (PlatformDetector.IsUnity() || PlatformDetector.IsUnreal())
            {
                return PlatformKind.Ios;
            }
            if (PlatformDetector.IsAndroid())
            {
                return PlatformKind.Android;
            }
            string chromeLocation = Environment.GetEnvironmentVariable("CHROME_LOCATION");
            if (!string.IsNullOrEmpty(chromeLocation) && chromeLocation.Contains(@"\chrome-win") && Directory.Exists(chromeLocation))
            {
                return PlatformKind.Windows;
            }
            string osTypePath = @"/proc/sys/kernel/ostype";
            // When the ostype file exists but does not begin with Linux, the result is Unknown
            // without trying the macOS check.
            if (File.Exists(osTypePath))
            {
                string osType = File.ReadAllText(osTypePath);
                if (osType.StartsWith("Linux", StringComparison.OrdinalIgnoreCase))
                {
                    return PlatformKind.Linux;
                }
                return PlatformKind.Unknown;
            }
            string systemVersionPath = @"/System/Library/CoreServices/SystemVersion.plist";
            if (File.Exists(systemVersionPath))
            {
                // The plist only marks the host; MacOs is reported only if a Darwin version can
                // also be read.
                if (GetMacOs() != null)
                {
                    return PlatformKind.MacOs;
                }
                return PlatformKind.Unknown;
            }
            return PlatformKind.Unknown;
        }

        public enum PlatformKind
        {
            Windows = 0,
            Linux = 1,
            Android = 2,
            MacOs = 3,
            Ios = 4,
            Unknown = 5,
        }
    }
}
