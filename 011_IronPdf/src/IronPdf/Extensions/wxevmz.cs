/*
 * Serializes a list of wxevou items into a packed stream through wxevpn, choosing for each item
 * between a compact encoding and a full tagged encoding, and keeps the bytes it produces. xmcyxu
 * drives the process: it writes items in order until the first one that qualifies as compact, ends
 * the list with a zero tag otherwise, and then appends the previous signature bytes. Each full
 * section writes a tag, then a flag field built by ToFlags that marks which optional values are
 * present, then only those values in bit order. The certificate in nrrpqx is shared by all items:
 * it decides whether an item can be compact, and it is written at the end of every full non-legacy
 * item. The output is kept in nrrpqt, and nrrpqu holds the same output placed after the bytes in
 * nrrpqw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions {
    internal sealed partial class wxevmz
    {
        /// <summary>
        /// Starts empty, so reading nrrpqt before any non-empty call to xmcyxu returns a
        /// zero-length array rather than null.
        /// </summary>
        private byte[] _signature = new byte[0];
        private byte[] _signatureChunk = new byte[0];
        /// <summary>
        /// Null by default. GetPreviousSignature treats null as an empty array, so leaving it unset
        /// appends nothing after the items.
        /// </summary>
        private byte[] _previousSignature;
        /// <summary>
        /// Bytes that are placed in front of each new stream output in _signatureChunk. An empty
        /// array means no merging is done.
        /// </summary>
        private byte[] _previousChunks = new byte[0];

        /// <summary>
        /// Shared by every item in a call: IsCompact requires it to be a wxevja, and
        /// WriteCertificate writes it into every full non-legacy item.
        /// </summary>
        private wxevke _certificate = null;

        /// <summary>
        /// Stream bytes captured before the writer is disposed. It does not include earlier chunks.
        /// </summary>
        public byte[] nrrpqt
        {
            get { return this._signature; }
        }

        /// <summary>
        /// Result of the last non-empty xmcyxu call: nrrpqw followed by the stream bytes.
        /// </summary>
        public byte[] nrrpqu
        {
            get { return this._signatureChunk; }
        }

        /// <summary>
        /// Appended after the item data on each call. A null value is written as an empty array.
        /// </summary>
        public byte[] nrrpqv
        {
            get { return this._previousSignature; }
            set { this._previousSignature = value; }
        }

        public byte[] nrrpqw
        {
            get { return this._previousChunks; }
            set { this._previousChunks = value; }
        }

        public wxevke nrrpqx
        {
            get { return this._certificate; }
            set { this._certificate = value; }
        }

        public wxevmz()
        {
        }

        /// <summary>
        /// An empty list returns at once and leaves both _signature and _signatureChunk holding
        /// their previous values.
        /// </summary>
        internal void xmcyxu(IList<wxevou> items)
        {
            if (items.Count == 0) return;

            MemoryStream stream = new MemoryStream();

            using (wxevpn writer = new wxevpn(stream))
            {
                // The loop stops at the first compact item, so any items after it are not written.
                // For example, with [full, compact, full] only the first two are serialized.
                bool isCompact = false;

                foreach (wxevou item in items)
                {
                    isCompact = WriteItem(writer, item);
                    if (isCompact) break;
                }

                // The zero tag marks the end of the item list only when no compact item was
                // written. A compact item ends the list by itself.
                if (isCompact == false) writer.iyfnmw(0x00, 0x04);

                writer.iyfnmu();
                // The previous signature is written after the items and after the iyfnmu call, so
                // it is part of both _signature and content.
                byte[] previous = GetPreviousSignature(); writer.iyfnne(previous);
                // Captured inside the using block, before the writer is disposed. Any bytes the
                // writer emits on disposal appear only in content below, not in _signature.
                _signature = stream.ToArray();
            }

            // MemoryStream.ToArray still works after the stream is closed, so this read is valid
            // even if disposing the writer closed the stream.
            byte[] content = stream.ToArray();

            // Merging example: with 10 bytes in nrrpqw and 25 bytes of content, merged holds 35
            // bytes, and content starts at offset 10.
            if (nrrpqw.Length != 0)
            {
                byte[] merged = new byte[nrrpqw.Length + content.Length];
                Array.Copy(nrrpqw, merged, nrrpqw.Length);
                // Runs between the two copies, so it sees the previous chunks already in place and
                // the content region not yet filled.
                wxevno.oipcaw(merged, this.nrrpqw, this.nrrpqw.Length, content.Length);
                Array.Copy(content, 0x00, merged, nrrpqw.Length, content.Length);
                content = merged;
            }

            _signatureChunk = content;
        }

        /// <summary>
        /// Compact form is allowed only for a sparse item. None of vbrsrh, vbrsrj or vbrsrk may be
        /// set, and none of the four lists may have entries. vbrsrq may hold at most one wxevmo
        /// with four empty fields, vbrsrf must be null or an integer, and the vbrsri year must stay
        /// within the bound. The shared certificate must also be a wxevja.
        /// </summary>
        private bool IsCompact(wxevou item)
        {
            if (item.vbrsrh != null) return false;
            if (item.vbrsrj != null) return false;
            if (item.vbrsrk != null) return false;
            if (item.vbrsrm != null && item.vbrsrm.Count > 0) return false;
            if (item.vbrsrn != null && item.vbrsrn.Count > 0) return false;
            if (item.vbrsrp != null && item.vbrsrp.Count > 0) return false;
            if (item.vbrsro != null && item.vbrsro.Count > 0) return false;

            // A null or empty vbrsrq passes. A single entry passes only as a wxevmo whose ffrvkn,
            // ffrvkm, itjqge and ffrvkp are all null.
            if (item.vbrsrq != null)
            {
                if (item.vbrsrq.Count > 1)
                {
                    return false;
                }
                else if (item.vbrsrq.Count == 1)
                {
                    foreach (wxevmj attribute in item.vbrsrq)
                    {
                        if (!(attribute is wxevmo))
                        {
                            return false;
                        }

                        wxevmo entry = (wxevmo)attribute;

                        if (entry.ffrvkn != null || entry.ffrvkm != null
                            || entry.itjqge != null || entry.ffrvkp != null)
                        {
                            return false;
                        }
                    }
                }
            }

            int number;
            // A null vbrsrf passes. Non-numeric text such as "A12" forces the full form, while
            // "12" is still allowed.
            if (item.vbrsrf != null && !int.TryParse(item.vbrsrf, out number)) return false;

            if (item.vbrsri != null)
            {
                DateTime date = item.vbrsri.Value;
                if (date.Year > wxfbbf.ohecwr(900)) return false;
            }

            // Even an item with every field empty is written in full unless the shared certificate
            // is a wxevja.
            return this.nrrpqx is wxevja;
        }

        private byte[] GetPreviousSignature()
        {
            byte[] previous;

            if (nrrpqv != null)
                previous = nrrpqv;
            else
                previous = new byte[0x00];

            return previous;
        }

        /// <summary>
        /// Returns whether the compact form was used, so xmcyxu knows to stop writing and to skip
        /// the terminating zero tag.
        /// </summary>
        private bool WriteItem(wxevpn writer, wxevou item)
        {
            bool isCompact = IsCompact(item);

            if (isCompact)
            {
                xmcyxy(writer, item);
            }
            else
            {
                WriteFull(writer, item);
            }

            return isCompact;
        }

        /// <summary>
        /// A legacy item gets only its extended header. Owner, lists, attributes, contact and
        /// certificate are not written for it.
        /// </summary>
        private void WriteFull(wxevpn writer, wxevou item)
        {
            bool isLegacy = IsLegacy(item);

            if (isLegacy)
            {
                WriteLegacyHeader(writer, item);
            }
            else
            {
                // Sections are written in a fixed order, and the order is part of the output
                // layout. Reordering these calls changes the bytes produced.
                WriteHeader(writer, item);
                WriteOwner(writer, item);
                WriteStrings(writer, item);
                WriteParsedEntries(writer, item);
                WriteTextEntries(writer, item);
                WriteMappedAttributes(writer, item);
                WriteAttributes(writer, item);
                WriteContact(writer, item);
                WriteCertificate(writer, item);
            }
        }

        private bool IsLegacy(wxevou item)
        {
            // Since IsCompact rejects any item with vbrsrj set, every legacy item reaches
            // WriteFull.
            return item.vbrsrj != null;
        }

        private void WriteCertificate(wxevpn writer, wxevou item)
        {
            // Uses the class-level certificate, not anything on the item, so the same certificate
            // is repeated in each full non-legacy item.
            wxevke certificate = this.nrrpqx;

            if (certificate == null) return;

            writer.iyfnmw(wxfbbf.ohecwr(74), 0x04);
            writer.iyfnnc(certificate.thciuh);

            if (certificate is wxevov clientCertificate)
            {
                MemoryStream stream;
                // Disposing the BinaryWriter flushes it before stream.ToArray reads the serialized
                // certificate bytes.
                using (BinaryWriter binaryWriter = new BinaryWriter(stream = new MemoryStream()))
                {
                    clientCertificate.xgxiov(binaryWriter);
                }

                writer.iyfnmu();
                writer.iyfnne(stream.ToArray());
            }
        }

        /// <summary>
        /// Each entry of vbrsrq becomes its own record. An entry that has no set values writes
        /// nothing at all.
        /// </summary>
        private void WriteAttributes(wxevpn writer, wxevou item)
        {
            if (item.vbrsrq == null) return;
            foreach (wxevmj attribute in item.vbrsrq)
            {
                WriteAttribute(writer, attribute);
            }
        }

        /// <summary>
        /// Each known attribute subtype writes tag 0x08, a subtype code in a field of width 3, a
        /// flag field, and the present values in bit order. Bit 0 is always the timestamp group
        /// from WriteTimestamp. The subtype codes are 1 for wxevml, 2 for wxevmm, 3 for wxevmn, 4
        /// for wxevmo, and 5 or 6 for wxevmp. Any other type falls through to the named form at the
        /// end.
        /// </summary>
        private void WriteAttribute(wxevpn writer, wxevmj attribute)
        {
            if (attribute is wxevmo)
            {
                wxevmo entry = (wxevmo)attribute;

                bool[] present = new bool[6];
                present[0] = HasTimestamp(entry);
                present[1] = entry.ffrvkl != null;
                present[2] = entry.ffrvkn != null;
                present[3] = entry.ffrvkm != null;
                present[4] = entry.ffrvkp != null;
                present[5] = !String.IsNullOrEmpty(entry.ffrvkq);

                int flags = ToFlags(present);

                // When no value is present, the attribute is omitted entirely, including its tag,
                // so a reader never sees an empty record.
                if (flags == 0) return;

                writer.iyfnmw(0x08, 0x04);
                writer.iyfnmw(0x04, 0x03);
                writer.iyfnmw(flags, 0x06);

                if ((flags & 0x01) != 0)
                {
                    WriteTimestamp(writer, entry);
                }
                if ((flags & 0x02) != 0)
                    writer.iyfnnd((uint)entry.ffrvkl.Value);

                if ((flags & 0x04) != 0)
                    writer.iyfnnd((uint)entry.ffrvkn.Value);

                if ((flags & 0x08) != 0)
                    writer.iyfnnd((uint)entry.ffrvkm.Value);

                if ((flags & 0x10) != 0)
                {
                    // Only the Ticks count of the span is written, as a single integer.
                    var span = entry.ffrvkp.Value;
                    writer.iyfnnb(span.Ticks);
                }

                if ((flags & 0x20) != 0)
                    writer.iyfnnc(entry.ffrvkq);
            }
            else if (attribute is wxevmn)
            {
                wxevmn entry = (wxevmn)attribute;
                bool[] present = new bool[3];
                present[0] = HasTimestamp(entry);
                present[1] = !String.IsNullOrEmpty(entry.ifknph);
                // Presence of the binary payload is decided by wxevno.oipcay. The payload is
                // written only when that check returns false.
                present[2] = !wxevno.oipcay(entry.ifknpi);

                int flags = ToFlags(present);
                if (flags == 0) return;

                writer.iyfnmw(0x08, 0x04);
                writer.iyfnmw(0x03, 0x03);
                writer.iyfnmw(flags, 0x03);

                if ((flags & 0x01) != 0)
                    WriteTimestamp(writer, entry);

                if ((flags & 0x02) != 0)
                    writer.iyfnnc(entry.ifknph);

                if ((flags & 0x04) != 0)
                    writer.iyfnne(entry.ifknpi);

            }
            else if (attribute is wxevmm)
            {
                wxevmm entry = (wxevmm)attribute;
                bool[] present = new bool[3];
                present[0] = HasTimestamp(entry);
                present[1] = !String.IsNullOrEmpty(entry.pwxfrn);
                present[2] = !String.IsNullOrEmpty(entry.pwxfro);

                int flags = ToFlags(present);

                if (flags == 0) return;

                writer.iyfnmw(0x08, 0x04);

                writer.iyfnmw(0x02, 0x03);
                writer.iyfnmw(flags, 0x03);

                if ((flags & 0x01) != 0)
                    WriteTimestamp(writer, entry);

                if ((flags & 0x02) != 0)
                    writer.iyfnnc(entry.pwxfrn);

                if ((flags & 0x04) != 0)
                    writer.iyfnnc(entry.pwxfro);

            }
            else if (attribute is wxevmp)
            {
                wxevmp entry = (wxevmp)attribute;

                // The trailing text bit also selects the subtype code and the flag width. With
                // text, code 6 is written with a 4-wide flag field. Without text, bit 3 is always
                // clear, so code 5 with a 3-wide field is enough. For example, timestamp plus flag
                // text gives flags 3 written in 3 bits under code 5.
                bool hasText = !String.IsNullOrEmpty(entry.ngsvrf);
                string flagText = entry.ngsvre;
                bool isExtended;
                bool[] present = new bool[4];
                present[0] = HasTimestamp(entry);
                present[1] = !String.IsNullOrEmpty(flagText);
                present[2] = entry.ngsvrg != null;
                present[3] = hasText;
                isExtended = hasText;

                int flags = ToFlags(present);

                if (flags == 0) return;

                writer.iyfnmw(0x08, 0x04);

                writer.iyfnmw(isExtended == true ? 0x06 : 0x05, 0x03);
                writer.iyfnmw(flags, isExtended == true ? 0x04 : 0x03);

                if ((flags & 0x01) != 0)
                    WriteTimestamp(writer, entry);

                if ((flags & 0x02) != 0)
                    writer.iyfnmv(string.Equals("True", flagText, StringComparison.OrdinalIgnoreCase));

                if ((flags & 0x04) != 0)
                    writer.iyfnmv(entry.ngsvrg.Value);

                if ((flags & 0x08) != 0)
                    writer.iyfnnc(entry.ngsvrf);
            }
            else if (attribute is wxevml)
            {
                wxevml entry = (wxevml)attribute;
                bool[] present = new bool[3];
                present[0] = HasTimestamp(entry);
                present[1] = !String.IsNullOrEmpty(entry.srqgag);
                present[2] = !String.IsNullOrEmpty(entry.srqgah);

                int flags = ToFlags(present);

                if (flags == 0) return;

                writer.iyfnmw(0x08, 0x04);
                writer.iyfnmw(0x01, 0x03);
                writer.iyfnmw(flags, 0x03);

                if ((flags & 0x01) != 0)
                    WriteTimestamp(writer, entry);

                if ((flags & 0x02) != 0)
                    writer.iyfnnc(entry.srqgag);

                if ((flags & 0x04) != 0)
                    writer.iyfnnc(entry.srqgah);
            }
            else
            {
                // Unknown subtypes are always written, with no flag check. The record holds the
                // code, then the attribute name, and for a wxevov also its serialized bytes.
                writer.iyfnmw(0x08, 0x04);
                writer.iyfnmw(wxfbbf.ohecwr(35), 0x03);
                writer.iyfnnc(attribute.Name);

                if (attribute is wxevov clientCertificate)
                {
                    MemoryStream stream;
                    using (BinaryWriter binaryWriter = new BinaryWriter(stream = new MemoryStream()))
                    {
                        clientCertificate.xgxiov(binaryWriter);
                    }

                    byte[] data = stream.ToArray();

                    // The byte count is written first. A zero count ends the record with no
                    // alignment call and no data.
                    writer.iyfnna(data.Length);

                    if (data.Length == 0) return;

                    writer.iyfnmu();
                    writer.iyfnmy(data);
                }
            }
        }

        /// <summary>
        /// Unlike attributes, every mapped entry is written even when its flags are zero, because
        /// the tag and Name come before the 5-wide flag field.
        /// </summary>
        private static void WriteMappedAttributes(wxevpn writer, wxevou item)
        {
            if (item.vbrsro == null) return;
            foreach (wxevoo entry in item.vbrsro)
            {
                bool[] present = new bool[5];
                present[0] = !String.IsNullOrEmpty(entry.wmjsrx);
                present[1] = entry.itjqge != null;
                present[2] = !String.IsNullOrEmpty(entry.hfthjg);
                present[3] = entry.hfthji == null ? false : entry.hfthji.Length > 0x00;
                present[4] = entry.hfthjh == null ? false : entry.hfthjh.Length > 0x00;
                int flags = ToFlags(present);

                writer.iyfnmw(wxfbbf.ohecwr(35), 0x04);
                writer.iyfnnc(entry.Name);
                writer.iyfnmw(flags, 0x05);

                if ((flags & 0x01) != 0)
                    writer.iyfnnc(entry.wmjsrx);

                if ((flags & 0x02) != 0)
                    writer.iyfnng(entry.itjqge.Value);

                if ((flags & 0x04) != 0)
                    writer.iyfnnc(entry.hfthjg);

                if ((flags & 0x08) != 0)
                    writer.iyfnne(entry.hfthji);

                if ((flags & 0x10) != 0)
                    writer.iyfnne(entry.hfthjh);
            }
        }

        /// <summary>
        /// Each entry writes a 2-wide flag field for its optional texts, followed by its wmjsry
        /// payload as UTF-8 bytes, which is written every time. Encoding.UTF8.GetBytes throws on a
        /// null string, so wmjsry must be set.
        /// </summary>
        private static void WriteTextEntries(wxevpn writer, wxevou item)
        {
            if (item.vbrsrp == null) return;
            foreach (wxevop entry in item.vbrsrp)
            {
                bool[] present = new bool[2];
                present[0] = !String.IsNullOrEmpty(entry.wmjsrx);
                present[1] = !String.IsNullOrEmpty(entry.Name);
                int flags = ToFlags(present);

                writer.iyfnmw(0x06, 0x04);
                writer.iyfnmw(flags, 0x02);

                if ((flags & 0x01) != 0)
                    writer.iyfnnc(entry.wmjsrx);

                if ((flags & 0x02) != 0)
                    writer.iyfnnc(entry.Name);

                byte[] data = System.Text.Encoding.UTF8.GetBytes(entry.wmjsry);
                writer.iyfnne(data);

            }
        }

        /// <summary>
        /// One tag 0x05 precedes every string, so a reader sees one record per value rather than a
        /// counted list.
        /// </summary>
        private static void WriteStrings(wxevpn writer, wxevou item)
        {
            if (item.vbrsrn == null) return;
            foreach (string value in item.vbrsrn)
            {
                writer.iyfnmw(0x05, 0x04);
                writer.iyfnnc(value);
            }
        }

        private static void WriteParsedEntries(wxevpn writer, wxevou item)
        {
            if (item.vbrsrm == null) return;
            foreach (string text in item.vbrsrm)
            {
                // Each text is parsed by wxevpd.vjqdoc. ebtptp is then written every time, ahead
                // of the 3-wide flags for the optional parts.
                wxevpd entry = wxevpd.vjqdoc(text);

                bool[] present = new bool[3];
                present[0] = !String.IsNullOrEmpty(entry.ebtptr);
                present[1] = !String.IsNullOrEmpty(entry.ebtptq);
                present[2] = !String.IsNullOrEmpty(entry.ebtpts);
                int flags = ToFlags(present);

                writer.iyfnmw(wxfbbf.ohecwr(73), 0x04);
                writer.iyfnnc(entry.ebtptp);
                writer.iyfnmw(flags, 0x03);

                if ((flags & 0x01) != 0)
                    writer.iyfnnc(entry.ebtptr);

                if ((flags & 0x02) != 0)
                    writer.iyfnnc(entry.ebtptq);

                if ((flags & 0x04) != 0)
                    writer.iyfnnc(entry.ebtpts);
            }
        }

        /// <summary>
        /// A contact with all six texts empty writes nothing. Otherwise tag 0x04 is followed by
        /// 6-wide flags. For example, only Name and vrlqig set gives flags 0b100010 = 34.
        /// </summary>
        private static void WriteContact(wxevpn writer, wxevou item)
        {
            wxevpa contact = item.vbrsrl;
            if (contact == null) return;

            bool[] present = new bool[6];
            present[0] = !String.IsNullOrEmpty(contact.vrlqic);
            present[1] = !String.IsNullOrEmpty(contact.Name);
            present[2] = !String.IsNullOrEmpty(contact.vrlqid);
            present[3] = !String.IsNullOrEmpty(contact.vrlqie);
            present[4] = !String.IsNullOrEmpty(contact.vrlqif);
            present[5] = !String.IsNullOrEmpty(contact.vrlqig);
            int flags = ToFlags(present);

            if (flags == 0) return;

            writer.iyfnmw(0x04, 0x04);
            writer.iyfnmw(flags, 0x06);

            if ((flags & 0x01) != 0)
                writer.iyfnnc(contact.vrlqic);

            if ((flags & 0x02) != 0)
                writer.iyfnnc(contact.Name);

            if ((flags & 0x04) != 0)
                writer.iyfnnc(contact.vrlqid);

            if ((flags & 0x08) != 0)
                writer.iyfnnc(contact.vrlqie);

            if ((flags & 0x10) != 0)
                writer.iyfnnc(contact.vrlqif);

            if ((flags & 0x20) != 0)
                writer.iyfnnc(contact.vrlqig);
        }

        private static void WriteOwner(wxevpn writer, wxevou item)
        {
            wxevow owner = item.vbrsrk;
            if (owner == null) return;

            // The extended form is chosen whenever either of its two extra fields has data, so the
            // compact form never drops a value.
            if (IsExtendedOwner(owner))
            {
                WriteOwnerExtended(writer, owner);
            }
            else
            {
                WriteOwnerCompact(writer, owner);
            }
        }

        /// <summary>
        /// Tag 0x01 and a 4-wide flag field cover vbrsrf, vbrsrh, vbrsri and vbrsrg. An item with
        /// none of them writes no header.
        /// </summary>
        private static void WriteHeader(wxevpn writer, wxevou item)
        {
            bool[] present = new bool[4];
            present[0] = !String.IsNullOrEmpty(item.vbrsrf);
            present[1] = item.vbrsrh != null;
            present[2] = item.vbrsri != null;
            present[3] = !String.IsNullOrEmpty(item.vbrsrg);
            int flags = ToFlags(present);

            if (flags == 0) return;

            writer.iyfnmw(0x01, 0x04);
            writer.iyfnmw(flags, 0x04);

            if ((flags & 0x01) != 0)
                writer.iyfnnc(item.vbrsrf);

            if ((flags & 0x02) != 0)
                writer.iyfnng(item.vbrsrh.Value);

            if ((flags & 0x04) != 0)
                writer.iyfnng(item.vbrsri.Value);

            if ((flags & 0x08) != 0)
                writer.iyfnnc(item.vbrsrg);
        }

        /// <summary>
        /// Same fields as WriteHeader plus vbrsrj in bit 4, under its own tag. The flags occupy an
        /// 8-wide field although only the low five bits can be set.
        /// </summary>
        private static void WriteLegacyHeader(wxevpn writer, wxevou item)
        {
            bool[] present = new bool[5];
            present[0] = !String.IsNullOrEmpty(item.vbrsrf);
            present[1] = item.vbrsrh != null;
            present[2] = item.vbrsri != null;
            present[3] = !String.IsNullOrEmpty(item.vbrsrg);
            present[4] = item.vbrsrj != null;
            int flags = ToFlags(present);

            if (flags == 0) return;

            writer.iyfnmw(wxfbbf.ohecwr(75), 0x04);
            writer.iyfnmw(flags, 0x08);

            if ((flags & 0x01) != 0)
                writer.iyfnnc(item.vbrsrf);

            if ((flags & 0x02) != 0)
                writer.iyfnng(item.vbrsrh.Value);

            if ((flags & 0x04) != 0)
                writer.iyfnng(item.vbrsri.Value);

            if ((flags & 0x08) != 0)
                writer.iyfnnc(item.vbrsrg);

            if ((flags & 0x10) != 0)
                writer.iyfnng(item.vbrsrj.Value);
        }

        /// <summary>
        /// True when ehkdrj has text or ehkdrl has at least one byte. A null or empty ehkdrl
        /// together with empty ehkdrj selects the compact form.
        /// </summary>
        private static bool IsExtendedOwner(wxevow owner)
        {
            if ((string.IsNullOrEmpty(owner.ehkdrj) == false)) return true;
            if ((owner.ehkdrl == null ? false : ((uint)owner.ehkdrl.Length) > (uint)0x00) == false) return false;
            return true;
        }


        private static void WriteOwnerCompact(wxevpn writer, wxevow owner)
        {
            bool[] present = new bool[4];
            present[0] = !String.IsNullOrEmpty(owner.ehkdrh);
            present[1] = !String.IsNullOrEmpty(owner.Name);
            present[2] = !String.IsNullOrEmpty(owner.ehkdrk);
            present[3] = !String.IsNullOrEmpty(owner.ehkdri);
            int flags = ToFlags(present);

            if (flags == 0) return;

            writer.iyfnmw(0x03, 0x04);
            writer.iyfnmw(flags, 0x04);

            if ((flags & 0x01) != 0)
                writer.iyfnnc(owner.ehkdrh);

            if ((flags & 0x02) != 0)
                writer.iyfnnc(owner.Name);

            if ((flags & 0x04) != 0)
                writer.iyfnnc(owner.ehkdrk);

            if ((flags & 0x08) != 0)
                writer.iyfnnc(owner.ehkdri);
        }

        /// <summary>
        /// Bits 0 to 3 match the compact form, and bits 4 and 5 add ehkdrj and the ehkdrl bytes,
        /// all within a 6-wide field.
        /// </summary>
        private static void WriteOwnerExtended(wxevpn writer, wxevow owner)
        {
            bool[] present = new bool[6];
            present[0] = !String.IsNullOrEmpty(owner.ehkdrh);
            present[1] = !String.IsNullOrEmpty(owner.Name);
            present[2] = !String.IsNullOrEmpty(owner.ehkdrk);
            present[3] = !String.IsNullOrEmpty(owner.ehkdri);
            present[4] = !String.IsNullOrEmpty(owner.ehkdrj);
            present[5] = owner.ehkdrl == null ? false : owner.ehkdrl.Length > 0;
            int flags = ToFlags(present);

            if (flags == 0) return;

            writer.iyfnmw(wxfbbf.ohecwr(17), 0x04);
            writer.iyfnmw(flags, 0x06);

            if ((flags & 0x01) != 0)
                writer.iyfnnc(owner.ehkdrh);

            if ((flags & 0x02) != 0)
                writer.iyfnnc(owner.Name);

            if ((flags & 0x04) != 0)
                writer.iyfnnc(owner.ehkdrk);

            if ((flags & 0x08) != 0)
                writer.iyfnnc(owner.ehkdri);

            if ((flags & 0x10) != 0)
                writer.iyfnnc(owner.ehkdrj);

            if ((flags & 0x20) != 0)
                writer.iyfnne(owner.ehkdrl);
        }

        /// <summary>
        /// Uses the same test that makes WriteTimestamp produce non-zero flags, so bit 0 of an
        /// attribute is set exactly when the timestamp group has something to write.
        /// </summary>
        private bool HasTimestamp(wxevmj attribute)
        {
            if ((string.IsNullOrEmpty(attribute.wmjsrx) == false)) return true;
            if (attribute.itjqge == null) return false;
            return true;
        }

        private void WriteTimestamp(wxevpn writer, wxevmj attribute)
        {
            // present[1] is never assigned, so bit 1 is always clear. Callers get flags 1 (text
            // only), 4 (value only) or 5 (both).
            bool[] present = new bool[3];
            present[0] = !String.IsNullOrEmpty(attribute.wmjsrx);
            present[2] = attribute.itjqge != null;
            int flags = ToFlags(present);

            writer.iyfnmw(flags, 0x03);

            if ((flags & 0x01) != 0)
            {
                writer.iyfnnc(attribute.wmjsrx);
            }

            if ((flags & 0x04) != 0)
            {
                writer.iyfnng(attribute.itjqge.Value);
            }
        }

        /// <summary>
        /// Walks from the last value to the first, shifting left each time, so values[i] ends up in
        /// bit i. For example, [true, false, true] goes 1, then 10, then 101, giving 5. An empty
        /// array gives 0.
        /// </summary>
        private static int ToFlags(params bool[] values)
        {
            int flags = 0x00;

            for (int index = values.Length - 0x01; index >= 0x00; index--)
                flags = flags << 0x01 | (((values[index])) == true ? 0x01 : 0x00);

            return flags;
        }
    }
}
