using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a version specification whose parts may be wildcards.
    /// </summary>
    internal sealed partial class VersionSpec
    {
        /// <summary>
        /// A value of -1 marks a wildcard that matches any major version.
        /// </summary>
        private int major;
        /// <summary>
        /// Null means the part was not given; like -1, it matches any value.
        /// </summary>
        private int? minor;
        private int? build;
        private int? revision;

        /// <summary>
        /// Tries to parse a version specification from its string representation.
        /// </summary>
        public static bool TryParse(string text, out VersionSpec result)
        {
            result = null;
            if (string.IsNullOrEmpty(text))
                return false;

            // Parts are separated by '.'; any parts after the fourth are ignored.
            var parts = text.Split('.');
            var count = parts.Length;

            // There is always at least one element, because Split on a non-empty string never
            // returns an empty array.
            var x = ParsePart(parts[0]);

            if (x == null)
                return false;

            if (count == 1)
            {
                // Only the major part is set, so minor, build and revision all match anything.
                result = new VersionSpec(x.Value);
                return true;
            }

            var y = ParsePart(parts[1]);
            if (y == null)
                return false;

            if (count == 2)
            {
                result = new VersionSpec(x.Value, y.Value);
                return true;
            }

            var z = ParsePart(parts[2]);
            if (z is null)
                return false;

            if (count == 3)
            {
                result = new VersionSpec(x.Value, y.Value, z.Value);
                return true;
            }

            var w = ParsePart(parts[3]);

            if (w is null)
                return false;

            result = new VersionSpec(x.Value, y.Value, z.Value, w.Value);
            return true;
        }

        /// <summary>
        /// Determines whether the specified version info fit the current specification.
        /// </summary>
        /// <returns><see langword="true"/> if the specified value is valid; otherwise, <see langword="false"/>.</returns>
        /// <param name="version">The <see cref="String"/> to validate.</param>
        /// <exception cref="ArgumentNullException"><paramref name="version"/> is <see langword="null"/>.</exception>
        public bool IsMatch(string version)
        {
            if (version is null)
                throw new ArgumentNullException(nameof(version));

            // Text that System.Version cannot parse is reported as no match rather than thrown.
            return Version.TryParse(version, out var v) && this.IsMatch(v);
        }

        /// <summary>
        /// Determines whether the specified version info fit the current specification.
        /// </summary>
        /// <param name="version">The version info to validate.</param>
        /// <exception cref="ArgumentNullException"><paramref name="version"/> is <see langword="null"/>.</exception>
        public bool IsMatch(Version version)
        {
            if (version == null)
                throw new ArgumentNullException(nameof(version));

            // Each part is compared only when it is set and is not the -1 wildcard, so one
            // differing part rejects the version.
            if (this.major != -1 && version.Major != this.major)
                return false;

            if (this.minor.HasValue && this.minor.Value != -1)
            {
                if (this.minor.Value != version.Minor)
                    return false;
            }

            if (this.build.HasValue && this.build.Value != -1)
            {
                if (this.build.Value != version.Build)
                    return false;
            }

            if (this.revision.HasValue && this.revision.Value != -1)
            {
                if (this.revision.Value != version.Revision)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionSpec"/> class.
        /// </summary>
        /// <param name="major">The major version ('x' in 'x.0.0.0').</param>
        public VersionSpec(int major)
        {
            // -1 is allowed here as the wildcard value; anything lower is rejected.
            if (major < -1)
                throw new ArgumentOutOfRangeException(nameof(major));
            this.major = major;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionSpec"/> class.
        /// </summary>
        /// <param name="major">The major version ('x' in 'x.0.0.0').</param>
        /// <param name="minor">The minor version ('x' in '1.x.0.0').</param>
        public VersionSpec(int major, int minor)
        {
            if (major < -1)
                throw new ArgumentOutOfRangeException(nameof(major));
            if (minor < -1)
                throw new ArgumentOutOfRangeException(nameof(minor));

            this.major = major;
            this.minor = minor;
        }

        /// <summary>Converts one part of a version specification to its number; "*" gives -1.</summary>
        /// <param name="part">The value to be converted.</param>
        private static int? ParsePart(string part)
        {
            // "*" must match exactly, with no surrounding spaces, whereas numbers may have leading
            // or trailing white space.
            if (part == "*")
                return -1;
            if (!int.TryParse(part, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out var i))
                return null;
            // Negative numbers are refused so that -1 can only come from "*" and stays reserved
            // for the wildcard.
            if (i < 0)
                return null;
            return i;
        }
    }
}
