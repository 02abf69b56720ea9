/*
 * Holds a version string and an optional list of integers, and orders versions by the string
 * alone. Compare walks both strings character by character, treats a longer digit run at the first
 * differing position as the larger number, and falls back to length when one string is a prefix of
 * the other. The integer list is readable by index but plays no part in ordering. IComparable and
 * IComparer both route to the static Compare.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>Compares string version objects (e.g., 13.9.16.1126)</summary>
    internal sealed class StringVersion :
        IComparable<StringVersion>, IComparer<StringVersion>
    {
        private readonly string primaryVersion;
        public string PrimaryVersion => primaryVersion;

        /// <summary>
        /// Only read through GetSecondaryVersion and GetSecondaryVersionsCount; Compare ignores it.
        /// </summary>
        private readonly int[] secondaryVersions;

        public StringVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
                throw new ArgumentException("Some error", nameof(version));

            primaryVersion = version;
            secondaryVersions = new int[0];
        }

        public StringVersion(string version, IEnumerable<int> secondaryVersions)
        {
            if (string.IsNullOrEmpty(version))
                throw new ArgumentException("Some error", nameof(version));

            if (secondaryVersions == null)
                throw new ArgumentNullException("Some error");

            this.primaryVersion = version;
            // ToArray copies the sequence, so later changes to the source do not affect this
            // instance.
            this.secondaryVersions = secondaryVersions.ToArray();
        }

        /// <summary>Get secondary version by index</summary>
        public int GetSecondaryVersion(int index)
        {
            // Valid indexes run from 0 to count minus one; with no secondary versions every index
            // throws.
            if (index < 0 || index >= secondaryVersions.Length)
            {
                throw new ArgumentOutOfRangeException(
                    nameof(index),
                    $"Max index for this version object is {secondaryVersions.Length - 1}");
            }
            return secondaryVersions[index];
        }

        public int GetSecondaryVersionsCount() => secondaryVersions.Length;

        /// <summary>Compares current version to another version</summary>
        /// <param name="x">Left version operand</param>
        /// <param name="y">Right version operand</param>
        /// <returns>
        /// -1 if left version is smaller, 
        /// 0 - if versions are equal, 
        /// 1 - if left version is bigger
        /// </returns>
        public static int Compare(StringVersion x, StringVersion y)
        {
            // The same reference, including both null, is equal; otherwise null sorts before any
            // instance.
            if (ReferenceEquals(x, y))
            {
                return 0;
            }
            if (x == null)
            {
                return -1;
            }
            if (y == null)
            {
                return 1;
            }

            bool isXShorter = x.primaryVersion.Length < y.primaryVersion.Length;
            int minLength = isXShorter ? x.primaryVersion.Length : y.primaryVersion.Length;

            for (int i = 0; i < minLength; i++)
            {
                if (x.primaryVersion[i] != y.primaryVersion[i])
                {
                    // A longer run of digits at the first difference is the larger number.
                    int xRun = DigitRunLength(x.primaryVersion, i);
                    // Example: "13.10" and "13.9" first differ at index 3, where the digit runs
                    // "10" and "9" have lengths 2 and 1, so the result is 1; a plain character
                    // comparison would have given -1.
                    int yRun = DigitRunLength(y.primaryVersion, i);
                    if (xRun != yRun)
                    {
                        return xRun < yRun ? -1 : 1;
                    }
                }
                // When the runs have equal length, ordinal character comparison decides, so "10.5"
                // against "19.5" gives -1 at index 1.
                if (x.primaryVersion[i] < y.primaryVersion[i])
                {
                    return -1;
                }
                if (x.primaryVersion[i] > y.primaryVersion[i])
                {
                    return 1;
                }
            }

            // With no difference in the shared prefix, the longer string is larger, so "1.2" is
            // less than "1.2.3".
            if (x.primaryVersion.Length == y.primaryVersion.Length)
            {
                return 0;
            }
            if (!isXShorter)
            {
                return 1;
            }
            return -1;
        }

        /// <summary>
        /// Counts consecutive ASCII digits from start and returns 0 when s[start] is not a digit,
        /// so a non-digit sorts below a digit at the first difference.
        /// </summary>
        private static int DigitRunLength(string s, int start)
        {
            int end = start;
            while (end < s.Length && s[end] >= '0' && s[end] <= '9')
            {
                end++;
            }
            return end - start;
        }

        #region IComparer<StringVersion> Members
        /// <summary>
        /// Explicit implementation so an instance can be passed as an IComparer; it ignores the
        /// instance and compares x and y.
        /// </summary>
        int IComparer<StringVersion>.Compare(StringVersion x, StringVersion y) => Compare(x, y);
        #endregion

        #region IComparable<StringVersion> Members
        public int CompareTo(StringVersion other) => StringVersion.Compare(this, other);
        #endregion
    }
}
