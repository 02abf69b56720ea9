/*
 * Builds a LinuxDistroInfo record from one of three sources: an id, a display name, a version and
 * a related-distribution field. FromEnvOsRelease reads NAME and VERSION_ID from /etc/os-release.
 * FromEnvReleaseFiles asks the lsb_release command first and falls back to a further helper.
 * FromBashUname takes the OS version the runtime reports. Each factory returns null when its
 * source yields no version, so callers can try them one after another; the static helpers only
 * read a file, run a process or map numbers to strings, and keep no state between calls.
 */
namespace @IronPdf.Extensions
{
    using System;
    using System.Diagnostics;
    using System.IO;

    internal partial class LinuxDistroInfo
    {
        private readonly string _name;
        private readonly string _id;
        private readonly Version _version;
        private readonly string _idLike;

        public LinuxDistroInfo(string id, string name, Version version, string idLike = null)
        {
            _name = name;
            _id = id;
            _version = version;
            // A null related-distribution value is stored as an empty string, so IdLike never
            // returns null; GetLikeField and GetVersionProperty often return null and land here.
            _idLike = idLike ?? string.Empty;
        }

        public string Name
        {
            get => _name;
        }
        public string Id => _id;
        public Version DistroVersion => _version;
        public string IdLike => _idLike;

        public override string ToString()
        {
            return $"{{Id={Name}, Name={Id}, Version={DistroVersion}, IdLike={IdLike}}}";
        }

        public static LinuxDistroInfo FromEnvOsRelease()
        {
            // The id is the lower-cased cleaned name, so NAME="Ubuntu" with VERSION_ID="20.04"
            // gives id ubuntu, name Ubuntu and version 20.4, and GetLikeField then returns null
            // because 20 is not among its Ubuntu cases.
            if (TryGetNameIdVersionIdFromOsRelease(out string name, out Version version))
                return new LinuxDistroInfo(name.ToLowerInvariant(), name, version, GetLikeField(name, version));

            return null;
        }

        public static LinuxDistroInfo FromEnvReleaseFiles()
        {
            Version version = TryGetOsVersionVersion();

            if (version != null)
                return new LinuxDistroInfo(
                    "dummyrelease", "Dummy Release", version,
                    GetVersionProperty(version));

            return null;
        }

        public static LinuxDistroInfo FromBashUname()
        {
            Version version = GetOsVersion();
            // There is no file or process that can fail here, so this yields a record whenever the
            // runtime reports a version.
            if (version != null)
                return new LinuxDistroInfo(
                    "bashuname", "Bash Uname", version,
                    GetUnknownLikeField(version));

            return null;
        }

        private static Version GetOsVersion()
        {
            return Environment.OSVersion.Version;
        }

        private static bool TryGetNameIdVersionIdFromOsRelease(out string name, out Version version)
        {
            name = null;

            string osReleasePath = "/etc/os-release";
            version = null;
            // No file means no data; both outputs stay null and FromEnvOsRelease returns null.
            if (!File.Exists(osReleasePath))
                return false;

            string nameValue = null, versionValue = null;

            foreach (string line in File.ReadAllLines(osReleasePath))
            {
                // Only the first NAME= and VERSION_ID= lines are used, because each value is set
                // once and later matching lines are skipped.
                if (nameValue is null)
                    if (line.StartsWith("NAME=", StringComparison.OrdinalIgnoreCase))
                    {
                        // This removes the "NAME=" prefix, so "NAME=Ubuntu" leaves "Ubuntu";
                        // the result is still passed through trimming and GetNameProperty as
                        // written.
                        string nameLine = line.Substring("NAME=".Length);
                        nameValue = nameLine.Trim('\"');
                        nameValue = nameValue.Replace("GNU/Linux", string.Empty);
                        // GetNameProperty upper-cases the first character and lowers the rest, so
                        // a value such as UBUNTU becomes Ubuntu.
                        nameValue = GetNameProperty(nameValue);
                    }

                if (versionValue is null)
                    if (line.StartsWith("VERSION_ID=", StringComparison.OrdinalIgnoreCase))
                    {
                        string versionLine = line.Substring("VERSION_ID=".Length);
                        versionValue = versionLine.Trim('\"').Replace("GNU/Linux", string.Empty);
                    }

                // The parse is attempted on every line once both values are known; if it fails,
                // the values can no longer change, so the loop runs out and returns false.
                if (nameValue != null && versionValue != null)
                {
                    // A field that is present but empty falls back to "unknown" or "0.0".
                    name = string.IsNullOrEmpty(nameValue) ? "unknown" : nameValue;
                    versionValue = string.IsNullOrEmpty(versionValue) ? "0.0" : versionValue;

                    // Version.TryParse needs at least a major and a minor part, so a single number
                    // such as VERSION_ID="12" is extended to 12.0.
                    if (versionValue.IndexOf(".", StringComparison.OrdinalIgnoreCase) < 0)
                        versionValue += ".0";

                    if (Version.TryParse(versionValue, out version))
                        return true;
                }
            }

            return false;
        }

