/*
 * Serializes a list of entries into a byte buffer through a ywneeo writer. It keeps two results:
 * the body, captured before the trailer, and the final output, which is an optional header
 * followed by body and trailer. twygxj drives the work: it tests each entry with IsCompact, then
 * writes it either through twygxn or through WriteFull, which calls the section writers in a fixed
 * order. Most sections first write a presence mask built by ToFlags, then only the fields whose
 * bits are set, so a reader must match both the field order and the bit layout. Header, trailer
 * and source node are set through properties before twygxj runs, and the source node also decides
 * whether any entry may take the compact form.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

#pragma warning disable
namespace IronPdf.Extensions
{
    internal sealed partial class ywnebw
    {
        /// <summary>
        /// Stream contents captured just before the trailer is written, without the header prefix;
        /// it starts empty and keeps its previous value when twygxj returns early on an empty list.
        /// </summary>
        private byte[]         bodyBytes;
        /// <summary>
        /// Final result of twygxj: the header bytes, if any, followed by the body and the trailer.
        /// </summary>
        private byte[]         outputBytes;
        /// <summary>
        /// Bytes written after the body; the constructor leaves this null, and GetTrailer turns
        /// null into an empty array.
        /// </summary>
        private byte[]         trailerBytes;
        /// <summary>
        /// Prefix copied in front of the output when non-empty; twygxj reads its Length, so it must
        /// not be set to null.
        /// </summary>
        private byte[]         headerBytes;
        /// <summary>
        /// Written by WriteSource as the last section of a full entry; IsCompact also requires it
        /// to be a ywndxp.
        /// </summary>
        private ywneau sourceNode;

        /// <summary>
        /// Body bytes from the most recent twygxj run; read-only because only twygxj produces them.
        /// </summary>
        public byte[] dvatwq
        {
            get
            {
                return bodyBytes;
            }
        }

        /// <summary>
        /// Output bytes from the most recent twygxj run, or an empty array before the first run.
        /// </summary>
        public byte[] dvatwr
        {
            get
            {
                return outputBytes;
            }
        }

        public byte[] dvatws
        {
            get
            {
                return trailerBytes;
            }
            set
            {
                trailerBytes = value;
            }
        }

        public byte[] dvatwt
        {
            get
            {
                return headerBytes;
            }
            set
            {
                headerBytes = value;
            }
        }

        public ywneau dvatwu
        {
            get
            {
                return sourceNode;
            }
            set
            {
                sourceNode = value;
            }
        }

        /// <summary>
        /// The trailer is left null here, which GetTrailer handles; the header is set through its
        /// property, which has the same effect as assigning the field.
        /// </summary>
        public ywnebw()
        {
            bodyBytes = new byte[0];
            outputBytes = new byte[0];
            dvatwt = new byte[0];
        }

        /// <summary>
        /// Writes entries into a fresh MemoryStream, snapshots the body, appends the trailer, then
        /// builds the output with the header in front; an empty list changes nothing.
        /// </summary>
        internal void twygxj(System.Collections.Generic.IList<ywnedf> entries)
        {
            if (entries.Count == 0)
            {
                return;
            }

            MemoryStream memoryStream = new MemoryStream();
            byte[] array;
            using (ywneeo writer = new ywneeo(memoryStream))
            {
                // Entries are handled in order until one qualifies as compact. That entry is
                // written compact and the loop stops, so later entries are skipped, while the
                // earlier ones have already been written in full form. Example: for [full,
                // compact, full] the first two are written and the third is ignored.
                bool written = false;
                foreach (ywnedf item in entries)
                {
                    written = WriteEntry(writer, item);
                    if (written)
                    {
                        break;
                    }
                }

                // When no entry took the compact form, a closing tag with value 0 is added; a
                // compact entry takes its place.
                if (!written)
                {
                    writer.lcdrvw(0, ywnjqh.llstbb(2));
                }

                // The body is captured here, after lcdrvu and before the trailer, so bodyBytes
                // never contains trailer bytes.
                writer.lcdrvu();
                bodyBytes = memoryStream.ToArray();
                byte[] trailer = GetTrailer();
                writer.lcdrwe(trailer);
            }

            // Captured after the writer's using block, so unlike bodyBytes it includes the
            // trailer; MemoryStream.ToArray still works after the stream has been closed.
            array = memoryStream.ToArray();
            // The new array holds header plus stream. The header is copied to the front,
            // ywnebz.ulbmuh receives the buffer, the header and both lengths, and the stream bytes
            // are then copied starting at the header's length. Example: a 4-byte header and a
            // 10-byte stream give 14 bytes, with the stream at positions 4 to 13.
            if (dvatwt.Length != 0)
            {
                byte[] array3 = new byte[dvatwt.Length + array.Length];
                Array.Copy(dvatwt, array3, dvatwt.Length);
                ywnebz.ulbmuh(array3, dvatwt, dvatwt.Length, array.Length);
                Array.Copy(array, 0, array3, dvatwt.Length, array.Length);
                array = array3;
            }

            outputBytes = array;
        }

        /// <summary>
        /// An entry qualifies for the compact form only if every check below passes: no xqflie,
        /// xqflig or owner, and empty or null xqflij, xqflik, xqflim and xqflil. Its item list, its
        /// number text and its date must also pass the checks further down, and the source node
        /// must be a ywndxp.
        /// </summary>
        private bool IsCompact(ywnedf entry)
        {
            if (entry.xqflie.HasValue)
            {
                return false;
            }

            if (entry.xqflig.HasValue)
            {
                return false;
            }

            if (entry.xqflih != null)
            {
                return false;
            }

            if (entry.xqflij != null && entry.xqflij.Count > 0)
            {
                return false;
            }

            if (entry.xqflik != null && entry.xqflik.Count > 0)
            {
                return false;
            }

            if (entry.xqflim != null && entry.xqflim.Count > 0)
            {
                return false;
            }

            if (entry.xqflil != null && entry.xqflil.Count > 0)
            {
                return false;
            }

            // An empty item list passes. More than one item forces the full form. A single item
            // passes only if it is a ywnebp with joasno, joasnn, fjfkfl and joasnq all unset;
            // joasnm and joasnr may still be set.
            if (entry.xqflin != null)
            {
                if (entry.xqflin.Count > 1)
                {
                    return false;
                }

                if (entry.xqflin.Count == 1)
                {
                    foreach (ywneej item in entry.xqflin)
                    {
                        ywnebp feature = item as ywnebp;
                        if (feature == null)
                        {
                            return false;
                        }

                        if (feature.joasno.HasValue || feature.joasnn.HasValue || feature.fjfkfl.HasValue || feature.joasnq.HasValue)
                        {
                            return false;
                        }
                    }
                }
            }

            // A null xqflic passes, but any other value must parse as an int. For example, "42"
            // passes, while "4a" and the empty string fail, even though WriteHeader treats an
            // empty string as absent.
            string number = entry.xqflic;
            if (number != null)
            {
                int parsed;
                if (!int.TryParse(number, out parsed))
                {
                    return false;
                }
            }

            // Both year bounds are inclusive and come from ywnjqh.llstbb; an unset date passes.
            if (entry.xqflif.HasValue)
            {
                DateTime date = entry.xqflif.Value;
                if (date.Year < ywnjqh.llstbb(1171))
                {
                    return false;
                }

                if (date.Year > ywnjqh.llstbb(1172))
                {
                    return false;
                }
            }

            // This last check depends on the instance's source node rather than the entry, so the
            // same entry can be compact under one source and full under another.
            return dvatwu is ywndxp;
        }

        /// <summary>
        /// Guarantees lcdrwe receives an array even when no trailer was ever assigned.
        /// </summary>
        private byte[] GetTrailer()
        {
            byte[] array = dvatws;
            if (array == null)
            {
                return new byte[0];
            }

            return array;
        }

        /// <summary>
        /// Returns true only when the compact form was used; twygxj relies on this to stop writing
        /// further entries.
        /// </summary>
        private bool WriteEntry(ywneeo writer, ywnedf entry)
        {
            bool result = IsCompact(entry);
            if (result)
            {
                twygxn(writer, entry);
            }
            else
            {
                WriteFull(writer, entry);
            }

            return result;
        }

        /// <summary>
        /// The section order here defines the stream layout: header, owner, contact, tags, text
        /// entries, parsed entries, items, binary entries, then source. Each section writer decides
        /// for itself whether to emit anything.
        /// </summary>
        private void WriteFull(ywneeo writer, ywnedf entry)
        {
            if (HasExtendedDate(entry))
            {
                WriteExtendedHeader(writer, entry);
            }
            else
            {
                WriteHeader(writer, entry);
            }

            WriteOwner(writer, entry);
            WriteContact(writer, entry);
            WriteTags(writer, entry);
            WriteTextEntries(writer, entry);
            WriteParsedEntries(writer, entry);
            WriteItems(writer, entry);
            WriteBinaryEntries(writer, entry);
            WriteSource(writer, entry);
        }

        /// <summary>
        /// Comparing the nullable to null is the same as testing HasValue; when it is set, the
        /// extended header adds xqflig to the four fields of the plain header.
        /// </summary>
        private bool HasExtendedDate(ywnedf entry)
        {
            return entry.xqflig != null;
        }

        /// <summary>
        /// When a source node exists, its tag and qqvjgq are always written. A serialized payload
        /// follows only when the node is a ywnedg; otherwise the section ends after the string.
        /// </summary>
        private void WriteSource(ywneeo writer, ywnedf entry)
        {
            ywneau source = dvatwu;
            if (source == null)
            {
                return;
            }

            writer.lcdrvw(ywnjqh.llstbb(74), ywnjqh.llstbb(2));
            writer.lcdrwc(source.qqvjgq);
            ywnedg serializable = source as ywnedg;
            if (serializable == null)
            {
                return;
            }

            // The BinaryWriter's using block ends before ToArray, so everything yiwazc wrote is
            // already in memoryStream.
            MemoryStream memoryStream = new MemoryStream();
            using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
            {
                serializable.yiwazc(binaryWriter);
            }

            writer.lcdrvu();
            writer.lcdrwe(memoryStream.ToArray());
        }

        /// <summary>
        /// A null list writes nothing; each item goes through WriteItem, which may itself write
        /// nothing.
        /// </summary>
        private void WriteItems(ywneeo writer, ywnedf entry)
        {
            if (entry.xqflin == null)
            {
                return;
            }

            foreach (ywneej current in entry.xqflin)
            {
                WriteItem(writer, current);
            }
        }

        /// <summary>
        /// The first matching type test decides how an item is encoded. Each known kind writes a
        /// tag, a kind code and a presence mask, then an optional common block, then its fields in
        /// bit order. A kind whose mask is zero writes nothing at all, not even its tag.
        /// </summary>
        private void WriteItem(ywneeo writer, ywneej item)
        {
            if (item is ywnebp feature)
            {
                // Slot 0 comes from HasCommon, which covers both xnncel and fjfkfl, so one bit
                // selects the whole WriteCommon block. Unset slots stay false and add nothing to
                // the mask.
                bool[] present = new bool[ywnjqh.llstbb(5)];
                present[0] = HasCommon(feature);
                present[1] = feature.joasnm.HasValue;
                present[ywnjqh.llstbb(6)] = feature.joasno.HasValue;
                present[ywnjqh.llstbb(7)] = feature.joasnn.HasValue;
                present[ywnjqh.llstbb(2)] = feature.joasnq.HasValue;
                present[ywnjqh.llstbb(29)] = !string.IsNullOrEmpty(feature.joasnr);
                int flags = ToFlags(present);
                if (flags == 0)
                {
                    return;
                }

                writer.lcdrvw(ywnjqh.llstbb(8), ywnjqh.llstbb(2));
                writer.lcdrvw(ywnjqh.llstbb(2), ywnjqh.llstbb(7));
                writer.lcdrvw(flags, ywnjqh.llstbb(5));
                // Bit 1 of the mask mirrors present[0], so the common block is written exactly
                // when HasCommon returned true.
                if ((flags & 1) != 0)
                {
                    WriteCommon(writer, feature);
                }

                if ((flags & ywnjqh.llstbb(6)) != 0)
                {
                    writer.lcdrwd((uint)feature.joasnm.Value);
                }

                if ((flags & ywnjqh.llstbb(2)) != 0)
                {
                    writer.lcdrwd((uint)feature.joasno.Value);
                }

                if ((flags & ywnjqh.llstbb(8)) != 0)
                {
                    writer.lcdrwd((uint)feature.joasnn.Value);
                }

                if ((flags & ywnjqh.llstbb(37)) != 0)
                {
                    // The duration is stored as its Ticks count; one second, for example, is
                    // written as 10,000,000.
                    TimeSpan value = feature.joasnq.Value;
                    writer.lcdrwb(value.Ticks);
                }

                if ((flags & ywnjqh.llstbb(38)) != 0)
                {
                    writer.lcdrwc(feature.joasnr);
                }
            }
            else if (item is ywnebn binaryItem)
            {
                bool[] present = new bool[ywnjqh.llstbb(7)];
                present[0] = HasCommon(binaryItem);
                present[1] = !string.IsNullOrEmpty(binaryItem.cwmgrs);
                present[ywnjqh.llstbb(6)] = !ywnebz.ulbmuj(binaryItem.cwmgrt);
                int flags = ToFlags(present);
                if (flags == 0)
                {
                    return;
                }

                writer.lcdrvw(ywnjqh.llstbb(8), ywnjqh.llstbb(2));
                writer.lcdrvw(ywnjqh.llstbb(7), ywnjqh.llstbb(7));
                writer.lcdrvw(flags, ywnjqh.llstbb(7));
                if ((flags & 1) != 0)
                {
                    WriteCommon(writer, binaryItem);
                }

                if ((flags & ywnjqh.llstbb(6)) != 0)
                {
                    writer.lcdrwc(binaryItem.cwmgrs);
                }

                if ((flags & ywnjqh.llstbb(2)) != 0)
                {
                    writer.lcdrwe(binaryItem.cwmgrt);
                }
            }
            else if (item is ywnebf pairItem)
            {
                bool[] present = new bool[ywnjqh.llstbb(7)];
                present[0] = HasCommon(pairItem);
                present[1] = !string.IsNullOrEmpty(pairItem.yipagw);
                present[ywnjqh.llstbb(6)] = !string.IsNullOrEmpty(pairItem.yipagx);
                int flags = ToFlags(present);
                if (flags == 0)
                {
                    return;
                }

                writer.lcdrvw(ywnjqh.llstbb(8), ywnjqh.llstbb(2));
                writer.lcdrvw(ywnjqh.llstbb(6), ywnjqh.llstbb(7));
                writer.lcdrvw(flags, ywnjqh.llstbb(7));
                if ((flags & 1) != 0)
                {
                    WriteCommon(writer, pairItem);
                }

                if ((flags & ywnjqh.llstbb(6)) != 0)
                {
                    writer.lcdrwc(pairItem.yipagw);
                }

                if ((flags & ywnjqh.llstbb(2)) != 0)
                {
                    writer.lcdrwc(pairItem.yipagx);
                }
            }
            else if (item is ywnebq optionItem)
            {
                bool hasText = !string.IsNullOrEmpty(optionItem.tfjycj);
                string text = optionItem.tfjyci;
                bool[] present = new bool[ywnjqh.llstbb(2)];
                present[0] = HasCommon(optionItem);
                present[1] = !string.IsNullOrEmpty(text);
                present[ywnjqh.llstbb(6)] = optionItem.tfjyck.HasValue;
                present[ywnjqh.llstbb(7)] = hasText;
                int flags = ToFlags(present);
                bool extended = hasText;
                if (flags == 0)
                {
                    return;
                }

                writer.lcdrvw(ywnjqh.llstbb(8), ywnjqh.llstbb(2));
                writer.lcdrvw(extended ? ywnjqh.llstbb(5) : ywnjqh.llstbb(29), ywnjqh.llstbb(7));
                writer.lcdrvw(flags, extended ? ywnjqh.llstbb(2) : ywnjqh.llstbb(7));
                if ((flags & 1) != 0)
                {
                    WriteCommon(writer, optionItem);
                }

                // Only a boolean is stored here, not the text: it is true when tfjyci equals,
                // ignoring case, a fixed string returned by ywnenj.jkpsbk.
                if ((flags & ywnjqh.llstbb(6)) != 0)
                {
                    writer.lcdrvv(string.Equals(ywnenj.jkpsbk(ywnjqk.llstbl("᠐ᠱᠧᠽᠳᠺ᠀ᠽᠹᠱ", 63531), ywnjqh.llstbb(1173)), text, StringComparison.OrdinalIgnoreCase));
                }

                if ((flags & ywnjqh.llstbb(2)) != 0)
                {
                    writer.lcdrvv(optionItem.tfjyck.Value);
                }

                if ((flags & ywnjqh.llstbb(8)) != 0)
                {
                    writer.lcdrwc(optionItem.tfjycj);
                }
            }
            else if (item is ywnebe textItem)
            {
                bool[] present = new bool[ywnjqh.llstbb(7)];
                present[0] = HasCommon(textItem);
                present[1] = !string.IsNullOrEmpty(textItem.lognan);
                present[ywnjqh.llstbb(6)] = !string.IsNullOrEmpty(textItem.lognao);
                int flags = ToFlags(present);
                if (flags == 0)
                {
                    return;
                }

                writer.lcdrvw(ywnjqh.llstbb(8), ywnjqh.llstbb(2));
                writer.lcdrvw(1, ywnjqh.llstbb(7));
                writer.lcdrvw(flags, ywnjqh.llstbb(7));
                if ((flags & 1) != 0)
                {
                    WriteCommon(writer, textItem);
                }

                if ((flags & ywnjqh.llstbb(6)) != 0)
                {
                    writer.lcdrwc(textItem.lognan);
                }

                if ((flags & ywnjqh.llstbb(2)) != 0)
                {
                    writer.lcdrwc(textItem.lognao);
                }
            }
            else
            {
                writer.lcdrvw(ywnjqh.llstbb(8), ywnjqh.llstbb(2));
                writer.lcdrvw(ywnjqh.llstbb(35), ywnjqh.llstbb(7));
                writer.lcdrwc(item.Name);
                ywnedg serializable = (object)item as ywnedg;
                if (serializable == null)
                {
                    return;
                }

                byte[] data;
                MemoryStream memoryStream = new MemoryStream();
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    serializable.yiwazc(binaryWriter);
                }

                data = memoryStream.ToArray();
                // The length is always written for a ywnedg, even when it is zero; the data bytes
                // follow only for a non-zero length.
                writer.lcdrwa(data.Length);
                if (data.Length != 0)
                {
                    writer.lcdrvu();
                    writer.lcdrvy(data);
                }
            }
        }

        /// <summary>
        /// Unlike items, every binary entry is written even when its mask is zero, and Name is
        /// written unconditionally between the mask and the optional fields.
        /// </summary>
        private static void WriteBinaryEntries(ywneeo writer, ywnedf entry)
        {
            if (entry.xqflil == null)
            {
                return;
            }

            foreach (ywnedu current in entry.xqflil)
            {
                bool[] present = new bool[ywnjqh.llstbb(29)];
                present[0] = !string.IsNullOrEmpty(current.xnncel);
                present[1] = current.fjfkfl.HasValue;
                present[ywnjqh.llstbb(6)] = !string.IsNullOrEmpty(current.fjfkfk);
                present[ywnjqh.llstbb(7)] = current.fjfkfn != null && current.fjfkfn.Length > 0;
                present[ywnjqh.llstbb(2)] = current.fjfkfm != null && current.fjfkfm.Length > 0;
                int flags = ToFlags(present);
                writer.lcdrvw(ywnjqh.llstbb(35), ywnjqh.llstbb(2));
                writer.lcdrvw(flags, ywnjqh.llstbb(29));
                writer.lcdrwc(current.Name);
                if ((flags & 1) != 0)
                {
                    writer.lcdrwc(current.xnncel);
                }

                if ((flags & ywnjqh.llstbb(6)) != 0)
                {
                    writer.lcdrwg(current.fjfkfl.Value);
                }

                if ((flags & ywnjqh.llstbb(2)) != 0)
                {
                    writer.lcdrwc(current.fjfkfk);
                }

                if ((flags & ywnjqh.llstbb(8)) != 0)
                {
                    writer.lcdrwe(current.fjfkfn);
                }

                if ((flags & ywnjqh.llstbb(37)) != 0)
                {
                    writer.lcdrwe(current.fjfkfm);
                }
            }
        }

        /// <summary>
        /// Every text entry is written. Its xnncem is encoded as UTF-8 and written last,
        /// unconditionally, so it must not be null, because Encoding.UTF8.GetBytes throws on null.
        /// </summary>
        private static void WriteTextEntries(ywneeo writer, ywnedf entry)
        {
            if (entry.xqflim == null)
            {
                return;
            }

            foreach (ywnedv current in entry.xqflim)
            {
                bool[] present = new bool[ywnjqh.llstbb(6)];
                present[0] = !string.IsNullOrEmpty(current.xnncel);
                present[1] = !string.IsNullOrEmpty(current.Name);
                int flags = ToFlags(present);
                writer.lcdrvw(ywnjqh.llstbb(5), ywnjqh.llstbb(2));
                writer.lcdrvw(flags, ywnjqh.llstbb(6));
                if ((flags & 1) != 0)
                {
                    writer.lcdrwc(current.xnncel);
                }

                if ((flags & ywnjqh.llstbb(6)) != 0)
                {
                    writer.lcdrwc(current.Name);
                }

                byte[] bytes = Encoding.UTF8.GetBytes(current.xnncem);
                writer.lcdrwe(bytes);
            }
        }

        /// <summary>
        /// Each tag string gets its own tag and value pair; empty strings are written as they are,
        /// with no filtering.
        /// </summary>
        private static void WriteTags(ywneeo writer, ywnedf entry)
        {
            if (entry.xqflik == null)
            {
                return;
            }

            foreach (string current in entry.xqflik)
            {
                writer.lcdrvw(ywnjqh.llstbb(29), ywnjqh.llstbb(2));
                writer.lcdrwc(current);
            }
        }

        /// <summary>
        /// Each string is split by ywnedb.hgdxko. The sgqoer part is always written, and the other
        /// three follow only when non-empty.
        /// </summary>
        private static void WriteParsedEntries(ywneeo writer, ywnedf entry)
        {
            if (entry.xqflij == null)
            {
                return;
            }

            foreach (string current in entry.xqflij)
            {
                ywnedb parsed = ywnedb.hgdxko(current);
                bool[] present = new bool[ywnjqh.llstbb(7)];
                present[0] = !string.IsNullOrEmpty(parsed.sgqoet);
                present[1] = !string.IsNullOrEmpty(parsed.sgqoes);
                present[ywnjqh.llstbb(6)] = !string.IsNullOrEmpty(parsed.sgqoeu);
                int flags = ToFlags(present);
                writer.lcdrvw(ywnjqh.llstbb(73), ywnjqh.llstbb(2));
                writer.lcdrvw(flags, ywnjqh.llstbb(7));
                writer.lcdrwc(parsed.sgqoer);
                if ((flags & 1) != 0)
                {
                    writer.lcdrwc(parsed.sgqoet);
                }

                if ((flags & ywnjqh.llstbb(6)) != 0)
                {
                    writer.lcdrwc(parsed.sgqoes);
                }

                if ((flags & ywnjqh.llstbb(2)) != 0)
                {
                    writer.lcdrwc(parsed.sgqoeu);
                }
            }
        }

        /// <summary>
        /// Nothing is written when there is no contact or when all six of its strings are empty.
        /// </summary>
        private static void WriteContact(ywneeo writer, ywnedf entry)
        {
            ywnedx contact = entry.xqflii;
            if (contact == null)
            {
                return;
            }

            bool[] present = new bool[ywnjqh.llstbb(5)];
            present[0] = !string.IsNullOrEmpty(contact.ieiuau);
            present[1] = !string.IsNullOrEmpty(contact.Name);
            present[ywnjqh.llstbb(6)] = !string.IsNullOrEmpty(contact.ieiuav);
            present[ywnjqh.llstbb(7)] = !string.IsNullOrEmpty(contact.ieiuaw);
            present[ywnjqh.llstbb(2)] = !string.IsNullOrEmpty(contact.ieiuax);
            present[ywnjqh.llstbb(29)] = !string.IsNullOrEmpty(contact.ieiuay);
            int flags = ToFlags(present);
            if (flags == 0)
            {
                return;
            }

            writer.lcdrvw(ywnjqh.llstbb(2), ywnjqh.llstbb(2));
            writer.lcdrvw(flags, ywnjqh.llstbb(5));
            if ((flags & 1) != 0)
            {
                writer.lcdrwc(contact.ieiuau);
            }

            if ((flags & ywnjqh.llstbb(6)) != 0)
            {
                writer.lcdrwc(contact.Name);
            }

            if ((flags & ywnjqh.llstbb(2)) != 0)
            {
                writer.lcdrwc(contact.ieiuav);
            }

            if ((flags & ywnjqh.llstbb(8)) != 0)
            {
                writer.lcdrwc(contact.ieiuaw);
            }

            if ((flags & ywnjqh.llstbb(37)) != 0)
            {
                writer.lcdrwc(contact.ieiuax);
            }

            if ((flags & ywnjqh.llstbb(38)) != 0)
            {
                writer.lcdrwc(contact.ieiuay);
            }
        }

        /// <summary>
        /// The extended record is a superset of the basic one, adding lwpsvd and lwpsvf; it is used
        /// only when at least one of those two holds data.
        /// </summary>
        private static void WriteOwner(ywneeo writer, ywnedf entry)
        {
            ywnedy owner = entry.xqflih;
            if (owner == null)
            {
                return;
            }

            if (IsExtendedOwner(owner))
            {
                WriteOwnerExtended(writer, owner);
            }
            else
            {
                WriteOwnerBasic(writer, owner);
            }
        }

        /// <summary>
        /// Writes a plain header for entries without xqflig, and nothing when all four fields are
        /// absent; an empty xqflic or xqflid counts as absent.
        /// </summary>
        private static void WriteHeader(ywneeo writer, ywnedf entry)
        {
            bool[] present = new bool[ywnjqh.llstbb(2)];
            present[0] = !string.IsNullOrEmpty(entry.xqflic);
            present[1] = entry.xqflie.HasValue;
            present[ywnjqh.llstbb(6)] = entry.xqflif.HasValue;
            present[ywnjqh.llstbb(7)] = !string.IsNullOrEmpty(entry.xqflid);
            int flags = ToFlags(present);
            if (flags == 0)
            {
                return;
            }

            writer.lcdrvw(1, ywnjqh.llstbb(2));
            writer.lcdrvw(flags, ywnjqh.llstbb(2));
            if ((flags & 1) != 0)
            {
                writer.lcdrwc(entry.xqflic);
            }

            if ((flags & ywnjqh.llstbb(6)) != 0)
            {
                writer.lcdrwg(entry.xqflie.Value);
            }

            if ((flags & ywnjqh.llstbb(2)) != 0)
            {
                writer.lcdrwg(entry.xqflif.Value);
            }

            if ((flags & ywnjqh.llstbb(8)) != 0)
            {
                writer.lcdrwc(entry.xqflid);
            }
        }

        /// <summary>
        /// Same layout as WriteHeader, with a different tag and a fifth optional field, xqflig,
        /// written last.
        /// </summary>
        private static void WriteExtendedHeader(ywneeo writer, ywnedf entry)
        {
            bool[] present = new bool[ywnjqh.llstbb(29)];
            present[0] = !string.IsNullOrEmpty(entry.xqflic);
            present[1] = entry.xqflie.HasValue;
            present[ywnjqh.llstbb(6)] = entry.xqflif.HasValue;
            present[ywnjqh.llstbb(7)] = !string.IsNullOrEmpty(entry.xqflid);
            present[ywnjqh.llstbb(2)] = entry.xqflig.HasValue;
            int flags = ToFlags(present);
            if (flags == 0)
            {
                return;
            }

            writer.lcdrvw(ywnjqh.llstbb(75), ywnjqh.llstbb(2));
            writer.lcdrvw(flags, ywnjqh.llstbb(8));
            if ((flags & 1) != 0)
            {
                writer.lcdrwc(entry.xqflic);
            }

            if ((flags & ywnjqh.llstbb(6)) != 0)
            {
                writer.lcdrwg(entry.xqflie.Value);
            }

            if ((flags & ywnjqh.llstbb(2)) != 0)
            {
                writer.lcdrwg(entry.xqflif.Value);
            }

            if ((flags & ywnjqh.llstbb(8)) != 0)
            {
                writer.lcdrwc(entry.xqflid);
            }

            if ((flags & ywnjqh.llstbb(37)) != 0)
            {
                writer.lcdrwg(entry.xqflig.Value);
            }
        }

        /// <summary>
        /// A null lwpsvf counts as empty, so an owner with only the basic fields set is written in
        /// the shorter form.
        /// </summary>
        private static bool IsExtendedOwner(ywnedy owner)
        {
            if (!string.IsNullOrEmpty(owner.lwpsvd))
            {
                return true;
            }

            if (owner.lwpsvf != null)
            {
                return owner.lwpsvf.Length > 0;
            }

            return false;
        }

        private static void WriteOwnerBasic(ywneeo writer, ywnedy owner)
        {
            bool[] present = new bool[ywnjqh.llstbb(2)];
            present[0] = !string.IsNullOrEmpty(owner.lwpsvb);
            present[1] = !string.IsNullOrEmpty(owner.Name);
            present[ywnjqh.llstbb(6)] = !string.IsNullOrEmpty(owner.lwpsve);
            present[ywnjqh.llstbb(7)] = !string.IsNullOrEmpty(owner.lwpsvc);
            int flags = ToFlags(present);
            if (flags == 0)
            {
                return;
            }

            writer.lcdrvw(ywnjqh.llstbb(7), ywnjqh.llstbb(2));
            writer.lcdrvw(flags, ywnjqh.llstbb(2));
            if ((flags & 1) != 0)
            {
                writer.lcdrwc(owner.lwpsvb);
            }

            if ((flags & ywnjqh.llstbb(6)) != 0)
            {
                writer.lcdrwc(owner.Name);
            }

            if ((flags & ywnjqh.llstbb(2)) != 0)
            {
                writer.lcdrwc(owner.lwpsve);
            }

            if ((flags & ywnjqh.llstbb(8)) != 0)
            {
                writer.lcdrwc(owner.lwpsvc);
            }
        }

        private static void WriteOwnerExtended(ywneeo writer, ywnedy owner)
        {
            bool[] present = new bool[ywnjqh.llstbb(5)];
            present[0] = !string.IsNullOrEmpty(owner.lwpsvb);
            present[1] = !string.IsNullOrEmpty(owner.Name);
            present[ywnjqh.llstbb(6)] = !string.IsNullOrEmpty(owner.lwpsve);
            present[ywnjqh.llstbb(7)] = !string.IsNullOrEmpty(owner.lwpsvc);
            present[ywnjqh.llstbb(2)] = !string.IsNullOrEmpty(owner.lwpsvd);
            present[ywnjqh.llstbb(29)] = owner.lwpsvf != null && owner.lwpsvf.Length > 0;
            int flags = ToFlags(present);
            if (flags == 0)
            {
                return;
            }

            writer.lcdrvw(ywnjqh.llstbb(17), ywnjqh.llstbb(2));
            writer.lcdrvw(flags, ywnjqh.llstbb(5));
            if ((flags & 1) != 0)
            {
                writer.lcdrwc(owner.lwpsvb);
            }

            if ((flags & ywnjqh.llstbb(6)) != 0)
            {
                writer.lcdrwc(owner.Name);
            }

            if ((flags & ywnjqh.llstbb(2)) != 0)
            {
                writer.lcdrwc(owner.lwpsve);
            }

            if ((flags & ywnjqh.llstbb(8)) != 0)
            {
                writer.lcdrwc(owner.lwpsvc);
            }

            if ((flags & ywnjqh.llstbb(37)) != 0)
            {
                writer.lcdrwc(owner.lwpsvd);
            }

            if ((flags & ywnjqh.llstbb(38)) != 0)
            {
                writer.lcdrwe(owner.lwpsvf);
            }
        }

        /// <summary>
        /// Decides bit 0 of each item's mask, and tests the same two fields that WriteCommon
        /// writes, so the two must be kept in step.
        /// </summary>
        private bool HasCommon(ywneej item)
        {
            if (!string.IsNullOrEmpty(item.xnncel))
            {
                return true;
            }

            return item.fjfkfl.HasValue;
        }

        /// <summary>
        /// The common block carries its own mask, written before its fields and nested inside the
        /// item's record.
        /// </summary>
        private void WriteCommon(ywneeo writer, ywneej item)
        {
            bool[] present = new bool[ywnjqh.llstbb(7)];
            present[0] = !string.IsNullOrEmpty(item.xnncel);
            present[ywnjqh.llstbb(6)] = item.fjfkfl.HasValue;
            int flags = ToFlags(present);
            writer.lcdrvw(flags, ywnjqh.llstbb(7));
            if ((flags & 1) != 0)
            {
                writer.lcdrwc(item.xnncel);
            }

            if ((flags & ywnjqh.llstbb(2)) != 0)
            {
                writer.lcdrwg(item.fjfkfl.Value);
            }
        }

        /// <summary>
        /// Walks the values from last to first, shifting left and then ORing each value in, so
        /// values[i] ends up as bit i. Example: {true, false, true} gives 1, then 2, then 5. Arrays
        /// longer than 32 would shift their highest entries out of the int.
        /// </summary>
        private static int ToFlags(params bool[] values)
        {
            int result = 0;
            for (int index = values.Length - 1; index >= 0; index--)
            {
                result <<= 1;
                result |= values[index] ? 1 : 0;
            }

            return result;
        }
    }
}
