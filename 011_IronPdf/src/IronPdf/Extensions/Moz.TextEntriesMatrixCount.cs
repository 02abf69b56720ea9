/*
 * TextEntriesMatrixCount wraps a required ushort array of counts over the lvmvnj base and an
 * offset. Equality accepts only another TextEntriesMatrixCount, and the hash is built from frsioy
 * and Counts.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class TextEntriesMatrixCount : lvmvnj, System.IEquatable<TextEntriesMatrixCount> {
        /// <summary>
        /// Chains to the full constructor with the offset from lvmxrj.dykfqh(0).
        /// </summary>
        public TextEntriesMatrixCount(ushort[] counts) : this(counts, (uint)lvmxrj.dykfqh(0)) {
            // Do Nothing
        }

        public TextEntriesMatrixCount(ushort[] counts, uint offset) : base((uint)lvmxrj.dykfqh(2213), offset) {
            // A null array throws ArgumentNullException; the array is kept by reference, so the
            // caller's later changes show through Counts.
            Counts = counts ?? throw new ArgumentNullException(lvmxri.dykfqh(407736));
        }

        public ushort[] Counts {
            get;
        }


        /// <summary>
        /// Any argument that is not a TextEntriesMatrixCount, null included, returns false.
        /// </summary>
        public override bool Equals(lvmvnj other) {
            var typed = other as TextEntriesMatrixCount;
            return typed != null && Equals(typed);
        }

        public override bool Equals(object obj) {
            var typed = obj as TextEntriesMatrixCount;
            return typed != null && Equals(typed);
        }

        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, Counts);
    }
}
