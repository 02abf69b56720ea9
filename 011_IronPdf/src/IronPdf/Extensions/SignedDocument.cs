/*
 * Holds a list of entries with a salt and an optional signer, signs and verifies the bytes built
 * from them, and converts the whole document to and from text. Add, Remove, SetSalt and
 * GenerateSalt clear the cached content bytes and signature, so Sign must be called again after
 * any change. Sign and Verify get their bytes from GetContentBytes, which builds them through
 * fvduwr from the salt, the entries and the signer. ToString, ToEncodedString and Save serialize
 * with the signature included. Load parses text with fvduwq, whose lookups go through a Resolver
 * that raises this document's ResolveEntry and ResolveSigner events.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

#endregion

namespace IronPdf.Extensions
{
    internal sealed class SignedDocument : fvdutj, fvduta, fvdutb, fvdutr
    {
        /// <summary>
        /// Replaced with a fresh list on every load, and changed only through Add and Remove
        /// afterwards.
        /// </summary>
        private List<fvdutf> entries;
        private fvdutw signer;
        private fvduwj format;
        private byte[] salt;
        private byte[] signature;
        /// <summary>
        /// Cache shared by GetContentBytes and Serialize; when null, the bytes are rebuilt on next
        /// use.
        /// </summary>
        private byte[] contentBytes;

        public fvduwj Format
        {
            get { return format; }
            set { format = value; }
        }

        public fvdutw Signer
        {
            get { return signer; }
            set { signer = value; }
        }

        public event EventHandler<fvdury> ResolveEntry;

        public event EventHandler<fvdurz> ResolveSigner;

        public SignedDocument()
        {
            // With no signer, Sign and Verify throw until a signer is assigned or a loaded text
            // supplies one.
            Initialize(null);
        }

        public SignedDocument(fvdutw documentSigner)
        {
            if (documentSigner == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107267), fvedlp.igfdbs(1753)));

            Initialize(documentSigner);
        }

        private void Initialize(fvdutw documentSigner)
        {
            entries = new List<fvdutf>();
            // Every new document starts with a generated salt; its length is also handed to the
            // parser when loading.
            salt = fvduxt.aygrsn(fvduwm.xkrnsu);
            format = default(fvduwj);
            signer = documentSigner;
        }

        public string ToString(string formatName)
        {
            return ToEncodedString(formatName);
        }

        private void OnResolveEntry(fvdury args)
        {
            // Copying the delegate to a local first keeps a handler removed on another thread from
            // turning it null between the check and the call.
            EventHandler<fvdury> handler = ResolveEntry;
            if (handler != null)
                handler(this, args);
        }

        internal void RaiseResolveEntry(fvdury args)
        {
            OnResolveEntry(args);
        }

        private void OnResolveSigner(fvdurz args)
        {
            EventHandler<fvdurz> handler = ResolveSigner;
            if (handler != null)
                handler(this, args);
        }

        internal void RaiseResolveSigner(fvdurz args)
        {
            OnResolveSigner(args);
        }

        public string ToEncodedString(string formatName)
        {
            if (formatName == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107280), fvedlp.igfdbs(1754)));

            // An empty name falls back to the encoder chosen by Format, as in ToString.
            if (formatName == string.Empty)
                return ToString();

            fvduxg encoder;
            // Lower-casing makes the match case-insensitive, so any capitalisation of either name
            // selects the same encoder.
            string name = formatName.ToLowerInvariant();

            if (name == fvdvhf.lgbvvv(fvedlo.igfdbp(107237), fvedlp.igfdbs(1755)))
                encoder = new fvduxe();
            else if (name == fvdvhf.lgbvvv(fvedlo.igfdbp(107258), fvedlp.igfdbs(1756)))
                encoder = new fvduxd();
            else
                throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(107210), fvedlp.igfdbs(1525)));

            byte[] bytes = Serialize();
            return encoder.uovwsa(bytes);
        }

        public override string ToString()
        {
            byte[] bytes = Serialize();
            string text;

            // Only the value 1 selects fvduxd; the default value 0 and any other value select
            // fvduxe.
            if ((int) Format == 1)
                text = new fvduxd().uovwsa(bytes);
            else
                text = new fvduxe().uovwsa(bytes);
            return text;
        }

        public IEnumerable<fvdutf> GetEntries()
        {
            // Returns the list instance itself rather than a copy.
            return entries;
        }

        public void Load(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107188), fvedlp.igfdbs(1757)));
            }

            // Disposing the reader at the end of the using block also closes the stream passed in.
            using (var reader = new StreamReader(stream))
            {
                Load(reader);
            }
        }

        public void Load(TextReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107145), fvedlp.igfdbs(1758)));
            }

            string text = reader.ReadToEnd();
            fvduwq parser = new fvduwq(new Resolver(this));
            // The parser is told the salt length before parsing, so the current salt size must
            // match the one the text was written with.
            parser.kbctub = salt.Length;
            parser.ygekny(text);
            entries = new List<fvdutf>(parser.kbctuc);
            // A signer that is already set wins over one found in the text.
            if (signer == null)
                signer = parser.kbcttw;
            // The parsed content bytes and signature fill the cache, so Verify checks the
            // signature against the bytes as read, not rebuilt ones.
            contentBytes = parser.kbctty;
            signature = parser.kbcttz;
        }

        /// <summary>
        /// Same steps as Load(TextReader) but takes the text directly, with no null check of its
        /// own.
        /// </summary>
        public void LoadText(string text)
        {
            fvduwq parser = new fvduwq(new Resolver(this));
            parser.kbctub = salt.Length;
            parser.ygekny(text);
            entries = new List<fvdutf>(parser.kbctuc);
            if (signer == null)
                signer = parser.kbcttw;
            contentBytes = parser.kbctty;
            signature = parser.kbcttz;
        }

        public void Save(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107166), fvedlp.igfdbs(1759)));

            // The writer is flushed but not disposed, so the caller's stream stays open.
            StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
            Save(writer);
            writer.Flush();
        }

        public void Save(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107123), fvedlp.igfdbs(1760)));
            // Writes ToString, so the text encoding follows Format.
            writer.Write(ToString());
        }

        public void GenerateSalt(int size)
        {
            // Zero is accepted and gives an empty salt; only negative sizes throw.
            if (size < 0)
                throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(107072), fvedlp.igfdbs(1761)));
            salt = fvduxt.aygrsn(size);
            InvalidateCache();
        }

        public void SetSalt(byte[] value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107091), fvedlp.igfdbs(1346)));
            }

            // The array is stored as given, and the cached content bytes and signature are cleared,
            // so the new salt shows up in the content the next time it is built.
            salt = value;
            InvalidateCache();
        }

        public void Add(fvdutf entry)
        {
            if (entry == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107102), fvedlp.igfdbs(1762)));
            // A matching entry is replaced in place, so an entry appears at most once. For
            // example, with entries A (xdsuwk "x") and B (xdsuwk "y"), adding C with xdsuwk "y"
            // finds index 1 and replaces B.
            int index = IndexOf(entry);

            if (index != -1)
                entries[index] = entry;
            else
                entries.Add(entry);
            InvalidateCache();
        }

        public bool Remove(fvdutf entry)
        {
            if (entry == null)
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107056), fvedlp.igfdbs(1511)));
            int index = IndexOf(entry);

            if (index != -1)
            {
                entries.RemoveAt(index);
                // The cache is cleared only when something is actually removed; a miss leaves any
                // existing signature valid.
                InvalidateCache();
                return true;
            }

            return false;
        }

        public void Sign()
        {
            fvdutw documentSigner = GetRequiredSigner();
            byte[] content = GetContentBytes();
            try
            {
                // Signs the content bytes, which are built without the signature, so the stored
                // signature never covers itself.
                signature = documentSigner.quhceb(content);
            }
            catch (Exception ex)
            {
                // Any failure of the signer is rewrapped, keeping the original as the inner
                // exception.
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(107018), fvedlp.igfdbs(1763)), ex);
            }
        }

        public bool Verify()
        {
            fvdutw documentSigner = GetRequiredSigner();
            byte[] content = GetContentBytes();
            // The signature may be null here if nothing was signed or loaded since the last
            // change.
            bool valid = documentSigner.quhcec(content, signature);
            return valid;
        }

        private fvdutw GetRequiredSigner()
        {
            if (signer == null)
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(106968), fvedlp.igfdbs(1764)));
            fvdutw result = signer;
            return result;
        }

        private void InvalidateCache()
        {
            signature = null;
            contentBytes = null;
        }

        private int IndexOf(fvdutf entry)
        {
            if (entry == null)
                return -1;

            // First pass matches with List.IndexOf, which uses the entry's Equals.
            int index = entries.IndexOf(entry);
            if (index != -1)
                return index;

            // Entries with a null xdsuwk can match only through the first pass.
            if (entry.xdsuwk == null)
                return -1;

            for (int i = 0; i < entries.Count; i++)
            {
                // Second pass takes the first entry whose xdsuwk equals the new one under ==.
                if (entries[i].xdsuwk == entry.xdsuwk)
                    return i;
            }

            return -1;
        }

        private byte[] GetContentBytes()
        {
            // Content bytes are built once and reused until the entries or salt change, so Sign and Verify
            // see the same bytes.
            if (contentBytes == null)
            {
                fvduwr writer = new fvduwr { nvpybu = salt, nvpybv = Signer };
                writer.nqppye(entries);
                contentBytes = writer.nvpybr;
            }

            return contentBytes;
        }

        private byte[] Serialize()
        {
            // Unlike GetContentBytes, this also passes the signature, and it overwrites the
            // content-bytes cache as a side effect.
            fvduwr writer = new fvduwr { nvpybu = salt, nvpybt = signature, nvpybv = Signer };
            writer.nqppye(entries);
            contentBytes = writer.nvpybr;
            byte[] bytes = writer.nvpybs;
            return bytes;
        }

        /// <summary>
        /// Hands the parser's lookups to the owning document's events, so callers can supply
        /// entries and signers by subscribing.
        /// </summary>
        private sealed class Resolver : fvduwc, fvduyd, fvdutu, fvdutt, fvduts
        {
            private SignedDocument owner;

            public Resolver(SignedDocument document)
            {
                if (document == null)
                    throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(106862), fvedlp.igfdbs(1765)));
                owner = document;
            }

            public fvduwb yuclps(string name, string context)
            {
                // The context argument is dropped and the call goes to the one-argument overload.
                fvduwb result = yuclps(name);
                return result;
            }

            public override fvduwb yuclpt(string name)
            {
                fvdury args = new fvdury(name);
                owner.RaiseResolveEntry(args);
                // Returns whatever a handler stored in the args; with no handler attached, the
                // args keep whatever value they started with.
                return args.jcuiig;
            }

            public override fvdutw yuclpu(string id)
            {
                fvdurz args = new fvdurz(id);
                owner.RaiseResolveSigner(args);
                // Signer lookup by id works the same way, through the ResolveSigner event.
                return args.dnfwgd;
            }
        }
    }
}
