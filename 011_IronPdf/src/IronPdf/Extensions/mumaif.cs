/*
 * Holds a list of items, a key, an optional signer and a format choice, turns them into bytes and
 * text through a mumaij writer, and rebuilds them from text through a mumaii parser. Loading
 * replaces the items, takes the parser's data and signature, and adopts the parser's signer only
 * when none is set. Signing and verifying both work over the bytes from GetSignedData, which are
 * cached until an item add or remove clears them together with the signature. While parsing, the
 * parser calls back through ParserCallbacks, which raise the two events so handlers can supply
 * values and signers by name.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumaif : mumafb, mumaeu, mumaev, mumafj
    {
        /// <summary>
        /// Replaced by a new list on every load, so items held before a load are dropped.
        /// </summary>
        private List<mumake> items;

        private mumafo signer;

        private mumaib format;

        /// <summary>
        /// Its length is handed to the parser as dfpfea before each parse, and it is passed to
        /// every mumaij writer.
        /// </summary>
        private byte[] key;

        /// <summary>
        /// Cleared with data by InvalidateCache, so after an item change hvebha checks against null
        /// until hvebgz runs again.
        /// </summary>
        private byte[] signature;

        /// <summary>
        /// Cached bytes that signing covers; null means they must be rebuilt by GetSignedData.
        /// </summary>
        private byte[] data;

        public mumaib wthxhx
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

        public event EventHandler<mumaea> ygbkdl;

        public event EventHandler<mumaeb> ygbkdm;

        public mumaif()
        {
            // Leaves the signer null, so hvebgz and hvebha throw until wthxhy is set or a load
            // supplies a signer.
            Initialize(null);
        }

        public mumaif(mumafo signer)
        {
            if (signer == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_2936", 58961), mumfwq.eyypbk(853)));
            }
            Initialize(signer);
        }

        private void Initialize(mumafo initialSigner)
        {
            items = new List<mumake>();

            signer = initialSigner;

            format = default(mumaib);

            // Default key until hakyzd or hakyze replaces it.
            key = mumaiy.asqraj(mumaie.mhdeuz);
        }

        public string kkkecg(string encoding)
        {
            return hakyza(encoding);
        }

        private void OnValueRequested(mumaea args)
        {
            // Copying the delegate to a local keeps a handler removed on another thread from
            // turning the null check into a null call.
            EventHandler<mumaea> handler = ygbkdl;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal void RaiseValueRequested(mumaea args)
        {
            OnValueRequested(args);
        }

        private void OnSignerRequested(mumaeb args)
        {
            EventHandler<mumaeb> handler = ygbkdm;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal void RaiseSignerRequested(mumaeb args)
        {
            OnSignerRequested(args);
        }

        /// <summary>
        /// An empty name falls back to ToString's format choice; otherwise the name is lowercased,
        /// so matching ignores case, and it must equal one of two names or an ArgumentException is
        /// thrown.
        /// </summary>
        public string hakyza(string encoding)
        {
            if (encoding == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_2465", 62088), mumfwq.eyypbk(854)));
            }
            if (encoding == string.Empty)
            {
                return ToString();
            }
            mumaju encoder = null;
            string lowered = encoding.ToLowerInvariant();
            if (lowered == mumats.wuqmqs(mumfwt.eyypbu("temporarily_3814", 57838), mumfwq.eyypbk(855)))
            {
                encoder = new mumajs();
            }
            else if (lowered == mumats.wuqmqs(mumfwt.eyypbu("temporarily_3025", 58853), mumfwq.eyypbk(856)))
            {
                encoder = new mumajr();
            }
            else
            {
                throw new ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_3888", 59804), mumfwq.eyypbk(857)));
            }

            // GetBytes also refreshes the data cache as a side effect.
            byte[] bytes = GetBytes();

            return encoder.woqiyl(bytes);
        }

        public override string ToString()
        {
            byte[] bytes = GetBytes();
            // Only Alternate selects mumajr; the default and every other value use mumajs.
            if (wthxhx == mumaib.Alternate)
            {
                return new mumajr().woqiyl(bytes);
            }
            return new mumajs().woqiyl(bytes);
        }

        public mumafo wthxhy
        {
            get
            {
                return signer;
            }
            set
            {
                signer = value;
            }
        }

        public IEnumerable<mumake> hvebgy()
        {
            return items;
        }

        public void hvebgu(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_2924", 58795), mumfwq.eyypbk(858)));
            }

            // Disposing the reader in the finally block also closes the caller's stream.
            StreamReader reader = new StreamReader(stream);
            try
            {
                hakyzb(reader);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
            }
        }

        public void hakyzb(TextReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_3722", 60048), mumfwq.eyypbk(859)));
            }

            string text = reader.ReadToEnd();

            mumaii parser = new mumaii((mumafm)new ParserCallbacks(this));
            // The parser is told the key length before it parses.
            parser.dfpfea = key.Length;

            parser.uovkgb(text);

            // Copies the parser's items into a fresh list rather than sharing the parser's
            // collection.
            items = new List<mumake>(parser.dfpfeb);

            // A signer already set on this instance wins over one found by the parser.
            if (signer == null)
            {
                signer = parser.dfpfdv;
            }

            // Taking data and signature from the parser lets hvebha check loaded content without
            // rebuilding the bytes.
            data = parser.dfpfdx;
            signature = parser.dfpfdy;
        }

        /// <summary>
        /// Same steps as hakyzb, but on a string already in hand and with no null check on the
        /// text.
        /// </summary>
        public void kkkech(string text)
        {
            mumaii parser = new mumaii((mumafm)new ParserCallbacks(this));
            parser.dfpfea = key.Length;

            parser.uovkgb(text);

            items = new List<mumake>(parser.dfpfeb);

            if (signer == null)
            {
                signer = parser.dfpfdv;
            }

            data = parser.dfpfdx;
            signature = parser.dfpfdy;
        }

        public void hvebgv(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_2441", 58768), mumfwq.eyypbk(860)));
            }
            // The writer is flushed but not disposed, so the caller's stream stays open; without
            // Flush buffered text could be lost.
            StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
            hakyzc(writer);
            writer.Flush();
        }

        public void hakyzc(TextWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_984", 59168), mumfwq.eyypbk(861)));
            }
            writer.Write(ToString());
        }

        /// <summary>
        /// Replaces the key with a fresh one of the given length; zero is accepted, negatives
        /// throw.
        /// </summary>
        public void hakyzd(int length)
        {
            if (length < 0)
            {
                throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_3860", 63385), mumfwq.eyypbk(862)));
            }

            key = mumaiy.asqraj(length);
        }

        public void hakyze(byte[] value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_2360", 60762), mumfwq.eyypbk(863)));
            }
            // Keeps the caller's array itself, so later changes to that array change the key.
            key = value;
        }

        /// <summary>
        /// Adds the item, or replaces an existing one that matches by equality or by vnmrdl, then
        /// clears data and signature.
        /// </summary>
        public void hvebgw(mumake item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60916), mumfwq.eyypbk(864)));
            }

            int index = IndexOfItem(item);

            if (index != -1)
            {
                items[index] = item;
            }
            else
            {
                items.Add(item);
            }
            InvalidateCache();
        }

        /// <summary>
        /// Returns false and leaves the cache untouched when nothing matches.
        /// </summary>
        public bool hvebgx(mumake item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58107), mumfwq.eyypbk(865)));
            }

            int index = IndexOfItem(item);

            if (index == -1)
            {
                return false;
            }
            items.RemoveAt(index);

            InvalidateCache();
            return true;
        }

        public void hvebgz()
        {
            mumafo currentSigner = GetSigner();
            byte[] signedData = GetSignedData();

            try
            {
                // Any failure from the signer is rethrown as InvalidOperationException with the
                // original as inner exception.
                signature = currentSigner.xrfpfw(signedData);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_3020", 58569), mumfwq.eyypbk(866)), ex);
            }
        }

        public bool hvebha()
        {
            mumafo currentSigner = GetSigner();
            byte[] signedData = GetSignedData();
            // The stored signature may be null after an item change, and is passed on as it is.
            return currentSigner.xrfpfx(signedData, signature);
        }

        private mumafo GetSigner()
        {
            if (signer == null)
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("temporarily_1217", 59721), mumfwq.eyypbk(867)));
            }

            return signer;
        }

        private void InvalidateCache()
        {
            data = null;

            signature = null;
        }

        /// <summary>
        /// Matches by Equals through List.IndexOf first, then by the same vnmrdl using ==. For
        /// example, with items [A], where A has a given vnmrdl, a distinct B with that vnmrdl
        /// yields 0, so hvebgw replaces A. An item whose vnmrdl is null matches only by equality.
        /// </summary>
        private int IndexOfItem(mumake item)
        {
            if (item == null)
            {
                return -1;
            }

            int index = items.IndexOf(item);

            if (index != -1)
            {
                return index;
            }

            if (item.vnmrdl == null)
            {
                return index;
            }

            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].vnmrdl == item.vnmrdl)
                {
                    return i;
                }
            }

            return -1;
        }

        private byte[] GetSignedData()
        {
            // Built without the signature, since these bytes are what gets signed, and reused
            // until InvalidateCache clears them.
            if (data == null)
            {
                mumaij writer = new mumaij
                {
                    kugqjl = key,
                    kugqjm = wthxhy
                };
                writer.umhujp(items);
                data = writer.kugqji;
            }

            return data;
        }

        private byte[] GetBytes()
        {
            // Unlike GetSignedData this writer includes the signature and is rebuilt on every
            // call; it stores kugqji as data and returns kugqjj.
            mumaij writer = new mumaij
            {
                kugqjl = key,
                kugqjk = signature,
                kugqjm = wthxhy
            };
            writer.umhujp(items);
            data = writer.kugqji;
            return writer.kugqjj;
        }

        /// <summary>
        /// Routes the parser's name lookups to the owner's events; the result is whatever a handler
        /// left in the event arguments.
        /// </summary>
        private sealed class ParserCallbacks : mumahu, mumaji, mumafm, mumafl, mumafk
        {
            private mumaif owner;

            public ParserCallbacks(mumaif owner)
            {
                if (owner == null)
                {
                    throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57371), mumfwq.eyypbk(868)));
                }
                this.owner = owner;
            }

            public mumaht vmcrti(string name, string scope)
            {
                // The scope is discarded; the lookup uses the name only.
                return vmcrti(name);
            }

            public override mumaht tbwodv(string name)
            {
                mumaea args = new mumaea(name);
                owner.RaiseValueRequested(args);
                // With no handler attached, this returns whatever mumaea holds after construction.
                return args.nmcsqd;
            }

            public override mumafo tbwodw(string name)
            {
                mumaeb args = new mumaeb(name);
                owner.RaiseSignerRequested(args);
                // A signer returned here is adopted by the load only when the owner has none.
                return args.opcglt;
            }
        }
    }
}
