/*
 * Turns a text block into a list of xmuubq entries, plus the signature bytes and the byte range
 * they cover. rdvuum normalizes the text, settles on a decoder and decodes the text to bytes. It
 * passes the part after a header of dmclvb bytes to xmuuck.yntuum, then walks a stream of numbered
 * records: types 1, 9 and 14 open a new entry, type 13 sets the shared currentHandler, and the
 * others add fields, conditions or items to the most recently opened entry. After the last record
 * the remaining bytes are read as the signature, and signedData receives the bytes between the
 * header and that signature. When a resolver is given, it supplies item, condition and handler
 * instances by name, and a decoder, once chosen, is kept for later calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Parse results stay on the instance between calls: entries is replaced only by a parse that
    /// succeeds, while signature, signedData and currentHandler are written as parsing reaches
    /// them.
    /// </summary>
    internal sealed class xmuubu : xmutyq
    {
        /// <summary>
        /// Optional; when null, items are built directly from their keys and handlers that do not
        /// match currentHandler cannot be resolved by name.
        /// </summary>
        private xmutyy resolver;
        /// <summary>
        /// Null until NormalizeInput detects a format; the detected decoder then stays for every
        /// later call on this instance.
        /// </summary>
        private xmuudg decoder;
        /// <summary>
        /// Last handler read from a type-13 record; ReadHandler reuses it when a later record names
        /// the same handler, so its state carries across parses.
        /// </summary>
        private xmutza currentHandler;
        /// <summary>
        /// Replaced as a whole by a successful rdvuum, never appended to across calls.
        /// </summary>
        private List<xmuudq> entries;
        /// <summary>
        /// Bytes from the end of the header up to the start of the signature, copied from the same
        /// buffer that was handed to xmuuck.yntuum.
        /// </summary>
        private byte[] signedData;
        private byte[] signature;
        /// <summary>
        /// Number of leading bytes treated as header; starts at xmuubq.surqel and must be set
        /// before rdvuum to take effect.
        /// </summary>
        private int headerLength;

        public xmutza dmcluw
        {
            get
            {
                return this.currentHandler;
            }
        }

        /// <summary>
        /// Returns the stored array itself, the same one dmcluz returns, so callers share it with
        /// this instance.
        /// </summary>
        public byte[] dmclux
        {
            get
            {
                return this.signature;
            }
        }

        public byte[] dmcluy
        {
            get
            {
                return this.signedData;
            }
        }

        public byte[] dmcluz
        {
            get
            {
                return this.signature;
            }
        }

        /// <summary>
        /// True only when a signature was read and holds at least one byte; a missing or empty
        /// signature gives false.
        /// </summary>
        public bool dmclva
        {
            get
            {
                if (this.signature != null)
                    return this.signature.Length > 0;
                return false;
            }
        }

        /// <summary>
        /// Header length used by ReadEntries; zero skips the header call, and a value not smaller
        /// than the decoded length makes parsing fail.
        /// </summary>
        public int dmclvb
        {
            get
            {
                return this.headerLength;
            }
            set
            {
                this.headerLength = value;
            }
        }

        /// <summary>
        /// Returns the live list, so changes made by callers alter this instance's entries until
        /// the next successful parse.
        /// </summary>
        public IList<xmuudq> dmclvc
        {
            get
            {
                return this.entries;
            }
        }

        /// <summary>
        /// Interface view of the same list that dmclvc returns.
        /// </summary>
        IEnumerable<xmuudq> xmutyq.ujsbrk
        {
            get
            {
                return this.dmclvc;
            }
        }

        /// <summary>
        /// Leaves the decoder null so the format is detected from the first text parsed.
        /// </summary>
        public xmuubu(xmutyy resolver)
          : this(resolver, (xmuudg)null)
        {
        }

        /// <summary>
        /// A non-null decoder skips detection in NormalizeInput and is used for every parse.
        /// </summary>
        public xmuubu(xmutyy resolver, xmuudg decoder)
        {
            this.dmclvb = xmuubq.surqel;
            this.entries = new List<xmuudq>();
            this.resolver = resolver;
            this.decoder = decoder;
        }

        /// <summary>
        /// Parses into a fresh list and swaps it in only after Parse returns, so a failed parse
        /// leaves the previous entries in place.
        /// </summary>
        public void rdvuum(string text)
        {
            if (text == null)
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1034)));
            List<xmuudq> parsed = new List<xmuudq>();
            try
            {
                this.Parse(parsed, text);
                this.entries = parsed;
            }
            catch (Exception ex)
            {
                // Format errors already raised as xmutwx pass through unchanged; any other
                // exception is wrapped by xmuudj.omonmf.xjupby before leaving.
                if (ex is xmutwx)
                    throw;
                throw xmuudj.omonmf.xjupby(ex);
            }
        }

        private void Parse(List<xmuudq> target, string text)
        {
            // Normalizing must come first because it is also where the decoder is chosen, and
            // ReadEntries depends on that decoder.
            string normalized = this.NormalizeInput(text);
            this.ReadEntries(target, normalized);
        }

        /// <summary>
        /// Builds a copy of the input without one specific character and without control characters
        /// such as line breaks, and uses it to pick a decoder when none was set.
        /// </summary>
        private string NormalizeInput(string input)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int index = 0; index < input.Length; ++index)
            {
                char c = input[index];
                if (c != xmuzqi.dmgoao(102))
                {
                    if (!char.IsControl(c))
                        stringBuilder.Append(c);
                }
            }
            string cleaned = stringBuilder.ToString();
            // Detection order: xmuude is tried on the cleaned text first and xmuudd on the raw
            // input second; if neither accepts, the text is rejected as malformed.
            if (this.decoder == null)
            {
                if (!xmuude.iqylbt(cleaned))
                {
                    if (!xmuudd.dwcpom(input))
                        throw new xmutwx(xmuudv.dmympv);
                    this.decoder = new xmuudd();
                }
                else
                    this.decoder = new xmuude();
            }
            // A decoder that reports it handles the stripped character receives the original
            // input, control characters included, instead of the cleaned copy.
            if (this.decoder.qdkccw((char)xmuzqi.dmgoao(102)))
                return input;
            return cleaned;
        }

        /// <summary>
        /// Decodes the text and reads records until a type code of 0 or a type-9 record, adding
        /// each opened entry to target in stream order.
        /// </summary>
        private void ReadEntries(IList<xmuudq> target, string text)
        {
            byte[] data = this.decoder.qdkccu(text);
            // At least one byte must follow the header; with a header of 16, a decoded length of
            // 16 or less is rejected.
            if (data.Length <= this.dmclvb)
                throw new xmutwx(xmuudv.dmympv);
            // The header is copied into its own array before the call, which then gets that copy
            // together with the range starting at offset dmclvb and running for data.Length minus
            // dmclvb bytes.
            if (this.dmclvb > 0)
            {
                byte[] header = new byte[this.dmclvb];
                Array.Copy(data, header, this.dmclvb);
                xmuuck.yntuum(data, header, this.dmclvb, data.Length - this.dmclvb);
            }
            using (xmuuei reader = new xmuuei(new MemoryStream(data)))
            {
                // Consumes the header bytes so the first type code is read from the range that
                // followed the header.
                reader.hlnevo(this.dmclvb);
                int recordType = (int)reader.hlnevm(xmuzqi.dmgoao(14));
                // pending starts true, so a stream whose first record is not a header type still
                // adds this initial entry; if the first record is type 1, 9 or 14, this entry is
                // replaced and never added.
                xmuubq entry = new xmuubq(text);
                bool pending = true;
                bool isLast = false;
                // A stream whose first code is 0 adds no entries and goes straight to the
                // signature.
                while (recordType != 0)
                {
                    switch (recordType)
                    {
                        case 1:
                            entry = new xmuubq(text);
                            this.ReadEntryHeader(entry, reader);
                            pending = true;
                            break;
                        // Types 2 to 8 and 10 to 12 add to whichever entry was opened last.
                        case 2:
                            this.ReadIdentity(entry, reader);
                            break;
                        case 3:
                            this.ReadOwner(entry, reader);
                            break;
                        case 4:
                            this.ReadIssuer(entry, reader);
                            break;
                        case 5:
                            this.ReadTag(entry, reader);
                            break;
                        case 6:
                            this.ReadTextItem(entry, reader);
                            break;
                        case 7:
                            this.ReadBinaryItem(entry, reader);
                            break;
                        case 8:
                            this.ReadCondition(entry, reader);
                            break;
                        // Type 9 marks the final entry: the loop ends right after it is added,
                        // without reading another type code, so the signature follows it directly.
                        case 9:
                            entry = new xmuubq(text);
                            this.ReadFinalEntryHeader(entry, reader);
                            pending = true;
                            isLast = true;
                            break;
                        case 10:
                            this.ReadOwnerDetails(entry, reader);
                            break;
                        case 11:
                            this.ReadAdditionalCondition(entry, reader);
                            break;
                        case 12:
                            this.ReadOptionalIdentity(entry, reader);
                            break;
                        // Handler records do not touch the entry; they replace currentHandler.
                        case 13:
                            this.ReadHandler(entry, reader);
                            break;
                        case 14:
                            entry = new xmuubq(text);
                            this.ReadExtendedEntryHeader(entry, reader);
                            pending = true;
                            break;
                        // Any code outside 1 to 14 aborts the parse as malformed.
                        default:
                            throw new xmutwx(xmuudv.dmympv);
                    }
                    // Each entry is added once, right after its header record, so target keeps the
                    // stream order of headers.
                    if (pending)
                    {
                        target.Add(entry);
                        pending = false;
                    }
                    if (isLast)
                        break;
                    recordType = (int)reader.hlnevm(xmuzqi.dmgoao(14));
                }
                // ReadSignature returns the stream position where the signature bytes begin, and
                // subtracting the header gives the signed length; for example header 16 and
                // position 200 give 184 bytes copied from offset 16.
                int length = this.ReadSignature(entry, reader) - this.dmclvb;
                this.signedData = new byte[length];
                Array.Copy(data, this.dmclvb, this.signedData, 0, length);
            }
        }

        /// <summary>
        /// Reads the optional fields of a type-1 header in fixed order, a string, two dates and a
        /// string, each present only when its flag bit is set.
        /// </summary>
        private void ReadEntryHeader(xmuubq entry, xmuuei reader)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(14));
            if (HasBit(flags, 0))
                entry.sslele = reader.hlnevs();
            if (HasBit(flags, 1))
                entry.sslelg = new DateTime?(reader.hlnevu());
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                entry.sslelh = new DateTime?(reader.hlnevu());
            if (HasBit(flags, xmuzqi.dmgoao(4)))
                entry.sslelf = reader.hlnevs();
        }

        /// <summary>
        /// Same fields as ReadEntryHeader in the same order, plus one more date in ssleli; the
        /// flags are read with a different argument to hlnevm.
        /// </summary>
        private void ReadExtendedEntryHeader(xmuubq entry, xmuuei reader)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(5));
            if (HasBit(flags, 0))
                entry.sslele = reader.hlnevs();
            if (HasBit(flags, 1))
                entry.sslelg = new DateTime?(reader.hlnevu());
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                entry.sslelh = new DateTime?(reader.hlnevu());
            if (HasBit(flags, xmuzqi.dmgoao(4)))
                entry.sslelf = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(14)))
                entry.ssleli = new DateTime?(reader.hlnevu());
        }

        /// <summary>
        /// Type-9 header, read differently: the first field comes from hlnevv converted to text and
        /// the date comes from hlnevt, instead of hlnevs and hlnevu.
        /// </summary>
        private void ReadFinalEntryHeader(xmuubq entry, xmuuei reader)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(14));
            if (HasBit(flags, 0))
                entry.sslele = reader.hlnevv().ToString();
            if (HasBit(flags, 1))
                entry.sslelh = new DateTime?(reader.hlnevt());
            // The third flag bit stands for a number stored as an xmuubk condition's eqoaid and
            // appended to sslelp; the object is built either way but added only when that bit is
            // set.
            bool flag = HasBit(flags, xmuzqi.dmgoao(3));
            xmuubk xmuubk = new xmuubk();
            if (flag)
                xmuubk.eqoaid = new int?((int)reader.hlnevv());
            if (flag)
                entry.sslelp.Add(xmuubk);
            if (HasBit(flags, xmuzqi.dmgoao(4)))
                entry.sslelf = reader.hlnevs();
        }

        /// <summary>
        /// Always reads four strings in fixed order, even when the combined result is empty and
        /// nothing is added, so the stream stays in step for the next record.
        /// </summary>
        private void ReadIdentity(xmuubq entry, xmuuei reader)
        {
            string first = reader.hlnevs();
            string second = reader.hlnevs();
            xmuudz xmuudzz = new xmuudz(first, second);
            xmuudzz.cqtxfg = reader.hlnevs();
            xmuudzz.cqtxfi = reader.hlnevs();
            string str = xmuudzz.ToString();
            if (!string.IsNullOrEmpty(str))
                entry.sslell.Add(str);
        }

        /// <summary>
        /// The first string is read unconditionally after the flags, and only the three later
        /// strings depend on flag bits; an empty ToString result is dropped.
        /// </summary>
        private void ReadOptionalIdentity(xmuubq entry, xmuuei reader)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(4));
            xmuudz xmuudzz = new xmuudz(reader.hlnevs());
            if (HasBit(flags, 0))
                xmuudzz.cqtxfh = reader.hlnevs();
            if (HasBit(flags, 1))
                xmuudzz.cqtxfg = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuudzz.cqtxfi = reader.hlnevs();
            string str = xmuudzz.ToString();
            if (!string.IsNullOrEmpty(str))
                entry.sslell.Add(str);
        }

        /// <summary>
        /// Replaces any owner already set on the entry, so a later type-3 or type-10 record wins.
        /// </summary>
        private void ReadOwner(xmuubq entry, xmuuei reader)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(14));
            xmuuds xmuudss = new xmuuds();
            if (HasBit(flags, 0))
                xmuudss.awwckw = reader.hlnevs();
            if (HasBit(flags, 1))
                xmuudss.Name = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuudss.awwckz = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(4)))
                xmuudss.awwckx = reader.hlnevs();
            entry.sslelj = xmuudss;
        }

        /// <summary>
        /// Extends ReadOwner with one more string and a byte array in awwcla; the flags are read
        /// with a different argument to hlnevm.
        /// </summary>
        private void ReadOwnerDetails(xmuubq entry, xmuuei reader)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(2));
            xmuuds xmuudss = new xmuuds();
            if (HasBit(flags, 0))
                xmuudss.awwckw = reader.hlnevs();
            if (HasBit(flags, 1))
                xmuudss.Name = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuudss.awwckz = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(4)))
                xmuudss.awwckx = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(14)))
                xmuudss.awwcky = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(27)))
                xmuudss.awwcla = reader.hlnevw();
            entry.sslelj = xmuudss;
        }

        /// <summary>
        /// Builds an xmuudw from up to six optional strings and replaces any issuer previously set
        /// on the entry.
        /// </summary>
        private void ReadIssuer(xmuubq entry, xmuuei reader)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(2));
            xmuudw xmuudww = new xmuudw();
            if (HasBit(flags, 0))
                xmuudww.uxhoac = reader.hlnevs();
            if (HasBit(flags, 1))
                xmuudww.Name = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuudww.uxhoad = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(4)))
                xmuudww.uxhoae = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(14)))
                xmuudww.uxhoaf = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(27)))
                xmuudww.uxhoag = reader.hlnevs();
            entry.sslelk = xmuudww;
        }

        /// <summary>
        /// Empty or null tags are not stored, but the string is still read so the stream stays
        /// aligned.
        /// </summary>
        private void ReadTag(xmuubq entry, xmuuei reader)
        {
            string str = reader.hlnevs();
            if (!string.IsNullOrEmpty(str))
                entry.sslelm.Add(str);
        }

        /// <summary>
        /// Description stays null and key stays the empty string when their flag bits are clear;
        /// the payload bytes are always present and are decoded as UTF-8.
        /// </summary>
        private void ReadTextItem(xmuubq entry, xmuuei reader)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(3));
            string description = (string)null;
            if (HasBit(flags, 0))
                description = reader.hlnevs();
            string key = string.Empty;
            if (HasBit(flags, 1))
                key = reader.hlnevs();
            byte[] bytes = reader.hlnevw();
            string text = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            xmuudl item;
            // With a resolver, the key decides which xmuudl instance is created; without one, a
            // plain xmuudl is built from the key.
            if (this.resolver != null)
                item = this.resolver.xxbygp(key);
            else
                item = new xmuudl(key);
            item.hnlhin = text;
            item.vtgtqc = description;
            entry.sslelo.Add(item);
        }

        /// <summary>
        /// The key is read before the flags are checked, so the resolver can choose the instance
        /// that the optional description, date, string and two byte arrays are then written into.
        /// </summary>
        private void ReadBinaryItem(xmuubq entry, xmuuei reader)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(27));
            string key = reader.hlnevs();
            xmuudk xmuudkk;
            if (this.resolver != null)
                xmuudkk = this.resolver.xxbygo(key);
            else
                xmuudkk = new xmuudk(key);
            if (HasBit(flags, 0))
                xmuudkk.vtgtqc = reader.hlnevs();
            if (HasBit(flags, 1))
                xmuudkk.vtgtqd = new DateTime?(reader.hlnevu());
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuudkk.nnkull = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(4)))
                xmuudkk.nnkuln = reader.hlnevw();
            if (HasBit(flags, xmuzqi.dmgoao(14)))
                xmuudkk.nnkulm = reader.hlnevw();
            entry.ssleln.Add(xmuudkk);
        }

        /// <summary>
        /// Dispatches on a kind code from 1 to 7; any other kind adds nothing and reads no further
        /// bytes for this record.
        /// </summary>
        private void ReadCondition(xmuubq entry, xmuuei reader)
        {
            xmuubf condition = (xmuubf)null;
            int kind = (int)reader.hlnevm(xmuzqi.dmgoao(4));
            switch (kind)
            {
                case 1:
                    condition = this.ReadFirstTextCondition(reader);
                    break;
                case 2:
                    condition = this.ReadSecondTextCondition(reader);
                    break;
                case 3:
                    condition = this.ReadDataCondition(reader);
                    break;
                case 4:
                    condition = this.ReadUsageCondition(reader);
                    break;
                case 5:
                    condition = this.ReadFlagCondition(reader);
                    break;
                case 6:
                    condition = this.ReadFlagConditionWithText(reader);
                    break;
                case 7:
                    condition = this.ReadCustomCondition(reader);
                    break;
            }
            if (condition != null)
                entry.sslelp.Add(condition);
        }

        /// <summary>
        /// Reads exactly as ReadCondition does; it serves record type 11, while ReadCondition
        /// serves type 8.
        /// </summary>
        private void ReadAdditionalCondition(xmuubq entry, xmuuei reader)
        {
            xmuubf condition = (xmuubf)null;
            int kind = (int)reader.hlnevm(xmuzqi.dmgoao(4));
            switch (kind)
            {
                case 1:
                    condition = this.ReadFirstTextCondition(reader);
                    break;
                case 2:
                    condition = this.ReadSecondTextCondition(reader);
                    break;
                case 3:
                    condition = this.ReadDataCondition(reader);
                    break;
                case 4:
                    condition = this.ReadUsageCondition(reader);
                    break;
                case 5:
                    condition = this.ReadFlagCondition(reader);
                    break;
                case 6:
                    condition = this.ReadFlagConditionWithText(reader);
                    break;
                case 7:
                    condition = this.ReadCustomCondition(reader);
                    break;
            }
            if (condition != null)
                entry.sslelp.Add(condition);
        }

        /// <summary>
        /// Bit 0 introduces the fields shared by all condition kinds, and the next two bits each
        /// add a string; kinds 1, 2 and 3 differ only in the class built and the fields filled.
        /// </summary>
        private xmuubf ReadFirstTextCondition(xmuuei reader)
        {
            xmuubh xmuubh = new xmuubh();
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(4));
            if (HasBit(flags, 0))
                this.ReadConditionCommon(reader, xmuubh);
            if (HasBit(flags, 1))
                xmuubh.qmitlz = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuubh.qmitma = reader.hlnevs();
            return xmuubh;
        }

        private xmuubf ReadSecondTextCondition(xmuuei reader)
        {
            xmuubi xmuubi = new xmuubi();
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(4));
            if (HasBit(flags, 0))
                this.ReadConditionCommon(reader, xmuubi);
            if (HasBit(flags, 1))
                xmuubi.junhhu = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuubi.junhhv = reader.hlnevs();
            return xmuubi;
        }

        /// <summary>
        /// Its third field is a byte array rather than a string.
        /// </summary>
        private xmuubf ReadDataCondition(xmuuei reader)
        {
            xmuubj xmuubj = new xmuubj();
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(4));
            if (HasBit(flags, 0))
                this.ReadConditionCommon(reader, xmuubj);
            if (HasBit(flags, 1))
                xmuubj.iwfcye = reader.hlnevs();
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuubj.iwfcyf = reader.hlnevw();
            return xmuubj;
        }

        /// <summary>
        /// Fields in order: the common part, three numbers read with hlnevv and narrowed to int, a
        /// TimeSpan built from the ticks returned by hlnevq, and a string.
        /// </summary>
        private xmuubf ReadUsageCondition(xmuuei reader)
        {
            xmuubk xmuubk = new xmuubk();
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(2));
            if (HasBit(flags, 0))
                this.ReadConditionCommon(reader, xmuubk);
            if (HasBit(flags, 1))
                xmuubk.eqoaid = new int?((int)reader.hlnevv());
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuubk.eqoaif = new int?((int)reader.hlnevv());
            if (HasBit(flags, xmuzqi.dmgoao(4)))
                xmuubk.eqoaie = new int?((int)reader.hlnevv());
            if (HasBit(flags, xmuzqi.dmgoao(14)))
                xmuubk.eqoaih = new TimeSpan?(TimeSpan.FromTicks(reader.hlnevq()));
            if (HasBit(flags, xmuzqi.dmgoao(27)))
                xmuubk.eqoaii = reader.hlnevs();
            return xmuubk;
        }

        /// <summary>
        /// The boolean behind bit 1 is turned into one of two fixed strings from xmuune.uwuxry
        /// rather than stored as a bool.
        /// </summary>
        private xmuubf ReadFlagCondition(xmuuei reader)
        {
            xmuubl xmuubl = new xmuubl();
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(4));
            if (HasBit(flags, 0))
                this.ReadConditionCommon(reader, xmuubl);
            if (HasBit(flags, 1))
                xmuubl.yiyknf = reader.hlnevl() ? xmuune.uwuxry(xmuzqi.dmgoao(1036)) : xmuune.uwuxry(xmuzqi.dmgoao(1035));
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuubl.yiyknh = new bool?(reader.hlnevl());
            return xmuubl;
        }

        /// <summary>
        /// Builds the same class as ReadFlagCondition, but with a different pair of strings for bit
        /// 1 and an extra string in yiykng.
        /// </summary>
        private xmuubf ReadFlagConditionWithText(xmuuei reader)
        {
            xmuubl xmuubl = new xmuubl();
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(14));
            if (HasBit(flags, 0))
                this.ReadConditionCommon(reader, xmuubl);
            if (HasBit(flags, 1))
                xmuubl.yiyknf = reader.hlnevl() ? xmuune.uwuxry(xmuzqi.dmgoao(1038)) : xmuune.uwuxry(xmuzqi.dmgoao(1037));
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                xmuubl.yiyknh = new bool?(reader.hlnevl());
            if (HasBit(flags, xmuzqi.dmgoao(4)))
                xmuubl.yiykng = reader.hlnevs();
            return xmuubl;
        }

        /// <summary>
        /// Custom kinds are looked up by name through the resolver; an empty name and an unknown
        /// name both fail with xmutwx.
        /// </summary>
        private xmuubf ReadCustomCondition(xmuuei reader)
        {
            string name = reader.hlnevs();
            if (name.Length == 0)
                throw new xmutwx(xmuudv.dmynpy);
            xmuubf condition = this.resolver.xxbygm(name);
            if (condition == null)
                throw new xmutwx(string.Format(xmuune.uwuxry(xmuzqi.dmgoao(1039)), (object)name));
            // Only conditions implementing xmuudr carry a payload: after hlnevk, an int length and
            // that many bytes are read and handed to wqnnyy through a BinaryReader. A length of 0
            // or less reads nothing more, and other conditions read nothing after their name.
            xmuudr serializable = condition as xmuudr;
            if (serializable != null)
            {
                reader.hlnevk();
                int length = reader.hlnevp();
                if (length > 0)
                {
                    using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(reader.hlnevo(length))))
                        serializable.wqnnyy(binaryReader);
                }
            }
            return condition;
        }

        /// <summary>
        /// Reads the fields common to all condition kinds: an optional description, an optional
        /// date and, between them, a boolean that is read and discarded so later fields line up.
        /// </summary>
        private void ReadConditionCommon(xmuuei reader, xmuubf condition)
        {
            int flags = (int)reader.hlnevm(xmuzqi.dmgoao(4));
            if (HasBit(flags, 0))
                condition.vtgtqc = reader.hlnevs();
            if (HasBit(flags, 1))
                reader.hlnevl();
            if (HasBit(flags, xmuzqi.dmgoao(3)))
                condition.vtgtqd = new DateTime?(reader.hlnevu());
        }

        /// <summary>
        /// Keeps the current handler when its ylcemi matches the name, otherwise asks the resolver,
        /// and fails with NotSupportedException when neither yields one.
        /// </summary>
        private void ReadHandler(xmuubq entry, xmuuei reader)
        {
            string name = reader.hlnevs();
            xmutza handler = this.dmcluw;
            if (handler != null && handler.ylcemi != name)
                handler = (xmutza)null;
            if (handler == null)
                handler = this.ResolveHandler(name);
            if (handler == null)
                throw new NotSupportedException(string.Format(xmuune.uwuxry(xmuzqi.dmgoao(1040)), (object)name));
            // currentHandler is updated only after the handler's data was read, so a failure
            // leaves the previous handler in place.
            ReadHandlerData(handler, reader);
            this.currentHandler = handler;
        }

        /// <summary>
        /// Handlers not implementing xmuudr read nothing more; for the others the payload is a byte
        /// array from hlnevw, unlike a custom condition's explicit int length, and an empty array
        /// leaves the handler unchanged.
        /// </summary>
        private static void ReadHandlerData(xmutza handler, xmuuei reader)
        {
            xmuudr serializable = handler as xmuudr;
            if (serializable == null)
                return;
            reader.hlnevk();
            byte[] data = reader.hlnevw();
            if (data.Length != 0)
            {
                using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(data)))
                    serializable.wqnnyy(binaryReader);
            }
        }

        /// <summary>
        /// Returns null without a resolver, which ReadHandler turns into NotSupportedException
        /// unless the current handler matched.
        /// </summary>
        private xmutza ResolveHandler(string name)
        {
            if (this.resolver != null)
                return this.resolver.xxbygn(name);
            return (xmutza)null;
        }

        /// <summary>
        /// The position is taken after hlnevk and before the signature bytes are read, so it marks
        /// where the signed content ends.
        /// </summary>
        private int ReadSignature(xmuubq entry, xmuuei reader)
        {
            reader.hlnevk();
            int num = (int)reader.fkxtog.Position;
            this.signature = reader.hlnevw();
            return num;
        }

        /// <summary>
        /// Tests one bit, masking the index with a constant before shifting; for example flags 5 at
        /// bit 0 gives 5 &amp; 1 = 1, so true, and flags 4 at bit 0 gives false.
        /// </summary>
        private static bool HasBit(int flags, int bit)
        {
            return (flags & (1 << (bit & xmuzqi.dmgoao(94)))) != 0;
        }
    }
}
