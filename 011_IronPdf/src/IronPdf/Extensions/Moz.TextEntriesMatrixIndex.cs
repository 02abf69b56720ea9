/*
 * TextEntriesMatrixIndex wraps a required uint array of indices over the lvmvnj base and an
 * offset. Equality accepts only another TextEntriesMatrixIndex, and the hash is built from frsioy
 * and Indices.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class TextEntriesMatrixIndex : lvmvnj, System.IEquatable<TextEntriesMatrixIndex> {
        /// <summary>
        /// Chains to the full constructor with the offset from lvmxrj.dykfqh(0).
        /// </summary>
        public TextEntriesMatrixIndex(uint[] indices) : this(indices, (uint)lvmxrj.dykfqh(0)) {
            // Do Nothing
        }

        public TextEntriesMatrixIndex(uint[] indices, uint offset) : base((uint)lvmxrj.dykfqh(2215), offset) {
            // A null array throws ArgumentNullException; the array is kept by reference, so the
            // caller's later changes show through Indices.
            Indices = indices ?? throw new ArgumentNullException(lvmxri.dykfqh(407735));
        }

        public uint[] Indices {
            get;
        }


        /// <summary>
        /// Any argument that is not a TextEntriesMatrixIndex, null included, returns false.
        /// </summary>
        public override bool Equals(lvmvnj other) {
            var typed = other as TextEntriesMatrixIndex;
            return typed != null && Equals(typed);
        }

        public override bool Equals(object obj) {
            var typed = obj as TextEntriesMatrixIndex;
            return typed != null && Equals(typed);
        }

        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, Indices);
    }
}
