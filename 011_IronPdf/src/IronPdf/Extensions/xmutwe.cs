/*
 * Describes an operating system by an id, a display name, a version and a release name. A missing
 * release name is stored as an empty string, so txlrml never returns null. The static factories
 * fwabxf, fwabxg and fwabxh each find a version, build the instance and look up a release name,
 * and they return null when no version can be found. The Linux version comes from an external
 * command whose standard output is parsed as a Version, with fwabxm as the fallback. RunCommand
 * turns every launch failure into an empty string, so callers only need to check for emptiness.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Operating system
    /// </summary>
    internal partial class xmutwe
    {
        private readonly string _name;
        private readonly string _id;
        private readonly Version _version;
        private readonly string _releaseName;

        public xmutwe(string id, string name, Version version, string releaseName = null)
        {
            _name = name;
            _id = id;
            _version = version;
            // Normalizes a null release name to empty; the OSX factory depends on this, because
            // GetOsxReleaseName always returns null.
            _releaseName = releaseName ?? string.Empty;
        }

        /// <summary>
        /// OS Name
        /// </summary>
        public string Name => _name;

        public string txlrmj => _id;

        public Version txlrmk => _version;

        public string txlrml => _releaseName;

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string representation of the object.</returns>
        public override string ToString()
        {
            return string.Format(xmuzql.dmgoay("", 63327), xmuzql.dmgoay("", 58790), Name, xmuzql.dmgoay("", 58388), this.txlrmj, xmuzql.dmgoay("", 63712), this.txlrmk, xmuzql.dmgoay("", 57715), this.txlrml);
        }

        /// <summary>
        /// Returns current Operating System
        /// </summary>
        /// <returns>OS Instance</returns>
        public static xmutwe fwabxf()
        {
            // When fwabxj reports failure no instance is built; otherwise the id is the
            // lower-cased name and the display name keeps its original casing.
            if (!fwabxj(out var osFirstName, out var version))
            {
                return null;
            }

            return new xmutwe(osFirstName.ToLowerInvariant(), osFirstName, version, GetReleaseName(osFirstName, version));
        }

        /// <summary>
        /// Returns current Linux OS
        /// </summary>
        /// <returns>OS Instance</returns>
        public static xmutwe fwabxg()
        {
            var version = GetLinuxVersion();
            if (version != null)
            {
                return new xmutwe(xmuzql.dmgoay("", 61146), xmuzql.dmgoay("", 61439), version, GetLinuxReleaseName(version));
            }

            return null;
        }

        /// <summary>
        /// Returns current OSX OS
        /// </summary>
        /// <returns>OS Instance</returns>
        public static xmutwe fwabxh()
        {
            var version = GetEnvironmentVersion();
            if (version != null)
            {
                return new xmutwe(xmuzql.dmgoay("", 62040), xmuzql.dmgoay("", 62135), version, GetOsxReleaseName(version));
            }

            return null;
        }

        private static Version GetEnvironmentVersion()
        {
#pragma warning disable 618
            return Environment.OSVersion.Version;
#pragma warning restore 618
        }

        private static string GetReleaseName(string osName, Version version)
        {
            var lowerName = osName.ToLowerInvariant();
            // The name is lower-cased first, so the comparison ignores the casing that fwabxj
            // produced.
            if (lowerName == xmuzql.dmgoay("", 60175))
            {
                // The switch uses the major version minus xmuzqi.dmgoao(5), so only offsets 0, 1
                // and 2 get a name and any other major version gives null.
                switch (version.Major - xmuzqi.dmgoao(5))
                {
                    case 2:
                        return xmuzql.dmgoay("", 57837);
                    case 1:
                        return xmuzql.dmgoay("", 59589);
                    case 0:
                        return xmuzql.dmgoay("", 57839);
                    default:
                        return null;
                }
            }

            if (lowerName == xmuzql.dmgoay("", 59212))
            {
                // This works the same way with offset xmuzqi.dmgoao(35); only offsets 0, 2 and 4
                // are named, and odd offsets fall through to null.
                switch (version.Major - xmuzqi.dmgoao(35))
                {
                    case 0:
                        return xmuzql.dmgoay("", 60978);
                    case 2:
                        return xmuzql.dmgoay("", 58794);
                    case 4:
                        return xmuzql.dmgoay("", 60349);
                    default:
                        return null;
                }
            }

            return null;
        }

        private static Version GetLinuxVersion()
        {
            // The || short-circuits, so fwabxm runs only when the command gives no parsable
            // version; if both fail, the result is null and fwabxg returns null.
            if (TryGetCommandVersion(out var version)||fwabxm(out version))
            {
                return version;
            }

            return null;
        }

        private static bool TryGetCommandVersion(out Version version)
        {
            version = null;
            var output = RunCommand(xmuzql.dmgoay("", 62143), xmuzql.dmgoay("", 61287));
            // An empty output covers a failed launch as well, because RunCommand returns
            // string.Empty in that case.
            if (!string.IsNullOrEmpty(output))
            {
                // Version.TryParse needs two to four dot-separated numeric parts; for example
                // "22.04" parses to Major 22 and Minor 4, while a single number or any extra text
                // makes this return false.
                return Version.TryParse(output, out version);
            }

            return false;
        }

        private static string GetLinuxReleaseName(Version version)
        {
            // Only one major version, xmuzqi.dmgoao(15), is mapped per minor version, 0 through
            // 15; a minor outside that range gives null.
            if (version.Major == xmuzqi.dmgoao(15))
            {
                switch (version.Minor)
                {
                    case 15:
                        return xmuzql.dmgoay("", 62747);
                    case 14:
                        return xmuzql.dmgoay("", 60775);
                    case 13:
                        return xmuzql.dmgoay("", 62078);
                    case 12:
                        return xmuzql.dmgoay("", 57877);
                    case 11:
                        return xmuzql.dmgoay("", 62056);
                    case 10:
                        return xmuzql.dmgoay("", 57837);
                    case 9:
                        return xmuzql.dmgoay("", 58900);
                    case 8:
                        return xmuzql.dmgoay("", 62546);
                    case 7:
                        return xmuzql.dmgoay("", 61852);
                    case 6:
                        return xmuzql.dmgoay("", 59212);
                    case 5:
                        return xmuzql.dmgoay("", 59135);
                    case 4:
                        return xmuzql.dmgoay("", 59384);
                    case 3:
                        return xmuzql.dmgoay("", 60405);
                    case 2:
                        return xmuzql.dmgoay("", 59758);
                    case 1:
                        return xmuzql.dmgoay("", 58797);
                    case 0:
                        return xmuzql.dmgoay("", 62140);
                    default:
                        return null;
                }
            }

            // The other recognised major version, xmuzqi.dmgoao(59), gets one name whatever its
            // minor version.
            if (version.Major == xmuzqi.dmgoao(59))
            {
                return xmuzql.dmgoay("", 62531);
            }

            return null;
        }

        private static string GetOsxReleaseName(Version version)
        {
            // Always null, so fwabxh produces an instance whose txlrml is empty.
            return null;
        }

        private static string Capitalize(string text)
        {
            // Upper-cases the first character and lower-cases the rest, so "hELLO" becomes
            // "Hello"; an empty string comes back empty.
            return text.Length > 0 ? char.ToUpperInvariant(text[0]) + text.Substring(1).ToLowerInvariant() : text.ToUpperInvariant();
        }

        private static string RunCommand(string fileName, string arguments)
        {
            try
            {
                using (var process = new Process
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
                    // When Start returns false, execution leaves the using block and the method
                    // returns string.Empty.
                    if (process.Start())
                    {
                        // Standard output is read to the end before WaitForExit, so a full output
                        // pipe cannot block the child while this thread waits; TrimEnd strips the
                        // trailing newline that would make Version.TryParse fail.
                        var output = process.StandardOutput.ReadToEnd().TrimEnd();
                        process.WaitForExit();
                        return output;
                    }
                }
            }
            catch (Exception e)
            {
                // Launch errors, such as a missing executable, are wrapped with the file name and
                // arguments and passed to xmuxlr.etqdqi instead of being rethrown.
                xmuxlr.etqdqi(new InvalidOperationException(xmuzql.dmgoay("", 62544) + fileName + xmuzql.dmgoay("", 62715) + arguments, e), ConsoleColor.DarkRed);
            }

            return string.Empty;
        }
    }
}
