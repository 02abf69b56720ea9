/*
 * Holds a 128-bit identifier split into four 32-bit parts. IsSet tells it apart from the default
 * Empty value, and ToString produces a hyphen-separated hexadecimal form.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [ExcludeFromCodeCoverage]
    internal partial struct ProfileIdentifier : IEquatable<ProfileIdentifier>
    {
        /// <summary>
        /// Never assigned, so it holds the struct's default value and serves as the "not set"
        /// marker for IsSet.
        /// </summary>
        public static readonly ProfileIdentifier Empty;

        private readonly uint part1;

        private readonly uint part2;

        private readonly uint part3;

        private readonly uint part4;

        public ProfileIdentifier(uint part1, uint part2, uint part3, uint part4)
        {
            this.part1 = part1;
            this.part2 = part2;
            this.part3 = part3;
            this.part4 = part4;
        }

        public uint Part1
        {
            get { return part1; }
        }

        public uint Part2
        {
            get { return part2; }
        }

        public uint Part3
        {
            get { return part3; }
        }

        public uint Part4
        {
            get { return part4; }
        }

        public bool IsSet
        {
            // True whenever this value does not equal Empty.
            get { return !Equals(Empty); }
        }

        public static bool operator ==(ProfileIdentifier left, ProfileIdentifier right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ProfileIdentifier left, ProfileIdentifier right)
        {
            return !left.Equals(right);
        }

        public override int GetHashCode()
        {
            return HashHelpers.Combine(Part1, Part2, Part3, Part4);
        }

        public override string ToString()
        {
            // Each part becomes uppercase hex padded to at least four digits, and the four strings
            // are joined with hyphens.
            return ToHex(Part1) + "-" + ToHex(Part2) + "-" + ToHex(Part3) + "-" + ToHex(Part4);
        }

        private static string ToHex(uint value)
        {
            // PadLeft only fills up to four characters, so 0x1A gives "001A" while 0x12345 keeps
            // all five digits as "12345". A part can therefore print as four to eight digits.
            return value.ToString("X").PadLeft(4, '0');
        }
    }
}
