/*
 * Holds an immutable integer range from Start to End, compared by value on both ends. Length is
 * End minus Start, and AddStart and AddLength build new ranges relative to the current Start.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    readonly struct MemoryMetrics : IEquatable<MemoryMetrics>
    {
        public MemoryMetrics(int start, int end)
        {
            Start = start;
            End = end;
        }

        public int Start { get; }

        public int End { get; }

        /// <summary>
        /// Nothing checks that End is at least Start, so Length is negative when End is below
        /// Start.
        /// </summary>
        public int Length => End - Start;

        public static bool operator ==(MemoryMetrics left, MemoryMetrics right) => left.Equals(right);

        public static bool operator !=(MemoryMetrics left, MemoryMetrics right) => !(left == right);

        public override string ToString() => String.Format(DotNetActivator.ToString(408717), Start, End);

        /// <summary>
        /// End stays fixed, so the range shrinks: (10, 20).AddStart(4) gives (14, 20), Length 6.
        /// </summary>
        public MemoryMetrics AddStart(int start) => new MemoryMetrics(Start + start, End);

        /// <summary>
        /// The old End is dropped: (10, 20).AddLength(5, 3) gives (15, 18), Length 3.
        /// </summary>
        public MemoryMetrics AddLength(int start, int length) => new MemoryMetrics(Start + start, Start + start + length);

        public bool Equals(MemoryMetrics other) => Start == other.Start && End == other.End;

        public override bool Equals(object obj) => obj != null && obj is MemoryMetrics && Equals((MemoryMetrics)obj);

        public override int GetHashCode() => HashCodeHelper.Combine(Start, End);
    }
}
