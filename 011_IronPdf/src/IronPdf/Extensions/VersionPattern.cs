/*
 * Parses dotted version text, where each part is a non-negative integer or "*", into a major part
 * plus optional minor, build and revision. A wildcard is stored as -1, and parts the text omits
 * stay null. IsMatch then compares a System.Version part by part, and treats -1 and null alike as
 * matching any value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed partial class VersionPattern
    {
        #region Fields

        /// <summary>
        /// Either -1 for a wildcard or a non-negative number, because the constructors reject
        /// anything below -1.
        /// </summary>
        private int _major;

        /// <summary>
        /// Null when the pattern stopped before this part, so any minor value matches.
        /// </summary>
        private int? _minor;

        private int? _build;

        private int? _revision;
        #endregion

        #region Matching

        /// <summary>
        /// Parses a dotted version pattern whose components may be wildcards
        /// </summary>
        public static bool TryParse(string text, out VersionPattern pattern)
        {
            bool hasText = !string.IsNullOrEmpty(text);
            pattern = null;

            if (!hasText)
                return false;

            #region Split version into its numeric components

            // StringSplitOptions.None keeps empty entries, so "1..2" yields an empty part that
            // ParseComponent rejects. Parts after the fourth are never read.
            string[] digits = text.Split(new []{'.'}, StringSplitOptions.None);
            int count = digits.Length;

            // Text is non-empty here, so Split returns at least one element.
            int? major = ParseComponent(digits[0]);
            if (major == null)
                return false;

            // A later part is parsed only after every earlier one is valid. For example, "1.*.3"
            // gives major 1, minor -1, build 3 and a null revision.
            bool atLeastTwoNumbers = count > 1;
            if (atLeastTwoNumbers)
            {
                int? minor = ParseComponent(digits[1]);
                if (minor == null)
                    return false;

                bool atLeastThreeNumbers = count > 2;
                if (atLeastThreeNumbers)
                {
                    int? build = ParseComponent(digits[2]);
                    if (build == null)
                        return false;

                    bool atLeastFourNumbers = count > 3;
                    if (atLeastFourNumbers)
                    {
                        int? revision = ParseComponent(digits[3]);
                        if (revision == null)
                            return false;

                        pattern = new VersionPattern(major.Value, minor.Value, build.Value, revision.Value);
                        return true;
                    }

                    pattern = new VersionPattern(major.Value, minor.Value, build.Value);
                    return true;
                }

                pattern = new VersionPattern(major.Value, minor.Value);
                return true;
            }
            #endregion

            pattern = new VersionPattern(major.Value);
            return true;
        }

        public bool IsMatch(string versionText)
        {
            bool isNull = versionText == null;
            if (isNull) throw new ArgumentNullException(nameof(versionText));
            // Unparsable text returns false instead of throwing. Version.TryParse needs at least
            // major.minor, so "7" alone yields false.
            bool parsed = Version.TryParse(versionText, out var version);
            var result = !parsed ? false : IsMatch(version);
            return result;
        }

        /// <summary>
        /// Checks whether a version matches this pattern
        /// </summary>
        /// <param name="version">The version to compare against</param>
        /// <exception cref="ArgumentNullException">argument is null reference</exception>
        public bool IsMatch(System.Version version)
        {
            #region Argument checks

            bool isNull = version == null;

            if (isNull)
                throw new ArgumentNullException(nameof(version));

            #endregion

            // Example: pattern "1.*" against 1.5.0 passes major (1 == 1), skips minor as a
            // wildcard and skips build and revision as null, so the result is true.
            bool majorMismatch = _major != -1 && version.Major != _major;
            if (majorMismatch)
                return false;

            bool minorMismatch = _minor.HasValue && _minor.Value != -1 && _minor.Value != version.Minor;
            if (minorMismatch)
                return false;

            bool buildMismatch = _build.HasValue && _build.Value != -1 && _build.Value != version.Build;
            if (buildMismatch)
                return false;

            // Version.Revision is -1 when the version text has only three parts. A pattern
            // revision of 0 therefore fails against "1.2.3".
            bool revisionMismatch = _revision.HasValue && _revision.Value != -1 && _revision.Value != version.Revision;
            if (revisionMismatch)
                return false;

            return true;
        }
        #endregion

        #region Constructors

        public VersionPattern(int major)
        {
            // -1 is allowed because it encodes the "*" wildcard.
            bool value2 = major < -1;
            if (value2)
                throw new ArgumentOutOfRangeException(nameof(major));

            _major = major;
        }

        public VersionPattern(int major, int minor)
        {
            bool value4 = major < -1;
            if (value4)
                throw new ArgumentOutOfRangeException(nameof(major));
            bool value5 = minor < -1;
            if (value5)
                throw new ArgumentOutOfRangeException(nameof(minor));

            _major = major;
            // Build and revision stay null, so they match anything.
            _minor = new int?(minor);
        }
        #endregion

        private static int? ParseComponent(string component)
        {
            if (component == "*")
                return new int?(-1);

            // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " +5"
            // parses as 5.
            bool validInt = Int32.TryParse(component, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number);
            // On a failed parse, number is 0, so this check rejects only validly parsed negatives
            // such as "-2".
            bool isNegative = number < 0;

            if (!validInt || isNegative) return null;

            return new int?(number);
        }
    }
}
