/*
 * Holds an immutable description of an operating system (id, display name, version, codename)
 * together with the per-platform factories that build it. Each factory returns null when it cannot
 * get its data, and OsEnvironment.GetOsInformation relies on that null to move to the next
 * platform. Detect uses DetectFamily to pick exactly one factory. Linux data comes from parsing a
 * release file line by line; Windows, Android and Apple versions come from Environment.OSVersion.
 * Codenames are looked up from the major version, or for one macOS range from the minor version.
 * DetectFamily probes the mobile checks first, then an environment variable, then two filesystem
 * paths.
 */
using System;
using System.IO;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal class OsInformation
    {
        private readonly string osName;
        private readonly string osId;
        private readonly Version osVersion;
        private readonly string osCodename;
        public string Name
        {
            get
            {
                return osName;
            }
        }
        public string Id
        {
            get
            {
                return osId;
            }
        }
        public Version Version
        {
            get
            {
                return osVersion;
            }
        }
        public string Codename
        {
            get
            {
                return osCodename;
            }
        }

        /// <summary>
        /// A null codename is stored as an empty string, so Codename never returns null even when a
        /// lookup finds no match. Id, name and version are stored exactly as given.
        /// </summary>
        internal OsInformation(string id, string name, Version version, string codename = null)
        {
            osName = name;
            osId = id;
            osVersion = version;
            osCodename = codename ?? string.Empty;
        }

        /// <summary>
        /// Returns null for the Unknown family. For any other family it returns whatever the
        /// matching factory returns, which can itself be null.
        /// </summary>
        public static OsInformation Detect()
        {
            switch (DetectFamily())
            {
                case OsInformation.OsFamily.Windows:
                    {
                        return FromWindows();
                    }

                case OsInformation.OsFamily.Linux:
                    {
                        return FromLinux();
                    }

                case OsInformation.OsFamily.MacOs:
                    {
                        return FromMac();
                    }

                case OsInformation.OsFamily.Ios:
                    {
                        return FromIos();
                    }

                case OsInformation.OsFamily.Android:
                    {
                        return FromAndroid();
                    }

                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds a single line of labelled fields. Codename shows as empty rather than null when
        /// no codename was found.
        /// </summary>
        public override string ToString()
        {
            return ufuwmg.hllvbi(131211) + Name + ufuwmg.hllvbi(131200) + Id + ufuwmg.hllvbi(131443) + string.Format(ufuwmg.hllvbi(131417), Version) + ufuwmg.hllvbi(131400) + Codename;
        }

        /// <summary>
        /// Repeats the IsAndroid check so that a direct call on another platform still returns
        /// null. The codename comes from the OS major version.
        /// </summary>
        internal static OsInformation FromAndroid()
        {
            if (!OsEnvironment.IsAndroid())
            {
                return null;
            }

            return new OsInformation(ufuwmg.hllvbi(131384), ufuwmg.hllvbi(131352), Environment.OSVersion.Version, GetAndroidCodename(Environment.OSVersion.Version));
        }

        /// <summary>
        /// The id is the lower-cased name, so a parsed name "Ubuntu" gives the id "ubuntu".
        /// GetLinuxCodename lower-cases the name again itself before comparing.
        /// </summary>
        internal static OsInformation FromLinux()
        {
            string text;
            Version version;
            if (!TryReadLinuxRelease(out text, out version))
            {
                return null;
            }

            return new OsInformation(text?.ToLowerInvariant(), text, version, GetLinuxCodename(text, version));
        }

        /// <summary>
        /// Returns null only when GetAppleVersion returns null. FromIos differs in its fixed id and
        /// name and passes no codename, so an iOS Codename is always empty.
        /// </summary>
        internal static OsInformation FromMac()
        {
            Version version = GetAppleVersion();
            if (version != null)
            {
                return new OsInformation(ufuwmg.hllvbi(131344), ufuwmg.hllvbi(131338), version, GetMacCodename(version));
            }

            return null;
        }

        internal static OsInformation FromIos()
        {
            Version version = GetAppleVersion();
            if (version != null)
            {
                return new OsInformation(ufuwmg.hllvbi(131340), ufuwmg.hllvbi(131579), version);
            }

            return null;
        }

        internal static OsInformation FromWindows()
        {
            Version version = GetWindowsVersion();
            if (version == null)
            {
                return null;
            }

            return new OsInformation(ufuwmg.hllvbi(131583), ufuwmg.hllvbi(131558), version, GetWindowsCodename(version));
        }

        internal static Version GetWindowsVersion()
        {
            return Environment.OSVersion.Version;
        }

        /// <summary>
        /// Returns true only when a name line was seen and the last version line parsed
        /// successfully. On failure the out values may be null or partly set.
        /// </summary>
        internal static bool TryReadLinuxRelease(out string name, out Version version)
        {
            name = null;
            version = null;
            string path = ufuwmg.hllvbi(131526);
            if (!File.Exists(path))
            {
                return false;
            }

            string[] array = File.ReadAllLines(path);
            bool result = false;
            // Only lines starting with one of two fixed prefixes, compared case-insensitively, are
            // examined. Each kept line is then checked separately for the name prefix and the
            // version prefix.
            foreach (string item in array.Where(delegate (string l)
            {
                if (!l.StartsWith(ufuwmg.hllvbi(138665), StringComparison.OrdinalIgnoreCase))
                {
                    return l.StartsWith(ufuwmg.hllvbi(138659), StringComparison.OrdinalIgnoreCase);
                }

                return true;
            }))
            {
                if (item.StartsWith(ufuwmg.hllvbi(131508), StringComparison.OrdinalIgnoreCase))
                {
                    // The name value is taken from the fourth character on. Surrounding single or
                    // double quotes are trimmed, a fixed substring is removed, and Capitalize
                    // normalises the case.
                    string input = item.Substring(3);
                    char[] trimChars = new char[2]
                    {
                        '"',
                        '\''
                    };
                    string text = Capitalize(input.Trim(trimChars).Replace(ufuwmg.hllvbi(131472), string.Empty));
                    // An empty result falls back to a fixed default. This means name becomes
                    // non-null once any name line is seen.
                    name = ((text == null || text == "") ? ufuwmg.hllvbi(131478) : text);
                }

                if (item.StartsWith(ufuwmg.hllvbi(131468), StringComparison.OrdinalIgnoreCase))
                {
                    string input2 = item.Substring(ufuwmh.hllvbl(103));
                    char[] trimChars = new char[2]
                    {
                        '"',
                        '\''
                    };
                    // An empty version value falls back to a fixed default. A fixed suffix is
                    // appended when a fixed substring is absent, and only then is Version.TryParse
                    // tried.
                    string text2 = input2.Trim(trimChars).Replace(ufuwmg.hllvbi(131472), string.Empty);
                    text2 = ((text2 == "") ? ufuwmg.hllvbi(138848) : text2);
                    if (text2.IndexOf(ufuwmg.hllvbi(138842), StringComparison.OrdinalIgnoreCase) < 0)
                    {
                        text2 += ufuwmg.hllvbi(138816);
                    }

                    // Each version line overwrites both result and version. A later line that
                    // fails to parse therefore makes the method return false even if an earlier
                    // line succeeded.
                    result = Version.TryParse(text2, out version);
                }
            }

            return name != null && result;
        }

        /// <summary>
        /// Maps Android major versions 5 through 15 to fixed strings. A null version or any other
        /// major gives null, which the constructor stores as empty.
        /// </summary>
        private static string GetAndroidCodename(Version version)
        {
            if (version == null)
            {
                return null;
            }

            switch (version.Major)
            {
                case 5:
                    return ufuwmg.hllvbi(138823);
                case 6:
                    return ufuwmg.hllvbi(138802);
                case 7:
                    return ufuwmg.hllvbi(138798);
                case 8:
                    return ufuwmg.hllvbi(138776);
                case 9:
                    return ufuwmg.hllvbi(138781);
                case 10:
                    return ufuwmg.hllvbi(138756);
                case 11:
                    return ufuwmg.hllvbi(138968);
                case 12:
                    return ufuwmg.hllvbi(138952);
                case 13:
                    return ufuwmg.hllvbi(138948);
                case 14:
                    return ufuwmg.hllvbi(138917);
                case 15:
                    return ufuwmg.hllvbi(138890);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The lower-cased id is compared with two fixed ids. For the first id, majors 8 to 13 map
        /// directly. For the second, the major minus ufuwmh.hllvbl(40) is looked up at offsets 0,
        /// 2, 4, 5, 6 and 7 only. Every other id or version gives null.
        /// </summary>
        private static string GetLinuxCodename(string id, Version version)
        {
            if (id == null || version == null)
            {
                return null;
            }

            string text = id.ToLowerInvariant();
            if (!(text == ufuwmg.hllvbi(139134)))
            {
                if (text == ufuwmg.hllvbi(139112))
                {
                    switch (version.Major - ufuwmh.hllvbl(40))
                    {
                        case 0:
                            return ufuwmg.hllvbi(139252);
                        case 2:
                            return ufuwmg.hllvbi(139245);
                        case 4:
                            return ufuwmg.hllvbi(139213);
                        case 5:
                            return ufuwmg.hllvbi(139207);
                        case 6:
                            return ufuwmg.hllvbi(139197);
                        case 7:
                            return ufuwmg.hllvbi(139167);
                    }
                }
            }
            else
            {
                switch (version.Major)
                {
                    case 13:
                        return ufuwmg.hllvbi(139107);
                    case 12:
                        return ufuwmg.hllvbi(139083);
                    case 11:
                        return ufuwmg.hllvbi(139078);
                    case 10:
                        return ufuwmg.hllvbi(139047);
                    case 9:
                        return ufuwmg.hllvbi(139036);
                    case 8:
                        return ufuwmg.hllvbi(139261);
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the same Environment.OSVersion source as GetWindowsVersion. FromMac and FromIos
        /// differ only in their id, name and codename.
        /// </summary>
        internal static Version GetAppleVersion()
        {
            return Environment.OSVersion.Version;
        }

        /// <summary>
        /// Offsets 1 to 4 from ufuwmh.hllvbl(33) each map straight to one string. Offset 0 is
        /// looked up by the minor version from 0 to 15, and anything else returns null. There is no
        /// null check here; the only caller, FromMac, passes a non-null version.
        /// </summary>
        private static string GetMacCodename(Version version)
        {
            switch (version.Major - ufuwmh.hllvbl(33))
            {
                case 4:
                    return ufuwmg.hllvbi(139158);
                case 3:
                    return ufuwmg.hllvbi(139151);
                case 2:
                    return ufuwmg.hllvbi(139143);
                case 1:
                    return ufuwmg.hllvbi(138340);
                case 0:
                    {
                        switch (version.Minor)
                        {
                            case 15:
                                return ufuwmg.hllvbi(138335);
                            case 14:
                                return ufuwmg.hllvbi(138314);
                            case 13:
                                return ufuwmg.hllvbi(138282);
                            case 12:
                                return ufuwmg.hllvbi(138273);
                            case 11:
                                return ufuwmg.hllvbi(138270);
                            case 10:
                                return ufuwmg.hllvbi(138492);
                            case 9:
                                return ufuwmg.hllvbi(138475);
                            case 8:
                                return ufuwmg.hllvbi(138441);
                            case 7:
                                return ufuwmg.hllvbi(138426);
                            case 6:
                                return ufuwmg.hllvbi(138429);
                            case 5:
                                return ufuwmg.hllvbi(138385);
                            case 4:
                                return ufuwmg.hllvbi(138377);
                            case 3:
                                return ufuwmg.hllvbi(138369);
                            case 2:
                                return ufuwmg.hllvbi(138593);
                            case 1:
                                return ufuwmg.hllvbi(138584);
                            case 0:
                                return ufuwmg.hllvbi(138579);
                        }

                        break;
                    }
            }

            return null;
        }

        private static string GetWindowsCodename(Version version)
        {
            return null;
        }

        /// <summary>
        /// Upper-cases the first character and lower-cases the rest using the invariant culture, so
        /// "uBUNTU" becomes "Ubuntu". An empty string comes back unchanged, and a null value throws
        /// on the Length access.
        /// </summary>
        private static string Capitalize(string value)
        {
            if (value.Length > 0)
            {
                return char.ToUpperInvariant(value[0]) + value.Substring(1).ToLowerInvariant();
            }

            return value.ToUpperInvariant();
        }

        /// <summary>
        /// Checks are made in this order. iOS or Mac Catalyst is reported as Ios, then Android.
        /// Next, an environment variable that is non-empty, contains a fixed substring and names an
        /// existing directory means Windows. Then, if a first file exists, its text decides Linux
        /// or Unknown without going on to the Mac check. Finally, a second file plus a non-null
        /// FromMac means MacOs.
        /// </summary>
        public static OsFamily DetectFamily()
        {
            if (OsEnvironment.IsIos() || OsEnvironment.IsMacCatalyst())
            {
                return OsFamily.Ios;
            }

            if (OsEnvironment.IsAndroid())
            {
                return OsFamily.Android;
            }

            string environmentVariable = Environment.GetEnvironmentVariable(ufuwmg.hllvbi(138546));
            if (!string.IsNullOrEmpty(environmentVariable) && environmentVariable.Contains(ufuwmg.hllvbi(138539)) && Directory.Exists(environmentVariable))
            {
                return OsFamily.Windows;
            }

            if (File.Exists(ufuwmg.hllvbi(138512)))
            {
                string text = File.ReadAllText(ufuwmg.hllvbi(138512));
                if (text.StartsWith(ufuwmg.hllvbi(138744), StringComparison.OrdinalIgnoreCase))
                {
                    return OsFamily.Linux;
                }

                return OsFamily.Unknown;
            }

            if (File.Exists(ufuwmg.hllvbi(138736)))
            {
                if (FromMac() != null)
                {
                    return OsFamily.MacOs;
                }

                return OsFamily.Unknown;
            }

            return OsFamily.Unknown;
        }

        /// <summary>
        /// Maps a fixed set of codes to fixed negative values; any unlisted code returns -1. For
        /// example, 46 gives -2, while 44 is unlisted and gives -1.
        /// </summary>
        internal static int MapCode(int code)
        {
            switch (code)
            {
                case 43:
                    return -27;
                case 45:
                    return -17;
                case 46:
                    return -2;
                case 47:
                    return -32;
                case 48:
                    return -4;
                case 49:
                    return -8;
                case 50:
                    return -3;
                case 51:
                    return -6;
                case 53:
                    return -7;
                case 57:
                    return -5;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Each member's value is set explicitly. Detect returns null for Unknown through its
        /// default branch.
        /// </summary>
        public enum OsFamily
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
