/*
 * Describes the operating system a deployment runs on by name, platform, version and runtime
 * identifier. A context can come from three sources. FromReleaseFile parses a release file.
 * FromCommandVersion runs an external command and falls back to tfykpx. FromEnvironment reads
 * Environment.OSVersion. Each factory returns null when it finds no version. The version is then
 * mapped to a runtime identifier through fixed tables. Instances do not change after construction.
 */
using System;
using SystemEnvironment = System.Environment;
using Version = System.Version;

namespace IronPdf.Extensions
{
    internal partial class DeploymentExecutionContext
    {
        private readonly string name;
        private readonly string platform;
        private readonly Version operatingSystemVersion;
        private readonly string runtimeIdentifier;

        public DeploymentExecutionContext(string platform, string name, Version operatingSystemVersion, string runtimeIdentifier = null)
        {
            this.name = name;
            this.platform = platform;
            this.operatingSystemVersion = operatingSystemVersion;
            // Every identifier lookup below can return null, so mapping null to an empty string
            // keeps RuntimeIdentifier non-null.
            this.runtimeIdentifier = runtimeIdentifier ?? string.Empty;
        }

        public string Name => this.name;

        public string Platform => this.platform;

        public Version OperatingSystemVersion => this.operatingSystemVersion;

        public string RuntimeIdentifier => this.runtimeIdentifier;

        public override string ToString()
        {
            // Pairs four label strings with the four property values in a single format string.
            return string.Format(dquyji.rdaihe(1412), (object) dquyji.rdaihe(1503), (object) this.Name, (object) dquyji.rdaihe(1488), (object) this.Platform, (object) dquyji.rdaihe(1487), (object) this.OperatingSystemVersion, (object) dquyji.rdaihe(1479), (object) this.RuntimeIdentifier);
        }

        /// <summary>
        /// The parsed id is used twice: lowercased as the platform, and in its capitalized form
        /// from TryReadReleaseFile as the name.
        /// </summary>
        public static DeploymentExecutionContext FromReleaseFile() => DeploymentExecutionContext.TryReadReleaseFile(out string id, out Version version) ? new DeploymentExecutionContext(id.ToLowerInvariant(), id, version, DeploymentExecutionContext.GetReleaseRuntimeIdentifier(id, version)) : (DeploymentExecutionContext) null;

        public static DeploymentExecutionContext FromCommandVersion()
        {
            Version version = DeploymentExecutionContext.GetCommandVersion();
            // A version with no table entry still yields a context, only with an empty runtime
            // identifier.
            return version != (Version) null ? new DeploymentExecutionContext(dquyji.rdaihe(1523), dquyji.rdaihe(1527), version, DeploymentExecutionContext.GetCommandRuntimeIdentifier(version)) : (DeploymentExecutionContext) null;
        }

        public static DeploymentExecutionContext FromEnvironment()
        {
            Version version = DeploymentExecutionContext.GetEnvironmentVersion();
            return version != (Version) null ? new DeploymentExecutionContext(dquyji.rdaihe(1513), dquyji.rdaihe(1517), version, DeploymentExecutionContext.GetEnvironmentRuntimeIdentifier(version)) : (DeploymentExecutionContext) null;
        }

        private static Version GetEnvironmentVersion() => SystemEnvironment.OSVersion.Version;

        /// <summary>
        /// Takes only the first line matching each of two prefixes. If the file does not exist, it
        /// returns false without reading anything.
        /// </summary>
        private static bool TryReadReleaseFile(out string id, out Version version)
        {
            id = (string) null;
            version = (Version) null;
            string path = dquyji.rdaihe(1509);
            if (!System.IO.File.Exists(path))
                return false;
            string idValue = (string) null;
            string versionValue = (string) null;
            foreach (string line in System.IO.File.ReadAllLines(path))
            {
                if (idValue == null && line.StartsWith(dquyji.rdaihe(1557), StringComparison.OrdinalIgnoreCase))
                {
                    // Drops the first three characters, strips surrounding single or double
                    // quotes, removes every occurrence of another string, then capitalizes.
                    string rawId = line.Substring(3);
                    char[] trimChars = {'"', '\''};
                    idValue = rawId.Trim(trimChars).Replace(dquyji.rdaihe(1545), string.Empty);
                    idValue = DeploymentExecutionContext.Capitalize(idValue);
                }
                if (versionValue == null && line.StartsWith(dquyji.rdaihe(1551), StringComparison.OrdinalIgnoreCase))
                {
                    // Same clean-up as the id, applied after dropping the first eleven characters.
                    string rawVersion = line.Substring(11);
                    char[] trimChars = {'"', '\''};
                    versionValue = rawVersion.Trim(trimChars).Replace(dquyji.rdaihe(1545), string.Empty);
                }
                if (idValue != null && versionValue != null)
                {
                    // Once both values are found, an empty one falls back to a default. A version
                    // lacking a given substring gets a suffix appended before parsing.
                    id = string.IsNullOrEmpty(idValue) ? dquyji.rdaihe(1595) : idValue;
                    versionValue = string.IsNullOrEmpty(versionValue) ? dquyji.rdaihe(1587) : versionValue;
                    if (versionValue.IndexOf(dquyji.rdaihe(1591), StringComparison.OrdinalIgnoreCase) < 0)
                        versionValue += dquyji.rdaihe(1589);
                    // A failed parse does not return. Later lines are still scanned, and the
                    // method returns false if no attempt parses.
                    if (Version.TryParse(versionValue, out version))
                        return true;
                }
            }
            return false;
        }

