/*
 * Immutable pair of integer bounds with Length computed as End minus Start. Equality and hashing
 * use both bounds, and the Slice methods move Start by an offset. For example, (10, 30).Slice(5)
 * gives (15, 30), while Slice(5, 4) gives (15, 19).
 */
using System;

namespace IronPdf.Extensions
{
    internal readonly struct IndexRange : IEquatable<IndexRange>
    {
        private readonly int start;

        private readonly int end;

        public IndexRange(int start, int end)
        {
            this.start = start;
            this.end = end;
        }

        public int Start
        {
            get => start;
        }

        public int End
        {
            get => end;
        }

        public int Length
        {
            get => End - Start;
        }

        public static bool operator ==(IndexRange left, IndexRange right) => left.Equals(right);

        public static bool operator !=(IndexRange left, IndexRange right) => !left.Equals(right);

        /// <summary>
        /// The format string comes from ggakdc.aibjvo and receives Start and End.
        /// </summary>
        public override string ToString() => string.Format(ggakdc.aibjvo(408437), (object)Start, (object)End);

        /// <summary>
        /// Keeps End, so an offset larger than Length yields a negative Length.
        /// </summary>
        public IndexRange Slice(int offset) => new IndexRange(Start + offset, End);

        public IndexRange Slice(int offset, int length) => new IndexRange(Start + offset, Start + offset + length);

        public bool Equals(IndexRange other)
        {
            if (Start == other.Start)
            {
                return End == other.End;
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (!(obj is IndexRange))
            {
                return false;
            }

            return Equals((IndexRange)obj);
        }

        /// <summary>
        /// Both bounds feed the hash, matching Equals.
        /// </summary>
        public override int GetHashCode() => ggahha.fhybhb<int, int>(Start, End);
    }
}
