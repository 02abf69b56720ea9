/*
 * Serializes a list of tmkwah items into a tagged record stream written through a tmkwfq writer,
 * and keeps the result in content. nxhiwk drives the process: it passes each item to WriteItem,
 * which either hands the item to nxhiwo for the compact form and stops the loop, or writes a full
 * record. A full record is a header followed by up to eight sections in a fixed order. Each
 * section starts with a tag passed with width 4, and most sections then pass a bitmask built by
 * PackFlags whose set bits say which optional values follow, in bit order. The rule set in xsrarn
 * is shared by every item and also decides whether the compact form may be used; trailing data and
 * a prefix are added once, after all items.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class tmkwdt
    {
        #region Fields

        /// <summary>
        /// Snapshot of the stream taken before the trailing data and the prefix are added; it
        /// starts empty and is replaced on each non-empty call to nxhiwk.
        /// </summary>
        private byte[] originalContent;
        /// <summary>
        /// Final output of nxhiwk: the serialized items and trailing data, with preloadedData in
        /// front when that is non-empty.
        /// </summary>
        private byte[] content;
        /// <summary>
        /// Not set by the constructor, so it may be null; GetTrailingData turns null into an empty
        /// array.
        /// </summary>
        private byte[] trailingData;
        /// <summary>
        /// Bytes placed in front of the output; an empty array means no prefix is added.
        /// </summary>
        private byte[] preloadedData;
        /// <summary>
        /// Shared by every item: WriteRules writes it into each full-form record, and
        /// CanUseCompactForm allows the compact form only when it is a tmkvzk.
        /// </summary>
        private tmkway rules;

        #endregion Fields

        #region Properties

        public byte[] xsrarj => originalContent;

        public byte[] xsrark => content;

        public byte[] xsrarl
        {
            get
            {
                return trailingData;
            }
            set
            {
                trailingData = value;
            }
        }

        public byte[] xsrarm
        {
            get
            {
                return preloadedData;
            }
            set
            {
                preloadedData = value;
            }
        }

        public tmkway xsrarn
        {
            get
            {
                return rules;
            }
            set
            {
                rules = value;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Both outputs start as empty arrays, so readers get an empty result before nxhiwk has run
        /// or when nxhiwk got an empty list.
        /// </summary>
        public tmkwdt()
        {
            originalContent = new byte[0];
            content = new byte[0];
            xsrarm = new byte[0];
        }

        #endregion Constructors

        /// <summary>
        /// Serializes the items in list order and stores the result in content and originalContent.
        /// An empty list returns at once and leaves both arrays unchanged.
        /// </summary>
        internal void nxhiwk(IList<tmkwah> items)
        {
            if (items.Count == 0)
            {
                return;
            }

            // The stream stays readable after the using block disposes the writer, because
            // MemoryStream.ToArray still works on a closed stream.
            var stream = new MemoryStream();
            using (var writer = new tmkwfq(stream))
            {
                var compact = false;
                foreach (var item in items)
                {
                    // The first item that qualifies for the compact form ends the loop, and the
                    // items after it are not written.
                    compact = WriteItem(writer, item);
                    if (compact)
                    {
                        break;
                    }
                }

                // A tag of 0 with width 4 follows the full-form records. It is left out when the
                // loop ended on a compact item.
                if (!compact)
                {
                    writer.ylcgkt(0, 4);
                }

                // ylcgkr runs before the snapshot is taken, and before raw byte blocks are written
                // elsewhere in this class.
                writer.ylcgkr();
                // This snapshot excludes the trailing data and the prefix that are added below.
                originalContent = stream.ToArray();
                // A null xsrarl becomes an empty array here, so ylcglb never receives null.
                var trailing = GetTrailingData();
                writer.ylcglb(trailing);
            }

            // The final bytes are read after the writer has been disposed, so they include the
            // trailing data.
            var data = stream.ToArray();
            // With no prefix, the stream bytes become content directly.
            if (xsrarm.Length != 0)
            {
                var combined = new byte[xsrarm.Length + data.Length];
                Array.Copy(xsrarm, combined, xsrarm.Length);
                Array.Copy(data, 0, combined, xsrarm.Length, data.Length);
                // Runs on the joined buffer with the prefix and both lengths, after both copies
                // are done and before the result becomes content.
                tmkwev.xfxtwc(combined, xsrarm, xsrarm.Length, data.Length);
                data = combined;
            }

            content = data;
        }

        /// <summary>
        /// Returns true only if the item has no wcwbkl, wcwbkn or wcwbko, and no non-empty wcwbkq,
        /// wcwbkr, wcwbkt or wcwbks. Any wcwbku must hold at most one entry, and that entry must be
        /// a tmkwdi. wcwbkj must be null or parse as an int, and the rule set must be a tmkvzk.
        /// </summary>
        private bool CanUseCompactForm(tmkwah item)
        {
            if (item.wcwbkl.HasValue)
            {
                return false;
            }

            if (item.wcwbkn.HasValue)
            {
                return false;
            }

            if (item.wcwbko != null)
            {
                return false;
            }

            if (item.wcwbkq != null && item.wcwbkq.Count > 0)
            {
                return false;
            }

            if (item.wcwbkr != null && item.wcwbkr.Count > 0)
            {
                return false;
            }

            if (item.wcwbkt != null && item.wcwbkt.Count > 0)
            {
                return false;
            }

            if (item.wcwbks != null && item.wcwbks.Count > 0)
            {
                return false;
            }

            // A single tmkwdi entry is still allowed when only rjsewu, rjsewz or yqbrfq are set,
            // because only rjseww, rjsewv, yqbrfs and rjsewy are rejected.
            if (item.wcwbku != null)
            {
                if (item.wcwbku.Count > 1)
                {
                    return false;
                }

                if (item.wcwbku.Count == 1)
                {
                    foreach (var entry in item.wcwbku)
                    {
                        var detail = entry as tmkwdi;
                        if (detail == null)
                        {
                            return false;
                        }

                        if (detail.rjseww.HasValue || detail.rjsewv.HasValue || detail.yqbrfs.HasValue || detail.rjsewy.HasValue)
                        {
                            return false;
                        }
                    }
                }
            }

            // A null identifier passes; a non-null one passes only if int.TryParse accepts it.
            var identifier = item.wcwbkj;
            int number;
            if (identifier != null && !int.TryParse(identifier, out number))
            {
                return false;
            }

            // Without a wcwbkm date, only the rule-set type decides.
            var modified = item.wcwbkm;
            if (!modified.HasValue)
            {
                return xsrarn is tmkvzk;
            }

            var date = modified.Value;
            // The year must lie within the two bounds returned by the lookups; a year outside them
            // forces the full form.
            if (date.Year < tmless.cilcdv(1663))
            {
                return false;
            }

            if (date.Year > tmless.cilcdv(1662))
            {
                return false;
            }

            // A null xsrarn fails this type test, so items without a rule set always take the full
            // form.
            return xsrarn is tmkvzk;
        }

        /// <summary>
        /// Returns the stored trailing bytes, or a new empty array when none are set.
        /// </summary>
        private byte[] GetTrailingData()
        {
            var data = xsrarl;
            if (data != null)
            {
                return data;
            }

            return new byte[0];
        }

        /// <summary>
        /// Returns true when the item went to the compact writer, which tells nxhiwk to stop the
        /// loop and skip the end tag.
        /// </summary>
        private bool WriteItem(tmkwfq writer, tmkwah item)
        {
            var compact = CanUseCompactForm(item);
            if (compact)
            {
                nxhiwo(writer, item);
                return compact;
            }

            WriteFullItem(writer, item);
            return compact;
        }

        /// <summary>
        /// The sections are written in a fixed order, and each one writes nothing when its data is
        /// absent or empty.
        /// </summary>
        private void WriteFullItem(tmkwfq writer, tmkwah item)
        {
            if (UsesLongHeader(item))
            {
                WriteLongHeader(writer, item);
            }
            else
            {
                WriteShortHeader(writer, item);
            }

            // A reader of this stream depends on this order, so changing it changes the output
            // format.
            WriteSource(writer, item);
            WriteDetails(writer, item);
            WriteParsedStrings(writer, item);
            WriteStrings(writer, item);
            WriteTextRecords(writer, item);
            WriteByteRecords(writer, item);
            WriteEntries(writer, item);
            WriteRules(writer, item);
        }

        /// <summary>
        /// Items with a wcwbkn value need the long header, because only that header has a slot for
        /// it.
        /// </summary>
        private bool UsesLongHeader(tmkwah item)
        {
            return item.wcwbkn.HasValue;
        }

        /// <summary>
        /// Writes nothing when no rule set is assigned. Otherwise it writes a looked-up tag and the
        /// ywtvdy string, then a raw block when the rule set is also a tmkwai.
        /// </summary>
        private void WriteRules(tmkwfq writer, tmkwah item)
        {
            var ruleSet = xsrarn;
            if (ruleSet == null)
            {
                return;
            }

            // Runs once for each full-form item, so the shared rule set appears in every such
            // record.
            writer.ylcgkt(tmless.cilcdv(73), 4);
            writer.ylcgkz(ruleSet.ywtvdy);
            // Only tmkwai rule sets add a binary payload; other rule sets end after their string.
            var custom = ruleSet as tmkwai;
            if (custom == null)
            {
                return;
            }

            // The payload goes to a separate buffer first; disposing the BinaryWriter closes that
            // stream, but ToArray still returns its bytes.
            var stream = new MemoryStream();
            using (var binaryWriter = new BinaryWriter(stream))
            {
                custom.wujhff(binaryWriter);
            }

            writer.ylcgkr();
            writer.ylcglb(stream.ToArray());
        }

        /// <summary>
        /// A null wcwbku writes nothing; entries are written in collection order.
        /// </summary>
        private void WriteEntries(tmkwfq writer, tmkwah item)
        {
            if (item.wcwbku == null)
            {
                return;
            }

            foreach (var entry in item.wcwbku)
            {
                WriteEntry(writer, entry);
            }
        }

        /// <summary>
        /// Writes one entry under tag 8, choosing the layout by type. The type checks run in a
        /// fixed order and the first match is used. Unmatched types take the generic layout at the
        /// end.
        /// </summary>
        private void WriteEntry(tmkwfq writer, tmkwdd entry)
        {
            // The tmkwdi layout uses sub-tag 4 and six flags.
            var detail = entry as tmkwdi;
            if (detail != null)
            {
                // Bit 1 means common fields, 2 rjsewu, 4 rjseww, 8 rjsewv, 16 rjsewy and 32 a
                // non-empty rjsewz. For example, only rjsewu and rjsewz set gives 2 + 32 = 34.
                var flags = PackFlags(
                    HasCommonFields(detail),
                    detail.rjsewu.HasValue,
                    detail.rjseww.HasValue,
                    detail.rjsewv.HasValue,
                    detail.rjsewy.HasValue,
                    !string.IsNullOrEmpty(detail.rjsewz));
                // An entry with no data writes nothing at all, not even its tag, and the same rule
                // holds for the other typed layouts below.
                if (flags == 0)
                {
                    return;
                }

                writer.ylcgkt(8, 4);
                writer.ylcgkt(4, 3);
                writer.ylcgkt(flags, 6);
                if ((flags & 1) != 0)
                {
                    WriteCommonFields(writer, detail);
                }

                if ((flags & 2) != 0)
                {
                    writer.ylcgla((uint)detail.rjsewu.Value);
                }

                if ((flags & 4) != 0)
                {
                    writer.ylcgla((uint)detail.rjseww.Value);
                }

                if ((flags & 8) != 0)
                {
                    writer.ylcgla((uint)detail.rjsewv.Value);
                }

                // rjsewy is written as its Ticks count.
                if ((flags & 16) != 0)
                {
                    writer.ylcgky(detail.rjsewy.Value.Ticks);
                }

                if ((flags & 32) != 0)
                {
                    writer.ylcgkz(detail.rjsewz);
                }

                return;
            }

            // The tmkwdh layout uses sub-tag 3: common fields, the lnslim string, and the lnslin
            // bytes when tmkwev.xfxtwe returns false for them.
            var binary = entry as tmkwdh;
            if (binary != null)
            {
                var flags = PackFlags(
                    HasCommonFields(binary),
                    !string.IsNullOrEmpty(binary.lnslim),
                    !tmkwev.xfxtwe(binary.lnslin));
                if (flags == 0)
                {
                    return;
                }

                writer.ylcgkt(8, 4);
                writer.ylcgkt(3, 3);
                writer.ylcgkt(flags, 3);
                if ((flags & 1) != 0)
                {
                    WriteCommonFields(writer, binary);
                }

                if ((flags & 2) != 0)
                {
                    writer.ylcgkz(binary.lnslim);
                }

                if ((flags & 4) != 0)
                {
                    writer.ylcglb(binary.lnslin);
                }

                return;
            }

            // The tmkwdg layout uses sub-tag 2, with two optional strings after the common fields.
            var pair = entry as tmkwdg;
            if (pair != null)
            {
                var flags = PackFlags(
                    HasCommonFields(pair),
                    !string.IsNullOrEmpty(pair.bnswyr),
                    !string.IsNullOrEmpty(pair.bnswys));
                if (flags == 0)
                {
                    return;
                }

                writer.ylcgkt(8, 4);
                writer.ylcgkt(2, 3);
                writer.ylcgkt(flags, 3);
                if ((flags & 1) != 0)
                {
                    WriteCommonFields(writer, pair);
                }

                if ((flags & 2) != 0)
                {
                    writer.ylcgkz(pair.bnswyr);
                }

                if ((flags & 4) != 0)
                {
                    writer.ylcgkz(pair.bnswys);
                }

                return;
            }

            // The tmkwdj layout uses sub-tag 5, or sub-tag 6 with a fourth flag when wanohq is
            // non-empty.
            var reference = entry as tmkwdj;
            if (reference != null)
            {
                // Bit 8 is set only in the extended case, so three flag bits are enough for
                // sub-tag 5.
                var extended = !string.IsNullOrEmpty(reference.wanohq);
                var kind = reference.wanohp;
                var flags = PackFlags(
                    HasCommonFields(reference),
                    !string.IsNullOrEmpty(kind),
                    reference.wanohr.HasValue,
                    extended);
                if (flags == 0)
                {
                    return;
                }

                writer.ylcgkt(8, 4);
                // The flags are passed with width 4 for sub-tag 6 and width 3 for sub-tag 5.
                writer.ylcgkt(extended ? 6 : 5, 3);
                writer.ylcgkt(flags, extended ? 4 : 3);
                if ((flags & 1) != 0)
                {
                    WriteCommonFields(writer, reference);
                }

                if ((flags & 2) != 0)
                {
                    // The kind string itself is not written, only whether it matches a looked-up
                    // string, ignoring case.
                    writer.ylcgks(string.Equals(tmkwoh.acrifb(tmlesr.cilcds(111614), tmless.cilcdv(1664)), kind, StringComparison.OrdinalIgnoreCase));
                }

                if ((flags & 4) != 0)
                {
                    // wanohr is written only when it has a value, using the same call as the kind
                    // match.
                    writer.ylcgks(reference.wanohr.Value);
                }

                if ((flags & 8) != 0)
                {
                    writer.ylcgkz(reference.wanohq);
                }

                return;
            }

            // The tmkwdf layout uses sub-tag 1, with the optional wckdjm and wckdjn strings.
            var text = entry as tmkwdf;
            if (text != null)
            {
                var flags = PackFlags(
                    HasCommonFields(text),
                    !string.IsNullOrEmpty(text.wckdjm),
                    !string.IsNullOrEmpty(text.wckdjn));
                if (flags == 0)
                {
                    return;
                }

                writer.ylcgkt(8, 4);
                writer.ylcgkt(1, 3);
                writer.ylcgkt(flags, 3);
                if ((flags & 1) != 0)
                {
                    WriteCommonFields(writer, text);
                }

                if ((flags & 2) != 0)
                {
                    writer.ylcgkz(text.wckdjm);
                }

                if ((flags & 4) != 0)
                {
                    writer.ylcgkz(text.wckdjn);
                }

                return;
            }

            // The generic layout, sub-tag 7, has no flags and always writes the entry name, even
            // when the entry holds no other data.
            writer.ylcgkt(8, 4);
            writer.ylcgkt(7, 3);
            writer.ylcgkz(entry.Name);
            // Only tmkwai entries add a payload, and they write it after a length value.
            var custom = entry as tmkwai;
            if (custom == null)
            {
                return;
            }

            var stream = new MemoryStream();
            using (var binaryWriter = new BinaryWriter(stream))
            {
                custom.wujhff(binaryWriter);
            }

            // The length is written even when it is 0; in that case no ylcgkr call or data
            // follows.
            var data = stream.ToArray();
            writer.ylcgkx(data.Length);
            if (data.Length == 0)
            {
                return;
            }

            writer.ylcgkr();
            writer.ylcgkv(data);
        }

        /// <summary>
        /// Each record writes tag 7, five flags, and then its Name unconditionally. The optional
        /// values follow in flag order: yqbrfq, yqbrfs, yqbrfr, yqbrfu and yqbrft. A null or empty
        /// array leaves its flag clear.
        /// </summary>
        private static void WriteByteRecords(tmkwfq writer, tmkwah item)
        {
            if (item.wcwbks == null)
            {
                return;
            }

            foreach (var record in item.wcwbks)
            {
                var flags = PackFlags(
                    !string.IsNullOrEmpty(record.yqbrfq),
                    record.yqbrfs.HasValue,
                    !string.IsNullOrEmpty(record.yqbrfr),
                    record.yqbrfu != null && record.yqbrfu.Length > 0,
                    record.yqbrft != null && record.yqbrft.Length > 0);
                writer.ylcgkt(7, 4);
                writer.ylcgkt(flags, 5);
                writer.ylcgkz(record.Name);
                if ((flags & 1) != 0)
                {
                    writer.ylcgkz(record.yqbrfq);
                }

                if ((flags & 2) != 0)
                {
                    writer.ylcgld(record.yqbrfs.Value);
                }

                if ((flags & 4) != 0)
                {
                    writer.ylcgkz(record.yqbrfr);
                }

                if ((flags & 8) != 0)
                {
                    writer.ylcglb(record.yqbrfu);
                }

                if ((flags & 16) != 0)
                {
                    writer.ylcglb(record.yqbrft);
                }
            }
        }

        /// <summary>
        /// Each record writes tag 6, two flags for yqbrfq and Name, and then its eliqgq text as
        /// UTF-8 bytes.
        /// </summary>
        private static void WriteTextRecords(tmkwfq writer, tmkwah item)
        {
            if (item.wcwbkt == null)
            {
                return;
            }

            foreach (var record in item.wcwbkt)
            {
                var flags = PackFlags(
                    !string.IsNullOrEmpty(record.yqbrfq),
                    !string.IsNullOrEmpty(record.Name));
                writer.ylcgkt(6, 4);
                writer.ylcgkt(flags, 2);
                if ((flags & 1) != 0)
                {
                    writer.ylcgkz(record.yqbrfq);
                }

                if ((flags & 2) != 0)
                {
                    writer.ylcgkz(record.Name);
                }

                // Encoding.UTF8.GetBytes throws on a null string, so every record needs a non-null
                // eliqgq.
                var text = Encoding.UTF8.GetBytes(record.eliqgq);
                writer.ylcglb(text);
            }
        }

        /// <summary>
        /// Each string gets its own tag 5 followed by the string, with no flags.
        /// </summary>
        private static void WriteStrings(tmkwfq writer, tmkwah item)
        {
            if (item.wcwbkr == null)
            {
                return;
            }

            foreach (var value in item.wcwbkr)
            {
                writer.ylcgkt(5, 4);
                writer.ylcgkz(value);
            }
        }

        /// <summary>
        /// Each value is first split by tmkwem.psuqxb. The ruqnnt part is always written, and the
        /// other three parts follow only when they are non-empty.
        /// </summary>
        private static void WriteParsedStrings(tmkwfq writer, tmkwah item)
        {
            if (item.wcwbkq == null)
            {
                return;
            }

            foreach (var value in item.wcwbkq)
            {
                var parsed = tmkwem.psuqxb(value);
                var flags = PackFlags(
                    !string.IsNullOrEmpty(parsed.ruqnnv),
                    !string.IsNullOrEmpty(parsed.ruqnnu),
                    !string.IsNullOrEmpty(parsed.ruqnnw));
                // This section tag comes from a lookup rather than a literal.
                writer.ylcgkt(tmless.cilcdv(72), 4);
                writer.ylcgkt(flags, 3);
                writer.ylcgkz(parsed.ruqnnt);
                if ((flags & 1) != 0)
                {
                    writer.ylcgkz(parsed.ruqnnv);
                }

                if ((flags & 2) != 0)
                {
                    writer.ylcgkz(parsed.ruqnnu);
                }

                if ((flags & 4) != 0)
                {
                    writer.ylcgkz(parsed.ruqnnw);
                }
            }
        }

        /// <summary>
        /// Writes tag 4 and six flags for the non-empty fields of wcwbkp, in bit order: meqlig,
        /// Name, meqlih, meqlii, meqlij and meqlik.
        /// </summary>
        private static void WriteDetails(tmkwfq writer, tmkwah item)
        {
            var details = item.wcwbkp;
            if (details == null)
            {
                return;
            }

            var flags = PackFlags(
                !string.IsNullOrEmpty(details.meqlig),
                !string.IsNullOrEmpty(details.Name),
                !string.IsNullOrEmpty(details.meqlih),
                !string.IsNullOrEmpty(details.meqlii),
                !string.IsNullOrEmpty(details.meqlij),
                !string.IsNullOrEmpty(details.meqlik));
            // When all six fields are empty, even the tag is skipped.
            if (flags == 0)
            {
                return;
            }

            writer.ylcgkt(4, 4);
            writer.ylcgkt(flags, 6);
            if ((flags & 1) != 0)
            {
                writer.ylcgkz(details.meqlig);
            }

            if ((flags & 2) != 0)
            {
                writer.ylcgkz(details.Name);
            }

            if ((flags & 4) != 0)
            {
                writer.ylcgkz(details.meqlih);
            }

            if ((flags & 8) != 0)
            {
                writer.ylcgkz(details.meqlii);
            }

            if ((flags & 16) != 0)
            {
                writer.ylcgkz(details.meqlij);
            }

            if ((flags & 32) != 0)
            {
                writer.ylcgkz(details.meqlik);
            }
        }

        /// <summary>
        /// Picks the extended layout when either field it alone can hold is in use, so the short
        /// layout never drops data.
        /// </summary>
        private static void WriteSource(tmkwfq writer, tmkwah item)
        {
            var source = item.wcwbko;
            if (source == null)
            {
                return;
            }

            if (NeedsExtendedSource(source))
            {
                WriteExtendedSource(writer, source);
                return;
            }

            WriteShortSource(writer, source);
        }

        /// <summary>
        /// Tag 1 with four flags for wcwbkj, wcwbkl, wcwbkm and wcwbkk. It is used only when wcwbkn
        /// is absent, so no value is lost.
        /// </summary>
        private static void WriteShortHeader(tmkwfq writer, tmkwah item)
        {
            var flags = PackFlags(
                !string.IsNullOrEmpty(item.wcwbkj),
                item.wcwbkl.HasValue,
                item.wcwbkm.HasValue,
                !string.IsNullOrEmpty(item.wcwbkk));
            // When all four values are absent, no header is written.
            if (flags == 0)
            {
                return;
            }

            writer.ylcgkt(1, 4);
            writer.ylcgkt(flags, 4);
            if ((flags & 1) != 0)
            {
                writer.ylcgkz(item.wcwbkj);
            }

            if ((flags & 2) != 0)
            {
                writer.ylcgld(item.wcwbkl.Value);
            }

            if ((flags & 4) != 0)
            {
                writer.ylcgld(item.wcwbkm.Value);
            }

            if ((flags & 8) != 0)
            {
                writer.ylcgkz(item.wcwbkk);
            }
        }

        /// <summary>
        /// Uses a looked-up tag and a flag width of 8 for five flags, with wcwbkn in bit 16.
        /// </summary>
        private static void WriteLongHeader(tmkwfq writer, tmkwah item)
        {
            var flags = PackFlags(
                !string.IsNullOrEmpty(item.wcwbkj),
                item.wcwbkl.HasValue,
                item.wcwbkm.HasValue,
                !string.IsNullOrEmpty(item.wcwbkk),
                item.wcwbkn.HasValue);
            // This method runs only when wcwbkn has a value, so bit 16 is always set and this
            // early return is never taken.
            if (flags == 0)
            {
                return;
            }

            writer.ylcgkt(tmless.cilcdv(74), 4);
            writer.ylcgkt(flags, 8);
            if ((flags & 1) != 0)
            {
                writer.ylcgkz(item.wcwbkj);
            }

            if ((flags & 2) != 0)
            {
                writer.ylcgld(item.wcwbkl.Value);
            }

            if ((flags & 4) != 0)
            {
                writer.ylcgld(item.wcwbkm.Value);
            }

            if ((flags & 8) != 0)
            {
                writer.ylcgkz(item.wcwbkk);
            }

            if ((flags & 16) != 0)
            {
                writer.ylcgld(item.wcwbkn.Value);
            }
        }

        /// <summary>
        /// Returns true when hslcnw is non-empty or hslcny has at least one byte.
        /// </summary>
        private static bool NeedsExtendedSource(tmkwbd source)
        {
            if (!string.IsNullOrEmpty(source.hslcnw))
            {
                return true;
            }

            // A null hslcny counts as absent, and so does an empty one.
            if (source.hslcny != null)
            {
                return source.hslcny.Length > 0;
            }

            return false;
        }

        /// <summary>
        /// Tag 3 with four flags for hslcnu, Name, hslcnx and hslcnv.
        /// </summary>
        private static void WriteShortSource(tmkwfq writer, tmkwbd source)
        {
            var flags = PackFlags(
                !string.IsNullOrEmpty(source.hslcnu),
                !string.IsNullOrEmpty(source.Name),
                !string.IsNullOrEmpty(source.hslcnx),
                !string.IsNullOrEmpty(source.hslcnv));
            if (flags == 0)
            {
                return;
            }

            writer.ylcgkt(3, 4);
            writer.ylcgkt(flags, 4);
            if ((flags & 1) != 0)
            {
                writer.ylcgkz(source.hslcnu);
            }

            if ((flags & 2) != 0)
            {
                writer.ylcgkz(source.Name);
            }

            if ((flags & 4) != 0)
            {
                writer.ylcgkz(source.hslcnx);
            }

            if ((flags & 8) != 0)
            {
                writer.ylcgkz(source.hslcnv);
            }
        }

        /// <summary>
        /// Uses a looked-up tag with six flags; it adds hslcnw (bit 16) and the hslcny bytes (bit
        /// 32) to the short layout.
        /// </summary>
        private static void WriteExtendedSource(tmkwfq writer, tmkwbd source)
        {
            var flags = PackFlags(
                !string.IsNullOrEmpty(source.hslcnu),
                !string.IsNullOrEmpty(source.Name),
                !string.IsNullOrEmpty(source.hslcnx),
                !string.IsNullOrEmpty(source.hslcnv),
                !string.IsNullOrEmpty(source.hslcnw),
                source.hslcny != null && source.hslcny.Length > 0);
            if (flags == 0)
            {
                return;
            }

            writer.ylcgkt(tmless.cilcdv(16), 4);
            writer.ylcgkt(flags, 6);
            if ((flags & 1) != 0)
            {
                writer.ylcgkz(source.hslcnu);
            }

            if ((flags & 2) != 0)
            {
                writer.ylcgkz(source.Name);
            }

            if ((flags & 4) != 0)
            {
                writer.ylcgkz(source.hslcnx);
            }

            if ((flags & 8) != 0)
            {
                writer.ylcgkz(source.hslcnv);
            }

            if ((flags & 16) != 0)
            {
                writer.ylcgkz(source.hslcnw);
            }

            if ((flags & 32) != 0)
            {
                writer.ylcglb(source.hslcny);
            }
        }

        /// <summary>
        /// True when yqbrfq is non-empty or yqbrfs has a value; this sets bit 1 in each typed
        /// entry's flags.
        /// </summary>
        private bool HasCommonFields(tmkwdd entry)
        {
            if (!string.IsNullOrEmpty(entry.yqbrfq))
            {
                return true;
            }

            return entry.yqbrfs.HasValue;
        }

        /// <summary>
        /// Writes its own three-bit mask, in which bit 2 is always clear; bit 1 marks yqbrfq and
        /// bit 4 marks yqbrfs.
        /// </summary>
        private void WriteCommonFields(tmkwfq writer, tmkwdd entry)
        {
            // The false placeholder keeps yqbrfs at bit 4. For example, both fields present gives
            // flags 5.
            var flags = PackFlags(
                !string.IsNullOrEmpty(entry.yqbrfq),
                false,
                entry.yqbrfs.HasValue);
            writer.ylcgkt(flags, 3);
            if ((flags & 1) != 0)
            {
                writer.ylcgkz(entry.yqbrfq);
            }

            if ((flags & 4) != 0)
            {
                writer.ylcgld(entry.yqbrfs.Value);
            }
        }

        /// <summary>
        /// Packs the booleans into an int, with the first argument in bit 0 and each later one a
        /// bit higher.
        /// </summary>
        private static int PackFlags(params bool[] values)
        {
            var result = 0;
            // Working from the last value down lets each shift move earlier bits up. For example,
            // (true, false, true) gives 1, then 2, then 5.
            for (var index = values.Length - 1; index >= 0; index--)
            {
                result <<= 1;
                result |= values[index] ? 1 : 0;
            }

            return result;
        }
    }
}
