/*
 * TextEntriesSecondary wraps a required byte array over the lvmvnj base and an offset. Equality
 * accepts only another TextEntriesSecondary, and the hash is built from frsioy and Data.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class TextEntriesSecondary : lvmvnj, System.IEquatable<TextEntriesSecondary> {
        /// <summary>
        /// Chains to the full constructor with the offset from lvmxrj.dykfqh(0).
        /// </summary>
        public TextEntriesSecondary(byte[] data) : this(data, (uint)lvmxrj.dykfqh(0)) {
            // Do Nothing
        }

        /// <summary>
        /// The base receives lvmxrj.dykfqh(0), the same call the short constructor uses for its
        /// default offset. A null array throws ArgumentNullException, and the array is kept by
        /// reference.
        /// </summary>
        public TextEntriesSecondary(byte[] data, uint offset) : base((uint)lvmxrj.dykfqh(0), offset) {
            Data = data ?? throw new ArgumentNullException(lvmxri.dykfqh(407684));
        }

        public byte[] Data {
            get;
        }


        /// <summary>
        /// A null or differently typed argument fails the cast and returns false.
        /// </summary>
        public override bool Equals(lvmvnj other) {
            var typed = other as TextEntriesSecondary;
            return typed != null && Equals(typed);
        }

        public override bool Equals(object obj) {
            var typed = obj as TextEntriesSecondary;
            return typed != null && Equals(typed);
        }

        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, Data);
    }
}
