/*
 * Parses one directory of a tagged binary layout through a dttkgq reader. A signature at the start
 * picks the byte order, a version value is checked, and a chain of directory offsets is followed
 * to the requested directory index. ReadDirectory then reads each entry's tag, type and count,
 * finds its values inline or at a stored offset, decodes them into a typed array wrapped in
 * dttjyv, and records the tag-to-slot mapping that the lookup methods use. The static aemf walks
 * the same chain only to count directories, and each entry point seeks back to the saved reader
 * position on success.
 */
using System;

namespace IronPdf.Extensions
{
    internal class dttjyt
    {
        /// <summary>
        /// Private, so an instance can only come from the constructors that parse a reader.
        /// </summary>
        private dttjyt() { }
        /// <summary>
        /// Set from the signature and used by every instance Read helper to choose the little- or
        /// big-endian reader call.
        /// </summary>
        private bool littleEndian = false;
        private int entryCount;
        /// <summary>
        /// Sized to the declared entry count; slots for entries that fail validation stay null.
        /// </summary>
        private dttjyv[] entries;
        /// <summary>
        /// Maps a tag to its slot in entries; a repeated tag keeps the slot of its last occurrence,
        /// because later writes overwrite earlier ones.
        /// </summary>
        private System.Collections.Hashtable entryIndexByTag = new System.Collections.Hashtable();
        /// <summary>
        /// These starting values last only until ReadDirectory, which both public constructors
        /// call, replaces them.
        /// </summary>
        private long directoryOffset = dttmln.egwpxv(8);
        private long nextDirectoryOffset = dttmln.egwpxv(0);
        /// <summary>
        /// Value width per type, indexed directly by the entry's type field; a type at or beyond
        /// the table's five slots is rejected before the table is read.
        /// </summary>
        private static int[] typeSizes = { 1, 2, 4, 8, 2 };

        /// <summary>
        /// Accepts two signatures: a match with dttmln.egwpxv(14), which also means little-endian
        /// order, or a match with dttmln.egwpxv(15), whose result comes from a separate
        /// dttmln.egwpxv comparison; any other value fails.
        /// </summary>
        private static bool IsValidByteOrder(int byteOrder)
        {
            if (byteOrder == dttmln.egwpxv(15))
            {
                return (dttmln.egwpxv(2) != 0);
            }
            else
            {
                return (byteOrder == dttmln.egwpxv(14));
            }
        }

        /// <summary>
        /// Reads the header, then follows directoryIndex links from the first offset: each hop
        /// reads the directory's entry count, skips that many entries and reads the next offset.
        /// The reader goes back to its starting position only on success; an exception leaves it
        /// where the failure happened.
        /// </summary>
        public dttjyt(dttkgq reader, int directoryIndex)
        {
            long startPosition = reader.qhnlna;
            reader.aeym(dttmln.egwpxv(0));
            int byteOrder = reader.aeyv();
            if (!IsValidByteOrder(byteOrder))
                throw new System.ArgumentException("bogus signature");

            // The signature was read with aeyv before the byte order was known; that is the same
            // call ReadUInt16 makes in little-endian mode.
            littleEndian = (byteOrder == dttmln.egwpxv(14));

            int version = ReadUInt16(reader);
            if (version != dttmln.egwpxv(16))
                throw new System.ArgumentException(dttmlo.bbcvlm("", 57962));

            long offset = ReadUInt32(reader);
            for (int index = dttmln.egwpxv(0); index < directoryIndex; index += dttmln.egwpxv(2))
            {
                // Checked before each hop, so a chain that ends before reaching directoryIndex
                // throws rather than seeking to offset zero.
                if (offset == dttmln.egwpxv(0))
                    throw new System.ArgumentException("invalid offset (there is always a type 53 segment that cannot refer to anything)");

                reader.aeym(offset);
                int count = ReadUInt16(reader);
                reader.pkkvnw(dttmln.egwpxv(80) * count);
                offset = ReadUInt32(reader);
            }

            reader.aeym(offset);
            this.ReadDirectory(reader);
            reader.aeym(startPosition);
        }

        /// <summary>
        /// Works like the other constructor but starts from an offset the caller supplies and skips
        /// the version check; its hop loop has no zero-offset guard, so a zero link moves the
        /// reader to position zero.
        /// </summary>
        public dttjyt(dttkgq reader, long offset, int directoryIndex)
        {
            long startPosition = reader.qhnlna;
            reader.aeym(dttmln.egwpxv(0));
            int byteOrder = reader.aeyv();
            if (!IsValidByteOrder(byteOrder))
                throw new System.ArgumentException("bogus signature");

            littleEndian = (byteOrder == dttmln.egwpxv(14));

            reader.aeym(offset);
            for (int index = dttmln.egwpxv(0); index < directoryIndex; index += dttmln.egwpxv(2))
            {
                int count = ReadUInt16(reader);
                // The next-offset field is found by arithmetic from the directory's own offset
                // rather than by skipping forward from the current position.
                reader.aeym(offset + dttmln.egwpxv(80) * count);
                offset = ReadUInt32(reader);
                reader.aeym(offset);
            }

            this.ReadDirectory(reader);
            reader.aeym(startPosition);
        }

