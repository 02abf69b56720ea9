/*
 * A span of Accent format that carries an AccentLocation and takes its offset and count from that
 * location. Two accents are equal when the base fields match and their locations are equal.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TextAccent : TextSpan, IEquatable<TextAccent>
    {
        private readonly AccentLocation location;

        /// <summary>
        /// The base call runs before the body, so a null location is replaced by the placeholder 1.
        /// The null check below then reports the missing argument.
        /// </summary>
        public TextAccent(AccentLocation location) : base(TextSpanFormat.Accent,
            location != null ? location.Offset : 1,
            location != null ? location.Count : 1)
        {
            if (location == null)
                throw new ArgumentNullException(nameof(location));

            this.location = location;
        }

        public AccentLocation AccentLocation
        {
            get { return location; }
        }

        public override bool Equals(TextSpan other)
        {
            if (!base.Equals(other))
                return false;
            if (!(other is TextAccent accent))
                return false;

            return AccentLocation.Equals(accent.AccentLocation);
        }

        public bool Equals(TextAccent other) => Equals((TextSpan)other);
    }
}
