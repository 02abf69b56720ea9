/*
 * Keeps a flat list of item sizes plus directories that each cover a consecutive run of those
 * items, derives running start offsets from the sizes, and uses them to find and open a
 * directory's items inside a compressed stream. mupuih must run before GetOffset or OpenStream,
 * because it rebuilds Offsets from the current Sizes.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class xmuznf
    {
        readonly xmuziv compression;
        internal xmuziv Compression { get { return compression; } }
        internal byte HeaderByte0;
        internal byte HeaderByte1;
        internal long HeaderValue;
        internal long BaseOffset;
        internal List<long> Sizes = new List<long>();
        internal List<uint?> ExtraValues = new List<uint?>();
        internal List<xmuznk> Directories = new List<xmuznk>();
        internal List<xmuznj> Entries = new List<xmuznj>();
        internal List<long> Offsets = new List<long>();
        internal List<int> DirectoryOwners = new List<int>();
        internal List<int> DirectoryIndices = new List<int>();
        internal List<int> Mappings;

        public xmuznf(xmuziv comp)
        {
            compression = comp;
        }

        internal bool IsEmpty()
        {
            // Mappings has no initializer, so it must be assigned before IsEmpty is called.
            if (Sizes.Count != 0 || ExtraValues.Count != 0 || Directories.Count != 0 || Mappings.Count != 0) return false;
            return Entries.Count == 0;
        }

        void ComputeOffsets()
        {
            long lastg;
            int lastl;
            Offsets.Clear();

            // Each offset is the sum of all earlier sizes, e.g. Sizes 10, 20, 5 give Offsets 0,
            // 10, 30.
            for (lastg = 0, lastl = 0; lastl < Sizes.Count; lastl++)
            {
                Offsets.Add(lastg);
                lastg += Sizes[lastl];
            }
        }

        public void mupuih()
        {
            ComputeOffsets();
            mupuig();
        }

        internal long GetOffset(xmuznk dirTab, int gX)
        {
            // With BaseOffset 100, efisxc 1 and gX 0, the offsets above give 100 + 10 = 110.
            long rslt = BaseOffset + Offsets[dirTab.efisxc + gX];
            return rslt;
        }

        internal long GetTotalSize(int d2tab)
        {
            xmuznk dirTab = Directories[d2tab];
            long rslt = 0;
            // The directory's items are the efisxb.Count slots starting at efisxc.
            for (int i = 0; i < dirTab.efisxb.Count; i++) rslt += Sizes[dirTab.efisxc + i];
            return rslt;
        }

        internal Stream OpenStream(Stream compressedStream, xmuznk dirTab, xmuziv compAlgo)
        {
            int nbytes = dirTab.efisxc;
            List<long> dims = new List<long>();
            // The sizes are passed in item order, and reading starts at the directory's first
            // item.
            for (int i = 0; i < dirTab.efisxb.Count; i++) dims.Add(Sizes[nbytes + i]);
            long fileOff = GetOffset(dirTab, 0);
            return xmuzic.qmgiop(compressedStream, fileOff, dims.ToArray(), dirTab, compAlgo);
        }

        long GetSize(int dirIndex, int index)
        {
            return Sizes[Directories[dirIndex].efisxc + index];
        }

        long GetOwnedSize(int gX)
        {
            int msk = DirectoryIndices[gX];
            // -1 marks an item with no directory.
            if (msk == -1) return 0;
            // Only the owning item reports the directory's total, so a shared directory is counted
            // once.
            if (DirectoryOwners[msk] != gX) return 0;
            return GetTotalSize(msk);
        }
    }
}