        private static string GetReleaseRuntimeIdentifier(string id, Version version)
        {
            string lowerId = id.ToLowerInvariant();
            if (lowerId == dquyji.rdaihe(1576))
            {
                // Subtracting 8 maps majors 8, 9 and 10 to cases 0 to 2; for example, major 9
                // gives case 1. Any other major gives null.
                switch (version.Major - 8)
                {
                    case 0:
                        return dquyji.rdaihe(1621);
                    case 1:
                        return dquyji.rdaihe(1629);
                    case 2:
                        return dquyji.rdaihe(1626);
                    default:
                        return (string) null;
                }
            }
            if (lowerId == dquyji.rdaihe(1571))
            {
                // Only offsets 0, 2 and 4 above the dquyjj.rdaihh(35) base match; odd offsets and
                // anything beyond give null.
                switch (version.Major - dquyjj.rdaihh(35))
                {
                    case 0:
                        return dquyji.rdaihe(1612);
                    case 2:
                        return dquyji.rdaihe(1607);
                    case 4:
                        return dquyji.rdaihe(1662);
                    default:
                        return (string) null;
                }
            }
            return (string) null;
        }

        private static Version GetCommandVersion()
        {
            Version version;
            // Calls tfykpx only when the command attempt fails, and returns null if both fail.
            return DeploymentExecutionContext.TryGetVersionFromCommand(out version) || DeploymentExecutionContext.tfykpx(out version) ? version : (Version) null;
        }

        private static bool TryGetVersionFromCommand(out Version version)
        {
            version = (Version) null;
            string output = DeploymentExecutionContext.RunCommand(dquyji.rdaihe(1707), dquyji.rdaihe(1699));
            // Empty output, as RunCommand returns on any failure, fails without parsing. Otherwise
            // the whole trimmed output must parse as a Version, such as "1.2.3".
            return !string.IsNullOrEmpty(output) && Version.TryParse(output, out version);
        }

        private static string GetCommandRuntimeIdentifier(Version version)
        {
            // Major 10 is chosen by minor, covering 0 through 15. Major 11 maps every minor to one
            // identifier. Cases such as 10.16 or 12.0 give null.
            if (version.Major == 10)
            {
                switch (version.Minor)
                {
                    case 0:
                        return dquyji.rdaihe(1877);
                    case 1:
                        return dquyji.rdaihe(1872);
                    case 2:
                        return dquyji.rdaihe(1881);
                    case 3:
                        return dquyji.rdaihe(1825);
                    case 4:
                        return dquyji.rdaihe(1839);
                    case 5:
                        return dquyji.rdaihe(1847);
                    case 6:
                        return dquyji.rdaihe(1851);
                    case 7:
                        return dquyji.rdaihe(1798);
                    case 8:
                        return dquyji.rdaihe(1813);
                    case 9:
                        return dquyji.rdaihe(1823);
                    case 10:
                        return dquyji.rdaihe(1766);
                    case 11:
                        return dquyji.rdaihe(1768);
                    case 12:
                        return dquyji.rdaihe(1777);
                    case 13:
                        return dquyji.rdaihe(1786);
                    case 14:
                        return dquyji.rdaihe(1731);
                    case 15:
                        return dquyji.rdaihe(1738);
                    default:
                        return (string) null;
                }
            }
            else if (version.Major == 11)
            {
                return dquyji.rdaihe(1747);
            }
            return (string) null;
        }

        /// <summary>
        /// Always null, so contexts from FromEnvironment carry an empty RuntimeIdentifier.
        /// </summary>
        private static string GetEnvironmentRuntimeIdentifier(Version version) => (string) null;

        private static string Capitalize(string value)
        {
            // Example: "fOO" becomes "Foo". An empty string comes back unchanged.
            if (value.Length > 0)
                return char.ToUpperInvariant(value[0]).ToString() + value.Substring(1).ToLowerInvariant();
            return value.ToUpperInvariant();
        }

        private static string RunCommand(string fileName, string arguments)
        {
            try
            {
                // UseShellExecute must be false for standard output redirection to work.
                using (System.Diagnostics.Process process = new System.Diagnostics.Process()
                {
                    StartInfo = {
              FileName = fileName,
              Arguments = arguments,
              RedirectStandardOutput = true,
              UseShellExecute = false
            }
                })
                {
                    if (process.Start())
                    {
                        // Output is read only after the process exits. TrimEnd with an empty array
                        // removes trailing whitespace, such as a final newline.
                        process.WaitForExit();
                        return process.StandardOutput.ReadToEnd().TrimEnd(Array.Empty<char>());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged, wrapped with the file name and arguments, then falls
                // through to an empty string, as when Start returns false.
                dqutcj.pbsqlj(new InvalidOperationException(dquyji.rdaihe(1869) + fileName + dquyji.rdaihe(1945) + arguments, ex), ConsoleColor.DarkRed);
            }
            return string.Empty;
        }
    }
}
