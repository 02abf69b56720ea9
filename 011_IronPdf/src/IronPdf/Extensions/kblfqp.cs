/*
 * Holds helpers for TIFF data built on BitMiracle.LibTiff tag and type enums: reading and writing
 * fixed-width integers in caller buffers, copying arrays, a bit set that records which fields are
 * set, field-info and codec tables, and checks used while walking and checking directories. The
 * static helpers work only on their arguments and keep no state. Instance methods share the
 * object's fields: ldppxu holds flag bits tested by HasFlag, OkToChangeTag and AdvanceDirectory,
 * and ldppxw.lgvwei stores the field bits. In OkToChangeTag and AdvanceDirectory, every false
 * return first reports through dmepeq with ldppxs.
 */
using System;
using System.Globalization;
using System.IO;
using BitMiracle.LibTiff.Classic;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal partial class kblfqp : System.IDisposable
    {
        /// <summary>
        /// Builds the value from the eight bytes at offset through offset+7, with byte k shifted by
        /// the k-th constant, so the caller must ensure eight bytes remain or an
        /// IndexOutOfRangeException is thrown. The first seven bytes are summed in a long and the
        /// last byte is added after the conversion to ulong.
        /// </summary>
        internal static ulong ReadUInt64LittleEndian(byte[] buffer, int offset)
        {
            long value = (long)buffer[offset++] & (long)kbljmm.ohbdnm(27);
            value += (long)(buffer[offset++] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(7);
            value += (long)(buffer[offset++] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(37);
            value += (long)(buffer[offset++] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(86);
            value += (long)(buffer[offset++] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(38);
            value += (long)(buffer[offset++] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(98);
            value += (long)(buffer[offset++] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(101);
            return (ulong)value + ((ulong)buffer[offset] << kbljmm.ohbdnm(109));
        }

        /// <summary>
        /// Combines the four bytes at offset through offset+3, the first one unshifted. The last
        /// byte is added without the mask the other three get. Incrementing offset changes only the
        /// local copy, never the caller's variable.
        /// </summary>
        internal static int ReadInt32LittleEndian(byte[] buffer, int offset)
        {
            int value = buffer[offset++] & kbljmm.ohbdnm(27);
            value += (buffer[offset++] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(7);
            value += (buffer[offset++] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(37);
            return value + (buffer[offset] << kbljmm.ohbdnm(86));
        }

        /// <summary>
        /// Mirrors ReadInt32LittleEndian: each byte written here is read back by that method at the
        /// same position, so a write followed by a read at the same offset returns the original
        /// value.
        /// </summary>
        internal static void WriteInt32LittleEndian(int value, byte[] buffer, int offset)
        {
            buffer[offset++] = (byte)value;
            buffer[offset++] = (byte)(value >> kbljmm.ohbdnm(7));
            buffer[offset++] = (byte)(value >> kbljmm.ohbdnm(37));
            buffer[offset] = (byte)(value >> kbljmm.ohbdnm(86));
        }

        /// <summary>
        /// Stores one byte per shift into offset through offset+7 using the same shift constants as
        /// ReadUInt64LittleEndian, so the two round-trip. The buffer must hold eight bytes from
        /// offset.
        /// </summary>
        internal static void WriteUInt64LittleEndian(ulong value, byte[] buffer, int offset)
        {
            buffer[offset++] = (byte)value;
            buffer[offset++] = (byte)(value >> kbljmm.ohbdnm(7));
            buffer[offset++] = (byte)(value >> kbljmm.ohbdnm(37));
            buffer[offset++] = (byte)(value >> kbljmm.ohbdnm(86));
            buffer[offset++] = (byte)(value >> kbljmm.ohbdnm(38));
            buffer[offset++] = (byte)(value >> kbljmm.ohbdnm(98));
            buffer[offset++] = (byte)(value >> kbljmm.ohbdnm(101));
            buffer[offset] = (byte)(value >> kbljmm.ohbdnm(109));
        }

        /// <summary>
        /// Reads only offset and offset+1: the second byte is shifted and added to the first, and
        /// the sum is narrowed to short.
        /// </summary>
        internal static short ReadInt16LittleEndian(byte[] buffer, int offset)
        {
            return (short)((short)(buffer[offset] & kbljmm.ohbdnm(27)) + (short)
            ((buffer[offset + 1] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(7)
            ));
        }

        /// <summary>
        /// Splits the byte into three parts with two shifts and one shared mask, then fills them
        /// into the format string from uemyro. The parts are boxed into an object array because
        /// string.Format takes its arguments that way.
        /// </summary>
        private static string FormatByteAsOctal(byte value)
        {
            int bits = value;
            object[] digits = new object[kbljmm.ohbdnm(6)];
            digits[0] = (object)(bits >> kbljmm.ohbdnm(34) & kbljmm.ohbdnm(35));
            digits[1] = (object)(bits >> kbljmm.ohbdnm(6) & kbljmm.ohbdnm(35));
            digits[kbljmm.ohbdnm(5)] = (object)(bits & kbljmm.ohbdnm(35));
            return string.Format(CultureInfo.InvariantCulture, kbljmn.uemyro("", 58600), digits);
        }

        /// <summary>
        /// Builds the codec table and assigns it to ldppzc in one step at the end, so a partly
        /// filled table is never visible. Each entry is given this instance, a kblfps code and a
        /// name. Slot 0 uses code -1 with the base kblfqq type, and other slots use subclasses such
        /// as kblfqy or kblfrd.
        /// </summary>
        private void SetupBuiltInCodecs()
        {
            kblfqq[] codecs = new kblfqq[kbljmm.ohbdnm(82)];
            codecs[0] = new kblfqq(this, (kblfps)(-1), kbljmn.uemyro("", 62885));
            codecs[1] = new kblfqy(this, (kblfps)kbljmm.ohbdnm(1), kbljmn.uemyro("", 61159));
            codecs[kbljmm.ohbdnm(5)] = new kblfqz(this, (kblfps)kbljmm.ohbdnm(28), kbljmn.uemyro("", 59808));
            codecs[kbljmm.ohbdnm(6)] = new kblfra(this, (kblfps)kbljmm.ohbdnm(303), kbljmn.uemyro("", 57383));
            codecs[kbljmm.ohbdnm(2)] = new kblfqq(this, (kblfps)kbljmm.ohbdnm(304), kbljmn.uemyro("", 62012));
            codecs[kbljmm.ohbdnm(28)] = new kblfqq(this, (kblfps)kbljmm.ohbdnm(305), kbljmn.uemyro("", 58082));
            codecs[kbljmm.ohbdnm(34)] = new kblfrb(this, (kblfps)kbljmm.ohbdnm(35), kbljmn.uemyro("", 61749));
            codecs[kbljmm.ohbdnm(35)] = new kblfrc(this, (kblfps)kbljmm.ohbdnm(34), kbljmn.uemyro("", 58102));
            codecs[kbljmm.ohbdnm(7)] = new kblfrd(this, (kblfps)kbljmm.ohbdnm(5), kbljmn.uemyro("", 57892));
            codecs[kbljmm.ohbdnm(33)] = new kblfrd(this, (kblfps)kbljmm.ohbdnm(306), kbljmn.uemyro("", 58664));
            codecs[kbljmm.ohbdnm(16)] = new kblfrd(this, (kblfps)kbljmm.ohbdnm(6), kbljmn.uemyro("", 58452));
            codecs[kbljmm.ohbdnm(4)] = new kblfrd(this, (kblfps)kbljmm.ohbdnm(2), kbljmn.uemyro("", 62317));
            codecs[kbljmm.ohbdnm(77)] = new kblfqq(this, (kblfps)kbljmm.ohbdnm(307), kbljmn.uemyro("", 60728));
            codecs[kbljmm.ohbdnm(78)] = new kblfre(this, (kblfps)kbljmm.ohbdnm(308), kbljmn.uemyro("", 58287));
            codecs[kbljmm.ohbdnm(79)] = new kblfre(this, (kblfps)kbljmm.ohbdnm(7), kbljmn.uemyro("", 58679));
            codecs[kbljmm.ohbdnm(47)] = new kblfqq(this, (kblfps)kbljmm.ohbdnm(309), kbljmn.uemyro("", 63156));
            codecs[kbljmm.ohbdnm(37)] = new kblfqq(this, (kblfps)kbljmm.ohbdnm(310), kbljmn.uemyro("", 57556));
            codecs[kbljmm.ohbdnm(80)] = new kblfqq(this, (kblfps)kbljmm.ohbdnm(311), kbljmn.uemyro("", 59181));
            ldppzc = codecs;
        }

        /// <summary>
        /// A tag counts as custom only when its numeric value is strictly above the threshold
        /// constant. OkToChangeTag uses this to add a marker to its report.
        /// </summary>
        internal static bool IsCustomTag(TiffTag tag)
        {
            return (int)tag > kbljmm.ohbdnm(164);
        }

        /// <summary>
        /// Requires every bit of the mask to be set in ldppxu, not just one of them. A flag whose
        /// value is zero always returns true.
        /// </summary>
        private bool HasFlag(kblfpw flag)
        {
            kblfqt mask = (kblfqt)flag;
            return (ldppxu & mask) == mask;
        }

        /// <summary>
        /// Masks the bit index before shifting, so only its low bits pick the position within one
        /// word. The word itself is chosen by the divisions in IsFieldSet, SetFieldBit and
        /// ClearFieldBit.
        /// </summary>
        private static int BitMask(int bit)
        {
            return 1 << (bit & kbljmm.ohbdnm(93));
        }

        /// <summary>
        /// Gates tag changes: an unknown tag is rejected first, then a second rule can reject a
        /// known tag. Both failures report and return false, so callers should skip the change.
        /// </summary>
        private bool OkToChangeTag(TiffTag tag)
        {
            // TiffType.ANY asks for a match on the tag alone, whatever its type.
            kblfqs fieldInfo = dmepbo(tag, TiffType.ANY);
            if (fieldInfo == null)
            {
                dmepeq(this, ldppyh, kbljmn.uemyro("", 57514), kbljmn.uemyro("", 60515), new object[]
                {
                    ldppxs,
                    IsCustomTag(tag) ? kbljmn.uemyro("", 57795) : string.Empty,
                    (object)tag
                });
                return false;
            }
            // This second rule never applies to the one tag compared here. For other tags it
            // applies only while the ldppxu bit tested here is set.
            if ((int)tag != kbljmm.ohbdnm(19)
                && ((int)ldppxu & kbljmm.ohbdnm(64)) == kbljmm.ohbdnm(64)
                && !fieldInfo.jdjoxj)
            {
                dmepeq(this, ldppyh, kbljmn.uemyro("", 57514), kbljmn.uemyro("", 59311), new object[]
                {
                    ldppxs,
                    fieldInfo.jdjoxj
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves from one directory to the next: it seeks to nextDirectoryOffset, reads the entry
        /// count, skips all entries and reads the link to the following directory into
        /// nextDirectoryOffset. position receives the stream position after the skip, which is
        /// where that link is read. On failure nextDirectoryOffset may be unchanged and position
        /// stays 0 or holds the skip result.
        /// </summary>
        private bool AdvanceDirectory(ref ulong nextDirectoryOffset, out long position)
        {
            position = 0;
            bool isBigTiff = ldppyo.rmtthg == kbljmm.ohbdnm(100);
            bool swapBytes = ((int)ldppxu & kbljmm.ohbdnm(67)) == kbljmm.ohbdnm(67);
            ulong entryCount;
            if (!dmeozp((long)nextDirectoryOffset) || !dmeozg(out entryCount, isBigTiff))
            {
                dmepeq(this, ldppyh, kbljmn.uemyro("", 59682), kbljmn.uemyro("", 60264), new object[] { ldppxs });
                return false;
            }
            // The entry count must be byte-swapped before it is multiplied. Otherwise the skip
            // distance would be computed from the raw bytes and the next-offset read would land in
            // the wrong place.
            if (swapBytes)
            {
                dmepfs(ref entryCount, isBigTiff, true);
            }
            // The skip is relative to the current position, just after the count. For example, 10
            // entries skip ten times the per-entry size that kblfrf.psjclw gives for this format.
            position = dmeozc((long)entryCount * kblfrf.psjclw(isBigTiff), SeekOrigin.Current);
            // The width of the next-directory link follows the format check above. The 32-bit
            // value is widened into the same ulong before the shared swap step.
            if (isBigTiff)
            {
                if (!dmeozi(out nextDirectoryOffset))
                {
                    dmepeq(this, ldppyh, kbljmn.uemyro("", 59682), kbljmn.uemyro("", 60511), new object[] { ldppxs });
                    return false;
                }
            }
            else
            {
                uint offset32;
                if (!dmeozh(out offset32))
                {
                    dmepeq(this, ldppyh, kbljmn.uemyro("", 59682), kbljmn.uemyro("", 60511), new object[] { ldppxs });
                    return false;
                }
                nextDirectoryOffset = offset32;
            }
            if (swapBytes)
            {
                dmepfs(ref nextDirectoryOffset, isBigTiff, false);
            }
            return true;
        }

        /// <summary>
        /// Strings are immutable, so sharing the reference gives the same result as a copy.
        /// </summary>
        internal static void CopyString(out string destination, string source)
        {
            destination = source;
        }

        /// <summary>
        /// Allocates a new array of exactly count elements and copies the first count items, so
        /// later writes to source do not reach destination. A count of zero gives an empty array, a
        /// negative count makes the allocation throw, and a count above source.Length throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal static void CopyShortArray(out short[] destination, short[] source, int count)
        {
            destination = new short[count];
            for (int i = 0; i < count; i++)
            {
                destination[i] = source[i];
            }
        }

        internal static void CopyIntArray(out int[] destination, int[] source, int count)
        {
            destination = new int[count];
            for (int i = 0; i < count; i++)
            {
                destination[i] = source[i];
            }
        }

        internal static void CopyLongArray(out long[] destination, long[] source, int count)
        {
            destination = new long[count];
            for (int i = 0; i < count; i++)
            {
                destination[i] = source[i];
            }
        }

        internal static void CopyFloatArray(out float[] destination, float[] source, int count)
        {
            destination = new float[count];
            for (int i = 0; i < count; i++)
            {
                destination[i] = source[i];
            }
        }

        /// <summary>
        /// Finds the word by dividing the bit index by a constant and the position within it
        /// through BitMask. SetFieldBit and ClearFieldBit address the same word and position, so
        /// the three stay consistent.
        /// </summary>
        internal bool IsFieldSet(int bit)
        {
            return (uint)(ldppxw.lgvwei[bit / kbljmm.ohbdnm(38)] & BitMask(bit)) != 0u;
        }

        internal void SetFieldBit(int bit)
        {
            ldppxw.lgvwei[bit / kbljmm.ohbdnm(38)] |= BitMask(bit);
        }

        internal void ClearFieldBit(int bit)
        {
            ldppxw.lgvwei[bit / kbljmm.ohbdnm(38)] &= ~BitMask(bit);
        }

        /// <summary>
        /// Returns the shared static table itself, not a copy, so changes by callers affect every
        /// instance. count is just the array length. GetSecondaryFieldInfo follows the same
        /// pattern.
        /// </summary>
        private static kblfqs[] GetPrimaryFieldInfo(out int count)
        {
            count = ldppxd.Length;
            return ldppxd;
        }

        private static kblfqs[] GetSecondaryFieldInfo(out int count)
        {
            count = ldppxe.Length;
            return ldppxe;
        }

        private void SetupFieldInfo(kblfqs[] fieldInfo, int count)
        {
            // ldppyz is reset to zero before dmepbn registers the new table.
            ldppyz = 0;
            dmepbn(fieldInfo, count);
        }

        /// <summary>
        /// Builds field info for a tag that has no entry, of the type asked for. It is then given a
        /// name made from the tag number through the format string, so reports can still name the
        /// tag.
        /// </summary>
        private static kblfqs CreateAnonymousFieldInfo(TiffTag tag, TiffType type)
        {
            kblfqs fieldInfo = new kblfqs(tag, (short)kbljmm.ohbdnm(32), (short)kbljmm.ohbdnm(32),
            type, (short)kbljmm.ohbdnm(114), true, true, null);
            fieldInfo.jdjoxj = string.Format(CultureInfo.InvariantCulture, kbljmn.uemyro("", 61323), new object[] { (object)tag });
            return fieldInfo;
        }

        /// <summary>
        /// Maps a type to its size by the offset of its numeric value from a base constant. Offsets
        /// 0, 1, 5 and 6 share one size, and the other groups share theirs. Any offset not listed,
        /// including negative ones, returns 0.
        /// </summary>
        internal static int DataSize(TiffType type)
        {
            switch ((short)type - kbljmm.ohbdnm(1))
            {
            case 0:
            case 1:
            case 5:
            case 6:
                return kbljmm.ohbdnm(1);
            case 2:
            case 7:
                return kbljmm.ohbdnm(5);
            case 3:
            case 4:
            case 8:
            case 9:
            case 10:
            case 12:
                return kbljmm.ohbdnm(2);
            case 11:
            case 15:
            case 16:
            case 17:
                return kbljmm.ohbdnm(7);
            default:
                return 0;
            }
        }

        /// <summary>
        /// Takes the value stored in the entry and keeps only the bits that ldppyq allows for its
        /// type. When ldppyo.rmtthf equals the tested constant, the value is first shifted right by
        /// the ldppyp amount for that type.
        /// </summary>
        private long ExtractData(kblfrf entry)
        {
            int type = (short)entry.uxebha;
            if (ldppyo.rmtthf == kbljmm.ohbdnm(13))
            {
                return (long)((ulong)(long)entry.uxebhc >> (ldppyp[type] & kbljmm.ohbdnm(113))) & ldppyq[type];
            }
            return (long)entry.uxebhc & ldppyq[type];
        }

        /// <summary>
        /// Flags the first strip's values as unreliable in three cases. The first is when lgvwfr[0]
        /// is zero while lgvwfq[0] is not. The second is when lgvwes has the value the code calls
        /// uncompressed and lgvwfr[0] exceeds what dmeozd() leaves after lgvwfq[0]. The third is
        /// when ldppxt is zero, the strip counts as uncompressed, and lgvwfr[0] is smaller than
        /// dmepcd() times lgvwek.
        /// </summary>
        private bool ByteCountLooksBad(kblfqu directory)
        {
            if (directory.lgvwfr[0] == 0ul && directory.lgvwfq[0] != 0ul)
            {
                return true;
            }
            bool uncompressed = (int)directory.lgvwes == kbljmm.ohbdnm(1);
            if (uncompressed && directory.lgvwfr[0] > (ulong)(dmeozd() - (long)directory.lgvwfq[0]))
            {
                return true;
            }
            return ldppxt == 0 && uncompressed
                && directory.lgvwfr[0] < (ulong)(long)(dmepcd() * directory.lgvwek);
        }
    }
}
