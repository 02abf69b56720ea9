/*
 * Holds parallel lists of offsets, optional values, entries, items and slot mappings for a source
 * object given at construction. Each entry's tismip value is a starting position into the offset
 * lists, so an entry plus a relative index picks one offset. Absolute offsets add baseOffset to
 * the relative one. Slot lookups accept an index only when ownerIndices maps it back to the same
 * slot.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class oqlhwe {
        internal byte firstByte;
        internal byte secondByte;
        internal long startOffset;
        internal long baseOffset;
        internal System.Collections.Generic.List<long> offsets = new System.Collections.Generic.List<long>();
        internal System.Collections.Generic.List<System.Nullable<uint>> optionalValues = new System.Collections.Generic.List<System.Nullable<uint>>();

        internal System.Collections.Generic.List<oqlhwj> entries = new System.Collections.Generic.List<oqlhwj>();

        internal System.Collections.Generic.List<oqlhwi> items = new System.Collections.Generic.List<oqlhwi>();

        internal System.Collections.Generic.List<int> indices;

        internal System.Collections.Generic.List<long> relativeOffsets = new System.Collections.Generic.List<long>();

        internal System.Collections.Generic.List<int> ownerIndices = new System.Collections.Generic.List<int>();

        internal System.Collections.Generic.List<int> slotIndices = new System.Collections.Generic.List<int>();

        private readonly oqlhru source;
        internal oqlhru Source => source;
        public oqlhwe(oqlhru url)
        { source = url; }
        /// <summary>
        /// The four lists are checked first, and the item count decides the result only when all of
        /// them are empty.
        /// </summary>
        internal bool IsEmpty(){
            if (offsets.Count != 0 || optionalValues.Count != 0 || entries.Count != 0 || indices.Count != 0)
                return oqlkwl.mkhgyn(0) != 0;
            return items.Count == oqlkwl.mkhgyn(0);
        }
        public void qeykcv(){
            qeykct();
            qeykcu();
        }
        /// <summary>
        /// With tismip 4 and a 2, relativeOffsets[6] is read and baseOffset is added to it.
        /// </summary>
        internal long GetAbsoluteOffset(oqlhwj entry, int a){
            int ib = entry.tismip + a;
            return baseOffset + relativeOffsets[ib];
        }
        /// <summary>
        /// Reads the offsets list, not relativeOffsets, and adds no base.
        /// </summary>
        private long GetOffset(int entryIndex, int a)
        { return offsets[entries[entryIndex].tismip + a]; }
        private long FindOffset(int slot) {
            int index = slotIndices[slot];
            // A slot matches only when slotIndices gives an index other than -1 and ownerIndices
            // at that index names the same slot. Otherwise the oqlkwl.mkhgyn(0) value is returned.
            if (index != -1 && ownerIndices[index] == slot)
                return qeykcs(index);
            return oqlkwl.mkhgyn(0);
        }
    }
}
