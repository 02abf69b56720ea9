/*
 * Represents a version pattern of one to four dotted components, where each component is a
 * non-negative number or a "*" wildcard, and tests real versions against it. TryParse splits the
 * text, parses the components in order through ParseComponent, and picks the constructor that fits
 * how many components were present, so components past that count stay null. A wildcard is stored
 * as Undefined (-1). Match compares a System.Version field by field, skipping components that are
 * null or Undefined, so "1.*" matches 1.0 and 1.9.4 but not 2.0.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class Version
    {
        /// <summary>
        /// Returns false, with version left null, on empty input, on any component that is neither
        /// digits nor "*", and on empty components such as in "1..2" or "1."; text with more than
        /// four components is accepted, and everything after the fourth is ignored.
        /// </summary>
        public static bool TryParse(string input, out Version version)
        {
            // Set default version
            version = null;

            // The input needs to be set
            if (string.IsNullOrEmpty(input))
            {
                return false;
            }

            // Parse the input
            var components = input.Split(new[] { VersionSeparatorChar });
            // count decides how many components are read; Split always returns at least one
            // element, so components[Major] exists.
            var count = components.Length;

            // Try and parse the individual components, each one must be a known value
            var major = ParseComponent(components[Major]);

            if (major == null)
            {
                return false;
            }

            // A single component, e.g. "3", gives a pattern that checks only the major number.
            if (count <= 1)
            {
                version = new Version(major.Value);
                return true;
            }

            var minor = ParseComponent(components[Minor]);

            if (minor == null)
            {
                return false;
            }

            if (count <= 2)
            {
                version = new Version(major.Value, minor.Value);
                return true;
            }

            var build = ParseComponent(components[Build]);

            if (build == null)
            {
                return false;
            }

            if (count <= 3)
            {
                version = new Version(major.Value, minor.Value, build.Value);
                return true;
            }

            var revision = ParseComponent(components[Revision]);

            if (revision == null)
            {
                return false;
            }

            // Reached for four or more components; e.g. "1.2.*.*.9" yields 1, 2, -1, -1, and the
            // fifth part is never looked at.
            version = new Version(major.Value, minor.Value, build.Value, revision.Value);
            return true;
        }

        /// <summary>
        /// Parses a version string and checks whether it matches this version pattern.
        /// </summary>
        /// <param name="version"></param>
        /// <returns>True if the parsed version matches, false otherwise.</returns>
        public bool Match(string version)
        {
            // Need a version to match to
            if (version == null)
            {
                throw new ArgumentNullException(nameof(version));
            }

            // System.Version.TryParse needs at least a major and a minor, so "5" or "1.x" makes
            // this return false rather than throw; only null input throws.
            if (System.Version.TryParse(version, out var parsed))
            {
                return Match(parsed);
            }

            return false;
        }

        /// <summary>
        /// Checks whether a version matches this version pattern, wildcard components match any value.
        /// </summary>
        /// <param name="version"></param>
        /// <returns>True if the version matches, false otherwise.</returns>
        public bool Match(System.Version version)
        {
            // Need a version to match to
            if (version == null)
            {
                throw new ArgumentNullException(nameof(version));
            }

            // Compare in order
            if (_major != Undefined)
            {
                if (_major != version.Major)
                {
                    return false;
                }
            }

            if (_minor != null)
            {
                if ((_minor.Value != Undefined) && (_minor.Value != version.Minor))
                {
                    return false;
                }
            }

            // System.Version reports an absent build or revision as -1, so the pattern "1.2.3"
            // rejects "1.2", while "1.2.*" accepts it because its build is Undefined.
            if (_build != null)
            {
                if ((_build.Value != Undefined) && (_build.Value != version.Build))
                {
                    return false;
                }
            }

            if (_revision != null)
            {
                if ((_revision.Value != Undefined) && (_revision.Value != version.Revision))
                {
                    return false;
                }
            }

            // Can match
            return true;
        }

        /// <summary>
        /// Each constructor accepts -1 as the wildcard value and rejects anything lower; components
        /// a constructor does not take stay null and are not compared by Match.
        /// </summary>
        public Version(int major)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(major));
            }

            _major = major;
        }

        public Version(int major, int minor)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(major));
            }

            if (minor < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(minor));
            }

            _major = major;
            _minor = minor;
        }

        public Version(int major, int minor, int build)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(major));
            }

            if (minor < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(minor));
            }

            if (build < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(build));
            }

            _major = major;
            _minor = minor;
            _build = build;
        }

        public Version(int major, int minor, int build, int revision)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(major));
            }

            if (minor < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(minor));
            }

            if (build < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(build));
            }

            if (revision < -1)
            {
                throw new ArgumentOutOfRangeException(nameof(revision));
            }

            _major = major;
            _minor = minor;
            _build = build;
            _revision = revision;
        }

        // Assist in parsing the version
        private static int? ParseComponent(string input)
        {
            // A wildcard matches any value
            if (input == WildcardComponent)
            {
                // The wildcard is checked before number parsing, so "*" becomes Undefined instead
                // of a parse failure.
                return Undefined;
            }

            // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " 7" and
            // "+7" parse as 7, while values too large for int fail and return null.
            if (string.IsNullOrEmpty(input) == false)
            {
                // Parse and return the data
                if (int.TryParse(input, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var result))
                {
                    // Negative values are not valid
                    if (result < 0)
                    {
                        // Rejecting negatives here keeps an explicit "-1" in the text from being
                        // stored as the wildcard value.
                        return null;
                    }

                    return result;
                }

                // Did not parse value
                return null;
            }

            // Treat as undefined
            return null;
        }

        // Holds major, minor, build, revision as components
        private const int Major = 0;
        /// <summary>
        /// Major to Revision are indices into the array produced by splitting on
        /// VersionSeparatorChar.
        /// </summary>
        private const int Minor = 1;
        private const int Build = 2;
        private const int Revision = 3;

        // Various constants
        private const char VersionSeparatorChar = '.';
        private const string WildcardComponent = "*";
        /// <summary>
        /// Undefined is both the stored wildcard value and the lower bound in the constructors'
        /// range checks.
        /// </summary>
        private const int Undefined = -1;

        // Main member variables
        private readonly int _major;
        /// <summary>
        /// A null minor, build or revision means the pattern stopped before that component; _major
        /// is always set, so it is not nullable.
        /// </summary>
        private readonly int? _minor;
        private readonly int? _build;
        private readonly int? _revision;
    }
}
