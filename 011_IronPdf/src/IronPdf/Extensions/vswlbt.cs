/*
 * Turns a text key into a list of entries read from a bit-packed record stream, and keeps the byte
 * range before the trailing signature together with the signature itself. tphvib is the entry
 * point. Normalize cleans the text and picks a codec, then ReadEntries decodes the text to bytes,
 * unmasks everything after a header of kixsxc bytes, and reads four-bit record types until a zero
 * type or a compact entry ends the stream. Record types 1, 9 and 14 start a new entry; the other
 * types add owner, issuer, tag, attribute, attachment, feature, reference or verifier data to the
 * entry started most recently. The codec, verifier, signed data and signature stay on the instance
 * after a parse.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    internal sealed class vswlbt: vswlan {
        private vswlaq registry;
        private vswlct textCodec;
        private vswlas verifier;
        private List<vswldd> entries;
        /// <summary>
        /// signedData holds the decoded bytes from the end of the header up to the position where
        /// the signature starts; signature holds the byte array read at that position.
        /// </summary>
        private Byte[] signedData, signature;
        /// <summary>
        /// The number of leading decoded bytes that serve as the unmasking key and are skipped
        /// before the first record; zero turns unmasking off.
        /// </summary>
        private int headerLength;
        public vswlas kixswx => verifier;
        public Byte[] kixswy => signature;
        public Byte[] kixswz => signedData;
        public Byte[] kixsxa => signature;
        /// <summary>
        /// True only after a parse has read a non-empty signature.
        /// </summary>
        public Boolean kixsxb => signature != null && signature.Length > 0;
        /// <summary>
        /// Changing this before tphvib moves both the unmasking key length and the start of
        /// signedData.
        /// </summary>
        public Int32 kixsxc {
            get {
                return headerLength;
            }
            set {
                headerLength = value;
            }
        }
        public IList<vswldd> kixsxd => entries;
        IEnumerable<vswldd> vswlan.tcsrll => kixsxd;
        /// <summary>
        /// With no codec given, Normalize picks one during the first parse.
        /// </summary>
        public vswlbt(vswlaq registry): this(registry, null) {

        }
        /// <summary>
        /// A null codec is replaced during the first parse by whichever codec recognises the key,
        /// and that choice is kept for later calls.
        /// </summary>
        public vswlbt(vswlaq registry, vswlct codec) {
            kixsxc = vswldh.yjdqjk;
            entries = new List<vswldd>();
            this.registry = registry;
            textCodec = codec;
        }
        /// <summary>
        /// Records are parsed into a fresh list, and entries is replaced only when the whole parse
        /// succeeds, so a throwing parse leaves the earlier entries in place. vswkwq errors pass
        /// through unchanged, while any other exception is wrapped by vswlec.dbcgpp.udchmv.
        /// </summary>
        public void tphvib(String key) {
            if (key == null) {
                throw new ArgumentNullException("");
            }
            var parsed = new List<vswldd>();
            try {
                Parse(parsed, key);
                entries = parsed;
            } catch (Exception ex) {
                if (ex is vswkwq) {
                    throw;
                }
                throw vswlec.dbcgpp.udchmv(ex);
            }
        }
        private void Parse(List<vswldd> target, String key) {
            var text = Normalize(key);
            ReadEntries(target, text);
        }
        /// <summary>
        /// Drops every occurrence of the skipped character and every control character. For
        /// example, "AB\r\nCD" becomes "ABCD" when none of those letters is the skipped character.
        /// If rvhvbs on the codec accepts the skipped character, the raw key is returned unchanged,
        /// with its control characters still in it.
        /// </summary>
        private String Normalize(String key) {
            var index = default(int);
            var current = default(Char);
            // The character to drop comes from vswqqf.ymnhmm(97).
            var skipped = (Char)vswqqf.ymnhmm(97);
            var builder = new StringBuilder();
            for (index = 0; index < key.Length; index++) {
                current = key[index];
                if (current == skipped) {
                    continue;
                }
                if (!char.IsControl(current)) {
                    builder.Append(current);
                }
            }
            var cleaned = builder.ToString();
            // Codec detection runs only once. vswldl is tested on the cleaned text, while vswlcs
            // is tested on the raw key. If neither accepts its input, the key is rejected as
            // InvalidFormat.
            if (textCodec == null) {
                if (vswldl.rvhvbm(cleaned)) {
                    textCodec = new vswldl();
                } else if (vswlcs.atwdgk(key)) {
                    textCodec = new vswlcs();
                } else {
                    throw new vswkwq(vswldi.InvalidFormat);
                }
            }
            if (textCodec.rvhvbs(skipped)) {
                return key;
            }
            return cleaned;
        }
        /// <summary>
        /// Decodes the text, unmasks the body, walks the records into target, and finally records
        /// the signature and the signed byte range.
        /// </summary>
        private void ReadEntries(IList<vswldd> target, String text) {
            var data = textCodec.rvhvbq(text);
            // The decoded data must be strictly longer than the header: with kixsxc = 16, a
            // 16-byte result is InvalidFormat. For a 100-byte result, the first 16 bytes become
            // the key and vswlbx.ivvmvp processes bytes 16 to 99 of data in place.
            if (data.Length > kixsxc) {
                if (kixsxc > 0) {
                    Byte[] headerKey = new Byte[kixsxc];
                    Array.Copy(data, headerKey, kixsxc);
                    vswlbx.ivvmvp(data, headerKey, kixsxc, data.Length - kixsxc);
                }
            } else {
                throw new vswkwq(vswldi.InvalidFormat);
            }
            // jdbmjt(kixsxc) reads past the header bytes so that record parsing starts right after
            // them.
            using (var reader = new vswlel(new MemoryStream(data))) {
                reader.jdbmjt(kixsxc);
                var entry = default(vswldh);
                var pending = false;
                var done = false;
                // Record types are four-bit values, and a type of 0 ends the loop.
                var recordType = (Int32)(reader.jdbmjr(4));
                while (recordType != 0) {
                    switch (recordType) {
                    // Only types 1, 9 and 14 create an entry, so the other types depend on one of
                    // these having come earlier in the stream.
                    case 1:
                        entry = new vswldh(text);
                        ReadHeader(entry, reader);
                        pending = true;
                        break;
                    case 2:
                        ReadShortReference(entry, reader);
                        break;
                    case 3:
                        ReadOwner(entry, reader);
                        break;
                    case 4:
                        ReadIssuer(entry, reader);
                        break;
                    case 5:
                        ReadTag(entry, reader);
                        break;
                    case 6:
                        ReadAttribute(entry, reader);
                        break;
                    case 7:
                        ReadAttachment(entry, reader);
                        break;
                    case 8:
                        ReadFeature(entry, reader);
                        break;
                    // A compact entry is complete by itself: after it is added, the loop stops
                    // without reading another record type.
                    case 9:
                        entry = new vswldh(text);
                        ReadCompactEntry(entry, reader);
                        pending = true;
                        done = true;
                        break;
                    case 10:
                        ReadOwnerWithData(entry, reader);
                        break;
                    case 11:
                        ReadFeatureRecord(entry, reader);
                        break;
                    case 12:
                        ReadReference(entry, reader);
                        break;
                    case 13:
                        ReadVerifier(entry, reader);
                        break;
                    case 14:
                        entry = new vswldh(text);
                        ReadExtendedHeader(entry, reader);
                        pending = true;
                        break;
                    // Any record type from 15 upward is rejected as InvalidFormat.
                    default:
                        throw new vswkwq(vswldi.InvalidFormat);
                    }
                    // A new entry is added as soon as it is created, so records that follow change
                    // an object that is already in the list.
                    if (pending) {
                        target.Add(entry);
                        pending = false;
                    }
                    if (done) {
                        break;
                    }
                    recordType = (Int32)(reader.jdbmjr(4));
                }
                // The signature start minus the header length gives the size of the signed range.
                // For example, a signature starting at byte 90 with a 16-byte header gives 74
                // bytes copied from offset 16.
                var length = ReadSignature(entry, reader) - kixsxc;
                signedData = new byte[length];
                Array.Copy(data, kixsxc, signedData, 0, length);
            }
        }
        /// <summary>
        /// A 4-bit mask selects the fields, and they are read in bit order: ydukgy, ydukha, ydukhb,
        /// then ydukgz. The stream must present them in this same order.
        /// </summary>
        private void ReadHeader(vswldh entry, vswlel reader) {
            var flags = (Int32)(reader.jdbmjr(4));
            if (HasFlag(flags, 0)) {
                entry.ydukgy = reader.jdbmjx();
            }

            if (HasFlag(flags, 1)) {
                entry.ydukha = reader.jdbmjz();
            }

            if (HasFlag(flags, 2)) {
                entry.ydukhb = reader.jdbmjz();
            }

            if (HasFlag(flags, 3)) {
                entry.ydukgz = reader.jdbmjx();
            }
        }
        /// <summary>
        /// Same layout as ReadHeader, with a 5-bit mask whose bit 4 adds ydukhc after the other
        /// four fields.
        /// </summary>
        private void ReadExtendedHeader(vswldh entry, vswlel reader) {
            var flags = (Int32)(reader.jdbmjr(5));
            if (HasFlag(flags, 0)) {
                entry.ydukgy = reader.jdbmjx();
            }

            if (HasFlag(flags, 1)) {
                entry.ydukha = reader.jdbmjz();
            }

            if (HasFlag(flags, 2)) {
                entry.ydukhb = reader.jdbmjz();
            }

            if (HasFlag(flags, 3)) {
                entry.ydukgz = reader.jdbmjx();
            }

            if (HasFlag(flags, 4)) {
                entry.ydukhc = reader.jdbmjz();
            }
        }
        /// <summary>
        /// Bit 0 reads a number and stores it in ydukgy as text, and bit 1 fills ydukhb. Bit 2
        /// reads a number into a new vswlbn, which is added to ydukhj. Bit 3 fills ydukgz. For
        /// example, flags 5 (binary 0101) read only the ydukgy number and the limit.
        /// </summary>
        private void ReadCompactEntry(vswldh entry, vswlel reader) {
            var flags = (Int32)(reader.jdbmjr(4));
            if (HasFlag(flags, 0)) {
                entry.ydukgy = reader.jdbmka().ToString();
            }

            if (HasFlag(flags, 1)) {
                entry.ydukhb = reader.jdbmjy();
            }

            var limit = new vswlbn();
            var hasLimit = HasFlag(flags, 2);
            if (hasLimit) {
                limit.novxyb = (int)(reader.jdbmka());
            }

            if (hasLimit) {
                entry.ydukhj.Add(limit);
            }

            if (HasFlag(flags, 3)) {
                entry.ydukgz = reader.jdbmjx();
            }
        }
        /// <summary>
        /// Always reads four strings: the first two go to the constructor, the third sets ttpnri
        /// and the fourth sets ttpnrk. The reference text is added only when it is non-empty.
        /// </summary>
        private void ReadShortReference(vswldh entry, vswlel reader) {
            var first = reader.jdbmjx();
            var second = reader.jdbmjx();
            var reference = new vswlcz(first, second){ttpnri = reader.jdbmjx(), ttpnrk = reader.jdbmjx()}.ToString();
            if (!String.IsNullOrEmpty(reference)) {
                entry.ydukhf.Add(reference);
            }

        }
        /// <summary>
        /// The first string is always read for the constructor; a 3-bit mask then adds ttpnrj,
        /// ttpnri and ttpnrk in that order.
        /// </summary>
        private void ReadReference(vswldh entry, vswlel reader) {
            var flags = (Int32)(reader.jdbmjr(3));
            var reference = new vswlcz(reader.jdbmjx());
            if (HasFlag(flags, 0)) {
                reference.ttpnrj = reader.jdbmjx();
            }

            if (HasFlag(flags, 1)) {
                reference.ttpnri = reader.jdbmjx();
            }

            if (HasFlag(flags, 2)) {
                reference.ttpnrk = reader.jdbmjx();
            }

            var text = reference.ToString();
            if (!String.IsNullOrEmpty(text)) {
                entry.ydukhf.Add(text);
            }

        }
        /// <summary>
        /// A 4-bit mask selects the owner fields. The owner built here replaces any owner set
        /// earlier on the entry.
        /// </summary>
        private void ReadOwner(vswldh entry, vswlel reader) {
            var flags = (Int32)(reader.jdbmjr(4));
            var owner = new vswldw();
            if (HasFlag(flags, 0)) {
                owner.bptygw = reader.jdbmjx();
            }

            if (HasFlag(flags, 1)) {
                owner.Name = reader.jdbmjx();
            }

            if (HasFlag(flags, 2)) {
                owner.bptygz = reader.jdbmjx();
            }

            if (HasFlag(flags, 3)) {
                owner.bptygx = reader.jdbmjx();
            }

            entry.ydukhd = owner;
        }
        /// <summary>
        /// Like ReadOwner but with a 6-bit mask: bit 4 adds bptygy and bit 5 adds a byte array in
        /// bptyha. It also replaces any earlier owner.
        /// </summary>
        private void ReadOwnerWithData(vswldh entry, vswlel reader) {
            var flags = (Int32)(reader.jdbmjr(6));
            var owner = new vswldw();
            if (HasFlag(flags, 0)) {
                owner.bptygw = reader.jdbmjx();
            }

            if (HasFlag(flags, 1)) {
                owner.Name = reader.jdbmjx();
            }

            if (HasFlag(flags, 2)) {
                owner.bptygz = reader.jdbmjx();
            }

            if (HasFlag(flags, 3)) {
                owner.bptygx = reader.jdbmjx();
            }

            if (HasFlag(flags, 4)) {
                owner.bptygy = reader.jdbmjx();
            }

            if (HasFlag(flags, 5)) {
                owner.bptyha = reader.jdbmkb();
            }

            entry.ydukhd = owner;
        }
        /// <summary>
        /// A 6-bit mask selects up to six string fields, read in bit order. The resulting issuer
        /// replaces any earlier one on the entry.
        /// </summary>
        private void ReadIssuer(vswldh entry, vswlel reader) {
            var flags = (Int32)(reader.jdbmjr(6));
            var issuer = new vswldv();
            if (HasFlag(flags, 0)) {
                issuer.iwcfpj = reader.jdbmjx();
            }

            if (HasFlag(flags, 1)) {
                issuer.Name = reader.jdbmjx();
            }

            if (HasFlag(flags, 2)) {
                issuer.iwcfpk = reader.jdbmjx();
            }

            if (HasFlag(flags, 3)) {
                issuer.iwcfpl = reader.jdbmjx();
            }

            if (HasFlag(flags, 4)) {
                issuer.iwcfpm = reader.jdbmjx();
            }

            if (HasFlag(flags, 5)) {
                issuer.iwcfpn = reader.jdbmjx();
            }

            entry.ydukhe = issuer;
        }
        /// <summary>
        /// Empty or null tags are skipped, but they are still consumed from the stream.
        /// </summary>
        private void ReadTag(vswldh entry, vswlel reader) {
            var tag = reader.jdbmjx();
            if (!String.IsNullOrEmpty(tag)) {
                entry.ydukhg.Add(tag);
            }

        }
        /// <summary>
        /// A 2-bit mask gates the description and the name. The value bytes are always read and
        /// decoded as UTF-8. When no name bit is set, the name stays empty, and description stays
        /// null when bit 0 is clear.
        /// </summary>
        private void ReadAttribute(vswldh entry, vswlel reader) {
            var value = default(String);
            var flags = (Int32)(reader.jdbmjr(2));
            var description = default(String);
            if (HasFlag(flags, 0)) {
                description = reader.jdbmjx();
            }

            var name = String.Empty;
            if (HasFlag(flags, 1)) {
                name = reader.jdbmjx();
            }

            var bytes = reader.jdbmkb();
            value = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            var attribute = default(vswldt);
            // With a registry, the attribute object comes from wsrvbc by name; without one, a
            // plain vswldt is created.
            if (registry != null) {
                attribute = registry.wsrvbc(name);
            } else {
                attribute = new vswldt(name);
            }

            attribute.jwfnov = value;
            attribute.xsncsj = description;
            entry.ydukhi.Add(attribute);
        }
        /// <summary>
        /// The name is always read first and used to obtain the attachment. A 5-bit mask then reads
        /// xsncsj, xsncsl, xsncsk, xsncsn and xsncsm, in that order.
        /// </summary>
        private void ReadAttachment(vswldh entry, vswlel reader) {
            var flags = (Int32)(reader.jdbmjr(5));
            var name = reader.jdbmjx();
            var attachment = default(vswlds);
            if (registry != null) {
                attachment = registry.wsrvbb(name);
            } else {
                attachment = new vswlds(name);
            }

            if (HasFlag(flags, 0)) {
                attachment.xsncsj = reader.jdbmjx();
            }

            if (HasFlag(flags, 1)) {
                attachment.xsncsl = reader.jdbmjz();
            }

            if (HasFlag(flags, 2)) {
                attachment.xsncsk = reader.jdbmjx();
            }

            if (HasFlag(flags, 3)) {
                attachment.xsncsn = reader.jdbmkb();
            }

            if (HasFlag(flags, 4)) {
                attachment.xsncsm = reader.jdbmkb();
            }

            entry.ydukhh.Add(attachment);
        }
        /// <summary>
        /// The feature kind is three bits, so it ranges from 0 to 7. Kinds 1 to 7 are handled; kind
        /// 0 reads nothing more and adds no feature.
        /// </summary>
        private void ReadFeature(vswldh entry, vswlel reader) {
            var feature = default(vswleh);
            var kind = (Int32)(reader.jdbmjr(3));
            switch (kind) {
            case 1:
                feature = ReadTextFeature(reader);
                break;
            case 2:
                feature = ReadValueFeature(reader);
                break;
            case 3:
                feature = ReadBinaryFeature(reader);
                break;
            case 4:
                feature = ReadLimitFeature(reader);
                break;
            case 5:
                feature = ReadFlagFeature(reader);
                break;
            case 6:
                feature = ReadNamedFlagFeature(reader);
                break;
            case 7:
                feature = ReadCustomFeature(reader);
                break;
            }

            if (feature != null) {
                entry.ydukhj.Add(feature);
            }

        }
        /// <summary>
        /// Reached from record type 11, it uses the same kind dispatch as ReadFeature, so a change
        /// to one needs the same change in the other.
        /// </summary>
        private void ReadFeatureRecord(vswldh entry, vswlel reader) {
            var feature = default(vswleh);
            var kind = (Int32)(reader.jdbmjr(3));
            switch (kind) {
            case 1:
                feature = ReadTextFeature(reader);
                break;
            case 2:
                feature = ReadValueFeature(reader);
                break;
            case 3:
                feature = ReadBinaryFeature(reader);
                break;
            case 4:
                feature = ReadLimitFeature(reader);
                break;
            case 5:
                feature = ReadFlagFeature(reader);
                break;
            case 6:
                feature = ReadNamedFlagFeature(reader);
                break;
            case 7:
                feature = ReadCustomFeature(reader);
                break;
            }

            if (feature != null) {
                entry.ydukhj.Add(feature);
            }

        }
        /// <summary>
        /// Bit 0 reads the shared feature fields, then bits 1 and 2 fill mdcwpj and mdcwpk.
        /// </summary>
        private vswleh ReadTextFeature(vswlel reader) {
            var feature = new vswlbc();
            var flags = (Int32)(reader.jdbmjr(3));
            if (HasFlag(flags, 0)) {
                ReadFeatureBase(reader, feature);
            }

            if (HasFlag(flags, 1)) {
                feature.mdcwpj = reader.jdbmjx();
            }

            if (HasFlag(flags, 2)) {
                feature.mdcwpk = reader.jdbmjx();
            }

            return feature;
        }
        /// <summary>
        /// Bit 0 reads the shared feature fields, then bits 1 and 2 fill vcqhkm and vcqhkn.
        /// </summary>
        private vswleh ReadValueFeature(vswlel reader) {
            var feature = new vswlbd();
            var flags = (Int32)(reader.jdbmjr(3));
            if (HasFlag(flags, 0)) {
                ReadFeatureBase(reader, feature);
            }

            if (HasFlag(flags, 1)) {
                feature.vcqhkm = reader.jdbmjx();
            }

            if (HasFlag(flags, 2)) {
                feature.vcqhkn = reader.jdbmjx();
            }

            return feature;
        }
        /// <summary>
        /// Bit 0 reads the shared feature fields, then bit 1 fills the string yioqkd and bit 2
        /// fills the byte array yioqke.
        /// </summary>
        private vswleh ReadBinaryFeature(vswlel reader) {
            var feature = new vswlbl();
            var flags = (Int32)(reader.jdbmjr(3));
            if (HasFlag(flags, 0)) {
                ReadFeatureBase(reader, feature);
            }

            if (HasFlag(flags, 1)) {
                feature.yioqkd = reader.jdbmjx();
            }

            if (HasFlag(flags, 2)) {
                feature.yioqke = reader.jdbmkb();
            }

            return feature;
        }
        /// <summary>
        /// A 6-bit mask selects the fields. The three numeric fields are read with jdbmka and cast
        /// to int, bit 4 reads a tick count and turns it into a TimeSpan, and bit 5 reads a string.
        /// </summary>
        private vswleh ReadLimitFeature(vswlel reader) {
            var feature = new vswlbn();
            var flags = (Int32)(reader.jdbmjr(6));
            if (HasFlag(flags, 0)) {
                ReadFeatureBase(reader, feature);
            }

            if (HasFlag(flags, 1)) {
                feature.novxyb = (int)(reader.jdbmka());
            }

            if (HasFlag(flags, 2)) {
                feature.novxyd = (int)(reader.jdbmka());
            }

            if (HasFlag(flags, 3)) {
                feature.novxyc = (int)(reader.jdbmka());
            }

            if (HasFlag(flags, 4)) {
                feature.novxyf = TimeSpan.FromTicks(reader.jdbmjv());
            }

            if (HasFlag(flags, 5)) {
                feature.novxyg = reader.jdbmjx();
            }

            return feature;
        }
        /// <summary>
        /// Bit 1 reads a boolean and sets umapoi from it, and bit 2 stores a second boolean in
        /// umapok.
        /// </summary>
        private vswleh ReadFlagFeature(vswlel reader) {
            var feature = new vswlbo();
            var flags = (Int32)(reader.jdbmjr(3));
            if (HasFlag(flags, 0)) {
                ReadFeatureBase(reader, feature);
            }

            if (HasFlag(flags, 1)) {
                feature.umapoi = reader.jdbmjq() ? "" : "";
            }

            if (HasFlag(flags, 2)) {
                feature.umapok = reader.jdbmjq();
            }

            return feature;
        }
        /// <summary>
        /// Same as ReadFlagFeature, plus a fourth mask bit that reads the string umapoj.
        /// </summary>
        private vswleh ReadNamedFlagFeature(vswlel reader) {
            var feature = new vswlbo();
            var flags = (Int32)(reader.jdbmjr(4));
            if (HasFlag(flags, 0)) {
                ReadFeatureBase(reader, feature);
            }

            if (HasFlag(flags, 1)) {
                feature.umapoi = reader.jdbmjq() ? "" : "";
            }

            if (HasFlag(flags, 2)) {
                feature.umapok = reader.jdbmjq();
            }

            if (HasFlag(flags, 3)) {
                feature.umapoj = reader.jdbmjx();
            }

            return feature;
        }
        /// <summary>
        /// The name must be non-empty, otherwise the feature is rejected as InvalidFeature. A name
        /// the registry doesn't know also throws vswkwq. Only vswlde results read a length-prefixed
        /// payload, which is handed to tsrvrv through a BinaryReader; a length of zero or less
        /// skips that call.
        /// </summary>
        private vswleh ReadCustomFeature(vswlel reader) {
            var length = default(int);
            var name = reader.jdbmjx();
            if (name.Length == 0) {
                throw new vswkwq(vswldi.InvalidFeature);
            }
            var feature = registry.wsrvbd(name);
            if (feature == null) {
                throw new vswkwq(string.Format("", name));
            }
            var custom = feature as vswlde;
            if (custom != null) {
                reader.jdbmjp();
                length = reader.jdbmju();
                if (length > 0) {
                    using (var payload = new BinaryReader(new MemoryStream(reader.jdbmjt(length)))) {
                        custom.tsrvrv(payload);
                    }
                }
            }
            return feature;
        }
        /// <summary>
        /// A 3-bit mask covers the fields shared by every feature kind.
        /// </summary>
        private void ReadFeatureBase(vswlel reader, vswleh feature) {
            var flags = (Int32)(reader.jdbmjr(3));
            if (HasFlag(flags, 0)) {
                feature.xsncsj = reader.jdbmjx();
            }

            // This boolean is read and then discarded, but it still has to be consumed so that the
            // later reads stay in step with the stream.
            if (HasFlag(flags, 1)) {
                reader.jdbmjq();
            }

            if (HasFlag(flags, 2)) {
                feature.xsncsl = reader.jdbmjz();
            }
        }
        /// <summary>
        /// The current verifier is kept only if its wndtnv matches the name read; otherwise one is
        /// looked up through the registry. If none is found, NotSupportedException is thrown. The
        /// verifier is configured before it is stored, so a failure while configuring it leaves the
        /// previous verifier in place.
        /// </summary>
        private void ReadVerifier(vswldh entry, vswlel reader) {
            var name = reader.jdbmjx();
            var current = kixswx;
            if (current != null && current.wndtnv != name) {
                current = null;
            }
            if (current == null) {
                current = FindVerifier(name);
            }
            if (current == null) {
                throw new NotSupportedException(string.Format("", name));
            }
            ConfigureVerifier(current, reader);
            verifier = current;
        }
        /// <summary>
        /// Only vswlde verifiers read settings bytes from the stream; other verifiers consume
        /// nothing further. An empty settings array skips tsrvrv.
        /// </summary>
        private static void ConfigureVerifier(vswlas target, vswlel reader) {
            var configurable = target as vswlde;
            if (configurable == null) {
                return;
            }
            reader.jdbmjp();
            var settings = reader.jdbmkb();
            if (settings.Length != 0) {
                using (var settingsReader = new BinaryReader(new MemoryStream(settings))) {
                    configurable.tsrvrv(settingsReader);
                }
            }
        }
        /// <summary>
        /// Without a registry this returns null, which makes ReadVerifier throw.
        /// </summary>
        private vswlas FindVerifier(String name) {
            if (registry == null) {
                return null;
            }
            return registry.wsrvbe(name);
        }
        /// <summary>
        /// jdbmjp is called before the position is taken, and that position marks both the end of
        /// the signed range and the start of the signature bytes.
        /// </summary>
        private Int32 ReadSignature(vswldh entry, vswlel reader) {
            reader.jdbmjp();
            var position = (int)(reader.ilsxul.Position);
            signature = reader.jdbmkb();
            return position;
        }
        /// <summary>
        /// Tests a single bit of the mask. For example, flags 5 (binary 101) report bits 0 and 2 as
        /// set and bit 1 as clear.
        /// </summary>
        private static Boolean HasFlag(Int32 flags, Int32 bit) {
            return (flags & (1 << bit)) != 0;
        }
    }
}
