using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a set of signed entries together with a signing provider, and imports or exports them as text.
    /// </summary>
    internal sealed class wxevmv : wxevjr, wxevjk, wxevjl, wxevjz
    {
        /// <summary>
        /// Gets or sets the output format used by <see cref="ToString"/>.
        /// </summary>
        /// <value>The output format.</value>
        public wxevmr qlpdoh { get { return _format; } set { _format = value; } }
        private List<wxevou> _entries;
        private wxevke _provider;
        private wxevmr _format;
        private byte[] _salt;
        private byte[] _signature;
        private byte[] _hash;

        /// <summary>
        /// Raised when the decoder requests a value for a name.
        /// </summary>
        public event EventHandler<wxeviq> ssknur;

        /// <summary>
        /// Raised when the decoder requests a signing provider for a name.
        /// </summary>
        public event EventHandler<wxevir> ssknus;

        /// <summary>
        /// Initialize an instance without a provider.
        /// </summary>
        public wxevmv()
        {
            Initialize(null);
        }

        /// <summary>
        /// Initialize an instance with a specific provider.
        /// </summary>
        /// <param name="key">Signing provider.</param>
        public wxevmv(wxevke key)
        {
            if (key == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58993), wxfbbf.ohecwr(860))); }

            Initialize(key);
        }

        /// <summary>
        /// Constructor logic.
        /// </summary>
        /// <param name="key">Signing provider.</param>
        private void Initialize(wxevke key)
        {
            //Initialize
            _entries = new List<wxevou>();
            _format = wxevmr.hhagiv;
            _salt = wxevno.oipcax(wxevmu.haijny);
            _provider = key;
        }

        /// <summary>
        /// Exports the data in the requested format.
        /// </summary>
        /// <returns>Formatted text.</returns>
        public string ebtmbo(string format)
        {
            return aiojec(format);
        }

        /// <summary>
        /// Fires the value request event.
        /// </summary>
        /// <param name="args">Event arguments.</param>
        private void OnValueRequested(wxeviq args)
        {
            var ev = ssknur;
            if (ev != null)
            {
                ev(this, args);
            }
        }

        /// <summary>
        /// Raises the value request event.
        /// </summary>
        /// <param name="args"></param>
        internal void aiojdz(wxeviq args) => OnValueRequested(args);

        /// <summary>
        /// Fires the provider request event.
        /// </summary>
        /// <param name="args">Event arguments.</param>
        private void OnProviderRequested(wxevir args)
        {
            var ev = ssknus;
            if (ev != null)
            {
                ev(this, args);
            }
        }

        /// <summary>
        /// Raises the provider request event.
        /// </summary>
        /// <param name="args"></param>
        internal void aiojeb(wxevir args) => OnProviderRequested(args);

        /// <summary>
        /// Exports the data in the requested format; an empty format uses the default output.
        /// </summary>
        /// <returns>Formatted text.</returns>
        public string aiojec(string format)
        {
            if (format == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57729), wxfbbf.ohecwr(861))); }
            if (format == string.Empty)
            {
                return ToString();
            }

            wxevok o = null;
            var name = format.ToLowerInvariant();
            if (name == wxevyi.bawrqv(wxfbbi.ohecxb("", 58898), wxfbbf.ohecwr(862)))
            {
                o = new wxevoi();
            }
            else if (name == wxevyi.bawrqv(wxfbbi.ohecxb("", 59750), wxfbbf.ohecwr(863)))
            {
                o = new wxevoh();
            }
            else
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57476), wxfbbf.ohecwr(864)));
            }

            var byt = Serialize();
            return o.yglulu(byt);
        }

        /// <summary>
        /// Gets the serialized data in the format selected by <see cref="qlpdoh"/>.
        /// </summary>
        /// <returns>Formatted text.</returns>
        public override string ToString()
        {
            var byt = Serialize();
            if (qlpdoh == wxevmr.hhagiw)
            {
                return new wxevoh().yglulu(byt);
            }

            return new wxevoi().yglulu(byt);
        }

        /// <summary>
        /// Gets or sets the signing provider.
        /// </summary>
        public wxevke qlpdoi { get { return _provider; } set { _provider = value; } }

        /// <summary>
        /// Gets all entries.
        /// </summary>
        /// <returns>Enumerable structure (internal data).</returns>
        public IEnumerable<wxevou> fcuihq()
        {
            return _entries;
        }

        /// <summary>
        /// Import data from a stream.
        /// </summary>
        /// <param name="stream">Encoded data.</param>
        public void fcuihm(Stream stream)
        {
            if (stream == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58729), wxfbbf.ohecwr(865))); }

            using (var reader = new StreamReader(stream))
            {
                // decode all internal data.
                aiojed(reader);
            }
        }

        /// <summary>
        /// Import data from a text reader.
        /// </summary>
        /// <param name="reader">Text to decode.</param>
        public void aiojed(TextReader reader)
        {
            if (reader == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61875), wxfbbf.ohecwr(866))); }

            var text = reader.ReadToEnd();

            var decoder = new wxevmy(new EventBridge(this));
            decoder.hqwkrc = _salt.Length;
            decoder.vgnphi(text);

            _entries = new List<wxevou>(decoder.hqwkrd);
            if (_provider == null)
                _provider = decoder.hqwkqx;
            _hash = decoder.hqwkqz;
            _signature = decoder.hqwkra;
        }


        public void ebtmbp(string text)
        {
            var decoder = new wxevmy(new EventBridge(this));
            decoder.hqwkrc = _salt.Length;
            decoder.vgnphi(text);

            _entries = new List<wxevou>(decoder.hqwkrd);
            if (_provider == null)
                _provider = decoder.hqwkqx;
            _hash = decoder.hqwkqz;
            _signature = decoder.hqwkra;
        }


        /// <summary>
        /// Export the default output as UTF-8 text to a stream. The stream stays open.
        /// </summary>
        /// <param name="stream">Target stream.</param>
        public void fcuihn(Stream stream)
        {
            if (stream == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62771), wxfbbf.ohecwr(867))); }

            var sw = new StreamWriter(stream, Encoding.UTF8);
            aiojee(sw);
            sw.Flush();
        }

        /// <summary>
        /// Export the default output to a text writer.
        /// </summary>
        /// <param name="writer">Target writer.</param>
        public void aiojee(TextWriter writer)
        {
            if (writer == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59336), wxfbbf.ohecwr(868))); }

            writer.Write(ToString());
        }

        /// <summary>
        /// Replaces the salt with a new one of the given length.
        /// </summary>
        /// <param name="length">Length in bytes.</param>
        public void aiojef(int length)
        {
            if (length < 0) { throw new ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62329), wxfbbf.ohecwr(869))); }

            _salt = wxevno.oipcax(length);
        }

        /// <summary>
        /// Sets the salt.
        /// </summary>
        /// <param name="salt"></param>
        public void aiojeg(byte[] salt)
        {
            if (salt == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61398), wxfbbf.ohecwr(870))); }

            _salt = salt;
        }


        /// <summary>
        /// Adds an entry, or replaces the entry with the same name.
        /// </summary>
        /// <param name="entry">Entry.</param>
        public void fcuiho(wxevou entry)
        {
            if (entry == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60607), wxfbbf.ohecwr(871))); }

            var o = IndexOf(entry);
            if (o != -1)
            {
                // when replacing an item, don't alter the index
                _entries[o] = entry;
            }
            else
            {
                _entries.Add(entry);
            }

            // internal state has been updated, so dump and regenerate
            // any cached data on next attempted verify or export
            ClearCache();
        }

        /// <summary>
        /// Removes an entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>True if item removed; otherwise a value of false.</returns>
        public bool fcuihp(wxevou entry)
        {
            if (entry == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60626), wxfbbf.ohecwr(872))); }

            var ix = IndexOf(entry);
            if (ix == -1)
            {
                return false;
            }

            _entries.RemoveAt(ix);

            // internal state has been updated, so dump and regenerate
            // and cached data on next attempted verify or export
            ClearCache();
            return true;
        }

        /// <summary>
        /// Signs the hash of all entries with the provider.
        /// </summary>
        public void fcuihr()
        {
            var crypto = GetProvider();
            var byt = GetHash();
            try
            {
                _signature = crypto.pvgbga(byt);
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62890), wxfbbf.ohecwr(873)), e);
            }
        }

        /// <summary>
        /// Verifies the stored signature against the hash of all entries.
        /// </summary>
        /// <returns><c>true</c> if this instance verify; otherwise, <c>false</c>.</returns>
        public bool fcuihs()
        {
            var crypto = GetProvider();
            var byt = GetHash();
            return crypto.pvgbgb(byt, _signature);
        }

        /// <summary>
        /// Gets the provider, or throws when none is set.
        /// </summary>
        /// <returns>The provider.</returns>
        private wxevke GetProvider()
        {
            if (_provider == null)
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62390), wxfbbf.ohecwr(874)));

            return _provider;
        }

        /// <summary>
        /// Dumps any cached computational result.
        /// </summary>
        private void ClearCache()
        {
            _hash = null;
            _signature = null;
        }

        /// <summary>
        /// Finds an entry and returns its index.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>The index, if the entry is located -or- a value of -1 if not.</returns>
        private int IndexOf(wxevou entry)
        {
            if (entry == null) { return -1; }

            var original = _entries.IndexOf(entry);
            if (original != -1)
            {
                // the item was directly located so our part is rather simple
                return original;
            }

            if (entry.vbrsrf == null) { return -1; }

            for (var index = 0; index < _entries.Count; ++index)
            {
                // compare by name
                if (_entries[index].vbrsrf == entry.vbrsrf) { return index; }
            }

            // not found
            return -1;
        }

        /// <summary>
        /// Gets the hash of all entries, cached until the entries change.
        /// </summary>
        /// <returns>The hash.</returns>
        private byte[] GetHash()
        {
            if (_hash != null)
                return _hash;
            
            var hash = new wxevmz
            {
                nrrpqw = _salt,
                nrrpqx = qlpdoi
            };
            hash.xmcyxu(_entries);

            _hash = hash.nrrpqt;
            return _hash;
        }

        /// <summary>
        /// Serializes all entries with the signature.
        /// </summary>
        /// <returns>The serialized data.</returns>
        private byte[] Serialize()
        {
            var hash = new wxevmz
            {
                nrrpqw = _salt,
                nrrpqv = _signature,
                nrrpqx = qlpdoi
            };
            hash.xmcyxu(_entries);

            // remember result for next use
            _hash = hash.nrrpqt;
            return hash.nrrpqu;
        }

        /// <summary>
        /// Forwards the decoder's requests to the owner's events.
        /// </summary>
        private sealed class EventBridge : wxevmk, wxevny, wxevkc, wxevkb, wxevka
        {
            private wxevmv _owner;

            public EventBridge(wxevmv owner)
            {
                if (owner == null) { throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60878), wxfbbf.ohecwr(875))); }

                _owner = owner;
            }
            public wxevmj yxkooi(string name, string unused) => yxkooi(name);
            /// <summary>
            /// Raises the owner's value request event.
            /// </summary>
            /// <param name="name">Requested name.</param>
            public override wxevmj yxkooj(string name)
            {
                var e = new wxeviq(name);
                _owner.aiojdz(e);

                return e.bpcjly;
            }

            public override wxevke yxkook(string name)
            {
                var e = new wxevir(name);
                _owner.aiojeb(e);

                return e.qbxmsa;
            }
        }

    }
}
