/*
 * TextEntriesMatrix wraps a required float array over the lvmvnj base and an offset. Equality is
 * limited to other TextEntriesMatrix instances, and the hash is built from frsioy and Values.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class TextEntriesMatrix : lvmvnj, System.IEquatable<TextEntriesMatrix> {
        /// <summary>
        /// Chains to the full constructor with the offset from lvmxrj.dykfqh(0).
        /// </summary>
        public TextEntriesMatrix(float[] values) : this(values, (uint)lvmxrj.dykfqh(0)) {
            // Do Nothing
        }

        public TextEntriesMatrix(float[] values, uint offset) : base((uint)lvmxrj.dykfqh(2209), offset) {
            // A null array throws ArgumentNullException; the array is held by reference, so the
            // caller's later writes show through Values.
            Values = values ?? throw new ArgumentNullException(lvmxri.dykfqh(407741));
        }

        public float[] Values {
            get;
        }


        /// <summary>
        /// A null or differently typed argument fails the cast and returns false.
        /// </summary>
        public override bool Equals(lvmvnj other) {
            var typed = other as TextEntriesMatrix;
            return typed != null && Equals(typed);
        }

        public override bool Equals(object obj) {
            var typed = obj as TextEntriesMatrix;
            return typed != null && Equals(typed);
        }

        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, Values);
    }
}
