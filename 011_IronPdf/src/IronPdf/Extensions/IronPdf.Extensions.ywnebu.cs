/*
 * Keeps a list of entries, a salt, an optional key and cached payload and signature bytes. It
 * writes them out as text through one of two writers and reads them back through a ywnebv parser.
 * While parsing, the nested callback object routes name lookups to two events on the owner, so
 * subscribers can supply entry types and keys. Adding or removing an entry drops the cached
 * payload and signature, so pbcpia has to run again before pbcpib can succeed. A key set before
 * parsing is kept; otherwise the parsed key is adopted.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnebu : ywneao, ywneaf, ywneag, ywneak
    {
        /// <summary>
        /// Parser hook that turns each type or key lookup by name into an event on the owner. The
        /// subscriber writes its answer into the event args, and that value is returned to the
        /// parser.
        /// </summary>
        private sealed class ParserCallbacks : ywnebd, ywnecl, ywneas, ywnear, ywneaq
        {
            /// <summary>
            /// Never null, because the constructor rejects a null container.
            /// </summary>
            private ywnebu owner;

            public ParserCallbacks(ywnebu container)
            {
                if (container == null)
                {
                    throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 57727), ywnjqh.llstbb(1163)));
                }

                owner = container;
            }

            public ywneej nhmlcj(string name, string context)
            {
                return nhmlcj(name);
            }

            public override ywneej nhimjz(string name)
            {
                // The args object carries the name out and the answer back. The value returned is
                // whatever the subscribers left in dhmbgv, so with no subscriber the result is not
                // set by this class.
                ywndxm args = new ywndxm(name);
                owner.pbcphg(args);
                return args.dhmbgv;
            }

            public override ywneau nhmlck(string name)
            {
                // Same round trip as the type lookup, but the answer is read from ahlgjc on the
                // key-request args.
                ywndxn args = new ywndxn(name);
                owner.pbcphi(args);
                return args.ahlgjc;
            }
        }

        /// <summary>
        /// Replaced wholesale by every parse, and edited in place by pbcphx and pbcphy.
        /// </summary>
        private System.Collections.Generic.List<ywnedf> entries;
        /// <summary>
        /// May stay null until it is assigned or a parse supplies one; GetKey throws while it is
        /// null.
        /// </summary>
        private ywneau key;
        private ywnebr format;
        /// <summary>
        /// Its length is handed to the parser before each parse.
        /// </summary>
        private byte[] salt;
        /// <summary>
        /// Cached signature bytes, cleared by ClearCache whenever the entry list changes.
        /// </summary>
        private byte[] signature;
        /// <summary>
        /// Cache filled lazily by GetPayload, and also overwritten by BuildSignedData and by
        /// parsing.
        /// </summary>
        private byte[] payload;
        private System.EventHandler<ywndxm> entryTypeRequested;
        private System.EventHandler<ywndxn> keyRequested;

        public ywnebr ueplys
        {
            get
            {
                return format;
            }

            set
            {
                format = value;
            }
        }

        public event System.EventHandler<ywndxm> vkwycd
        {
            add
            {
                System.EventHandler<ywndxm> current;
                System.EventHandler<ywndxm> previous;
                System.EventHandler<ywndxm> combined;
                current = entryTypeRequested;
                do
                {
                    previous = current;
                    // Lock-free subscribe: the combined delegate is swapped in only if the field
                    // still holds the value that was read. If another thread changed it in
                    // between, the loop retries against the newer value, so neither update is
                    // lost.
                    combined = (System.EventHandler<ywndxm>)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler<ywndxm>>(ref entryTypeRequested, combined, previous);
                }
                while ((object)current != (object)previous);
            }

            remove
            {
                System.EventHandler<ywndxm> current;
                System.EventHandler<ywndxm> previous;
                System.EventHandler<ywndxm> remaining;
                current = entryTypeRequested;
                do
                {
                    previous = current;
                    // Unsubscribe uses the same compare-and-swap retry, so a concurrent add or
                    // remove is not overwritten.
                    remaining = (System.EventHandler<ywndxm>)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler<ywndxm>>(ref entryTypeRequested, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        public event System.EventHandler<ywndxn> vkwyce
        {
            add
            {
                System.EventHandler<ywndxn> current;
                System.EventHandler<ywndxn> previous;
                System.EventHandler<ywndxn> combined;
                current = keyRequested;
                do
                {
                    previous = current;
                    // Same compare-and-swap subscribe loop as the entry-type event, applied to the
                    // key-request field.
                    combined = (System.EventHandler<ywndxn>)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler<ywndxn>>(ref keyRequested, combined, previous);
                }
                while ((object)current != (object)previous);
            }

            remove
            {
                System.EventHandler<ywndxn> current;
                System.EventHandler<ywndxn> previous;
                System.EventHandler<ywndxn> remaining;
                current = keyRequested;
                do
                {
                    previous = current;
                    remaining = (System.EventHandler<ywndxn>)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler<ywndxn>>(ref keyRequested, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        public ywnebu()
        {
            this.Initialize(null);
        }

        public ywnebu(ywneau signingKey)
        {
            if (signingKey == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 63609), ywnjqh.llstbb(1099)));
            }

            this.Initialize(signingKey);
        }

        private void Initialize(ywneau signingKey)
        {
            entries = new System.Collections.Generic.List<ywnedf>();
            // The default salt comes from ywnebz.ulbmui, sized by ywnedj.ofxbap. pbcphm and pbcphn
            // can replace it later.
            salt = ywnebz.ulbmui(ywnedj.ofxbap);
            key = signingKey;
            // Default format value, so ToString uses the ywnedn writer unless ueplys is set to 1.
            format = default(ywnebr);
        }

        public string yniahd(string formatName)
        {
            return this.pbcphj(formatName);
        }

        private void OnEntryTypeRequested(ywndxm args)
        {
            // Copying the field to a local first means an unsubscribe racing between the null
            // check and the call cannot leave a null delegate to invoke.
            System.EventHandler<ywndxm> handler = entryTypeRequested;
            if (handler != null)
            {
                handler.Invoke(this, args);
            }
        }

        internal void pbcphg(ywndxm args)
        {
            this.OnEntryTypeRequested(args);
        }

        private void OnKeyRequested(ywndxn args)
        {
            System.EventHandler<ywndxn> handler = keyRequested;
            if (handler != null)
            {
                handler.Invoke(this, args);
            }
        }

        internal void pbcphi(ywndxn args)
        {
            this.OnKeyRequested(args);
        }

        public string pbcphj(string formatName)
        {
            if (formatName == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 59330), ywnjqh.llstbb(458)));
            }

            // An empty name falls back to ToString, which picks the writer from ueplys instead of
            // from a name.
            if (formatName == string.Empty)
            {
                return this.ToString();
            }

            ywnecv writer = null;
            // Lowercasing with the invariant culture makes the two name checks case-insensitive
            // and independent of the current culture.
            string lowered = formatName.ToLowerInvariant();
            if (lowered == ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 63694), ywnjqh.llstbb(1152)))
            {
                writer = new ywnedn();
            }
            else if (lowered == ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 62858), ywnjqh.llstbb(1153)))
            {
                writer = new ywnecu();
            }
            else
            {
                // Any name other than the two recognised ones is rejected rather than defaulted.
                throw new System.ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 58640), ywnjqh.llstbb(1154)));
            }

            // Building the data also refreshes the payload cache as a side effect.
            byte[] data = this.BuildSignedData();
            return writer.xciuii(data);
        }

        public override string ToString()
        {
            byte[] data = this.BuildSignedData();
            // Only the value 1 selects ywnecu; every other format value, including the default,
            // goes to ywnedn.
            if ((int)this.ueplys == 1)
            {
                return new ywnecu().xciuii(data);
            }
            else
            {
                return new ywnedn().xciuii(data);
            }
        }

        public ywneau ufnhyc
        {
            get
            {
                return key;
            }

            set
            {
                key = value;
            }
        }

        public System.Collections.Generic.IEnumerable<ywnedf> pbcphz()
        {
            // Hands out the list object itself, not a copy, so it reflects later pbcphx and pbcphy
            // calls. After a later parse it goes stale, because parsing assigns a new list.
            return entries;
        }

        public void pbcphv(System.IO.Stream stream)
        {
            if (stream == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 63483), ywnjqh.llstbb(1155)));
            }

            // Disposing the StreamReader also closes the caller's stream.
            using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
            {
                this.pbcphk(reader);
            }
        }

        public void pbcphk(System.IO.TextReader reader)
        {
            if (reader == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 59643), ywnjqh.llstbb(1156)));
            }

            string text = reader.ReadToEnd();
            ywnebv parser = new ywnebv(new ParserCallbacks(this));
            // The parser is given the current salt length before it reads the text.
            parser.pmvgeq = salt.Length;
            parser.vhfrug(text);
            // The parsed entries are copied into a fresh list, which discards any entries held
            // before.
            entries = new System.Collections.Generic.List<ywnedf>(parser.pmvger);
            if (key == null)
            {
                // A key already present wins over the one found in the text.
                key = parser.pmvgel;
            }

            // The parsed payload and signature are stored as they are, so pbcpib can check them
            // without re-signing.
            payload = parser.pmvgen;
            signature = parser.pmvgeo;
        }

        public void yniahe(string text)
        {
            // Same steps as pbcphk, but starting from a string, and the text is not null-checked
            // here.
            ywnebv parser = new ywnebv(new ParserCallbacks(this));
            parser.pmvgeq = salt.Length;
            parser.vhfrug(text);
            entries = new System.Collections.Generic.List<ywnedf>(parser.pmvger);
            if (key == null)
            {
                key = parser.pmvgel;
            }

            payload = parser.pmvgen;
            signature = parser.pmvgeo;
        }

        public void pbcphw(System.IO.Stream stream)
        {
            if (stream == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 61911), ywnjqh.llstbb(1157)));
            }

            // The writer is flushed but not disposed, so the caller's stream stays open.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(stream, System.Text.Encoding.UTF8);
            this.pbcphl(writer);
            writer.Flush();
        }

        public void pbcphl(System.IO.TextWriter writer)
        {
            if (writer == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 60200), ywnjqh.llstbb(1158)));
            }

            writer.Write(this.ToString());
        }

        public void pbcphm(int size)
        {
            // A size of zero passes the check and yields an empty salt.
            if (size < 0)
            {
                throw new System.ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 62604), ywnjqh.llstbb(1159)));
            }

            salt = ywnebz.ulbmui(size);
        }

        public void pbcphn(byte[] value)
        {
            if (value == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 63581), ywnjqh.llstbb(1051)));
            }

            // The caller's array is stored by reference, not copied.
            salt = value;
        }

        public void pbcphx(ywnedf entry)
        {
            if (entry == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 62246), ywnjqh.llstbb(1160)));
            }

            // Upsert: an entry that matches an existing one, by equality or by the same xqflic,
            // replaces it in place; otherwise it is appended at the end.
            int index = this.FindIndex(entry);
            if (index != -1)
            {
                entries[index] = entry;
            }
            else
            {
                entries.Add(entry);
            }

            // The old payload and signature no longer describe the list, so both are dropped and
            // the next sign or verify rebuilds them.
            this.ClearCache();
        }

        public bool pbcphy(ywnedf entry)
        {
            if (entry == null)
            {
                throw new System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 61085), ywnjqh.llstbb(1161)));
            }

            int index = this.FindIndex(entry);
            if (index == -1)
            {
                // When nothing matches, the list and the cached bytes are left untouched.
                return false;
            }

            entries.RemoveAt(index);
            this.ClearCache();
            return true;
        }

        public void pbcpia()
        {
            // GetKey runs before the try block, so a missing key surfaces as its own
            // InvalidOperationException and is not wrapped.
            ywneau signingKey = this.GetKey();
            byte[] data = this.GetPayload();
            try
            {
                signature = signingKey.yiwayz(data);
            }
            catch (System.Exception ex)
            {
                // Any failure in signing is rewrapped, keeping the original exception as the inner
                // one.
                throw new System.InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 60926), ywnjqh.llstbb(599)), ex);
            }
        }

        public bool pbcpib()
        {
            // Verification uses the payload as built from the current salt, key and entries, and
            // checks it against the stored signature.
            ywneau signingKey = this.GetKey();
            byte[] data = this.GetPayload();
            return signingKey.yiwaza(data, signature);
        }

        private ywneau GetKey()
        {
            if (key == null)
            {
                throw new System.InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl(string.Empty, 60453), ywnjqh.llstbb(1162)));
            }

            return key;
        }

        private void ClearCache()
        {
            payload = null;
            signature = null;
        }

        private int FindIndex(ywnedf entry)
        {
            if (entry == null)
            {
                return -1;
            }

            // Equality is tried first, using whatever Equals ywnedf defines.
            int index = entries.IndexOf(entry);
            if (index != -1)
            {
                return index;
            }

            // Without an xqflic there is nothing more to compare, so the result is -1.
            if (entry.xqflic == null)
            {
                return index;
            }

            // Fallback match by xqflic using ==. For example, a new entry whose xqflic equals that
            // of entries[2] returns 2, so pbcphx replaces entry 2 instead of adding a duplicate.
            for (int i = 0; i < entries.Count; i++)
            {
                if (entries[i].xqflic == entry.xqflic)
                {
                    return i;
                }
            }

            return index;
        }

        private byte[] GetPayload()
        {
            // Built only once per cache lifetime, from salt, key and entries; the signature is not
            // an input here.
            if (payload == null)
            {
                ywnebw builder = new ywnebw() { dvatwt = salt, dvatwu = this.ufnhyc };
                builder.twygxj(entries);
                payload = builder.dvatwq;
            }

            return payload;
        }

        private byte[] BuildSignedData()
        {
            // Unlike GetPayload, this rebuilds every time and also passes the current signature.
            // It refreshes the payload cache and returns the builder's combined output from
            // dvatwr.
            ywnebw builder = new ywnebw() { dvatwt = salt, dvatws = signature, dvatwu = this.ufnhyc };
            builder.twygxj(entries);
            payload = builder.dvatwq;
            return builder.dvatwr;
        }
    }
}
