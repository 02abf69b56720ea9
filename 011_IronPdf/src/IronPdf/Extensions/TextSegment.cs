/*
 * A span of Segment format with no extra state, so equality is just the base comparison.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TextSegment : TextSpan, IEquatable<TextSegment>
    {
        public TextSegment(int offset, int count) : base(TextSpanFormat.Segment, offset, count)
        {
        }

        public bool Equals(TextSegment other) => base.Equals(other);
    }
}
