/*
 * A span of Entity format with no extra state, so equality is just the base comparison.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TextEntity : TextSpan, IEquatable<TextEntity>
    {
        public TextEntity(int offset, int count) : base(TextSpanFormat.Entity, offset, count)
        {
        }

        public bool Equals(TextEntity other) => base.Equals(other);
    }
}