        /// <summary>
        /// Reads entries from the current position, which must be the directory's count field. For
        /// each entry it remembers the position after the header fields plus dttmln.egwpxv(1) as
        /// the next entry's start. Value decoding may seek elsewhere, but the loop always resumes
        /// there. The loop also stops once that start reaches the stream length, leaving later
        /// slots null.
        /// </summary>
        private void ReadDirectory(dttkgq reader)
        {
            long nextEntryPosition = dttmln.egwpxv(0);
            // Recorded before the count is read, so aemj reports where the directory begins.
            directoryOffset = reader.qhnlna;
            long length = reader.qhnlmz;
            entryCount = ReadUInt16(reader);
            entries = new dttjyv[entryCount];
            int index = dttmln.egwpxv(0);

            while (index < entryCount && nextEntryPosition < length)
            {
                int tag = ReadUInt16(reader);
                int type = ReadUInt16(reader);
                int count = (int)ReadUInt32(reader);
                // hasValue starts from one dttmln.egwpxv comparison and is reassigned from another
                // on each failure path below; an entry is stored only while it is true.
                bool hasValue = dttmln.egwpxv(2) != 0;

                nextEntryPosition = reader.qhnlna + dttmln.egwpxv(1);
                // A negative count or a type outside typeSizes is not decoded, but the slot index
                // still advances.
                if (count < dttmln.egwpxv(0) || type < dttmln.egwpxv(0) || type >= typeSizes.Length)
                {
                    hasValue = dttmln.egwpxv(0) != 0;
                }
                else
                {
                    try
                    {
                        // Example: count 3 with typeSizes[1] = 2 gives 6 bytes. If that exceeds
                        // the dttmln.egwpxv(1) threshold, the field holds an offset and the reader
                        // jumps there; otherwise the values are decoded from the current position.
                        // The long cast keeps a large count from overflowing the product.
                        if ((long)count * typeSizes[type] > dttmln.egwpxv(1))
                        {
                            long valueOffset = ReadUInt32(reader);
                            // The offset must lie within [0, length), and count must not exceed
                            // length minus that offset; otherwise hasValue takes its failure
                            // value.
                            if (valueOffset >= dttmln.egwpxv(0) && valueOffset < length && count <= length - valueOffset)
                                reader.aeym(valueOffset);
                            else
                                hasValue = dttmln.egwpxv(0) != 0;
                        }
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                        // An out-of-range seek or read while locating the value gives the same
                        // failure result instead of aborting the whole directory.
                        hasValue = dttmln.egwpxv(0) != 0;
                    }
                }

                if (hasValue)
                {
                    // Only entries that pass validation are mapped, so aelv reports false for
                    // skipped ones.
                    entryIndexByTag[tag] = index;
                    object value = null;
                    // Case labels are relative to dttmln.egwpxv(2), so case 0 is the type equal to
                    // that value, not type zero.
                    switch (type - dttmln.egwpxv(2))
                    {
                        case 0:
                        case 1:
                        case 5:
                        case 6:
                            {
                                byte[] bytes = new byte[count];
                                reader.aeyk(bytes, dttmln.egwpxv(0), count);
                                // The byte-sized types share this branch; only the type equal to
                                // dttmln.egwpxv(5) is split into strings, and the others stay as
                                // raw bytes.
                                if (type == dttmln.egwpxv(5))
                                {
                                    int position = dttmln.egwpxv(0);
                                    int start = dttmln.egwpxv(0);
                                    System.Collections.ArrayList parts = new System.Collections.ArrayList();
                                    // Splits at zero bytes, and each part keeps its terminator.
                                    // Example, with position and start at zero: bytes a b 0 c d 0
                                    // give "ab\0" and "cd\0", and trailing bytes with no zero
                                    // become a final part. Array.Copy widens each byte to a char
                                    // as it is, with no text encoding.
                                    while (position < count)
                                    {
                                        while ((position < count) && !((bytes[position++] == 0)))
                                            ;

                                        char[] chars = new char[position - start];
                                        System.Array.Copy(bytes, start, chars, dttmln.egwpxv(0), (position - start));
                                        parts.Add(new string(chars));
                                        start = position;
                                    }

                                    // count is replaced by the number of strings, so the stored
                                    // entry reports strings, not bytes.
                                    count = parts.Count;
                                    string[] strings = new string[count];
                                    for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
                                        strings[i] = (string)parts[i];

                                    value = strings;
                                }
                                else
                                    value = bytes;
                                break;
                            }
                        case 2:
                            {
                                // Unsigned 16-bit values are kept as char, the .NET unsigned
                                // 16-bit type.
                                char[] shorts = new char[count];
                                for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
                                    shorts[i] = (char)ReadUInt16(reader);

                                value = shorts;
                                break;
                            }
                        case 3:
                            {
                                // Unsigned 32-bit values go into long, so values above
                                // int.MaxValue stay positive.
                                long[] longs = new long[count];
                                for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
                                    longs[i] = ReadUInt32(reader);

                                value = longs;
                                break;
                            }
                        case 4:
                            {
                                // Each rational is its own small array, with the numerator at slot
                                // dttmln.egwpxv(0) and the denominator at slot dttmln.egwpxv(2).
                                long[][] rationals = new long[count][];
                                for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
                                {
                                    long numerator = ReadUInt32(reader);
                                    long denominator = ReadUInt32(reader);
                                    long[] pair = new long[dttmln.egwpxv(5)];
                                    pair[dttmln.egwpxv(0)] = numerator;
                                    pair[dttmln.egwpxv(2)] = denominator;
                                    rationals[i] = pair;
                                }

                                value = rationals;
                                break;
                            }
                        case 7:
                            {
                                short[] signedShorts = new short[count];
                                for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
                                    signedShorts[i] = ReadInt16(reader);

                                value = signedShorts;
                                break;
                            }
                        case 8:
                            {
                                int[] signedLongs = new int[count];
                                for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
                                    signedLongs[i] = ReadInt32(reader);

                                value = signedLongs;
                                break;
                            }
                        case 9:
                            {
                                // Signed rationals use one rectangular array instead of jagged
                                // pairs, so callers must index it as [i, part].
                                int[,] signedRationals = new int[count, dttmln.egwpxv(5)];
                                for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
                                {
                                    signedRationals[i, dttmln.egwpxv(0)] = ReadInt32(reader);
                                    signedRationals[i, dttmln.egwpxv(2)] = ReadInt32(reader);
                                }

                                value = signedRationals;
                                break;
                            }
                        case 10:
                            {
                                float[] floats = new float[count];
                                for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
                                    floats[i] = ReadSingle(reader);

                                value = floats;
                                break;
                            }
                        case 11:
                            {
                                double[] doubles = new double[count];
                                for (int i = dttmln.egwpxv(0); i < count; i += dttmln.egwpxv(2))
                                    doubles[i] = ReadDouble(reader);

                                value = doubles;
                                break;
                            }
                    }

                    // A type whose offset from dttmln.egwpxv(2) matches no case is stored with a
                    // null value.
                    entries[index] = new dttjyv(tag, type, count, value);
                }

                // Returns to the entry boundary; without this, an inline read or a jump to a value
                // offset would leave the reader in the wrong place for the next tag.
                reader.aeym(nextEntryPosition);
                index += dttmln.egwpxv(2);
            }

            try
            {
                // Read after the last processed entry; any exception, not only end of stream,
                // yields the dttmln.egwpxv(0) default.
                nextDirectoryOffset = ReadUInt32(reader);
            }
            catch
            {
                nextDirectoryOffset = dttmln.egwpxv(0);
            }
        }

