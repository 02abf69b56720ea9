using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class VersionPattern
    {
        /// <summary>
        /// major is always set. minor, build and revision stay null when the pattern had fewer
        /// parts, and Matches treats null like the wildcard.
        /// </summary>
        private int major;
        private int? minor;
        private int? build;
        private int? revision;

        /// <summary>
        /// Parts after the fourth are never read, so 1.2.3.4.5 succeeds as 1.2.3.4. Any part that
        /// ParsePart rejects makes the whole parse return false, with pattern left null.
        /// </summary>
        public static bool TryParse(string text, out VersionPattern pattern)
        {
            pattern = null;

            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            var parts = text.Split('.');

            var majorPart = ParsePart(parts[0]);

            if (majorPart == null)
            {
                return false;
            }

            if (parts.Length <= 1)
            {
                pattern = new VersionPattern(majorPart.Value);
                return true;
            }

            var minorPart = ParsePart(parts[1]);

            if (minorPart == null)
            {
                return false;
            }

            if (parts.Length <= 2)
            {
                pattern = new VersionPattern(majorPart.Value, minorPart.Value);
                return true;
            }

            var buildPart = ParsePart(parts[2]);

            if (buildPart == null)
            {
                return false;
            }

            if (parts.Length <= 3)
            {
                pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value);
                return true;
            }

            var revisionPart = ParsePart(parts[3]);

            if (revisionPart == null)
            {
                return false;
            }

            pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value, revisionPart.Value);
            return true;
        }

        public bool Matches(string version)
        {
            if (version == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi("바迥҉₫㒉⑖卦娬ᠪ鑙", 1812));
            }

            // Version.TryParse needs at least major and minor, so a one-part string such as 7
            // returns false here, even against a pattern of just 7.
            if (Version.TryParse(version, out Version parsed))
            {
                return this.Matches(parsed);
            }
            else
            {
                return false;
            }
        }

        public bool Matches(Version version)
        {
            if (version == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi("바迥҉₫㒉⑖卦娬ᠪ鑙", 1813));
            }

            // A major of -1 comes only from the wildcard token and skips this check.
            if (major != -1)
            {
                if (version.Major != major)
                {
                    return false;
                }
            }

            if (minor.HasValue)
            {
                if (minor.Value != -1)
                {
                    if (minor.Value != version.Minor)
                    {
                        return false;
                    }
                }
            }

            // A System.Version built from two parts reports Build and Revision as -1, so a pattern
            // of 1.2.0 fails against 1.2 because 0 differs from -1.
            if (build.HasValue)
            {
                if (build.Value != -1)
                {
                    if (build.Value != version.Build)
                    {
                        return false;
                    }
                }
            }

            if (revision.HasValue)
            {
                if (revision.Value != -1)
                {
                    if (revision.Value != version.Revision)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Each constructor accepts -1 as the wildcard and rejects anything lower with
        /// ArgumentOutOfRangeException.
        /// </summary>
        public VersionPattern(int major)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1106));
            }

            this.major = major;
        }

        public VersionPattern(int major, int minor)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1814));
            }

            if (minor < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1815));
            }

            this.major = major;
            this.minor = minor;
        }

        public VersionPattern(int major, int minor, int build)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1816));
            }

            if (minor < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1535));
            }

            if (build < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1817));
            }

            this.major = major;
            this.minor = minor;
            this.build = build;
        }

        public VersionPattern(int major, int minor, int build, int revision)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1818));
            }

            if (minor < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1819));
            }

            if (build < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1820));
            }

            if (revision < -1)
            {
                throw new ArgumentOutOfRangeException(dquqez.aijqhi("튙釦酓䅣㩒醝爐Ự艐", 1821));
            }

            this.major = major;
            this.minor = minor;
            this.build = build;
            this.revision = revision;
        }

        private static int? ParsePart(string part)
        {
            if (part == dquqez.aijqhi("튜釥醧䅋㩑銽燽欵", 1822))
            {
                return -1;
            }

            // Only a leading sign is allowed, so +3 parses as 3, while whitespace, thousands
            // separators and -2 all yield null. Even -1 written as digits is rejected here, so a
            // part becomes -1 only through the wildcard token above.
            if (int.TryParse(part, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int value))
            {
                if (value >= 0)
                {
                    return value;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