        private static string GetLikeField(string id, Version version)
        {
            string lowerId = id.ToLowerInvariant();

            // Matching ignores case because the id is lowered first, and any id or major version
            // not listed returns null; for example linuxmint with version 20.3 gives ubuntu, while
            // ubuntu 22.04 gives null.
            switch (lowerId)
            {
                case "ubuntu":
                    switch (version.Major)
                    {
                        default:
                            return null;

                        case 10:
                            return "debian";

                        case 9:
                            return "debian";

                        case 8:
                            return "debian";
                    }
                case "linuxmint":
                    switch (version.Major)
                    {
                        default:
                            return null;

                        case 18:
                            return "ubuntu";

                        case 20:
                            return "ubuntu";

                        case 22:
                            return "ubuntu";
                    }
                default:
                    return null;
            }
        }

        private static Version TryGetOsVersionVersion()
        {
            // lsb_release is asked first; the second helper is only consulted when that yields
            // nothing parseable.
            if (TryGetOsVersionVersionFromOsVersion(out Version version))
                return version;

            if (TryGetOsVersionVersionFromOsRelease(out version))
                return version;

            return null;
        }

        private static bool TryGetOsVersionVersionFromOsVersion(out Version version)
        {
            version = null;

            string output = RunProcess("lsb_release", "-rs");
            // An empty string here means the command could not be run or printed nothing;
            // RunProcess trims the trailing newline, so output such as 20.04 parses as 20.4.
            if (!string.IsNullOrEmpty(output))
                return Version.TryParse(output, out version);

            return false;
        }

        private static string GetVersionProperty(Version versionValue)
        {
            int versionMajor = versionValue.Major;
            // Only majors 10 and 11 map to a value: for major 10 each minor from 0 to 12 gives
            // 20.04 and 13 to 15 give 21.04, so 10.13 gives 21.04 and 10.16 gives null.
            if (versionMajor == 10)
            {
                int minor = versionValue.Minor;
                switch (minor)
                {
                    default:
                        return null;

                    case 15:
                        return "21.04";

                    case 14:
                        return "21.04";

                    case 13:
                        return "21.04";

                    case 12:
                        return "20.04";

                    case 11:
                        return "20.04";

                    case 10:
                        return "20.04";

                    case 9:
                        return "20.04";

                    case 8:
                        return "20.04";

                    case 7:
                        return "20.04";

                    case 6:
                        return "20.04";

                    case 5:
                        return "20.04";

                    case 4:
                        return "20.04";

                    case 3:
                        return "20.04";

                    case 2:
                        return "20.04";

                    case 1:
                        return "20.04";

                    case 0:
                        return "20.04";
                }
            }

            if (versionMajor == 11)
                return "20.10";

            return null;
        }

        private static string GetUnknownLikeField(Version version)
        {
            return null;
        }

        private static string GetNameProperty(string value)
        {
            // An empty string comes back unchanged, since upper-casing it still gives an empty
            // string.
            if (value.Length > 0)
                return char.ToUpperInvariant(value[0]).ToString() + value.Substring(1).ToLowerInvariant();

            return value.ToUpperInvariant();
        }

        private static string RunProcess(string fileName, string arguments)
        {
            try
            {
                using (Process process = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = fileName,
                        Arguments = arguments,
                        RedirectStandardOutput = true,
                        UseShellExecute = false
                    }
                })
                {
                    if (process.Start())
                    {
                        // Standard output is read to the end before WaitForExit, because waiting
                        // first could block if the child fills the redirected output buffer.
                        string output = process.StandardOutput.ReadToEnd().TrimEnd();
                        process.WaitForExit();
                        return output;
                    }
                }
            }
            catch (Exception e)
            {
                // A failure to start, such as the command not being installed, is logged and
                // turned into an empty result rather than thrown.
                Logger.WriteException(
                    new InvalidOperationException("Could not run \"" + fileName + "\" with arguments: " + arguments, e),
                    ConsoleColor.DarkRed);
            }

            // Also reached when Start returns false, so callers only need to test for an empty
            // string.
            return string.Empty;
        }
    }
}