        /// <summary>
        /// Returns the declared count, which can exceed the number of stored entries when some were
        /// skipped or reading stopped early.
        /// </summary>
        public int ykgfdr() { return entryCount; }

        public dttjyv aelu(int tag)
        {
            // An unknown tag returns null instead of throwing.
            object index = entryIndexByTag[tag];
            if (index != null)
            {
                return entries[(int)index];
            }
            return null;
        }

        public bool aelv(int tag)
        {
            return entryIndexByTag.ContainsKey(tag);
        }

        public int[] aemg()
        {
            // Tags come out in Hashtable enumeration order, not in file order.
            int[] tags = new int[entryIndexByTag.Count];
            entryIndexByTag.Keys.CopyTo(tags, dttmln.egwpxv(0));
            return tags;
        }

        public dttjyv[] aemh()
        {
            // Returns the internal array itself, null slots included, so changes made by the
            // caller affect this instance.
            return entries;
        }

        public byte ykgfdr(int tag, int index)
        {
            // Unlike aelu, an unknown tag makes this unboxing cast throw NullReferenceException,
            // and index is checked only by the array bounds.
            int entryIndex = (int)entryIndexByTag[tag];
            byte[] bytes = entries[entryIndex].aemr();
            return bytes[index];
        }

        public byte aelw(int tag)
        {
            return ykgfdr(tag, dttmln.egwpxv(0));
        }

