/*
 * Holds two lvmwvw values and a flag word as an lvmvnj, passing a fixed type value and a cached
 * hash code to the base. Equality can come in through the base type, through object or through the
 * typed overload. The first two check that the other value is a FontEncoding and then defer to the
 * typed overload. The typed overload requires the base comparison, both lvmwvw values and the
 * flags to match.
 */
using System;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a base encoding, its differences and its flags.
    /// </summary>
    internal sealed class FontEncoding : lvmvnj, IEquatable<FontEncoding>
    {
        private readonly lvmwvw baseFont;
        private readonly lvmwvw differences;
        private readonly uint flags;

        public FontEncoding(lvmwvw BaseFont, lvmwvw Differences, uint Flags) : this(BaseFont, Differences, Flags, (uint)lvmxrj.dykfqh(0))
        {
        }
        /// <summary>
        /// Neither lvmwvw argument is checked for null and both are stored as given.
        /// </summary>
        public FontEncoding(lvmwvw BaseFont, lvmwvw Differences, uint Flags, uint CachedHashCode) : base((uint)lvmxrj.dykfqh(2217), CachedHashCode)
        {
            baseFont = BaseFont;
            differences = Differences;
            flags = Flags;
        }

        /// <summary>
        /// Gets the base font.
        /// </summary>
        public lvmwvw BaseFont => baseFont;

        /// <summary>
        /// Gets the differences.
        /// </summary>
        public lvmwvw Differences => differences;

        /// <summary>
        /// Gets the flags.
        /// </summary>
        public uint Flags => flags;

        /// <inheritdoc/>
        public override bool Equals(lvmvnj other)
        {
            // Any lvmvnj that is not a FontEncoding, or a null, compares unequal.
            if (!(other is FontEncoding Other))
            {
                return lvmxrj.dykfqh(0) != 0;
            }
            return Equals(Other);
        }


        /// <inheritdoc/>
        public bool Equals(FontEncoding other)
        {
            if (other is null)
                return lvmxrj.dykfqh(0) != 0;
            // Reference identity returns early without running the base or field comparisons.
            if (ReferenceEquals(this, other))
            {
                return lvmxrj.dykfqh(1) != 0;
            }
            // BaseFont.Equals and Differences.Equals are called as instance methods, so if this
            // instance's value is null, this throws NullReferenceException rather than returning
            // false.
            if (base.Equals(other) && BaseFont.Equals(other.BaseFont) && Differences.Equals(other.Differences))
            {
                return Flags == other.Flags;
            }
            return lvmxrj.dykfqh(0) != 0;
        }


        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            // Matches the base-type overload so that both entry points give the same result for
            // FontEncoding arguments.
            if (!(obj is FontEncoding Other))
            {
                return lvmxrj.dykfqh(0) != 0;
            }
            return Equals(Other);
        }


        /// <inheritdoc/>
        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, BaseFont, Differences, Flags);

    }
}
