/*
 * Describes a version pattern of up to four components and tests versions against it. TryParse
 * splits text into parts and turns each part into a component through ParsePart, where a special
 * token becomes -1. Matches treats -1, and any component left unset, as "any value". A stored
 * component must equal the matching field of a System.Version. The constructors reject values
 * below -1, so -1 is the only negative value that can be stored.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class VersionPattern
    {
        /// <summary>
        /// Always set. The value -1 accepts any major version.
        /// </summary>
        private int major;
        /// <summary>
        /// Null when the pattern has no minor part, and then any minor matches. The value -1 also
        /// matches any minor.
        /// </summary>
        private int? minor;
        private int? build;
        private int? revision;

        public static bool TryParse(string input, out VersionPattern pattern)
        {
            pattern = null;
            // Null or empty input is rejected before Split. Split on non-empty text returns at
            // least one element, so reading the first part below is always in range.
            if (string.IsNullOrEmpty(input))
                return tmless.cilcdv(0) != 0;
            string[] parts = input.Split(new char[] { (char)tmless.cilcdv(6) });
            int count = parts.Length;
            int? majorPart = ParsePart(parts[tmless.cilcdv(0)]);
            if (!majorPart.HasValue)
                return tmless.cilcdv(0) != 0;
            // The count checks decide how many components the pattern receives. Each later part is
            // read only after its check is passed, so short input gives a pattern with trailing
            // components left null.
            if (count <= tmless.cilcdv(2))
            {
                pattern = new VersionPattern(majorPart.Value);
                return tmless.cilcdv(2) != 0;
            }
            int? minorPart = ParsePart(parts[tmless.cilcdv(2)]);
            // A single unparsable part fails the whole parse and leaves pattern null, even when
            // earlier parts were valid.
            if (!minorPart.HasValue)
                return tmless.cilcdv(0) != 0;
            if (count <= tmless.cilcdv(4))
            {
                pattern = new VersionPattern(majorPart.Value, minorPart.Value);
                return tmless.cilcdv(2) != 0;
            }
            int? buildPart = ParsePart(parts[tmless.cilcdv(4)]);
            if (!buildPart.HasValue)
                return tmless.cilcdv(0) != 0;
            if (count <= tmless.cilcdv(5))
            {
                pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value);
                return tmless.cilcdv(2) != 0;
            }
            int? revisionPart = ParsePart(parts[tmless.cilcdv(5)]);
            if (!revisionPart.HasValue)
                return tmless.cilcdv(0) != 0;
            pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value, revisionPart.Value);
            return tmless.cilcdv(2) != 0;
        }

        public bool Matches(string szVersion)
        {
            if (szVersion == null)
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(108142), tmless.cilcdv(1796)));
            Version version;
            // Text that Version.TryParse rejects gets the same result as a version that does not
            // match.
            if (!Version.TryParse(szVersion, out version) || !Matches(version))
                return tmless.cilcdv(0) != 0;
            return tmless.cilcdv(2) != 0;
        }

        /// <summary>
        /// Components are compared from left to right, and the first mismatch ends the check. For
        /// example, a pattern with major 1 and minor -1 matches 1.7.0, because the minor is a
        /// wildcard and the build is unset. A pattern with build 3 fails against "1.2", because
        /// System.Version reports an unspecified build as -1.
        /// </summary>
        public bool Matches(Version version)
        {
            if (version == (Version)null)
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(108036), tmless.cilcdv(1797)));
            if (major != -1 && version.Major != major)
                return tmless.cilcdv(0) != 0;
            if (minor.HasValue && minor.Value != -1 && minor.Value != version.Minor)
                return tmless.cilcdv(0) != 0;
            if (build.HasValue && build.Value != -1 && build.Value != version.Build)
                return tmless.cilcdv(0) != 0;
            if (revision.HasValue && revision.Value != -1 && revision.Value != version.Revision)
                return tmless.cilcdv(0) != 0;
            return tmless.cilcdv(2) != 0;
        }

        /// <summary>
        /// The value -1 is allowed here as the any-value marker. The minor, build and revision
        /// parts stay null.
        /// </summary>
        public VersionPattern(int major)
        {
            if (major < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108082), tmless.cilcdv(1091)));
            this.major = major;
        }

        public VersionPattern(int major, int minor)
        {
            if (major < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108066), tmless.cilcdv(1798)));
            if (minor < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108498), tmless.cilcdv(1799)));
            this.major = major;
            this.minor = new int?(minor);
        }

        public VersionPattern(int major, int minor, int build)
        {
            if (major < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108482), tmless.cilcdv(1800)));
            if (minor < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108530), tmless.cilcdv(1519)));
            if (build < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108514), tmless.cilcdv(1801)));
            this.major = major;
            this.minor = new int?(minor);
            this.build = new int?(build);
        }

        /// <summary>
        /// Every component is checked before any field is written, so a bad argument leaves no
        /// partly built object.
        /// </summary>
        public VersionPattern(int major, int minor, int build, int revision)
        {
            if (major < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108434), tmless.cilcdv(1802)));
            if (minor < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108418), tmless.cilcdv(1803)));
            if (build < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108466), tmless.cilcdv(1804)));
            if (revision < -1)
                throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(108450), tmless.cilcdv(1805)));
            this.major = major;
            this.minor = new int?(minor);
            this.build = new int?(build);
            this.revision = new int?(revision);
        }

        /// <summary>
        /// Returns -1 for the wildcard token, the number for a non-negative integer, and an empty
        /// int? for anything else. Null input fails int.TryParse and so also gives an empty value.
        /// </summary>
        private static int? ParsePart(string input)
        {
            if (input == tmkwoh.acrifb(tmlesr.cilcds(108379), tmless.cilcdv(1806)))
                return new int?(-1);
            int result;
            // Negative numbers are refused, so typed text such as "-1" cannot act as a wildcard.
            // Only the token above can produce -1.
            if (!int.TryParse(input, (NumberStyles)tmless.cilcdv(34), (IFormatProvider)CultureInfo.InvariantCulture, out result) || result < 0)
                return new int?();
            return new int?(result);
        }
    }
}