        public long aemk(int tag, int index)
        {
            // Delegates to the entry's aena; aeml and aemm follow the same tag-to-slot pattern and
            // fail the same way on unknown tags.
            int entryIndex = (int)entryIndexByTag[tag];
            return entries[entryIndex].aena(index);
        }

        public long aelx(int tag)
        {
            // Shortcut for the value at position dttmln.egwpxv(0) of the entry.
            return aemk(tag, dttmln.egwpxv(0));
        }

        public float aeml(int tag, int index)
        {
            int entryIndex = (int)entryIndexByTag[tag];
            return entries[entryIndex].aenb(index);
        }

        public float aely(int tag)
        {
            return aeml(tag, dttmln.egwpxv(0));
        }

        public double aemm(int tag, int index)
        {
            int entryIndex = (int)entryIndexByTag[tag];
            return entries[entryIndex].aenc(index);
        }

        public double aelz(int tag)
        {
            return aemm(tag, dttmln.egwpxv(0));
        }

        /// <summary>
        /// Each helper chooses the little- or big-endian read from littleEndian, so the constructor
        /// must set that field before any of them runs.
        /// </summary>
        private short ReadInt16(dttkgq reader)
        {
            return (littleEndian ? reader.aeye() : reader.aeyq());
        }

        private int ReadUInt16(dttkgq reader)
        {
            return (littleEndian ? reader.aeyv() : reader.pkkvnz());
        }

        private int ReadInt32(dttkgq reader)
        {
            return (littleEndian ? reader.pkkvoa() : reader.pkkvob());
        }

        private long ReadUInt32(dttkgq reader)
        {
            return (littleEndian ? reader.aeyg() : reader.aeys());
        }

        private long ReadInt64(dttkgq reader)
        {
            return (littleEndian ? reader.aeyw() : reader.aeyx());
        }

        private float ReadSingle(dttkgq reader)
        {
            return (littleEndian ? reader.aeyh() : reader.aeyt());
        }

        private double ReadDouble(dttkgq reader)
        {
            return (littleEndian ? reader.aeyi() : reader.aeyu());
        }

        /// <summary>
        /// Static forms that take the byte order as an argument, for aemf, which has no instance.
        /// </summary>
        private static int ReadUInt16(dttkgq reader, bool isLittleEndian)
        {
            return (isLittleEndian ? reader.aeyv() : reader.pkkvnz());
        }

        private static long ReadUInt32(dttkgq reader, bool isLittleEndian)
        {
            return (isLittleEndian ? reader.aeyg() : reader.aeys());
        }

        /// <summary>
        /// Counts directories by following the offset chain from the header until a zero link or
        /// end of stream. A directory whose read hits end of stream is still counted, because the
        /// counter is raised first. The reader is restored to its starting position.
        /// </summary>
        public static int aemf(dttkgq reader)
        {
            long startPosition = reader.qhnlna;
            reader.aeym(dttmln.egwpxv(0));
            int byteOrder = reader.aeyv();
            if (!IsValidByteOrder(byteOrder))
                throw new System.ArgumentException("bogus signature");

            bool isLittleEndian = (byteOrder == dttmln.egwpxv(14));

            int version = ReadUInt16(reader, isLittleEndian);
            if (version != dttmln.egwpxv(16))
                throw new System.ArgumentException(dttmlo.bbcvlm("", 58131));

            // Jumps to the first-offset field by absolute position instead of reading on from the
            // version.
            reader.aeym(dttmln.egwpxv(1));
            long offset = ReadUInt32(reader, isLittleEndian);
            int directoryCount = dttmln.egwpxv(0);
            while (offset != dttmln.egwpxv(0))
            {
                directoryCount += dttmln.egwpxv(2);
                try
                {
                    reader.aeym(offset);
                    int count = ReadUInt16(reader, isLittleEndian);
                    reader.pkkvnw(dttmln.egwpxv(80) * count);
                    offset = ReadUInt32(reader, isLittleEndian);
                }
                catch (System.IO.EndOfStreamException)
                {
                    break;
                }
            }

            reader.aeym(startPosition);
            return directoryCount;
        }

        public bool aemi()
        {
            return littleEndian;
        }

        public long aemj()
        {
            // The position where ReadDirectory found the count field.
            return directoryOffset;
        }

        public long ykgfds()
        {
            // The link read after the entries, or the dttmln.egwpxv(0) default when that read
            // failed.
            return nextDirectoryOffset;
        }
    }
}
