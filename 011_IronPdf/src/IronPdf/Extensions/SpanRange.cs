/*
 * Describes a range by its start and end positions, derives Length as End minus Start, and treats
 * two ranges as equal only when both ends match.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using kckvw;using ivlqjh;
namespace IronPdf.Extensions
{
    internal readonly struct SpanRange : System.IEquatable<SpanRange>
    {
        public SpanRange(int start, int end)
        {
            Start = start;
            End = end;
        }

        public int Start { get; }
        public int End { get; }
        public int Length {get => End - Start; }
        public static bool  operator == (SpanRange left, SpanRange right) => left.Equals(right);
        public static bool  operator != (SpanRange left, SpanRange right) => !left.Equals(right);
        public override string ToString() => string.Format(lmbyha.ykscjw(438381), Start, End);
        /// <summary>
        /// Example: (10, 20).Slice(3) gives (13, 20); the end stays the same.
        /// </summary>
        public SpanRange Slice(int offset) => new SpanRange(Start + offset, End);
        /// <summary>
        /// Example: (10, 20).Slice(3, 4) gives (13, 17); the result is not checked against the
        /// original End.
        /// </summary>
        public SpanRange Slice(int offset, int length) => new SpanRange(Start + offset, Start + offset + length);
        public bool Equals(SpanRange other)
        {
            if (Start == other.Start)
            {
                return End == other.End;
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is SpanRange other)
            {
                return Equals(other);
            }

            return false;
        }

        /// <summary>
        /// The hash is built from Start and End, the same two values Equals compares.
        /// </summary>
        public override int GetHashCode() => lmbvky.blekkc(Start, End);
    }
}
