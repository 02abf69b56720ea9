/*
 * TextEntriesGroupIndex stores two ushort index arrays and a name over the lvmvnj base with an
 * offset. All three constructor arguments are mandatory. Both Equals overrides accept only another
 * TextEntriesGroupIndex, and the hash is built from frsioy, both arrays and the name.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class TextEntriesGroupIndex : lvmvnj, System.IEquatable<TextEntriesGroupIndex> {
        /// <summary>
        /// Chains to the full constructor with the offset from lvmxrj.dykfqh(0).
        /// </summary>
        public TextEntriesGroupIndex(ushort[] firstIndices, ushort[] secondIndices, string name) : this(firstIndices, secondIndices, name, (uint)lvmxrj.dykfqh(0)) {
            // Do Nothing
        }

        public TextEntriesGroupIndex(ushort[] firstIndices, ushort[] secondIndices, string name, uint offset) : base((uint)lvmxrj.dykfqh(2189), offset) {
            // The arguments are checked in order, so when several are null the firstIndices check
            // throws first. The arrays are kept by reference, so later writes by the caller change
            // this object's contents.
            FirstIndices = firstIndices ?? throw new ArgumentNullException(lvmxri.dykfqh(407774));
            SecondIndices = secondIndices ?? throw new ArgumentNullException(lvmxri.dykfqh(407761));
            Name = name ?? throw new ArgumentNullException(lvmxri.dykfqh(407721));
        }

        public ushort[] FirstIndices {
            get;
        }
        public ushort[] SecondIndices {
            get;
        }
        public string Name {
            get;
        }


        /// <summary>
        /// A null or differently typed lvmvnj fails the cast and yields false; otherwise the call
        /// goes to Equals(typed).
        /// </summary>
        public override bool Equals(lvmvnj other) {
            var typed = other as TextEntriesGroupIndex;
            return typed != null && Equals(typed);
        }

        public override bool Equals(object obj) {
            var typed = obj as TextEntriesGroupIndex;
            return typed != null && Equals(typed);
        }

        /// <summary>
        /// The arrays themselves are passed to lvmvaq.fehwjm along with frsioy and Name.
        /// </summary>
        public override int GetHashCode() => lvmvaq.fehwjm(frsioy, FirstIndices, SecondIndices, Name);
    }
}
