/*
 * TextEntriesMatrixType wraps a required ulong array of types over the lvmvnj base and an offset.
 * Equality accepts only another TextEntriesMatrixType, and the hash is built from frsioy and
 * Types.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class TextEntriesMatrixType : lvmvnj, System.IEquatable<TextEntriesMatrixType> {
        /// <summary>
        /// Chains to the full constructor with the offset from lvmxrj.dykfqh(0).
        /// </summary>
        public TextEntriesMatrixType(ulong[] types) : this(types, (uint)lvmxrj.dykfqh(0)) {
            // Do Nothing
        }

        public TextEntriesMatrixType(ulong[] types, uint offset) : base((uint)lvmxrj.dykfqh(2216), offset) {
            // A null array throws ArgumentNullException; the array is kept by reference, so the
            // caller's later changes show through Types.
            Types = types ?? throw new ArgumentNullException(lvmxri.dykfqh(407730));
        }

        public ulong[] Types {
            get;
        }


        /// <summary>
        /// Any argument that is not a TextEntriesMatrixType, null included, returns false.
        /// </summary>
        public override bool Equals(lvmvnj other) {
            var typed = other as TextEntriesMatrixType;
            return typed != null && Equals(typed);
        }

        public override bool Equals(object obj) {
            var typed = obj as TextEntriesMatrixType;
            return typed != null && Equals(typed);
        }

        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, Types);
    }
}
