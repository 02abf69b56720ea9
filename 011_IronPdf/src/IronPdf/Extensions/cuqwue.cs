/*
 * Serializes a list of records into one byte buffer through a cuqwws writer, with an optional
 * prefix placed in front and an optional trailer added at the end. jiuubc is the entry point: it
 * walks the records, and IsCompact decides whether each one is written by the partial-class method
 * jiuubg or by WriteFull. WriteFull writes the record in fixed groups: dates, first link, strings,
 * parsed strings, text blocks, entries, items, head node, then source. Most groups first collect
 * the presence of their optional fields in a bool array, pack that array into an int with
 * PackFlags and write it, then write only the fields whose bits are set. The trailer, prefix and
 * source (iethel, iethem, iethen) are read during jiuubc, so they must be set before it runs;
 * iethej and iethek expose its output afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class cuqwue
    {
        /// <summary>
        /// Body bytes captured by jiuubc just before the trailer is appended, so this holds neither
        /// the trailer nor the prefix. It stays empty until jiuubc runs with a non-empty list.
        /// </summary>
        private byte[] _content;
        /// <summary>
        /// Final output of jiuubc: the optional prefix, the body, then the trailer.
        /// </summary>
        private byte[] _result;
        /// <summary>
        /// Starts as null; GetTrailer treats null the same as an empty trailer.
        /// </summary>
        private byte[] _trailer;
        /// <summary>
        /// When this is non-empty, jiuubc puts these bytes before the body and also passes them to
        /// cuqwut.qoqdrt.
        /// </summary>
        private byte[] _prefix;
        /// <summary>
        /// Read by IsCompact, where a record can only be compact when this is a cuqwqf. WriteSource
        /// also reads it at the end of every full record.
        /// </summary>
        private cuqwrj _source;

        /// <summary>
        /// Body from the last jiuubc call, without the trailer or the prefix.
        /// </summary>
        public byte[] iethej
        {
            get
            {
                return _content;
            }
        }

        /// <summary>
        /// Complete buffer from the last jiuubc call.
        /// </summary>
        public byte[] iethek
        {
            get
            {
                return _result;
            }
        }

        /// <summary>
        /// Bytes added after the body; null is allowed and writes nothing.
        /// </summary>
        public byte[] iethel
        {
            get
            {
                return _trailer;
            }
            set
            {
                _trailer = value;
            }
        }

        /// <summary>
        /// Prefix bytes; they only affect output if set before jiuubc is called.
        /// </summary>
        public byte[] iethem
        {
            get
            {
                return _prefix;
            }
            set
            {
                _prefix = value;
            }
        }

        /// <summary>
        /// Shared by every record in a jiuubc call, because WriteSource writes the same source into
        /// each full record.
        /// </summary>
        public cuqwrj iethen
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }

        /// <summary>
        /// Content, result and prefix start as empty arrays, so callers never read null from them
        /// before jiuubc runs. The trailer stays null until it is set.
        /// </summary>
        public cuqwue()
        {
            _content = new byte[0];
            _result = new byte[0];
            iethem = new byte[0];
        }
        
        /// <summary>
        /// An empty list returns here, so _content and _result keep whatever an earlier call or the
        /// constructor left in them.
        /// </summary>
        internal void jiuubc(IList<cuqwvz> records)
        {
            if (records.Count == 0)
            {
                return;
            }
            MemoryStream memoryStream = new MemoryStream();
            using (cuqwws writer = new cuqwws(memoryStream))
            {
                // Becomes true once a record takes the compact path. The loop then stops, so
                // records after the first compact one are not written.
                bool flag = false;
                using (IEnumerator<cuqwvz> enumerator = records.GetEnumerator())
                {
                    while ((!flag) && enumerator.MoveNext())
                    {
                        flag = WriteRecord(writer, enumerator.Current);
                    }
                }
                // This closing value is written only when every record went through WriteFull; a
                // compact record skips it.
                if (!flag)
                {
                    writer.tfjbpr(0L, curcik.emplcv(14));
                }
                writer.tfjbpp();
                // The snapshot is taken here, after the pending data is finished but before the
                // trailer, which is why iethej never contains the trailer.
                _content = memoryStream.ToArray();
                byte[] trailer = GetTrailer();
                writer.tfjbpz(trailer);
            }
            // MemoryStream.ToArray still works after the stream is closed. Reading here is
            // therefore valid whether or not disposing the writer closed the stream, and the
            // result now includes the trailer.
            byte[] array = memoryStream.ToArray();
            if (iethem.Length != 0)
            {
                // For example, a 4-byte prefix and a 10-byte body give a 14-byte buffer with the
                // body starting at offset 4.
                byte[] array2 = new byte[iethem.Length + array.Length];
                Array.Copy(iethem, array2, iethem.Length);
                Array.Copy(array, 0, array2, iethem.Length, array.Length);
                // This runs only after both copies, so cuqwut.qoqdrt receives the combined buffer
                // in its final layout, along with the prefix and both lengths.
                cuqwut.qoqdrt(array2, iethem, iethem.Length, array.Length);
                array = array2;
            }
            _result = array;
        }
        
        /// <summary>
        /// A record is compact only when it lacks every kind of optional data checked below, passes
        /// the value checks, and the shared source is a cuqwqf. The head node nkoaql and nkoaqg are
        /// not checked here.
        /// </summary>
        private bool IsCompact(cuqwvz record)
        {
            if (record.nkoaqh.HasValue ||
                record.nkoaqj.HasValue ||
                record.nkoaqk != null)
            {
                return false;
            }
            if (record.nkoaqm != null && record.nkoaqm.Count > 0)
            {
                return false;
            }
            if (record.nkoaqn != null && record.nkoaqn.Count > 0)
            {
                return false;
            }
            if (record.nkoaqp != null && record.nkoaqp.Count > 0)
            {
                return false;
            }
            if (record.nkoaqo != null && record.nkoaqo.Count > 0)
            {
                return false;
            }
            // At most one item is allowed, and it must be a cuqwtt with anipnt, anipns, xaeaww and
            // anipnv all unset. Its anipnr and anipnw may still be set. Any other item type fails
            // the as cast and forces the full path.
            if (record.nkoaqq != null)
            {
                if (record.nkoaqq.Count > 1)
                {
                    return false;
                }
                if (record.nkoaqq.Count == 1)
                {
                    using (IEnumerator<cuqwto> enumerator = record.nkoaqq.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            cuqwtt timing = enumerator.Current as cuqwtt;
                            if (timing == null ||
                                timing.anipnt.HasValue ||
                                timing.anipns.HasValue ||
                                timing.xaeaww.HasValue ||
                                timing.anipnv.HasValue)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            int number;
            // nkoaqf may be null or integer text. "12" passes, while "12a" or an empty string
            // fails int.TryParse and forces the full path.
            if (record.nkoaqf != null && !int.TryParse(record.nkoaqf, out number))
            {
                return false;
            }
            if (record.nkoaqi.HasValue)
            {
                DateTime value = record.nkoaqi.Value;
                // The allowed year bounds both come from curcik.emplcv, and a year outside them
                // forces the full path.
                if (value.Year < curcik.emplcv(909) || value.Year > curcik.emplcv(908))
                {
                    return false;
                }
            }
            // Even a record with none of the data above needs the source to be a cuqwqf. A null
            // source fails the is test, so no record is compact without one.
            return iethen is cuqwqf;
        }
        
        /// <summary>
        /// Turns a null trailer into a new empty array, so jiuubc can always write the result.
        /// </summary>
        private byte[] GetTrailer()
        {
            byte[] array = iethel;
            if (array == null)
            {
                return new byte[0];
            }
            return array;
        }
        
        /// <summary>
        /// The return value tells jiuubc whether the compact path was used; jiuubc stops writing
        /// further records after a true result.
        /// </summary>
        private bool WriteRecord(cuqwws writer, cuqwvz record)
        {
            bool result = IsCompact(record);
            if (result)
            {
                jiuubg(writer, record);
            }
            else
            {
                WriteFull(writer, record);
            }
            return result;
        }
        
        /// <summary>
        /// These calls fix the order of groups in the output. Each group writes nothing when the
        /// record has no data for it, except source, whose tag depends only on iethen.
        /// </summary>
        private void WriteFull(cuqwws writer, cuqwvz record)
        {
            if (UsesExtendedDates(record))
            {
                WriteExtendedDates(writer, record);
            }
            else
            {
                WriteDates(writer, record);
            }
            WriteFirstLink(writer, record);
            WriteStrings(writer, record);
            WriteParsedStrings(writer, record);
            WriteTextBlocks(writer, record);
            WriteEntries(writer, record);
            WriteItems(writer, record);
            WriteHeadNode(writer, record);
            WriteSource(writer, record);
        }
        
        /// <summary>
        /// A set nkoaqj selects the extended date form. Such a record is never compact, because
        /// IsCompact rejects nkoaqj.
        /// </summary>
        private bool UsesExtendedDates(cuqwvz record)
        {
            return record.nkoaqj.HasValue;
        }
        
        /// <summary>
        /// The tag is written whenever a source is set, but qhxhyv and the serialized bytes follow
        /// only for a cuqwwa. Any other source type leaves the tag on its own.
        /// </summary>
        private void WriteSource(cuqwws writer, cuqwvz record)
        {
            cuqwrj source = iethen;
            if (source == null)
            {
                return;
            }
            writer.tfjbpr(curcik.emplcv(78), curcik.emplcv(14));
            cuqwwa serializable = source as cuqwwa;
            if (serializable != null)
            {
                writer.tfjbpx(source.qhxhyv);
                writer.tfjbpp();
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The BinaryWriter is disposed before ToArray so its buffered data is flushed
                    // into the stream first.
                    using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                    {
                        serializable.ygjuvf(binaryWriter);
                    }
                    writer.tfjbpz(memoryStream.ToArray());
                }
            }
        }
        
        /// <summary>
        /// A null list writes nothing. Otherwise each item is written in enumeration order.
        /// </summary>
        private void WriteItems(cuqwws writer, cuqwvz record)
        {
            if (record.nkoaqq == null)
            {
                return;
            }
            using (IEnumerator<cuqwto> enumerator = record.nkoaqq.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    cuqwto item = enumerator.Current;
                    WriteItem(writer, item);
                }
            }
        }
        
        /// <summary>
        /// The item is matched with as casts in a fixed order, and the first match wins. For the
        /// five known kinds, an item with every flag false is left out entirely, with no tag. Every
        /// other item gets the shared tag, and then more only if it is a cuqwwa.
        /// </summary>
        private void WriteItem(cuqwws writer, cuqwto item)
        {
            cuqwtt timing = item as cuqwtt;
            if (timing != null)
            {
                // Presence flags for the timing item. Index 0 is the common-field group; the other
                // slots follow anipnr, anipnt, anipns, anipnv and anipnw.
                bool[] array = new bool[curcik.emplcv(2)];
                array[0] = HasCommonFields(timing);
                array[1] = timing.anipnr.HasValue;
                array[curcik.emplcv(3)] = timing.anipnt.HasValue;
                array[curcik.emplcv(4)] = timing.anipns.HasValue;
                array[curcik.emplcv(14)] = timing.anipnv.HasValue;
                array[curcik.emplcv(27)] = !string.IsNullOrEmpty(timing.anipnw);
                int num = PackFlags(array);
                // With no data at all, the item is skipped without writing even its tag.
                if (num == 0)
                {
                    return;
                }
                // Each known kind writes the same leading tag, then its own kind code, then its
                // flags value, then the fields those flags select.
                writer.tfjbpr(curcik.emplcv(5), curcik.emplcv(14));
                writer.tfjbpr(curcik.emplcv(14), curcik.emplcv(4));
                writer.tfjbpr(num, curcik.emplcv(2));
                if ((num & 1) != 0)
                {
                    WriteCommonFields(writer, timing);
                }
                if ((num & curcik.emplcv(3)) != 0)
                {
                    writer.tfjbpy((uint)timing.anipnr.Value);
                }
                if ((num & curcik.emplcv(14)) != 0)
                {
                    writer.tfjbpy((uint)timing.anipnt.Value);
                }
                if ((num & curcik.emplcv(5)) != 0)
                {
                    writer.tfjbpy((uint)timing.anipns.Value);
                }
                if ((num & curcik.emplcv(35)) != 0)
                {
                    // A TimeSpan is stored as its tick count.
                    TimeSpan value = timing.anipnv.Value;
                    writer.tfjbpw(value.Ticks);
                }
                if ((num & curcik.emplcv(36)) != 0)
                {
                    writer.tfjbpx(timing.anipnw);
                }
                return;
            }
            cuqwts binaryItem = item as cuqwts;
            if (binaryItem != null)
            {
                bool[] array2 = new bool[curcik.emplcv(4)];
                array2[0] = HasCommonFields(binaryItem);
                array2[1] = !string.IsNullOrEmpty(binaryItem.gdtatm);
                // Presence of the gdtatn bytes is decided by cuqwut.qoqdrv.
                array2[curcik.emplcv(3)] = !cuqwut.qoqdrv(binaryItem.gdtatn);
                int num2 = PackFlags(array2);
                if (num2 == 0)
                {
                    return;
                }
                writer.tfjbpr(curcik.emplcv(5), curcik.emplcv(14));
                writer.tfjbpr(curcik.emplcv(4), curcik.emplcv(4));
                writer.tfjbpr(num2, curcik.emplcv(4));
                if ((num2 & 1) != 0)
                {
                    WriteCommonFields(writer, binaryItem);
                }
                if ((num2 & curcik.emplcv(3)) != 0)
                {
                    writer.tfjbpx(binaryItem.gdtatm);
                }
                if ((num2 & curcik.emplcv(14)) != 0)
                {
                    writer.tfjbpz(binaryItem.gdtatn);
                }
                return;
            }
            cuqwtr textPair = item as cuqwtr;
            if (textPair != null)
            {
                bool[] array3 = new bool[curcik.emplcv(4)];
                array3[0] = HasCommonFields(textPair);
                array3[1] = !string.IsNullOrEmpty(textPair.cviygq);
                array3[curcik.emplcv(3)] = !string.IsNullOrEmpty(textPair.cviygr);
                int num3 = PackFlags(array3);
                if (num3 == 0)
                {
                    return;
                }
                writer.tfjbpr(curcik.emplcv(5), curcik.emplcv(14));
                writer.tfjbpr(curcik.emplcv(3), curcik.emplcv(4));
                writer.tfjbpr(num3, curcik.emplcv(4));
                if ((num3 & 1) != 0)
                {
                    WriteCommonFields(writer, textPair);
                }
                if ((num3 & curcik.emplcv(3)) != 0)
                {
                    writer.tfjbpx(textPair.cviygq);
                }
                if ((num3 & curcik.emplcv(14)) != 0)
                {
                    writer.tfjbpx(textPair.cviygr);
                }
                return;
            }
            cuqwtu choice = item as cuqwtu;
            if (choice != null)
            {
                // Whether mybadq is present selects both the kind code and the width of the flags
                // value. The same item type can therefore be written in two ways.
                bool flag = !string.IsNullOrEmpty(choice.mybadq);
                string mybadp = choice.mybadp;
                bool[] array4 = new bool[curcik.emplcv(14)];
                array4[0] = HasCommonFields(choice);
                array4[1] = !string.IsNullOrEmpty(mybadp);
                array4[curcik.emplcv(3)] = choice.mybadr.HasValue;
                array4[curcik.emplcv(4)] = flag;
                int num4 = PackFlags(array4);
                if (num4 == 0)
                {
                    return;
                }
                writer.tfjbpr(curcik.emplcv(5), curcik.emplcv(14));
                writer.tfjbpr(flag ? curcik.emplcv(2) : curcik.emplcv(27), curcik.emplcv(4));
                writer.tfjbpr(num4, flag ? curcik.emplcv(14) : curcik.emplcv(4));
                if ((num4 & 1) != 0)
                {
                    WriteCommonFields(writer, choice);
                }
                if ((num4 & curcik.emplcv(3)) != 0)
                {
                    // A bool is written, not the string: it is true when mybadp equals, ignoring
                    // case, the string built by cuqxfn.chvyre from an encoded constant.
                    writer.tfjbpq(string.Equals(cuqxfn.chvyre(curcin.empldf("ဒဳဥဿေးဂဿျဳ", 62880), curcik.emplcv(910)), mybadp, StringComparison.OrdinalIgnoreCase));
                }
                if ((num4 & curcik.emplcv(14)) != 0)
                {
                    writer.tfjbpq(choice.mybadr.Value);
                }
                if ((num4 & curcik.emplcv(5)) != 0)
                {
                    writer.tfjbpx(choice.mybadq);
                }
                return;
            }
            cuqwtq namedPair = item as cuqwtq;
            if (namedPair != null)
            {
                bool[] array5 = new bool[curcik.emplcv(4)];
                array5[0] = HasCommonFields(namedPair);
                array5[1] = !string.IsNullOrEmpty(namedPair.kuwxav);
                array5[curcik.emplcv(3)] = !string.IsNullOrEmpty(namedPair.kuwxaw);
                int num6 = PackFlags(array5);
                if (num6 == 0)
                {
                    return;
                }
                writer.tfjbpr(curcik.emplcv(5), curcik.emplcv(14));
                writer.tfjbpr(1L, curcik.emplcv(4));
                writer.tfjbpr(num6, curcik.emplcv(4));
                if ((num6 & 1) != 0)
                {
                    WriteCommonFields(writer, namedPair);
                }
                if ((num6 & curcik.emplcv(3)) != 0)
                {
                    writer.tfjbpx(namedPair.kuwxav);
                }
                if ((num6 & curcik.emplcv(14)) != 0)
                {
                    writer.tfjbpx(namedPair.kuwxaw);
                }
                return;
            }
            // Fallback for any other item type: the tag is always written. A non-cuqwwa item ends
            // here with the tag alone.
            writer.tfjbpr(curcik.emplcv(5), curcik.emplcv(14));
            cuqwwa custom = item as cuqwwa;
            if (custom == null)
            {
                return;
            }
            // A cuqwwa item is written as a kind code, its Name, then the bytes its own ygjuvf
            // method produces.
            writer.tfjbpr(curcik.emplcv(33), curcik.emplcv(4));
            writer.tfjbpx(item.Name);
            byte[] payload;
            MemoryStream memoryStream = new MemoryStream();
            using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
            {
                custom.ygjuvf(binaryWriter);
            }
            payload = memoryStream.ToArray();
            // The payload length is written first. A zero length writes no payload and skips the
            // tfjbpp call.
            writer.tfjbpv(payload.Length);
            if (payload.Length != 0)
            {
                writer.tfjbpp();
                writer.tfjbpt(payload);
            }
        }
        
        /// <summary>
        /// Unlike the item writers, every entry is written even when all its flags are false,
        /// because its Name is always written.
        /// </summary>
        private static void WriteEntries(cuqwws writer, cuqwvz record)
        {
            if (record.nkoaqo == null)
            {
                return;
            }
            using (IEnumerator<cuqwvt> enumerator = record.nkoaqo.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    cuqwvt entry = enumerator.Current;
                    bool[] array = new bool[curcik.emplcv(27)];
                    array[0] = !string.IsNullOrEmpty(entry.xedtcg);
                    array[1] = entry.xaeaww.HasValue;
                    array[curcik.emplcv(3)] = !string.IsNullOrEmpty(entry.qfcoer);
                    // For both byte arrays, a null array and an empty array both count as absent.
                    array[curcik.emplcv(4)] = entry.qfcoet != null && entry.qfcoet.Length > 0;
                    array[curcik.emplcv(14)] = entry.qfcoes != null && entry.qfcoes.Length > 0;
                    int num = PackFlags(array);
                    writer.tfjbpr(curcik.emplcv(33), curcik.emplcv(14));
                    writer.tfjbpx(entry.Name);
                    writer.tfjbpr(num, curcik.emplcv(27));
                    if ((num & 1) != 0)
                    {
                        writer.tfjbpx(entry.xedtcg);
                    }
                    if ((num & curcik.emplcv(3)) != 0)
                    {
                        writer.tfjbqb(entry.xaeaww.Value);
                    }
                    if ((num & curcik.emplcv(14)) != 0)
                    {
                        writer.tfjbpx(entry.qfcoer);
                    }
                    if ((num & curcik.emplcv(5)) != 0)
                    {
                        writer.tfjbpz(entry.qfcoet);
                    }
                    if ((num & curcik.emplcv(35)) != 0)
                    {
                        writer.tfjbpz(entry.qfcoes);
                    }
                }
            }
        }
        
        /// <summary>
        /// Every block is written, whatever its flags. xedtch is always encoded as UTF-8 and
        /// written, and a null xedtch makes Encoding.UTF8.GetBytes throw ArgumentNullException.
        /// </summary>
        private static void WriteTextBlocks(cuqwws writer, cuqwvz record)
        {
            if (record.nkoaqp == null)
            {
                return;
            }
            using (IEnumerator<cuqwvu> enumerator = record.nkoaqp.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    cuqwvu block = enumerator.Current;
                    bool[] array = new bool[curcik.emplcv(3)];
                    array[0] = !string.IsNullOrEmpty(block.xedtcg);
                    array[1] = !string.IsNullOrEmpty(block.Name);
                    int num = PackFlags(array);
                    writer.tfjbpr(curcik.emplcv(2), curcik.emplcv(14));
                    writer.tfjbpr(num, curcik.emplcv(3));
                    if ((num & 1) != 0)
                    {
                        writer.tfjbpx(block.xedtcg);
                    }
                    if ((num & curcik.emplcv(3)) != 0)
                    {
                        writer.tfjbpx(block.Name);
                    }
                    byte[] array2 = Encoding.UTF8.GetBytes(block.xedtch);
                    writer.tfjbpz(array2);
                }
            }
        }
        
        /// <summary>
        /// Each string is written after the same tag, with no flags; a null list writes nothing.
        /// </summary>
        private static void WriteStrings(cuqwws writer, cuqwvz record)
        {
            if (record.nkoaqn == null)
            {
                return;
            }
            using (IEnumerator<string> enumerator = record.nkoaqn.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    writer.tfjbpr(curcik.emplcv(27), curcik.emplcv(14));
                    writer.tfjbpx(current);
                }
            }
        }
        
        /// <summary>
        /// Each string is first parsed by cuqwwi.vatcou. Its hywyte part is always written, while
        /// the other three parts are written only when non-empty.
        /// </summary>
        private static void WriteParsedStrings(cuqwws writer, cuqwvz record)
        {
            if (record.nkoaqm == null)
            {
                return;
            }
            using (IEnumerator<string> enumerator = record.nkoaqm.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    cuqwwi parsed = cuqwwi.vatcou(enumerator.Current);
                    bool[] array = new bool[curcik.emplcv(4)];
                    array[0] = !string.IsNullOrEmpty(parsed.hywytg);
                    array[1] = !string.IsNullOrEmpty(parsed.hywytf);
                    array[curcik.emplcv(3)] = !string.IsNullOrEmpty(parsed.hywyth);
                    int num = PackFlags(array);
                    writer.tfjbpr(curcik.emplcv(58), curcik.emplcv(14));
                    writer.tfjbpx(parsed.hywyte);
                    writer.tfjbpr(num, curcik.emplcv(4));
                    if ((num & 1) != 0)
                    {
                        writer.tfjbpx(parsed.hywytg);
                    }
                    if ((num & curcik.emplcv(3)) != 0)
                    {
                        writer.tfjbpx(parsed.hywytf);
                    }
                    if ((num & curcik.emplcv(14)) != 0)
                    {
                        writer.tfjbpx(parsed.hywyth);
                    }
                }
            }
        }
        
        /// <summary>
        /// The head node is skipped when it is null or all six of its strings are empty.
        /// </summary>
        private static void WriteHeadNode(cuqwws writer, cuqwvz record)
        {
            cuqwwf node = record.nkoaql;
            if (node == null)
            {
                return;
            }
            bool[] array = new bool[curcik.emplcv(2)];
            array[0] = !string.IsNullOrEmpty(node.afihui);
            array[1] = !string.IsNullOrEmpty(node.Name);
            array[curcik.emplcv(3)] = !string.IsNullOrEmpty(node.afihuj);
            array[curcik.emplcv(4)] = !string.IsNullOrEmpty(node.afihuk);
            array[curcik.emplcv(14)] = !string.IsNullOrEmpty(node.afihul);
            array[curcik.emplcv(27)] = !string.IsNullOrEmpty(node.afihum);
            int num = PackFlags(array);
            if (num == 0)
            {
                return;
            }
            writer.tfjbpr(curcik.emplcv(14), curcik.emplcv(14));
            writer.tfjbpr(num, curcik.emplcv(2));
            if ((num & 1) != 0)
            {
                writer.tfjbpx(node.afihui);
            }
            if ((num & curcik.emplcv(3)) != 0)
            {
                writer.tfjbpx(node.Name);
            }
            if ((num & curcik.emplcv(14)) != 0)
            {
                writer.tfjbpx(node.afihuj);
            }
            if ((num & curcik.emplcv(5)) != 0)
            {
                writer.tfjbpx(node.afihuk);
            }
            if ((num & curcik.emplcv(35)) != 0)
            {
                writer.tfjbpx(node.afihul);
            }
            if ((num & curcik.emplcv(36)) != 0)
            {
                writer.tfjbpx(node.afihum);
            }
        }
        
        /// <summary>
        /// A link that has a payload string or payload bytes uses the full form; any other link
        /// uses the short form.
        /// </summary>
        private static void WriteFirstLink(cuqwws writer, cuqwvz record)
        {
            cuqwwb link = record.nkoaqk;
            if (link == null)
            {
                return;
            }
            if (HasPayload(link))
            {
                WriteFullLink(writer, link);
            }
            else
            {
                WriteShortLink(writer, link);
            }
        }
        
        /// <summary>
        /// Standard date form, skipped entirely when all four fields are empty or unset.
        /// </summary>
        private static void WriteDates(cuqwws writer, cuqwvz record)
        {
            bool[] array = new bool[curcik.emplcv(14)];
            array[0] = !string.IsNullOrEmpty(record.nkoaqf);
            array[1] = record.nkoaqh.HasValue;
            array[curcik.emplcv(3)] = record.nkoaqi.HasValue;
            array[curcik.emplcv(4)] = !string.IsNullOrEmpty(record.nkoaqg);
            int num = PackFlags(array);
            if (num == 0)
            {
                return;
            }
            writer.tfjbpr(1L, curcik.emplcv(14));
            writer.tfjbpr(num, curcik.emplcv(14));
            if ((num & 1) != 0)
            {
                writer.tfjbpx(record.nkoaqf);
            }
            if ((num & curcik.emplcv(3)) != 0)
            {
                writer.tfjbqb(record.nkoaqh.Value);
            }
            if ((num & curcik.emplcv(14)) != 0)
            {
                writer.tfjbqb(record.nkoaqi.Value);
            }
            if ((num & curcik.emplcv(5)) != 0)
            {
                writer.tfjbpx(record.nkoaqg);
            }
        }
        
        /// <summary>
        /// Same fields as WriteDates plus nkoaqj, written under a different tag and with a
        /// different flags width.
        /// </summary>
        private static void WriteExtendedDates(cuqwws writer, cuqwvz record)
        {
            bool[] array = new bool[curcik.emplcv(27)];
            array[0] = !string.IsNullOrEmpty(record.nkoaqf);
            array[1] = record.nkoaqh.HasValue;
            array[curcik.emplcv(3)] = record.nkoaqi.HasValue;
            array[curcik.emplcv(4)] = !string.IsNullOrEmpty(record.nkoaqg);
            array[curcik.emplcv(14)] = record.nkoaqj.HasValue;
            int num = PackFlags(array);
            if (num == 0)
            {
                return;
            }
            writer.tfjbpr(curcik.emplcv(79), curcik.emplcv(14));
            writer.tfjbpr(num, curcik.emplcv(5));
            if ((num & 1) != 0)
            {
                writer.tfjbpx(record.nkoaqf);
            }
            if ((num & curcik.emplcv(3)) != 0)
            {
                writer.tfjbqb(record.nkoaqh.Value);
            }
            if ((num & curcik.emplcv(14)) != 0)
            {
                writer.tfjbqb(record.nkoaqi.Value);
            }
            if ((num & curcik.emplcv(5)) != 0)
            {
                writer.tfjbpx(record.nkoaqg);
            }
            if ((num & curcik.emplcv(35)) != 0)
            {
                writer.tfjbqb(record.nkoaqj.Value);
            }
        }
        
        /// <summary>
        /// Returns true for a non-empty eitudu or a non-empty eitudw; an empty array counts as no
        /// payload.
        /// </summary>
        private static bool HasPayload(cuqwwb link)
        {
            if (!string.IsNullOrEmpty(link.eitudu))
            {
                return true;
            }
            if (link.eitudw != null)
            {
                return link.eitudw.Length > 0;
            }
            return false;
        }
        
        /// <summary>
        /// Writes up to four strings, and nothing at all when every one of them is empty.
        /// </summary>
        private static void WriteShortLink(cuqwws writer, cuqwwb link)
        {
            bool[] array = new bool[curcik.emplcv(14)];
            array[0] = !string.IsNullOrEmpty(link.eituds);
            array[1] = !string.IsNullOrEmpty(link.Name);
            array[curcik.emplcv(3)] = !string.IsNullOrEmpty(link.eitudv);
            array[curcik.emplcv(4)] = !string.IsNullOrEmpty(link.eitudt);
            int num = PackFlags(array);
            if (num == 0)
            {
                return;
            }
            writer.tfjbpr(curcik.emplcv(4), curcik.emplcv(14));
            writer.tfjbpr(num, curcik.emplcv(14));
            if ((num & 1) != 0)
            {
                writer.tfjbpx(link.eituds);
            }
            if ((num & curcik.emplcv(3)) != 0)
            {
                writer.tfjbpx(link.Name);
            }
            if ((num & curcik.emplcv(14)) != 0)
            {
                writer.tfjbpx(link.eitudv);
            }
            if ((num & curcik.emplcv(5)) != 0)
            {
                writer.tfjbpx(link.eitudt);
            }
        }
        
        /// <summary>
        /// Adds the eitudu string and the eitudw bytes to the four strings of the short form.
        /// </summary>
        private static void WriteFullLink(cuqwws writer, cuqwwb link)
        {
            bool[] array = new bool[curcik.emplcv(2)];
            array[0] = !string.IsNullOrEmpty(link.eituds);
            array[1] = !string.IsNullOrEmpty(link.Name);
            array[curcik.emplcv(3)] = !string.IsNullOrEmpty(link.eitudv);
            array[curcik.emplcv(4)] = !string.IsNullOrEmpty(link.eitudt);
            array[curcik.emplcv(14)] = !string.IsNullOrEmpty(link.eitudu);
            array[curcik.emplcv(27)] = (link.eitudw != null && link.eitudw.Length > 0);
            int num = PackFlags(array);
            if (num == 0)
            {
                return;
            }
            writer.tfjbpr(curcik.emplcv(15), curcik.emplcv(14));
            writer.tfjbpr(num, curcik.emplcv(2));
            if ((num & 1) != 0)
            {
                writer.tfjbpx(link.eituds);
            }
            if ((num & curcik.emplcv(3)) != 0)
            {
                writer.tfjbpx(link.Name);
            }
            if ((num & curcik.emplcv(14)) != 0)
            {
                writer.tfjbpx(link.eitudv);
            }
            if ((num & curcik.emplcv(5)) != 0)
            {
                writer.tfjbpx(link.eitudt);
            }
            if ((num & curcik.emplcv(35)) != 0)
            {
                writer.tfjbpx(link.eitudu);
            }
            if ((num & curcik.emplcv(36)) != 0)
            {
                writer.tfjbpz(link.eitudw);
            }
        }
        
        /// <summary>
        /// True when xedtcg is non-empty or xaeaww is set. Each known item kind uses this as flag
        /// 0, so WriteCommonFields runs only when there is something to write.
        /// </summary>
        private bool HasCommonFields(cuqwto item)
        {
            if (!string.IsNullOrEmpty(item.xedtcg))
            {
                return true;
            }
            return item.xaeaww.HasValue;
        }
        
        /// <summary>
        /// Index 1 of the array is never assigned, so it stays false. The flags value is written
        /// before the fields it selects.
        /// </summary>
        private void WriteCommonFields(cuqwws writer, cuqwto item)
        {
            bool[] array = new bool[curcik.emplcv(4)];
            array[0] = !string.IsNullOrEmpty(item.xedtcg);
            array[curcik.emplcv(3)] = item.xaeaww.HasValue;
            int num = PackFlags(array);
            writer.tfjbpr(num, curcik.emplcv(4));
            if ((num & 1) != 0)
            {
                writer.tfjbpx(item.xedtcg);
            }
            if ((num & curcik.emplcv(14)) != 0)
            {
                writer.tfjbqb(item.xaeaww.Value);
            }
        }
        
        /// <summary>
        /// Bit i of the result is values[i]. For example, [true, false, true] gives 1 after i=2,
        /// then 2 after i=1, then 5 (binary 101) after i=0. An empty array gives 0.
        /// </summary>
        private static int PackFlags(params bool[] values)
        {
            int num = 0;
            for (int i = values.Length - 1; i >= 0; i--)
            {
                num <<= 1;
                num |= (values[i] ? 1 : 0);
            }
            return num;
        }
    }
}
