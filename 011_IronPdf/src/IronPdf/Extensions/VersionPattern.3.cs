/*
 * Describes a version pattern of one to four numeric parts in which -1 stands for any value, and
 * tests concrete versions against it. TryParse turns dotted text into a pattern through
 * ParseComponent, stopping at the first part it cannot read. Matches compares a System.Version
 * part by part, skipping parts the pattern leaves unset or sets to -1. The constructors shown
 * reject values below -1, so -1 is the only negative they accept.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed partial class VersionPattern
    {
        private int major;

        /// <summary>
        /// A null minor, build or revision means the pattern ends before that part, which Matches
        /// treats the same as -1.
        /// </summary>
        private int? minor;

        private int? build;

        private int? revision;

        // Constructors

        public static bool TryParse(string text, out VersionPattern pattern)
        {
            pattern = null;

            if(string.IsNullOrEmpty(text))
            {
                return false;
            }

            // Parts are parsed in order, and each must succeed before the next is read; only the
            // first four parts are examined. For example, "4.1" gives count 2 and pattern (4, 1),
            // while "4.a" fails at the minor part and returns false.
            string[] numbersAsStrings = text.Split('.');
            int      count            = numbersAsStrings.Length;
            int?     majorPart        = ParseComponent(numbersAsStrings[0]);

            if(!majorPart.HasValue)
            {
                return false;
            }

            if(count <= 1)
            {
                pattern = new VersionPattern(majorPart.Value);
                return true;
            }

            int? minorPart = ParseComponent(numbersAsStrings[1]);

            if(!minorPart.HasValue)
            {
                return false;
            }

            if(count <= 2)
            {
                pattern = new VersionPattern(majorPart.Value, minorPart.Value);
                return true;
            }

            int? buildPart = ParseComponent(numbersAsStrings[2]);

            if(!buildPart.HasValue)
            {
                return false;
            }

            if(count <= 3)
            {
                pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value);
                return true;
            }

            int? revisionPart = ParseComponent(numbersAsStrings[3]);

            if(!revisionPart.HasValue)
            {
                return false;
            }

            pattern = new VersionPattern(majorPart.Value, minorPart.Value, buildPart.Value, revisionPart.Value);
            return true;
        }

        // IsSubsetOf

        public bool Matches(string versionText)
        {
            if(versionText == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 57698), seyvvw.vgnykc(1576)));
            }

            // Unreadable text returns false rather than throwing; System.Version needs at least a
            // major and a minor part, so a lone number such as "3" never matches.
            if(Version.TryParse(versionText, out Version version))
            {
                return Matches(version);
            }

            return false;
        }

        public bool Matches(Version version)
        {
            if(version == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60752), seyvvw.vgnykc(1577)));
            }

            // Each check fails only when the part is set, is not -1 and differs. For example,
            // pattern 1.-1 against 1.5.2 passes the major part, skips the minor part and, having
            // no build or revision, returns true. Pattern 1.2.3 against 1.2 fails because
            // Version.Build is -1 when unspecified.
            if(major != -1 && major != version.Major)
            {
                return false;
            }

            if(minor.HasValue && minor.Value != -1 && minor.Value != version.Minor)
            {
                return false;
            }

            if(build.HasValue && build.Value != -1 && build.Value != version.Build)
            {
                return false;
            }

            if(revision.HasValue && revision.Value != -1 && revision.Value != version.Revision)
            {
                return false;
            }

            return true;
        }

        public VersionPattern(int majorValue)
        {
            // -1 is allowed as the any-value marker; anything lower is rejected.
            if(majorValue < -1)
            {
                throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 61990), seyvvw.vgnykc(1578)));
            }

            major = majorValue;
        }

        public VersionPattern(int majorValue, int minorValue)
        {
            if(majorValue < -1)
            {
                throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 57376), seyvvw.vgnykc(1579)));
            }

            if(minorValue < -1)
            {
                throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 60484), seyvvw.vgnykc(1580)));
            }

            major = majorValue;
            minor = minorValue;
        }

        private static int? ParseComponent(string part)
        {
            if(part == seyqsz.gukloc(seyvvz.vgnykm("", 61754), seyvvw.vgnykc(1587)))
            {
                return new int?(-1);
            }

            if(!int.TryParse(part, (NumberStyles) seyvvw.vgnykc(35), CultureInfo.InvariantCulture, out int vaNum))
            {
                return null;
            }

            // Negative numbers are refused, so -1 can come only from the marker string checked
            // above.
            if(vaNum < 0)
            {
                return null;
            }

            return new int?(vaNum);
        }
    }
}
