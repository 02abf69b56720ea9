/*
 * Parses a text payload into a list of esypsv entries. The text is cleaned of control characters,
 * and an encoding is chosen or detected for it. The encoded bytes are then read as a sequence of
 * typed records. A prefix of udgcel bytes is passed with the rest of the buffer to esypxj.jaedvr
 * and then skipped. Header records start new esypwc entries, and the other record kinds fill in
 * links, owner, source, notes, attachments, properties or the active handler of the latest entry.
 * The trailing block is kept in trailer and the record bytes before it in content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// One instance keeps the encoding it detects on its first parse, so later calls to pkapjp
    /// reuse that encoding instead of detecting again.
    /// </summary>
    internal sealed class esypwg : esyptc
    {
        /// <summary>
        /// Optional lookup for handlers, attachments and custom property types. When it is null,
        /// attachments are built directly and FindHandler returns null, which makes a handler
        /// record fail.
        /// </summary>
        private esyptk registry;
        private esypww textEncoding;
        /// <summary>
        /// Set by the last handler record and kept across parses. ReadHandler reuses it when a
        /// later record carries the same xmtwdb name.
        /// </summary>
        private esyptm currentHandler;
        private List<esypsv> entries;
        /// <summary>
        /// Bytes from the end of the prefix up to the start of the trailer, filled at the end of
        /// ReadRecords.
        /// </summary>
        private byte[] content;
        /// <summary>
        /// Block read after the record loop; both udgceh and udgcej return it.
        /// </summary>
        private byte[] trailer;
        /// <summary>
        /// Count of leading bytes used as a prefix. It must be set before pkapjp runs, because
        /// ReadRecords reads it.
        /// </summary>
        private int offset;
        public esyptm udgceg { get { return currentHandler; } }
        public byte[] udgceh { get { return trailer; } }
        public byte[] udgcei { get { return content; } }
        public byte[] udgcej { get { return trailer; } }
        /// <summary>
        /// True only after a parse has read a non-empty trailer.
        /// </summary>
        public bool udgcek { get { return trailer != null && trailer.Length > 0; } }
        public int udgcel { get { return offset; } set { offset = value; } }
        public IList<esypsv> udgcem { get { return entries; } }


        /// <summary>
        /// Exposes the same list as udgcem through the esyptc interface.
        /// </summary>
        System.Collections.Generic.IEnumerable<esypsv> esyptc.vbyvni { get { return udgcem; } }
        /// <summary>
        /// Chains with a null encoding, so NormalizeText detects the encoding during the first
        /// parse.
        /// </summary>
        public esypwg(esyptk handlerRegistry):
            this(handlerRegistry, null as esypww) { }


        public esypwg(esyptk handlerRegistry, esypww encoding)
        {
            // The prefix length starts at esypwc.xfxtvy and can be changed later through udgcel.
            udgcel = esypwc.xfxtvy;
            entries = new System.Collections.Generic.List<esypsv>();
            registry = handlerRegistry;
            textEncoding = encoding;
        }


        /// <summary>
        /// Parses text and replaces entries with the result. Null input throws
        /// ArgumentNullException before any work is done.
        /// </summary>
        public void pkapjp(string text)
        {
            if (text == null)
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(111225), esyylg.vnctql(1657))); List<esypsv> parsed = new System.Collections.Generic.List<esypsv>(); try
            {
                // Records are collected in a local list and assigned only after Parse returns, so
                // a failed parse keeps the previous entries. esypqu exceptions pass through
                // unchanged, and any other exception is wrapped by esypsj.gkaqom.gjuhvn.
                Parse(parsed, text); entries = parsed;
            }
            catch (Exception ex) when (!(ex is esypqu)) { throw esypsj.gkaqom.gjuhvn(ex); }
        }


        /// <summary>
        /// Normalization must run first: it may set textEncoding, which ReadRecords then uses to
        /// turn the text into bytes.
        /// </summary>
        private void Parse(System.Collections.Generic.List<esypsv> parsed, string text)
        {
            string normalized = NormalizeText(text); ReadRecords(parsed, normalized);
        }


        /// <summary>
        /// Builds a copy of the text without control characters and without the character compared
        /// below. It returns that copy or the original text, depending on what the encoding
        /// accepts.
        /// </summary>
        private string NormalizeText(string text)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            for (int index = 0; index < text.Length; index++)
            {
                char current = text[index];
                // Characters equal to this value are dropped before the control-character test.
                if (current == esyylg.vnctql(96))
                    continue;

                if (!char.IsControl(current))
                    builder.Append(current);
            }

            string cleaned = builder.ToString();
            // Detection runs only when no encoding was given or detected before. esypwu is tried
            // on the cleaned text and esypwt on the original text; if neither matches, esypqu is
            // thrown.
            if (textEncoding == null)
            {
                if (esypwu.bbwsil(cleaned))
                    textEncoding = new esypwu();
                else if (esypwt.spafxy(text))
                    textEncoding = new esypwt();
                else
                    throw new esypqu((esyptw)esyylg.vnctql(5));
            }

            // If the encoding accepts the character removed above, the original text is returned
            // unchanged, so control characters are kept too.
            if (textEncoding.spafye((char)esyylg.vnctql(96)))
                return text;

            return cleaned;
        }


        /// <summary>
        /// Converts the text to bytes and walks the record stream, adding each new entry to parsed.
        /// At the end it stores content and trailer.
        /// </summary>
        private void ReadRecords(System.Collections.Generic.IList<esypsv> parsed, string text)
        {
            byte[] data = textEncoding.spafyc(text);
            // The buffer must be longer than the prefix; a buffer of exactly udgcel bytes is
            // rejected as well.
            if (data.Length <= udgcel)
                throw new esypqu((esyptw)esyylg.vnctql(5));

            if (udgcel > esyylg.vnctql(0))
            {
                // The prefix is copied out first so that jaedvr receives it as a separate array
                // while it works on the bytes after it.
                byte[] header = new byte[udgcel];
                Array.Copy(data, header, udgcel);
                esypxj.jaedvr(data, header, udgcel, data.Length - udgcel);
            }

            using (esypyd reader = new esypyd(new MemoryStream(data)))
            {
                // Reads past the prefix so that the first record type is read from offset udgcel.
                reader.slalnu(udgcel);
                // A default entry exists before any header record. Because pending starts true, it
                // is added after the first record unless that record is a header, which replaces
                // it.
                esypwc entry = new esypwc(text);
                bool pending = true;
                bool lastRecord = false;
                // A record type of zero ends the loop. Other values are shifted by a constant and
                // then dispatched.
                int recordType = (int)reader.slalns(esyylg.vnctql(1));
                while (recordType != 0)
                {
                    lastRecord = false;
                    switch (recordType - esyylg.vnctql(2))
                    {
                        // Header cases create a fresh entry and mark it pending. Every other case
                        // changes whichever entry was created last.
                        case 0:
                            entry = new esypwc(text);
                            ReadHeader(entry, reader);
                            pending = true;
                            break;
                        case 1:
                            ReadLink(entry, reader);
                            break;
                        case 2:
                            ReadOwner(entry, reader);
                            break;
                        case 3:
                            ReadSource(entry, reader);
                            break;
                        case 4:
                            ReadNote(entry, reader);
                            break;
                        case 5:
                            ReadTextAttachment(entry, reader);
                            break;
                        case 6:
                            ReadAttachment(entry, reader);
                            break;
                        case 7:
                            ReadProperty(entry, reader);
                            break;
                        // This header ends the loop right after it is added, without reading a
                        // terminating zero type.
                        case 8:
                            entry = new esypwc(text);
                            ReadFinalHeader(entry, reader);
                            pending = true;
                            lastRecord = true;
                            break;
                        case 9:
                            ReadExtendedOwner(entry, reader);
                            break;
                        case 10:
                            ReadExtendedProperty(entry, reader);
                            break;
                        case 11:
                            ReadTaggedLink(entry, reader);
                            break;
                        case 12:
                            ReadHandler(entry, reader);
                            break;
                        // Uses the wider flag layout in ReadExtendedHeader but otherwise behaves
                        // like the first header case.
                        case 13:
                            entry = new esypwc(text);
                            ReadExtendedHeader(entry, reader);
                            pending = true;
                            break;
                        // Any unrecognised record type aborts the parse with esypqu.
                        default:
                            throw new esypqu((esyptw)esyylg.vnctql(5));
                    }

                    // Each entry is added once, right after the record that created it. Later
                    // records change the same object that is already in the list.
                    if (pending)
                    {
                        parsed.Add(entry);
                        pending = false;
                    }

                    if (lastRecord)
                        break;

                    recordType = (int)reader.slalns(esyylg.vnctql(1));
                }

                // The trailer start position minus the prefix gives the content length. For
                // example, with udgcel = 4 and the trailer at position 100, content holds
                // data[4..99], which is 96 bytes.
                int length = ReadTrailer(entry, reader) - udgcel;
                content = new byte[length];
                Array.Copy(data, udgcel, content, esyylg.vnctql(0), length);
            }
        }


        /// <summary>
        /// Each optional field is present only when its flag is set. The fields are read in a fixed
        /// order because the stream is sequential.
        /// </summary>
        private void ReadHeader(esypwc entry, esypyd reader)
        {
            int flags = (int)reader.slalns(esyylg.vnctql(1));
            if (IsFlagSet(flags, esyylg.vnctql(0)))
                entry.qyrcug = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                entry.qyrcui = new System.Nullable<System.DateTime>(reader.slaloa());

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                entry.qyrcuj = new System.Nullable<System.DateTime>(reader.slaloa());

            if (IsFlagSet(flags, esyylg.vnctql(5)))
                entry.qyrcuh = reader.slalny();
        }


        /// <summary>
        /// Same layout as ReadHeader, with the flag width read differently and one more date field
        /// at the end.
        /// </summary>
        private void ReadExtendedHeader(esypwc entry, esypyd reader)
        {
            int flags = (int)reader.slalns(esyylg.vnctql(7));
            if (IsFlagSet(flags, esyylg.vnctql(0)))
                entry.qyrcug = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                entry.qyrcui = new System.Nullable<System.DateTime>(reader.slaloa());

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                entry.qyrcuj = new System.Nullable<System.DateTime>(reader.slaloa());

            if (IsFlagSet(flags, esyylg.vnctql(5)))
                entry.qyrcuh = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(1)))
                entry.qyrcuk = new System.Nullable<System.DateTime>(reader.slaloa());
        }


        /// <summary>
        /// Uses different reader calls than the other headers for the id and date. The number is
        /// turned to a string with ToString.
        /// </summary>
        private void ReadFinalHeader(esypwc entry, esypyd reader)
        {
            int flags = (int)reader.slalns(esyylg.vnctql(1));
            if (IsFlagSet(flags, esyylg.vnctql(0)))
                entry.qyrcug = reader.slalob().ToString();

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                entry.qyrcuj = new System.Nullable<System.DateTime>(reader.slalnz());

            // The number property is always created, but it is added to qyrcur only when the same
            // flag that filled it is set.
            esypvw property = new esypvw(); if (IsFlagSet(flags, esyylg.vnctql(4)))
                property.jjogqm = new System.Nullable<int>((int)reader.slalob());

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                entry.qyrcur.Add((esypvr)property);

            if (IsFlagSet(flags, esyylg.vnctql(5)))
                entry.qyrcuh = reader.slalny();
        }


        /// <summary>
        /// Reads four strings in order: two constructor arguments, then gdbosq, then gdboss,
        /// because object initializers run after the constructor. Only a non-empty composed link is
        /// stored.
        /// </summary>
        private void ReadLink(esypwc entry, esypyd reader)
        {
            string first = reader.slalny(); string second = reader.slalny(); string link = new esypxa(first, second) { 
                gdbosq = reader.slalny(), gdboss = reader.slalny()
            }.ToString(); if (!string.IsNullOrEmpty(link))
                entry.qyrcun.Add(link);
        }


        /// <summary>
        /// The base string is always read, and the three optional parts follow in flag order.
        /// </summary>
        private void ReadTaggedLink(esypwc entry, esypyd reader)
        {
            int flags = (int)reader.slalns(esyylg.vnctql(5)); esypxa link = new esypxa(reader.slalny()); if (IsFlagSet(flags, esyylg.vnctql(0)))
                link.gdbosr = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                link.gdbosq = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                link.gdboss = reader.slalny();

            string text = link.ToString(); if (!string.IsNullOrEmpty(text))
                entry.qyrcun.Add(text);
        }


        /// <summary>
        /// The owner replaces any earlier owner on the entry, even when no flags are set.
        /// </summary>
        private void ReadOwner(esypwc entry, esypyd reader)
        {
            int flags = (int)reader.slalns(esyylg.vnctql(1)); esyptr owner = new esyptr(); if (IsFlagSet(flags, esyylg.vnctql(0)))
                owner.wckdjm = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                owner.Name = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                owner.wckdjp = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(5)))
                owner.wckdjn = reader.slalny();

            entry.qyrcul = owner;
        }


        /// <summary>
        /// Adds two more owner fields to the ReadOwner layout; the last one is read with slaloc.
        /// </summary>
        private void ReadExtendedOwner(esypwc entry, esypyd reader)
        {
            int flags = (int)reader.slalns(esyylg.vnctql(33)); esyptr owner = new esyptr(); if (IsFlagSet(flags, esyylg.vnctql(0)))
                owner.wckdjm = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                owner.Name = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                owner.wckdjp = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(5)))
                owner.wckdjn = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(1)))
                owner.wckdjo = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(3)))
                owner.wckdjq = reader.slaloc();

            entry.qyrcul = owner;
        }


        /// <summary>
        /// Reads up to six optional source fields and replaces the entry's current source.
        /// </summary>
        private void ReadSource(esypwc entry, esypyd reader)
        {
            int flags = (int)reader.slalns(esyylg.vnctql(33)); esypuc source = new esypuc(); if (IsFlagSet(flags, esyylg.vnctql(0)))
                source.fglwdr = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                source.Name = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                source.fglwds = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(5)))
                source.fglwdt = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(1)))
                source.fglwdu = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(3)))
                source.fglwdv = reader.slalny();

            entry.qyrcum = source;
        }


        /// <summary>
        /// An empty or null note is consumed but not stored.
        /// </summary>
        private void ReadNote(esypwc entry, esypyd reader)
        {
            string note = reader.slalny();
            if (!string.IsNullOrEmpty(note))
                entry.qyrcuo.Add(note);
        }


        /// <summary>
        /// The description defaults to null and the name to an empty string when their flags are
        /// clear.
        /// </summary>
        private void ReadTextAttachment(esypwc entry, esypyd reader)
        {
            int flags = (int)reader.slalns(esyylg.vnctql(4)); string description = null; if (IsFlagSet(flags, esyylg.vnctql(0)))
                description = reader.slalny();

            string name = string.Empty;
            if (IsFlagSet(flags, esyylg.vnctql(2)))
                name = reader.slalny();

            // The body is always present and is decoded as UTF-8 text.
            byte[] data = reader.slaloc();
            string text = System.Text.Encoding.UTF8.GetString(data, esyylg.vnctql(0), data.Length);
            esypsn attachment;
            // When a registry exists, it builds the attachment from the name; otherwise a plain
            // esypsn is created.
            if (registry != null)
                attachment = registry.uplqyx(name);
            else
                attachment = new esypsn(name);

            attachment.cafbrl = text;
            attachment.sovhyj = description;
            entry.qyrcuq.Add(attachment);
        }


        private void ReadAttachment(esypwc entry, esypyd reader)
        {
            // The name is always read before any flagged field, because the registry needs it to
            // create the attachment.
            int flags = (int)reader.slalns(esyylg.vnctql(3)); string name = reader.slalny(); esypsm attachment = null; if (registry != null)
                attachment = registry.uplqyw(name);

            else
            {
                attachment = new esypsm(name);
            }

            if (IsFlagSet(flags, esyylg.vnctql(0)))
                attachment.sovhyj = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                attachment.sovhyk = new System.Nullable<System.DateTime>(reader.slaloa());

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                attachment.btxlce = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(5)))
                attachment.btxlch = reader.slaloc();

            if (IsFlagSet(flags, esyylg.vnctql(1)))
                attachment.btxlcg = reader.slaloc();

            entry.qyrcup.Add(attachment);
        }


        /// <summary>
        /// Unknown kind values leave property null, so nothing is added. No further bytes are read
        /// for that record before the next record type.
        /// </summary>
        private void ReadProperty(esypwc entry, esypyd reader)
        {
            esypvr property = null; int kind = (int)reader.slalns(esyylg.vnctql(5));
            switch (kind - esyylg.vnctql(2))
            {
                case 0: property = ReadTextProperty(reader); break;
                case 1: property = ReadNameProperty(reader); break;
                case 2: property = ReadBinaryProperty(reader); break;
                case 3: property = ReadNumberProperty(reader); break;
                case 4: property = ReadFlagProperty(reader); break;
                case 5: property = ReadExtendedFlagProperty(reader); break;
                case 6: property = ReadCustomProperty(reader); break;
            }

            if (property != null)
                entry.qyrcur.Add(property);
        }


        /// <summary>
        /// Performs the same dispatch as ReadProperty; the two record types differ only in their
        /// type code.
        /// </summary>
        private void ReadExtendedProperty(esypwc entry, esypyd reader)
        {
            esypvr property = null; int kind = (int)reader.slalns(esyylg.vnctql(5));
            switch (kind - esyylg.vnctql(2))
            {
                case 0: property = ReadTextProperty(reader); break;
                case 1: property = ReadNameProperty(reader); break;
                case 2: property = ReadBinaryProperty(reader); break;
                case 3: property = ReadNumberProperty(reader); break;
                case 4: property = ReadFlagProperty(reader); break;
                case 5: property = ReadExtendedFlagProperty(reader); break;
                case 6: property = ReadCustomProperty(reader); break;
            }

            if (property != null)
                entry.qyrcur.Add(property);
        }


        /// <summary>
        /// In each typed property reader, the first flag controls the shared base fields from
        /// ReadPropertyBase, which come before the type-specific fields.
        /// </summary>
        private esypvr ReadTextProperty(esypyd reader)
        {
            esypvt property = new esypvt(); int flags = (int)reader.slalns(esyylg.vnctql(5)); if (IsFlagSet(flags, esyylg.vnctql(0)))
                ReadPropertyBase(reader, property);

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                property.btabii = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                property.btabij = reader.slalny();

            return property;
        }


        private esypvr ReadNameProperty(esypyd reader)
        {
            esypvu property = new esypvu(); int flags = (int)reader.slalns(esyylg.vnctql(5)); if (IsFlagSet(flags, esyylg.vnctql(0)))
                ReadPropertyBase(reader, property);

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                property.fxspjq = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                property.fxspjr = reader.slalny();

            return property;
        }


        private esypvr ReadBinaryProperty(esypyd reader)
        {
            esypvv property = new esypvv(); int flags = (int)reader.slalns(esyylg.vnctql(5)); if (IsFlagSet(flags, esyylg.vnctql(0)))
                ReadPropertyBase(reader, property);

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                property.pcpcby = reader.slalny();

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                property.pcpcbz = reader.slaloc();

            return property;
        }


        /// <summary>
        /// Reads up to three integers, a duration built from a tick count and a string, each
        /// controlled by its own flag.
        /// </summary>
        private esypvr ReadNumberProperty(esypyd reader)
        {
            esypvw property = new esypvw(); int flags = (int)reader.slalns(esyylg.vnctql(33)); if (IsFlagSet(flags, esyylg.vnctql(0)))
                ReadPropertyBase(reader, property);

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                property.jjogqm = new System.Nullable<int>((int)reader.slalob());

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                property.jjogqo = new System.Nullable<int>((int)reader.slalob());

            if (IsFlagSet(flags, esyylg.vnctql(5)))
                property.jjogqn = new System.Nullable<int>((int)reader.slalob());

            // The raw long is read as ticks, so 10,000,000 becomes a TimeSpan of one second.
            if (IsFlagSet(flags, esyylg.vnctql(1)))
                property.jjogqq = new System.Nullable<System.TimeSpan>(System.TimeSpan.FromTicks(reader.slalnw()));

            if (IsFlagSet(flags, esyylg.vnctql(3)))
                property.jjogqr = reader.slalny();

            return property;
        }


        private esypvr ReadFlagProperty(esypyd reader)
        {
            esypvx property = new esypvx(); int flags = (int)reader.slalns(esyylg.vnctql(5)); if (IsFlagSet(flags, esyylg.vnctql(0)))
                ReadPropertyBase(reader, property);

            // The boolean selects one of two fixed strings for uyhpsj, rather than storing the
            // boolean itself.
            if (IsFlagSet(flags, esyylg.vnctql(2)))
                property.uyhpsj = reader.slalnr() ? esyqgv.jnswvf(esyylf.vnctqi(111158), esyylg.vnctql(1658)) : esyqgv.jnswvf(esyylf.vnctqi(111128), esyylg.vnctql(1463));

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                property.uyhpsl = new System.Nullable<bool>(reader.slalnr());

            return property;
        }


        /// <summary>
        /// Same as ReadFlagProperty, with a different flag width, different strings and an extra
        /// uyhpsk string.
        /// </summary>
        private esypvr ReadExtendedFlagProperty(esypyd reader)
        {
            esypvx property = new esypvx(); int flags = (int)reader.slalns(esyylg.vnctql(1)); if (IsFlagSet(flags, esyylg.vnctql(0)))
                ReadPropertyBase(reader, property);

            if (IsFlagSet(flags, esyylg.vnctql(2)))
                property.uyhpsj = reader.slalnr() ? esyqgv.jnswvf(esyylf.vnctqi(111555), esyylg.vnctql(1660)) : esyqgv.jnswvf(esyylf.vnctqi(111573), esyylg.vnctql(1659));

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                property.uyhpsl = new System.Nullable<bool>(reader.slalnr());

            if (IsFlagSet(flags, esyylg.vnctql(5)))
                property.uyhpsk = reader.slalny();

            return property;
        }


        /// <summary>
        /// Creates the property through the registry from a type name in the stream, then lets it
        /// read its own state.
        /// </summary>
        private esypvr ReadCustomProperty(esypyd reader)
        {
            int length = 0; string typeName = reader.slalny();
            // An empty type name is rejected before any lookup.
            if (typeName.Length == 0)
                throw new esypqu((esyptw)esyylg.vnctql(16));

            esypvr property = registry.yjflyx(typeName);
            // A name the registry does not know throws esypqu, with the name in the message.
            if (property == null)
                throw new esypqu(string.Format(esyqgv.jnswvf(esyylf.vnctqi(111586), esyylg.vnctql(1661)), typeName));

            esypsw serializable = property as esypsw;
            // Only esypsw properties have a state block, so the length prefix is read only for
            // them.
            if (serializable != null)
            {
                reader.slalnq();
                length = reader.slalnv();
                // When the length is at or below the threshold, no state bytes are read and the
                // property keeps its defaults.
                if (length > esyylg.vnctql(0))
                {
                    using (System.IO.BinaryReader stateReader = new System.IO.BinaryReader(new System.IO.MemoryStream(reader.slalnu(length))))
                    {
                        serializable.yrecio(stateReader);
                    }
                }
            }

            return property;
        }


        /// <summary>
        /// Fills the fields shared by all properties, each guarded by its own flag.
        /// </summary>
        private void ReadPropertyBase(esypyd reader, esypvr property)
        {
            int flags = (int)reader.slalns(esyylg.vnctql(5)); if (IsFlagSet(flags, esyylg.vnctql(0)))
                property.sovhyj = reader.slalny();

            // The boolean is read and discarded so that the fields after it stay aligned.
            if (IsFlagSet(flags, esyylg.vnctql(2)))
                reader.slalnr();

            if (IsFlagSet(flags, esyylg.vnctql(4)))
                property.sovhyk = new System.Nullable<System.DateTime>(reader.slaloa());
        }


        /// <summary>
        /// Makes the named handler current and loads its state.
        /// </summary>
        private void ReadHandler(esypwc entry, esypyd reader)
        {
            string name = reader.slalny();
            esyptm handler = udgceg;
            // The current handler is reused only when its xmtwdb equals the name; otherwise a new
            // one is looked up.
            if (handler != null && handler.xmtwdb != name)
                handler = null;

            if (handler == null)
                handler = FindHandler(name);

            // Fails with NotSupportedException when no handler is found. This includes every case
            // where registry is null.
            if (handler == null)
                throw new NotSupportedException(string.Format(esyqgv.jnswvf(esyylf.vnctqi(111429), esyylg.vnctql(1662)), name));

            // State is loaded before currentHandler is replaced, so a failure while loading leaves
            // the previous handler in place.
            LoadHandlerState(handler, reader);
            currentHandler = handler;
        }


        /// <summary>
        /// Handlers that are not esypsw have no state block, and nothing is read for them.
        /// </summary>
        private static void LoadHandlerState(esyptm handler, esypyd reader)
        {
            esypsw serializable = handler as esypsw;
            if (serializable == null)
                return;

            reader.slalnq();
            byte[] state = reader.slaloc();
            // An empty state block leaves the handler unchanged.
            if (state.Length != 0)
            {
                using (System.IO.BinaryReader stateReader = new System.IO.BinaryReader(new System.IO.MemoryStream(state)))
                {
                    serializable.yrecio(stateReader);
                }
            }
        }


        private esyptm FindHandler(string name)
        {
            if (registry == null)
                return null; return registry.nuvkpv(name);
        }

        /// <summary>
        /// Returns the stream position before the trailer block, which ReadRecords uses as the end
        /// of content.
        /// </summary>
        private int ReadTrailer(esypwc entry, esypyd reader)
        {
            // The position is taken after slalnq and before slaloc reads the trailer bytes.
            reader.slalnq(); int position = (int)reader.iitivr.Position; trailer = reader.slaloc(); return position;
        }


        private static bool IsFlagSet(int flags, int bit)
        {
            // The bit index is masked with 31 to keep the shift inside the width of an int; for
            // example, 33 & 31 is 1. The flag counts as set when the masked value is above the
            // threshold.
            return (flags & (esyylg.vnctql(2) << (bit & 31))) > esyylg.vnctql(0);
        }
    }
}
