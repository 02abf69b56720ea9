/*
 * Parses a version pattern from text into up to four numeric components and tests System.Version
 * values against it. TryParse splits the text, converts each part with ParsePart and picks a
 * constructor by how many parts there are. A part can stand for -1, which Matches treats as
 * matching any value, the same as a component that was never set. Matches(string) parses its input
 * with Version.TryParse and hands off to Matches(Version).
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed partial class VersionPattern
    {
        /// <summary>
        /// A value of -1 means any major version; the constructors shown here reject anything
        /// smaller.
        /// </summary>
        private int major;

        /// <summary>
        /// Null when the pattern has no such component. Both null and -1 skip the comparison in
        /// Matches, and the same holds for build and revision.
        /// </summary>
        private int? minor;

        private int? build;

        private int? revision;

        /// <summary>
        /// Returns false with pattern left null for null or empty text, or when any part it reads
        /// fails ParsePart. At most four parts are read, so any further parts are ignored.
        /// </summary>
        public static bool TryParse(string text, out VersionPattern pattern)
        {
            pattern = null;
            if (!string.IsNullOrEmpty(text))
            {
                string[] array = text.Split(new char[] { (char)vswqqf.ymnhmm(3) });
                int num = array.Length;
                int? num2 = ParsePart(array[vswqqf.ymnhmm(0)]);
                if (!num2.HasValue)
                {
                    return false;
                }
                // When the part count is at or below this threshold, only the major part is used.
                if (num <= vswqqf.ymnhmm(1))
                {
                    pattern = new VersionPattern(num2.Value);
                    return true;
                }
                int? num3 = ParsePart(array[vswqqf.ymnhmm(1)]);
                if (!num3.HasValue)
                {
                    return false;
                }
                // The part count decides whether build and revision are parsed. Each one that is
                // read must convert, or the whole parse fails.
                if (num > vswqqf.ymnhmm(6))
                {
                    int? num4 = ParsePart(array[vswqqf.ymnhmm(6)]);
                    if (!num4.HasValue)
                    {
                        return false;
                    }
                    if (num > vswqqf.ymnhmm(7))
                    {
                        int? num5 = ParsePart(array[vswqqf.ymnhmm(7)]);
                        if (!num5.HasValue)
                        {
                            return false;
                        }
                        pattern = new VersionPattern(num2.Value, num3.Value, num4.Value, num5.Value);
                    }
                    else
                    {
                        pattern = new VersionPattern(num2.Value, num3.Value, num4.Value);
                    }
                }
                else
                {
                    pattern = new VersionPattern(num2.Value, num3.Value);
                }
                return true;
            }
            return false;
        }

        public bool Matches(string version)
        {
            if (version == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58241), vswqqf.ymnhmm(1569)));
            }
            // Text that System.Version cannot parse is reported as a non-match rather than an
            // error.
            if (Version.TryParse(version, out var result))
            {
                return Matches(result);
            }
            return false;
        }

        public bool Matches(Version version)
        {
            if (version == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 59621), vswqqf.ymnhmm(1570)));
            }
            // Example: a pattern of major 2 with minor -1 lets version 2.7.3 pass every check.
            // System.Version reports Build and Revision as -1 when they are absent, so a pattern
            // with build 0 rejects version 2.7.
            if (major != -1 && version.Major != major)
            {
                return false;
            }
            if (minor.HasValue && minor.Value != -1 && minor.Value != version.Minor)
            {
                return false;
            }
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

        /// <summary>
        /// Values below -1 throw; -1 itself is accepted as the wildcard.
        /// </summary>
        public VersionPattern(int major)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 57639), vswqqf.ymnhmm(1571)));
            }
            this.major = major;
        }

        public VersionPattern(int major, int minor)
        {
            if (major < -1)
            {
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 60995), vswqqf.ymnhmm(1572)));
            }
            if (minor < -1)
            {
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 62881), vswqqf.ymnhmm(1573)));
            }
            this.major = major;
            this.minor = minor;
        }

        private static int? ParsePart(string part)
        {
            if (part == vswlnh.clrklj(vswqqi.ymnhmw("", 61729), vswqqf.ymnhmm(1580)))
            {
                return -1;
            }
            // Negative numbers are rejected, so -1 can come only from the special text checked
            // above. A part that does not convert yields null, which makes TryParse fail.
            if (int.TryParse(part, (NumberStyles)vswqqf.ymnhmm(35), CultureInfo.InvariantCulture, out var result) && result >= 0)
            {
                return result;
            }
            return null;
        }
    }
}
