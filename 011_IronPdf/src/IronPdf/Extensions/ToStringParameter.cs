/*
 * Immutable pair of a text object and an integer position, equal when both match and hashed by
 * combining the text's hash with the position.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal readonly struct ToStringParameter : IEquatable<ToStringParameter>
    {
        private readonly object Text;
        private readonly int Position;

        public ToStringParameter(object text, int position)
        {
            Text = text;
            Position = position;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object GetText()
        {
            return Text;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetPosition()
        {
            return Position;
        }

        public bool Equals(ToStringParameter other)
        {
            // The static object.Equals treats two null texts as equal and never throws on a null
            // text.
            return Position == other.Position && Equals(Text, other.Text);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int GetHashCode()
        {
            // A null text hashes as 0, consistent with Equals treating null texts as equal.
            var hash = Text?.GetHashCode() ?? 0;
            return HashHelpers.Combine(hash, Position);
        }
    }
}
