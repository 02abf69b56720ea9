/*
 * Writes and links image directories into an output stream and resizes the arrays that hold
 * directory data. The constructor sets up a default state. ovursv lays out and writes the current
 * directory at an aligned position past the stream end. ovurst then chains that directory's offset
 * either into the header slot or into the last directory of the existing chain. The three array
 * helpers grow or shrink arrays while keeping their leading elements, ovurta activates a codec's
 * settings, and ovurtb routes a buffer to one of four handlers by the mode in lqrtcc.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class newxcz : IDisposable
    {
        #region Decoding

        /// <summary>
        /// Private constructor that puts the instance in its default state. lqrtav is only created
        /// when it is still null, so a value set earlier is kept.
        /// </summary>
        private newxcz()
        {
            lqrtcb = nexayw.uugero(0);
            lqrtcc = (rtmtow)nexayw.uugero(0);
            ovurpg();
            lqrtcy = new newxdf();
            if (lqrtav == null)
                lqrtav = new newxdb();
        }

        private bool ovurst()
        {
            // The new directory goes at the offset reported by ovurtj with origin
            // nexayw.uugero(5), adjusted by a constant and masked. The unswapped result is kept in
            // lqrtbp for the position checks below.
            lqrtbp = (ulong)ovurtj(nexayw.uugero(0), (SeekOrigin)nexayw.uugero(5)) + (ulong)nexayw.uugero(2) & (ulong)nexayw.uugero(28);

            // If flag bit nexayw.uugero(301) is not set and the offset does not fit in 32 bits,
            // ovurrt must succeed before continuing. The offset is then recomputed, because ovurrt
            // may have changed the stream end.
            if (((int)lqrtbo & nexayw.uugero(301)) != nexayw.uugero(301) && lqrtbp > 0xFFFFFFFF)
            {
                if (!ovurrt())
                    return nexayw.uugero(0) != 0;

                lqrtbp = (ulong)ovurtj(nexayw.uugero(0), (SeekOrigin)nexayw.uugero(5)) + (ulong)nexayw.uugero(2) & (ulong)nexayw.uugero(28);
            }

            // dirOffset is a separate copy so that byte swapping for output leaves lqrtbp in host
            // order.
            ulong dirOffset = lqrtbp;
            if (((int)lqrtbo & nexayw.uugero(67)) == nexayw.uugero(67))
                ovurzz(ref dirOffset, lqrtci.sgsiot == nexayw.uugero(101), nexayw.uugero(0) != 0);

            // When flag bit nexayw.uugero(314) is set, the offset is written at the slot position
            // lqrtcp. lqrtco is then decremented, and lqrtcp advances while slots remain. Once
            // lqrtco reaches zero the flag is masked off, so the chain walk below is used from
            // then on.
            if (((int)lqrtbo & nexayw.uugero(314)) == nexayw.uugero(314))
            {
                ovurtj((long)lqrtcp, (SeekOrigin)nexayw.uugero(0));
                if (!ovuruv((long)dirOffset, lqrtci.sgsiot == nexayw.uugero(101)))
                {
                    object[] args = new object[nexayw.uugero(2)];
                    args[nexayw.uugero(0)] = lqrtbm;
                    ovuryx(this, lqrtcb, "Fatal Error", "Can not handle directory at offset 0x{0:x8}", args);
                    return nexayw.uugero(0) != 0;
                }
                lqrtco = (short)(lqrtco - nexayw.uugero(2));
                if (lqrtco != 0)
                {
                    lqrtcp += (ulong)nexayw.uugero(1);
                }
                else
                {
                    lqrtbo = (newxdd)((int)lqrtbo & nexayw.uugero(329));
                }
                return nexayw.uugero(2) != 0;
            }

            // A zero first-directory offset in lqrtci.sgsiou means no directory has been chained
            // yet. This one becomes the first, and its offset is written into the fixed header
            // slot: a 64-bit write via ovurux when lqrtci.sgsiot equals nexayw.uugero(101),
            // otherwise a 32-bit write via ovuruw.
            if (lqrtci.sgsiou == 0ul)
            {
                lqrtci.sgsiou = lqrtbp;
                if (lqrtci.sgsiot == nexayw.uugero(101))
                {
                    ovurtj(nexayw.uugero(6), (SeekOrigin)nexayw.uugero(0));
                    if (!ovurux((long)dirOffset))
                    {
                        ovuryx(this, lqrtcb, lqrtbm, "Can not handle first directory at offset 0x{0:x8}", new object[nexayw.uugero(0)]);
                        return nexayw.uugero(0) != 0;
                    }
                    return nexayw.uugero(2) != 0;
                }

                ovurtj(nexayw.uugero(1), (SeekOrigin)nexayw.uugero(0));
                if (!ovuruw((int)dirOffset))
                {
                    ovuryx(this, lqrtcb, lqrtbm, "Can not handle first directory at offset 0x{0:x8}", new object[nexayw.uugero(0)]);
                    return nexayw.uugero(0) != 0;
                }
                return nexayw.uugero(2) != 0;
            }

            // Walks the existing chain from the first directory. At each step it reads the entry
            // count, skips that many entries, and reads the next offset, stopping when the next
            // offset is zero.
            ulong nextDirOffset = lqrtci.sgsiou;
            ulong entryCount;
            do
            {
                // ovurtw positions at the directory and ovurtn reads its entry count. The count
                // width follows the same lqrtci.sgsiot test used for offsets.
                if (!ovurtw((long)nextDirOffset) || !ovurtn(out entryCount, lqrtci.sgsiot == nexayw.uugero(101)))
                {
                    ovuryx(this, lqrtcb, "Fatal Error", "TIFF Directory at offset {0} is not suitably aligned", new object[nexayw.uugero(0)]);
                    return nexayw.uugero(0) != 0;
                }

                if (((int)lqrtbo & nexayw.uugero(67)) == nexayw.uugero(67))
                    ovurzz(ref entryCount, lqrtci.sgsiot == nexayw.uugero(101), nexayw.uugero(2) != 0);

                // Position at the next one
                ovurtj((long)entryCount * newxdp.vkmbtr(lqrtci.sgsiot == nexayw.uugero(101)), (SeekOrigin)nexayw.uugero(2));

                if (lqrtci.sgsiot == nexayw.uugero(101))
                {
                    if (!ovurtp(out nextDirOffset))
                    {
                        ovuryx(this, lqrtcb, "Fatal Error", "Can not read TIFF directory count", new object[nexayw.uugero(0)]);
                        return nexayw.uugero(0) != 0;
                    }
                }
                else
                {
                    uint ui;
                    if (!ovurto(out ui))
                    {
                        ovuryx(this, lqrtcb, "Fatal Error", "Can not read TIFF directory count", new object[nexayw.uugero(0)]);
                        return nexayw.uugero(0) != 0;
                    }

                    nextDirOffset = ui;
                }

                if (((int)lqrtbo & nexayw.uugero(67)) == nexayw.uugero(67))
                    ovurzz(ref nextDirOffset, lqrtci.sgsiot == nexayw.uugero(101), nexayw.uugero(0) != 0);
            }
            while (nextDirOffset != 0ul);

            // After the loop the stream sits just past the zero next-offset of the last directory.
            // Seeking back by the field size moves onto that field so the new directory's offset
            // can overwrite it.
            long offset = ovurtj(nexayw.uugero(0), (SeekOrigin)nexayw.uugero(2));

            if (lqrtci.sgsiot == nexayw.uugero(101))
            {
                ovurtj(offset - nexayw.uugero(6), (SeekOrigin)nexayw.uugero(0));

                if (!ovurux((long)dirOffset))
                {
                    ovuryx(this, lqrtcb, "Fatal Error", "Can not write the next offset of TIFF directory", new object[nexayw.uugero(0)]);
                    return nexayw.uugero(0) != 0;
                }
                return nexayw.uugero(2) != 0;
            }

            ovurtj(offset - nexayw.uugero(1), (SeekOrigin)nexayw.uugero(0));

            if (ovuruw((int)dirOffset))
            {
                return nexayw.uugero(2) != 0;
            }
            else
            {
                ovuryx(this, lqrtcb, "Fatal Error", "Can not write the next offset of TIFF directory", new object[nexayw.uugero(0)]);
                return nexayw.uugero(0) != 0;
            }
        }

        /// <summary>
        /// Standard dispose pattern. lqrtcz guards against running twice, and managed cleanup
        /// through ovurvr and lqrtda happens only when disposing is true.
        /// </summary>
        private void ovursu(bool disposing)
        {
            if (lqrtcz)
                return;

            if (disposing)
            {
                ovurvr();
                if (lqrtda != null)
                    lqrtda.Dispose();
            }
            lqrtcz = nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Writes the current directory and reports the next-directory offset through
        /// nextDirOffset, which stays -1 if nothing is written. When lqrtbo carries the swap flag,
        /// the reported value is the byte-swapped form.
        /// </summary>
        private bool ovursv(out long nextDirOffset)
        {
            nextDirOffset = -1L;
            // A zero lqrtbn means there is nothing to write. The method returns at once without
            // touching the stream.
            if (lqrtbn == 0)
                return nexayw.uugero(2) != 0;

            int entryCount = nexayw.uugero(0);
            // Counts entries from the standard field bits set via ovurps, with a larger increment
            // below tag nexayw.uugero(34). Tag nexayw.uugero(115) is excluded here because those
            // fields are counted through lqrtbq.lscqff on the next line.
            for (int tag = nexayw.uugero(0); tag <= nexayw.uugero(265); tag += nexayw.uugero(2))
            {
                if (ovurps(tag) && tag != nexayw.uugero(115))
                    entryCount += tag < nexayw.uugero(34) ? nexayw.uugero(5) : nexayw.uugero(2);
            }
            entryCount += lqrtbq.lscqff;

            int dirSize = entryCount * newxdp.vkmbtr(lqrtci.sgsiot == nexayw.uugero(101));
            newxdp[] directoryEntries = new newxdp[entryCount];
            lqrtbp = (ulong)ovurtj(nexayw.uugero(0), (SeekOrigin)nexayw.uugero(5)) + (ulong)nexayw.uugero(2) & (ulong)nexayw.uugero(28);

            // lqrtcn marks where field data starts: just after the count, the dirSize bytes of
            // entries, and the next-offset field. It is bumped when the tested low bit is set, and
            // the stream is then positioned there.
            lqrtcn = lqrtbp + (ulong)nexayw.uugero(5) + (ulong)dirSize + (ulong)nexayw.uugero(1);
            if (((long)lqrtcn & nexayw.uugero(2)) != 0L)
                lqrtcn += (ulong)nexayw.uugero(2);
            ovurtj((long)lqrtcn, SeekOrigin.Begin == (SeekOrigin)nexayw.uugero(0) ? (SeekOrigin)nexayw.uugero(0) : (SeekOrigin)nexayw.uugero(0));

            // fieldBits is a copy of lqrtbq.lscqdm, so the ovurro calls in the loop change only
            // this working set.
            int[] fieldBits = new int[nexayw.uugero(1)];
            Buffer.BlockCopy(lqrtbq.lscqdm, nexayw.uugero(0), fieldBits, nexayw.uugero(0), nexayw.uugero(37));
            int num = nexayw.uugero(0);
            for (int remaining = lqrtct; remaining > nexayw.uugero(0); remaining -= nexayw.uugero(2), num += nexayw.uugero(2))
            {
                newxdc fieldInfo = lqrtcs[num];

                // Fields tagged nexayw.uugero(115) are kept only if some entry in lqrtbq.lscqfg
                // refers to this very field object, compared by reference. Other fields are kept
                // only if their bit in fieldBits is set.
                if (fieldInfo.qnsyms == nexayw.uugero(115))
                {
                    bool found = nexayw.uugero(0) != 0;

                    for (int i = nexayw.uugero(0); i < lqrtbq.lscqff; i += nexayw.uugero(2))
                    {
                        found |= ReferenceEquals(lqrtbq.lscqfg[i].qqssfu, fieldInfo);
                    }

                    if (!found)
                        continue;
                }
                else
                {
                    if (!ovurrp(fieldBits, fieldInfo.qnsyms))
                        continue;
                }

                if (fieldInfo.qnsyms != nexayw.uugero(115))
                {
                    ovurro(fieldBits, fieldInfo.qnsyms);
                }
            }

            short dirCount = (short)entryCount;
            nextDirOffset = (long)lqrtce;
            // For byte-swapped output, each entry's tag, type, count and value offset are swapped,
            // and so are the entry count and the next offset. The count is swapped as a 16-bit
            // value and the next offset as a 32-bit value.
            if (((int)lqrtbo & nexayw.uugero(67)) == nexayw.uugero(67))
            {
                for (int i = nexayw.uugero(0); i < dirCount; i += nexayw.uugero(2))
                {
                    newxdp entrie = directoryEntries[i];

                    short swapValue = (short)entrie.eufpri;
                    ovurzw(ref swapValue);
                    entrie.eufpri = (BitMiracle.LibTiff.Classic.TiffTag)(ushort)swapValue;

                    swapValue = (short)entrie.eufprj;
                    ovurzw(ref swapValue);
                    entrie.eufprj = (BitMiracle.LibTiff.Classic.TiffType)swapValue;
                    ovurzx(ref entrie.eufprk);
                    ovurzz(ref entrie.eufprl, lqrtci.sgsiot == nexayw.uugero(101), nexayw.uugero(0) != 0);
                }

                dirCount = (short)entryCount;
                ovurzw(ref dirCount);
                int nextOffset = (int)nextDirOffset;
                ovurzx(ref nextOffset);
                nextDirOffset = nextOffset;
            }

            // Writes the count, then the entries, then the next offset, all starting at lqrtbp.
            // The entry count is recovered as dirSize divided by the entry size. Any failed write
            // reports through ovuryx and stops.
            ovurtj((long)lqrtbp, (SeekOrigin)nexayw.uugero(0));
            if (!ovurut(dirCount))
            {
                ovuryx(this, lqrtcb, lqrtbm, nexayx.ecopfq("", 61044), new object[nexayw.uugero(0)]);
                return nexayw.uugero(0) != 0;
            }
            if (!ovurus(directoryEntries, dirSize / newxdp.vkmbtr(lqrtci.sgsiot == nexayw.uugero(101)), lqrtci.sgsiot == nexayw.uugero(101)))
            {
                ovuryx(this, lqrtcb, lqrtbm, "Cannot handle directory", new object[nexayw.uugero(0)]);
                return nexayw.uugero(0) != 0;
            }
            if (!ovuruw((int)nextDirOffset))
            {
                ovuryx(this, lqrtcb, lqrtbm, "Can not write offset to next directory", new object[nexayw.uugero(0)]);
                return nexayw.uugero(0) != 0;
            }
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Splits value into four bytes with shifts by nexayw.uugero constants. It exchanges the
        /// bytes in slots nexayw.uugero(20) and nexayw.uugero(0), then those in nexayw.uugero(5)
        /// and nexayw.uugero(2), and reassembles the result into value.
        /// </summary>
        internal static void ovursw(ref uint value)
        {
            byte bufByte;
            byte[] arrayBuffer = new byte[nexayw.uugero(1)];

            arrayBuffer[nexayw.uugero(0)] = (byte)value;
            arrayBuffer[nexayw.uugero(2)] = (byte)(value >> nexayw.uugero(6));
            arrayBuffer[nexayw.uugero(5)] = (byte)(value >> nexayw.uugero(37));
            arrayBuffer[nexayw.uugero(20)] = (byte)(value >> nexayw.uugero(87));

            bufByte = arrayBuffer[nexayw.uugero(20)];
            arrayBuffer[nexayw.uugero(20)] = arrayBuffer[nexayw.uugero(0)];
            arrayBuffer[nexayw.uugero(0)] = bufByte;

            bufByte = arrayBuffer[nexayw.uugero(5)];
            arrayBuffer[nexayw.uugero(5)] = arrayBuffer[nexayw.uugero(2)];
            arrayBuffer[nexayw.uugero(2)] = bufByte;

            value = (uint)(arrayBuffer[nexayw.uugero(0)] & nexayw.uugero(27));
            value = value + (uint)((arrayBuffer[nexayw.uugero(2)] & nexayw.uugero(27)) << nexayw.uugero(6));
            value = value + (uint)((arrayBuffer[nexayw.uugero(5)] & nexayw.uugero(27)) << nexayw.uugero(37));
            value = value + ((uint)arrayBuffer[nexayw.uugero(20)] << nexayw.uugero(87));
        }

        // Retrun non null size arrays
        internal static ulong[] ovursx(ulong[] array, int valInside, int index)
        {
            // Always returns a new array of length index. When array is not null, its first
            // min(valInside, index) elements are copied and the rest stay zero. For example,
            // valInside 3 and index 8 gives 3 copied values followed by 5 zeros. The BlockCopy
            // length is scaled by nexayw.uugero(1) because BlockCopy counts bytes.
            ulong[] source = array;
            ulong[] destination = new ulong[index];

            if (source != null)
            {
                int workLimit = Math.Min(valInside, index);
                Buffer.BlockCopy(array, nexayw.uugero(0), destination, nexayw.uugero(0), workLimit * nexayw.uugero(1));
            }

            return destination;
        }

        // Retrun non null size arrays
        internal static newxdc[] ovursy(newxdc[] array, int valInside, int index)
        {
            // Same resize rule for newxdc references: new length index, with the first
            // min(valInside, index) copied. The copy is shallow, so the returned array shares
            // element objects with the source.
            newxdc[] source = array;
            newxdc[] destination = new newxdc[index];

            if (source != null)
            {
                int workLimit = Math.Min(valInside, index);
                Array.Copy(array, destination, workLimit);
            }

            return destination;
        }

        // Retrun non null size arrays
        internal static newxdq[] ovursz(newxdq[] array, int valInside, int index)
        {
            // Same resize rule for newxdq. A null source yields an array of index null slots, and
            // index 0 yields an empty array.
            newxdq[] source = array;
            newxdq[] destination = new newxdq[index];

            if (source != null)
            {
                int workLimit = Math.Min(valInside, index);
                Array.Copy(array, destination, workLimit);
            }

            return destination;
        }

        /// <summary>
        /// Activates the settings for a codec. If ovurvh finds none, the element at index
        /// nexayw.uugero(0) of lqrtcw is used. The chosen entry is stored in lqrtbv, its wyvfpf is
        /// copied to lqrtcr, lqrtbo is masked, and the result is whatever par.tytwdy returns.
        /// </summary>
        internal bool ovurta(newxcc codec)
        {
            newxda par = ovurvh(codec);
            if (par == null)
                par = lqrtcw[nexayw.uugero(0)];

            lqrtcr = par.wyvfpf;
            lqrtbo = (newxdd)((int)lqrtbo & nexayw.uugero(330));
            lqrtbv = par;
            return par.tytwdy();
        }
        #endregion

        #region DataDecodingProcess

        private void ovurtb(byte[] buffer, int offset, int count)
        {
            // Dispatches on lqrtcc offset by nexayw.uugero(2), so four consecutive mode values map
            // to the four handlers. Any other mode leaves the buffer untouched.
            switch ((int)lqrtcc - nexayw.uugero(2))
            {
                case 0:
                    ovurud(buffer, offset, count);
                    return;
                case 1:
                    ovurue(buffer, offset, count);
                    return;
                case 2:
                    ovuruf(buffer, offset, count);
                    return;
                case 3:
                    ovurug(buffer, offset, count);
                    return;
                default:
                    return;
            }
        }

        #endregion
    }
}
