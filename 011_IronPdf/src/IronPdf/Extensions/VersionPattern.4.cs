using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed partial class VersionPattern
    {
        /// <summary>
        /// -1 means any major version, and the constructors reject anything lower.
        /// </summary>
        private int major;

        /// <summary>
        /// Minor, build and revision are null when the pattern stops before them and -1 for a
        /// wildcard, and either way they match any value.
        /// </summary>
        private int? minor;

        private int? build;

        private int? revision;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Requires redesign")]
        public static bool TryParse(string text, out VersionPattern pattern)
        {
            pattern = null;
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            // Split keeps empty parts, so "1..2" or a trailing dot yields an empty part that
            // ParsePart rejects. Non-empty text always gives at least parts[0].
            string[] parts = text.Split('.');
            int count = parts.Length;
            int? majorPart = ParsePart(parts[0]);
            if (!majorPart.HasValue)
            {
                return false;
            }
            if (count <= 1)
            {
                pattern = new VersionPattern(majorPart.Value);
                return true;
            }
            int? minorPart = ParsePart(parts[1]);
            if (!minorPart.HasValue)
            {
                return false;
            }
            if (count <= 2)
            {
                pattern = new VersionPattern(majorPart.Value, minorPart.Value);
                return true;
            }
            int? buildPart = ParsePart(parts[2]);
            if (!buildPart.HasValue)
            {
                return false;
            }
            if (count <= 3)
            {
                pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value);
                return true;
            }
            int? revisionPart = ParsePart(parts[3]);
            if (!revisionPart.HasValue)
            {
                return false;
            }
            pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value, revisionPart.Value);
            return true;
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Requires redesign")]
        public bool Matches(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException();
            }
            Version version;
            // Version.TryParse needs at least two components, so text such as "5" returns false
            // here whatever the pattern holds.
            if (Version.TryParse(text, out version))
            {
                return Matches(version);
            }
            return false;
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Requires redesign")]
        public bool Matches(Version version)
        {
            if (version == null)
            {
                throw new ArgumentNullException();
            }
            if (major != -1 && version.Major != major)
            {
                return false;
            }
            if (minor.HasValue && minor.Value != -1 && minor.Value != version.Minor)
            {
                return false;
            }
            // Version reports an omitted build or revision as -1, so a pattern with a concrete
            // build such as 1.2.3 does not match version 1.2.
            if (build.HasValue && build.Value != -1 && build.Value != version.Build)
            {
                return false;
            }
            if (revision.HasValue && revision.Value != -1 && revision.Value != version.Revision)
            {
                return false;
            }
            return true;
        }

        public VersionPattern(int major)
        {
            // -1 is allowed because it is the wildcard value.
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException();
            }
            this.major = major;
        }

        public VersionPattern(int major, int minor)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (minor < -1)
            {
                throw new ArgumentOutOfRangeException();
            }
            this.major = major;
            this.minor = minor;
        }

        public VersionPattern(int major, int minor, int build)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (minor < -1)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (build < -1)
            {
                throw new ArgumentOutOfRangeException();
            }
            this.major = major;
            this.minor = minor;
            this.build = build;
        }

        private static int? ParsePart(string part)
        {
            // Only an exact "*" counts as a wildcard, so " *" falls through and fails to parse.
            if (part == "*")
            {
                return -1;
            }
            int value;
            if (!int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return null;
            }
            // NumberStyles.Integer accepts a leading sign, so "-1" parses and is rejected here.
            // This leaves -1 reachable only through "*".
            if (value < 0)
            {
                return null;
            }
            return value;
        }
    }
}
