/*
 * TextEntriesPrimitives wraps a required byte array over the lvmvnj base and an offset. Equality
 * accepts only another TextEntriesPrimitives, and the hash is built from frsioy and Data.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class TextEntriesPrimitives : lvmvnj, System.IEquatable<TextEntriesPrimitives> {
        /// <summary>
        /// Chains to the full constructor with the offset from lvmxrj.dykfqh(0).
        /// </summary>
        public TextEntriesPrimitives(byte[] data) : this(data, (uint)lvmxrj.dykfqh(0)) {
            // Do Nothing
        }

        public TextEntriesPrimitives(byte[] data, uint offset) : base((uint)lvmxrj.dykfqh(2214), offset) {
            // A null array throws ArgumentNullException; the bytes are kept by reference, so the
            // caller's later writes show through Data.
            Data = data ?? throw new ArgumentNullException(lvmxri.dykfqh(407689));
        }

        public byte[] Data {
            get;
        }


        /// <summary>
        /// A null or differently typed argument fails the cast and returns false.
        /// </summary>
        public override bool Equals(lvmvnj other) {
            var typed = other as TextEntriesPrimitives;
            return typed != null && Equals(typed);
        }

        public override bool Equals(object obj) {
            var typed = obj as TextEntriesPrimitives;
            return typed != null && Equals(typed);
        }

        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, Data);
    }
}
