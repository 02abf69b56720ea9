/*
 * Represents a TypedEntry with type id 1001 that carries a kind number and six floats, and
 * compares two entries by type id, kind and all six values.
 */
using System;
using System.Diagnostics.Contracts;

namespace IronPdf.Extensions
{
    internal sealed class MatrixEntry : TypedEntry, IEquatable<MatrixEntry>
    {
        private readonly ushort kind;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;

        /// <summary>
        /// Kind and values are stored exactly as given; nothing here constrains them.
        /// </summary>
        public MatrixEntry(ushort kind,
            float value1, float value2, float value3, float value4, float value5, float value6)
            : base((uint) 1001)
        {
            this.kind = kind;
            this.value1 = value1;
            this.value2 = value2;
            this.value3 = value3;
            this.value4 = value4;
            this.value5 = value5;
            this.value6 = value6;
        }

        public ushort Kind => kind;
        public float Value1 => value1;
        public float Value2 => value2;
        public float Value3 => value3;
        public float Value4 => value4;
        public float Value5 => value5;
        public float Value6 => value6;

        [Pure]
        public override bool Equals(TypedEntry other)
        {
            // The base check returns false for null or for a different TypeId. After it passes,
            // the cast below can only fail for another TypedEntry subclass that also uses 1001.
            if (!base.Equals(other))
                return false;

            var entry = other as MatrixEntry;
            if (entry == null)
                return false;

            return Kind == entry.Kind &&
                   Value3 == entry.Value3 &&
                   Value1 == entry.Value1 &&
                   Value4 == entry.Value4 &&
                   Value5 == entry.Value5 &&
                   Value2 == entry.Value2 &&
                   Value6 == entry.Value6;
        }

        /// <summary>
        /// The cast sends the call to the TypedEntry override above, so both overloads give the
        /// same answer.
        /// </summary>
        [Pure]
        public bool Equals(MatrixEntry other) => Equals((TypedEntry) other);
    }
}
