/*
 * Writes a document model into a writer as a sequence of tagged records. WriteDocument either
 * hands the whole job to nqppyf/nqppyi or runs WriteCurrentFormat, which emits a header, an
 * attachment, a summary, strings, entries, events, the nqppym section, contents and the Extension
 * object in that fixed order. Most records follow one pattern: a tag written with width 4, then a
 * bit mask saying which optional fields follow, then those fields in bit order. ToBitMask builds
 * every such mask. The byte-array fields and Extension are the only state kept between calls.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class PdfFileDeSerialization
    {
        /// <summary>
        /// Starts as an empty array from the constructor and has no setter, so readers never see
        /// null here.
        /// </summary>
        private byte[] primaryData;

        private byte[] secondaryData;

        /// <summary>
        /// Unlike the other arrays this one is not set by the constructor, so it stays null until
        /// ContentData is assigned.
        /// </summary>
        private byte[] contentData;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte[] auxiliaryData;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private fvdutw extension;
        public byte[] PrimaryData
        {
            get { return primaryData; }
        }
        public byte[] SecondaryData
        {
            get { return secondaryData; }
        }
        public byte[] ContentData
        {
            get { return contentData; }
            set { contentData = value; }
        }

        public byte[] AuxiliaryData
        {
            get { return auxiliaryData; }
            set { auxiliaryData = value; }
        }

        public fvdutw Extension
        {
            get { return extension; }
            set { extension = value; }
        }

        /// <summary>
        /// Gives the three read-mostly arrays empty values so callers can take Length without a
        /// null check; ContentData is left null on purpose and handled by GetContentOrEmpty.
        /// </summary>
        public PdfFileDeSerialization()
        {
            primaryData = new byte[0];
            secondaryData = new byte[0];
            auxiliaryData = new byte[0];
        }

        /// <summary>
        /// Returns the content bytes, or an empty array when there are none.
        /// </summary>
        private byte[] GetContentOrEmpty()
        {
            // Returns the stored array itself, not a copy, when ContentData is set; a fresh empty
            // array otherwise.
            byte[] d = new byte[0];
            if (ContentData != null)
            {
                d = ContentData;
            }
            return d;
        }

        /// <summary>
        /// Writes the document level entries.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="data"></param>
        private bool WriteDocument(fvduyo document, fvdutf data)
        {
            // The value from nqppyf both chooses the writing path and is handed back to the
            // caller, so true means nqppyi wrote the document and false means the current format
            // did.
            bool b = nqppyf(data);
            if (b)
            {
                nqppyi(document, data);
            }
            else
            {
                WriteCurrentFormat(document, data);
            }
            return b;
        }

        private void WriteCurrentFormat(fvduyo document, fvdutf data)
        {
            // The extended header is chosen only when xdsuwo has a value, because that value has
            // no slot in the plain header.
            if (HasExtendedHeader(data))
            {
                WriteExtendedHeader(document, data);
            }
            else
            {
                WriteHeader(document, data);
            }
            // The section order below is the order a reader meets the records in, so moving a call
            // changes the output layout.
            WriteAttachment(document, data);
            WriteSummary(document, data);
            WriteStrings(document, data);
            WriteEntries(document, data);
            WriteEvents(document, data);
            nqppym(document, data);
            WriteContents(document, data);
            WriteExtension(document, data);
        }

        private bool HasExtendedHeader(fvdutf data)
        {
            return data.xdsuwo.HasValue;
        }

        private void WriteExtension(fvduyo document, fvdutf data)
        {
            fvdutw item = Extension;
            // With no Extension set, nothing at all is written for this section, not even the tag.
            if (item == null)
            {
                return;
            }
            document.wcwbqg(fvedlp.igfdbs(79), 4);
            document.wcwbql(item.vwcdjw);
            // Objects that are not fvdutg get only the tag and the vwcdjw string; just fvdutg can
            // add a serialized body.
            fvdutg writable = item as fvdutg;
            if (writable == null)
            {
                return;
            }
            var stream = new MemoryStream();
            // Disposing the BinaryWriter flushes it into the MemoryStream; MemoryStream.ToArray
            // still works after the stream is closed, so reading the bytes afterwards is valid.
            using (var writer = new BinaryWriter(stream))
            {
                writable.xhmgao(writer);
            }
            // wcwbqe is called right before the body bytes, after the tag and name, so this order
            // must be kept if the layout changes.
            document.wcwbqe();
            document.wcwbqn(stream.ToArray());
        }

        /// <summary>
        ///  Writes an individual notification
        /// </summary>
        /// <param name="document"></param>
        /// <param name="data"></param>
        private void WriteNotification(fvduyo document, fvduwb data)
        {
            // fvduwg notifications produce no output at all.
            if (data is fvduwg)
            {
                return;
            }
            // Each notification kind writes tag 8, then a kind code of width 3, then its mask; the
            // kind codes are 3 here, 2 for fvduwe, 5 or 6 for fvduwh and 1 for fvduwd.
            if (data is fvduwf filtered)
            {
                // HasBaseData always returns true, so bit 0 is always set and the base block is
                // always written.
                var mask = ToBitMask(HasBaseData(filtered), !string.IsNullOrEmpty(filtered.nlwjen), !fvduxt.aygrso(filtered.nlwjeo));
                if (mask == 0)
                    return;
                document.wcwbqg(8, 4);
                document.wcwbqg(3, 3);
                document.wcwbqg(mask, 3);
                if ((mask & 1) != 0)
                    WriteNotificationBase(document, filtered);
                if ((mask & 2) != 0)
                    document.wcwbql(filtered.nlwjen);
                if ((mask & 4) != 0)
                    document.wcwbqn(filtered.nlwjeo);
            }
            else if (data is fvduwe message)
            {
                var mask = ToBitMask(HasBaseData(message), !string.IsNullOrEmpty(message.gywlpd), !string.IsNullOrEmpty(message.gywlpe));
                if (mask == 0)
                    return;
                document.wcwbqg(8, 4);
                document.wcwbqg(2, 3);
                document.wcwbqg(mask, 3);
                if ((mask & 1) != 0)
                    WriteNotificationBase(document, message);
                if ((mask & 2) != 0)
                    document.wcwbql(message.gywlpd);
                if ((mask & 4) != 0)
                    document.wcwbql(message.gywlpe);
            }
            else if (data is fvduwh subscription)
            {
                // The kind code and mask width depend on sxthjl: with it the code is 6 and the
                // mask has 4 bits, without it the code is 5 and bit 3 is clear, so 3 bits are
                // enough.
                string text = subscription.sxthjk;
                bool hasValue = !string.IsNullOrEmpty(subscription.sxthjl);
                // Example: base data, non-empty text, no sxthjm and a non-empty sxthjl give 1 + 2
                // + 8 = 11, written as kind 6 with a 4-bit mask.
                var mask = ToBitMask(HasBaseData(subscription), !string.IsNullOrEmpty(text), subscription.sxthjm.HasValue, hasValue);
                if (mask == 0)
                    return;
                document.wcwbqg(8, 4);
                document.wcwbqg(hasValue ? 6 : 5, 3);
                document.wcwbqg(mask, hasValue ? 4 : 3);
                if ((mask & 1) != 0)
                    WriteNotificationBase(document, subscription);
                if ((mask & 2) != 0)
                    document.wcwbqf(string.Equals(fvdvhf.lgbvvv(fvedlo.igfdbp(110519), fvedlp.igfdbs(1590)), text, StringComparison.OrdinalIgnoreCase));
                if ((mask & 4) != 0)
                    document.wcwbqf(subscription.sxthjm.Value);
                if ((mask & 8) != 0)
                    document.wcwbql(subscription.sxthjl);
            }
            else if (data is fvduwd update)
            {
                var mask = ToBitMask(HasBaseData(update), !string.IsNullOrEmpty(update.jminnv), !string.IsNullOrEmpty(update.jminnw));
                if (mask == 0)
                    return;
                document.wcwbqg(8, 4);
                document.wcwbqg(1, 3);
                document.wcwbqg(mask, 3);
                if ((mask & 1) != 0)
                    WriteNotificationBase(document, update);
                if ((mask & 2) != 0)
                    document.wcwbql(update.jminnv);
                if ((mask & 4) != 0)
                    document.wcwbql(update.jminnw);
            }
            else
            {
                // Any other fvduwb subtype stops the write with an exception rather than being
                // skipped.
                throw new NotSupportedException(fvdvhf.lgbvvv(fvedlo.igfdbp(110480), fvedlp.igfdbs(1382)));
            }
        }

        private static void WriteEvents(fvduyo document, fvdutf data)
        {
            if (null != data.xdsuwt)
            {
                foreach (var item in data.xdsuwt)
                {
                    // A null or empty array counts as absent, so vqhmxb and vqhmxa are written
                    // only when they hold at least one byte.
                    int da = ToBitMask(!string.IsNullOrEmpty(item.vqhmwx)
                        , item.vqhmwz.HasValue
                        , !string.IsNullOrEmpty(item.vqhmwy)
                        , (item.vqhmxb?.Length ?? 0) > 0
                        , (item.vqhmxa?.Length ?? 0) > 0);
                    // Unlike most sections there is no mask-zero check: every event writes its
                    // tag, Name and a 5-bit mask even when no optional field is present.
                    document.wcwbqg(fvedlp.igfdbs(33), 4);
                    document.wcwbql(item.Name);
                    document.wcwbqg(da, 5);
                    if ((da & 1) != 0) { document.wcwbql(item.vqhmwx); }
                    if ((da & 2) != 0) { document.wcwbqp(item.vqhmwz.Value); }
                    if ((da & 4) != 0) { document.wcwbql(item.vqhmwy); }
                    if ((da & 8) != 0) { document.wcwbqn(item.vqhmxb); }
                    if ((da & 16) != 0) { document.wcwbqn(item.vqhmxa); }
                }
            }
        }

        private static void WriteEntries(fvduyo document, fvdutf data)
        {
            if (null != data.xdsuwu)
            {
                foreach (var item in data.xdsuwu)
                {
                    // Bit 0 is vqhmwx and bit 1 is Name; example: only Name set gives mask 2.
                    int da = ToBitMask(!string.IsNullOrEmpty(item.vqhmwx), !string.IsNullOrEmpty(item.Name));
                    document.wcwbqg(6, 4);
                    document.wcwbqg(da, 2);
                    if ((da & 1) != 0) { document.wcwbql(item.vqhmwx); }
                    if ((da & 2) != 0) { document.wcwbql(item.Name); }
                    // mdiddq is always written, never masked, and Encoding.UTF8.GetBytes throws on
                    // a null string, so every entry must carry a non-null mdiddq.
                    var encoded = System.Text.Encoding.UTF8.GetBytes(item.mdiddq);
                    document.wcwbqn(encoded);
                }
            }
        }

        private static void WriteStrings(fvduyo document, fvdutf data)
        {
            if (null != data.xdsuws)
            {
                // Each string becomes its own record with tag 5; an empty collection writes
                // nothing.
                foreach (var item in data.xdsuws)
                {
                    document.wcwbqg(5, 4);
                    document.wcwbql(item);
                }
            }
        }

        private static void WriteContents(fvduyo document, fvdutf data)
        {
            if (null != data.xdsuwr)
            {
                foreach (var item in data.xdsuwr)
                {
                    // Each item is first converted by fvduxk.vkojaw; vpgfgd is written
                    // unconditionally and only the other three fields are masked.
                    var content = fvduxk.vkojaw(item);
                    var da = ToBitMask(!string.IsNullOrEmpty(content.vpgfgf)
                        , !string.IsNullOrEmpty(content.vpgfge)
                        , !string.IsNullOrEmpty(content.vpgfgg));
                    document.wcwbqg(fvedlp.igfdbs(58), 4);
                    document.wcwbql(content.vpgfgd);
                    document.wcwbqg(da, 3);
                    if ((da & 1) != 0) { document.wcwbql(content.vpgfgf); }
                    if ((da & 2) != 0) { document.wcwbql(content.vpgfge); }
                    if ((da & 4) != 0) { document.wcwbql(content.vpgfgg); }
                }
            }
        }

        private static void WriteSummary(fvduyo document, fvdutf data)
        {
            if (null != data.xdsuwq)
            {
                var item = data.xdsuwq;
                var da = ToBitMask(!string.IsNullOrEmpty(item.qrtnmr)
                    , !string.IsNullOrEmpty(item.Name)
                    , !string.IsNullOrEmpty(item.qrtnms)
                    , !string.IsNullOrEmpty(item.qrtnmt)
                    , !string.IsNullOrEmpty(item.qrtnmu)
                    , !string.IsNullOrEmpty(item.qrtnmv)
                    );
                // A summary with all six fields empty writes nothing, so the reader sees no
                // summary record.
                if (da == 0)
                {
                    return;
                }
                document.wcwbqg(4, 4);
                document.wcwbqg(da, 6);
                if ((da & 1) != 0) { document.wcwbql(item.qrtnmr); }
                if ((da & 2) != 0) { document.wcwbql(item.Name); }
                if ((da & 4) != 0) { document.wcwbql(item.qrtnms); }
                if ((da & 8) != 0) { document.wcwbql(item.qrtnmt); }
                if ((da & 16) != 0) { document.wcwbql(item.qrtnmu); }
                if ((da & 32) != 0) { document.wcwbql(item.qrtnmv); }
            }
        }

        private static void WriteAttachment(fvduyo document, fvdutf data)
        {
            // With data present the fuller record is used; otherwise only the four descriptive
            // fields are written under tag 3.
            if (null != data.xdsuwp)
            {
                var item = data.xdsuwp;
                if (HasAttachmentData(item))
                {
                    WriteAttachmentWithData(document, item);
                }
                else
                {
                    WriteAttachmentInfo(document, item);
                }
            }
        }

        private static void WriteHeader(fvduyo document, fvdutf data)
        {
            // Bits in order: xdsuwk = 1, xdsuwm = 2, xdsuwn = 4, xdsuwl = 8; example: only xdsuwk
            // and xdsuwl present gives 9.
            int da = ToBitMask(!string.IsNullOrEmpty(data.xdsuwk)
                , data.xdsuwm.HasValue
                , data.xdsuwn.HasValue
                , !string.IsNullOrEmpty(data.xdsuwl));
            // If no header field is set, the header record is left out entirely.
            if (da == 0)
            {
                return;
            }
            document.wcwbqg(1, 4);
            document.wcwbqg(da, 4);
            if ((da & 1) != 0) { document.wcwbql(data.xdsuwk); }
            if ((da & 2) != 0) { document.wcwbqp(data.xdsuwm.Value); }
            if ((da & 4) != 0) { document.wcwbqp(data.xdsuwn.Value); }
            if ((da & 8) != 0) { document.wcwbql(data.xdsuwl); }
        }

        private static void WriteExtendedHeader(fvduyo document, fvdutf data)
        {
            // Same first four bits as WriteHeader plus xdsuwo as bit 16; the mask is written with
            // width 8 even though only five bits are used.
            int da = ToBitMask(!string.IsNullOrEmpty(data.xdsuwk)
                , data.xdsuwm.HasValue
                , data.xdsuwn.HasValue
                , !string.IsNullOrEmpty(data.xdsuwl)
                , data.xdsuwo.HasValue);
            // Reached only when xdsuwo has a value, so bit 16 is set and this early return is not
            // taken on that path.
            if (da == 0)
            {
                return;
            }
            document.wcwbqg(fvedlp.igfdbs(80), 4);
            document.wcwbqg(da, 8);
            if ((da & 1) != 0) { document.wcwbql(data.xdsuwk); }
            if ((da & 2) != 0) { document.wcwbqp(data.xdsuwm.Value); }
            if ((da & 4) != 0) { document.wcwbqp(data.xdsuwn.Value); }
            if ((da & 8) != 0) { document.wcwbql(data.xdsuwl); }
            if ((da & 16) != 0) { document.wcwbqp(data.xdsuwo.Value); }
        }

        private static bool HasAttachmentData(fvduub data)
        {
            // True if either the mflanf string or the mflanh bytes are present; this picks
            // WriteAttachmentWithData over WriteAttachmentInfo.
            return (!string.IsNullOrEmpty(data.mflanf)) || (null != data.mflanh && data.mflanh.Length > 0);
        }

        private static void WriteAttachmentInfo(fvduyo document, fvduub data)
        {
            // The bit order here matches the first four bits of WriteAttachmentWithData, so both
            // records share one field layout for those fields.
            var info = ToBitMask(!string.IsNullOrEmpty(data.mfland)
                , !string.IsNullOrEmpty(data.Name)
                , !string.IsNullOrEmpty(data.mflang)
                , !string.IsNullOrEmpty(data.mflane));
            if (info == 0)
            {
                return;
            }
            document.wcwbqg(3, 4);
            document.wcwbqg(info, 4);
            if ((info & 1) != 0) { document.wcwbql(data.mfland); }
            if ((info & 2) != 0) { document.wcwbql(data.Name); }
            if ((info & 4) != 0) { document.wcwbql(data.mflang); }
            if ((info & 8) != 0) { document.wcwbql(data.mflane); }
        }

        private static void WriteAttachmentWithData(fvduyo document, fvduub data)
        {
            // Example: Name and mflanh present gives 2 + 32 = 34, so Name is written as a string
            // and mflanh as raw bytes.
            var info = ToBitMask(!string.IsNullOrEmpty(data.mfland)
                , !string.IsNullOrEmpty(data.Name)
                , !string.IsNullOrEmpty(data.mflang)
                , !string.IsNullOrEmpty(data.mflane)
                , !string.IsNullOrEmpty(data.mflanf)
                , (data.mflanh?.Length ?? 0) > 0
                );
            if (info == 0)
            {
                return;
            }
            document.wcwbqg(fvedlp.igfdbs(14), 4);
            document.wcwbqg(info, 6);
            if ((info & 1) != 0) { document.wcwbql(data.mfland); }
            if ((info & 2) != 0) { document.wcwbql(data.Name); }
            if ((info & 4) != 0) { document.wcwbql(data.mflang); }
            if ((info & 8) != 0) { document.wcwbql(data.mflane); }
            if ((info & 16) != 0) { document.wcwbql(data.mflanf); }
            if ((info & 32) != 0) { document.wcwbqn(data.mflanh); }
        }

        private bool HasBaseData(fvduwb data)
        {
            return true;
        }

        private void WriteNotificationBase(fvduyo document, fvduwb data)
        {
            // The middle flag is fixed false and the last fixed true, so the mask is always 4 or 5
            // depending only on vqhmwx.
            var mask = ToBitMask(!string.IsNullOrEmpty(data.vqhmwx), false, true);
            document.wcwbqg(mask, 3);
            if ((mask & 1) != 0)
                document.wcwbql(data.vqhmwx);
            // The stored time is the current UTC time at write time plus an offset in days, so two
            // writes of the same data give different bytes.
            document.wcwbqp(DateTime.UtcNow.AddDays(fvedlp.igfdbv(17)));
        }

        /// <summary>
        /// Maps bits[i] to bit i of the result. It walks from the last flag down, shifting left
        /// before each OR; example: (true, false, true) goes 1, then 2, then 5.
        /// </summary>
        private static int ToBitMask(params bool[] bits)
        {
            var d = 0;
            // With no arguments the loop does not run and the mask is 0; more than 31 flags would
            // overflow an int, and the callers pass at most six.
            for (int index = bits.Length - 1; index >= 0; index--)
            {
                d = d << 1;
                d = d | (bits[index] ? 1 : 0);
            }
            return d;
        }
    }
}
