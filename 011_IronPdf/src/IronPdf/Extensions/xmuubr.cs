/*
 * Keeps a list of entries with a salt, an optional signer, a signature and the bytes that
 * signature covers, and moves that list to and from text. Loading hands the text to a parser that
 * calls back through the nested EventResolver, which raises this instance's two events so
 * subscribers can supply objects by name. Saving builds bytes from salt, signature, signer and
 * entries, then encodes them with one of two encoders picked by format. Adding or removing an
 * entry clears the cached signed bytes and signature, so signing has to follow the last change
 * before verifying.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions {
    internal sealed class xmuubr : xmutyn, xmutyg, xmutyh, xmutyv {
        /// <summary>
        /// Replaced with a fresh copy on each load; changed in place by add, replace and remove.
        /// </summary>
        private List<xmuudq> entries;

        private xmutza signer;

        private xmuubn format;

        /// <summary>
        /// Given to the builder for both signing and serialization; its length is also passed to
        /// the parser before each load.
        /// </summary>
        private byte[] salt;

        private byte[] signature;

        /// <summary>
        /// Cache of the bytes the signature covers; null means GetSignedData must rebuild it.
        /// Serialize also overwrites it.
        /// </summary>
        private byte[] signedData;

        private EventHandler<xmutxm> keyRequested;

        private EventHandler<xmutxn> signerRequested;


        /// <summary>
        /// Lock-free add and remove: the combined delegate is stored only if the field still holds
        /// the value read. If another thread changed the field in between, the loop retries with
        /// the newer value.
        /// </summary>
        public event EventHandler<xmutxm> uvttke {
            add {
                EventHandler<xmutxm> eventHandler = keyRequested;
                EventHandler<xmutxm> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<xmutxm> eventHandler3 = (EventHandler<xmutxm>)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref keyRequested, eventHandler3, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove {
                EventHandler<xmutxm> eventHandler = keyRequested;
                EventHandler<xmutxm> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<xmutxm> eventHandler3 = (EventHandler<xmutxm>)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref keyRequested, eventHandler3, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Same compare-and-swap loop as the key event, applied to the signer delegate.
        /// </summary>
        public event EventHandler<xmutxn> uvttkf {
            add {
                EventHandler<xmutxn> eventHandler = signerRequested;
                EventHandler<xmutxn> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<xmutxn> eventHandler3 = (EventHandler<xmutxn>)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref signerRequested, eventHandler3, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove {
                EventHandler<xmutxn> eventHandler = signerRequested;
                EventHandler<xmutxn> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<xmutxn> eventHandler3 = (EventHandler<xmutxn>)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref signerRequested, eventHandler3, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        public xmuubn fapasf {
            get {
                return format;
            }
            set {
                format = value;
            }
        }

        public xmutza fapasg {
            get {
                return signer;
            }
            set {
                signer = value;
            }
        }

        /// <summary>
        /// Leaves the signer null, so signing and verifying throw until one is set through fapasg
        /// or supplied by a load.
        /// </summary>
        public xmuubr() {
            Initialize(null);
        }

        public xmuubr(xmutza initialSigner) {
            if (initialSigner == null) {
                throw new ArgumentNullException(xmuune.uwuxry(1016));
            }
            Initialize(initialSigner);
        }

        /// <summary>
        /// The default salt is built from the length xmuubq.surqel. The new empty list means a
        /// fresh instance serializes with no entries.
        /// </summary>
        private void Initialize(xmutza initialSigner) {
            entries = new List<xmuudq>();
            format = xmuubn.wuswlx;
            salt = xmuuck.yntuun(xmuubq.surqel);
            signer = initialSigner;
        }

        public string krhmsl(string formatName) {
            return ikpftr(formatName);
        }

        private void OnKeyRequested(xmutxm args) {
            // Copying to a local first means a handler removed on another thread between the null
            // check and the call cannot cause a null invocation.
            EventHandler<xmutxm> eventHandler = keyRequested;
            if (eventHandler != null) {
                eventHandler(this, args);
            }
        }

        internal void ikpfto(xmutxm args) {
            OnKeyRequested(args);
        }

        private void OnSignerRequested(xmutxn args) {
            EventHandler<xmutxn> eventHandler = signerRequested;
            if (eventHandler != null) {
                eventHandler(this, args);
            }
        }

        internal void ikpftq(xmutxn args) {
            OnSignerRequested(args);
        }

        /// <summary>
        /// An empty name falls back to ToString, which picks the encoder from the format property
        /// instead. The name is lowercased first, so matching against the two accepted names
        /// ignores case; any other name throws ArgumentException.
        /// </summary>
        public string ikpftr(string formatName) {
            if (formatName == null) {
                throw new ArgumentNullException(xmuune.uwuxry(1017));
            }
            if (formatName == string.Empty) {
                return ToString();
            }
            xmuudg encoder = null;
            string text = formatName.ToLowerInvariant();
            if (text != xmuune.uwuxry(1018)) {
                if (text != xmuune.uwuxry(1019)) {
                    throw new ArgumentException(xmuune.uwuxry(1020));
                }
                encoder = new xmuudd();
            }
            else {
                encoder = new xmuude();
            }
            // Serialize also refreshes the signed-data cache as a side effect.
            byte[] data = Serialize();
            return encoder.qdkccv(data);
        }

        public override string ToString() {
            byte[] data = Serialize();
            // Only the non_relational format uses xmuudd; every other format value goes through
            // xmuude.
            if (fapasf == xmuubn.non_relational) {
                return new xmuudd().qdkccv(data);
            }
            return new xmuude().qdkccv(data);
        }

        public IEnumerable<xmuudq> krhmsi() {
            return entries;
        }

        public void krhmse(Stream stream) {
            if (stream == null) {
                throw new ArgumentNullException(xmuune.uwuxry(1021));
            }
            // Disposing the reader also closes the caller's stream.
            StreamReader streamReader = new StreamReader(stream);
            try {
                ikpfts(streamReader);
            }
            finally {
                if (streamReader != null) {
                    streamReader.Dispose();
                }
            }
        }

        public void ikpfts(TextReader reader) {
            if (reader == null) {
                throw new ArgumentNullException(xmuune.uwuxry(1022));
            }
            string text = reader.ReadToEnd();
            // The resolver lets the parser raise this instance's key and signer events while it
            // reads.
            xmuubu parser = new xmuubu(new EventResolver(this));
            parser.dmclvb = salt.Length;
            parser.rdvuum(text);
            // The entries are copied into a new list, so later edits here do not touch the
            // parser's collection.
            entries = new List<xmuudq>(parser.dmclvc);
            // A signer that is already set takes precedence over the one the parser found.
            if (signer == null) {
                signer = parser.dmcluw;
            }
            // The loaded signed bytes and signature replace the cache, so verifying right after a
            // load checks them exactly as read.
            signedData = parser.dmcluy;
            signature = parser.dmcluz;
        }

        /// <summary>
        /// Parses the string directly, with the same steps and the same signer precedence as the
        /// reader overload.
        /// </summary>
        public void krhmsm(string text) {
            xmuubu parser = new xmuubu(new EventResolver(this));
            parser.dmclvb = salt.Length;
            parser.rdvuum(text);
            entries = new List<xmuudq>(parser.dmclvc);
            if (signer == null) {
                signer = parser.dmcluw;
            }
            signedData = parser.dmcluy;
            signature = parser.dmcluz;
        }

        public void krhmsf(Stream stream) {
            if (stream == null) {
                throw new ArgumentNullException(xmuune.uwuxry(1023));
            }
            // The writer is flushed but not disposed, so the caller's stream stays open
            // afterwards.
            StreamWriter streamWriter = new StreamWriter(stream, Encoding.UTF8);
            ikpftt(streamWriter);
            streamWriter.Flush();
        }

        public void ikpftt(TextWriter writer) {
            if (writer == null) {
                throw new ArgumentNullException(xmuune.uwuxry(1024));
            }
            writer.Write(ToString());
        }

        /// <summary>
        /// A length of zero is accepted; a negative length throws before the salt is replaced.
        /// </summary>
        public void ikpftu(int length) {
            if (length < 0) {
                throw new ArgumentOutOfRangeException(xmuune.uwuxry(1025));
            }
            salt = xmuuck.yntuun(length);
        }

        /// <summary>
        /// Keeps the caller's array itself rather than a copy, so later changes to that array
        /// affect signing and serialization.
        /// </summary>
        public void ikpftv(byte[] saltBytes) {
            if (saltBytes == null) {
                throw new ArgumentNullException(xmuune.uwuxry(1026));
            }
            salt = saltBytes;
        }

        /// <summary>
        /// Replaces a matching entry at its current position (see IndexOf) or appends it at the
        /// end; either way the cached signed bytes and signature are dropped.
        /// </summary>
        public void krhmsg(xmuudq entry) {
            if (entry == null) {
                throw new ArgumentNullException(xmuune.uwuxry(1027));
            }
            int num = IndexOf(entry);
            if (num != -1) {
                entries[num] = entry;
            }
            else {
                entries.Add(entry);
            }
            ResetSignature();
        }

        /// <summary>
        /// When nothing matches, it returns false and keeps the signature.
        /// </summary>
        public bool krhmsh(xmuudq entry) {
            if (entry == null) {
                throw new ArgumentNullException(xmuune.uwuxry(1028));
            }
            int num = IndexOf(entry);
            if (num != -1) {
                entries.RemoveAt(num);
                ResetSignature();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Any exception from the signer is wrapped in InvalidOperationException, with the original
        /// as the inner exception. A missing signer throws earlier, from GetSigner.
        /// </summary>
        public void krhmsj() {
            xmutza currentSigner = GetSigner();
            byte[] array = GetSignedData();
            try {
                signature = currentSigner.wqnnyw(array);
            }
            catch (Exception inner) {
                throw new InvalidOperationException(xmuune.uwuxry(1029), inner);
            }
        }

        /// <summary>
        /// Checks the stored signature against either the loaded bytes or, after any edit cleared
        /// them, bytes rebuilt from the current salt, signer and entries.
        /// </summary>
        public bool krhmsk() {
            xmutza currentSigner = GetSigner();
            byte[] second = GetSignedData();
            return currentSigner.wqnnyx(second, signature);
        }

        private xmutza GetSigner() {
            if (signer == null) {
                throw new InvalidOperationException(xmuune.uwuxry(1030));
            }
            return signer;
        }

        private void ResetSignature() {
            signedData = null;
            signature = null;
        }

        /// <summary>
        /// Equality through List.IndexOf is tried first, then a match on sslele. For example, with
        /// entries [A(sslele "x"), B(sslele "y")] and a new C with sslele "y" that is not equal to
        /// B, the loop returns 1. A null sslele skips the loop and yields -1.
        /// </summary>
        private int IndexOf(xmuudq entry) {
            int num = -1;
            if (entry == null) {
                return num;
            }
            num = entries.IndexOf(entry);
            if (num != -1) {
                return num;
            }
            if (entry.sslele == null) {
                return num;
            }
            for (int i = 0; i < entries.Count; i++) {
                if (entries[i].sslele == entry.sslele) {
                    return i;
                }
            }
            return num;
        }

        /// <summary>
        /// Returns the cached bytes when present; otherwise it builds them without a signature,
        /// unlike Serialize, and caches the result.
        /// </summary>
        private byte[] GetSignedData() {
            if (signedData != null) {
                return signedData;
            }
            xmuubv builder = new xmuubv {
                wmffcj = salt,
                wmffck = fapasg
            };
            builder.bbfifz(entries);
            signedData = builder.wmffcg;
            return signedData;
        }

        private byte[] Serialize() {
            xmuubv builder = new xmuubv {
                wmffcj = salt,
                wmffci = signature,
                wmffck = fapasg
            };
            builder.bbfifz(entries);
            signedData = builder.wmffcg;
            return builder.wmffch;
        }

        /// <summary>
        /// Bridges parser callbacks to the owner's events: each lookup wraps the name in event
        /// args, raises the event and returns what handlers left in the args.
        /// </summary>
        private sealed class EventResolver : xmuubg, xmuucu, xmutyy, xmutyx, xmutyw {
            private xmuubr owner;

            public EventResolver(xmuubr owner) {
                if (owner == null) {
                    throw new ArgumentNullException(xmuune.uwuxry(1031));
                }
                this.owner = owner;
            }

            /// <summary>
            /// The context argument is ignored; only the name is forwarded.
            /// </summary>
            public xmuubf xxbygm(string name, string context) {
                return xxbygm(name);
            }

            /// <summary>
            /// The parser receives whatever the args hold after all key handlers have run.
            /// </summary>
            public override xmuubf xxbygq(string name) {
                xmutxm args = new xmutxm(name);
                owner.ikpfto(args);
                return args.exvbio;
            }

            /// <summary>
            /// Same pattern as the key lookup, raising the signer event instead.
            /// </summary>
            public override xmutza xxbygr(string name) {
                xmutxn args = new xmutxn(name);
                owner.ikpftq(args);
                return args.epymve;
            }
        }
    }
}
