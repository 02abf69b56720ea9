/*
 * The abstract base for every text span kind. It stores a format, an offset and a count, and
 * checks that offset and count lie between 1 and 15. Subclasses extend Equals with their own data
 * after this base comparison succeeds.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class TextSpan : IEquatable<TextSpan>
    {
        private readonly TextSpanFormat format;
        private readonly int offset;
        private readonly int count;

        protected TextSpan(TextSpanFormat format, int offset, int count)
        {
            Require.InRange(offset, 1, 15, nameof(offset));
            Require.InRange(count, 1, 15, nameof(count));

            this.format = format;
            this.offset = offset;
            this.count = count;
        }

        public TextSpanFormat Format => this.format;
        public int Offset => this.offset;
        public int Count => this.count;

        /// <summary>
        /// Null is never equal, the same instance always is, and otherwise format, offset and count
        /// must all match.
        /// </summary>
        public virtual bool Equals(TextSpan other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;

            return Format == other.Format && Offset == other.Offset && Count == other.Count;
        }
    }
}
