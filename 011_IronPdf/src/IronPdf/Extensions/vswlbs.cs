/*
 * Keeps an editable list of entries together with a salt, a signer and a signature, and turns them
 * into encoded text or reads them back. Output goes through BuildDocument, where a vswlbu builder
 * combines the salt, signature, signer and entries into the payload and the full document bytes,
 * which vswlcs or vswldl then encodes. Reading hands the text to a vswlbt parser whose
 * RequestForwarder raises this object's two events, so subscribers can supply entries and signers
 * by name while parsing runs. Signing and verifying both work on the cached payload, which adding
 * or removing an entry clears along with the signature.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    sealed class vswlbs : vswlam, vswlad, vswlae, vswlai
    {

        private List<vswldd> entries;

        private vswlas signer;

        private vswlbp format;

        /// <summary>
        /// Passed to every builder; its Length is handed to the parser as kixsxc before each read.
        /// </summary>
        private byte[] salt;

        /// <summary>
        /// Set by signing or by reading; an entry change sets it back to null until upyuoa runs
        /// again.
        /// </summary>
        private byte[] signature;

        /// <summary>
        /// Bytes the signer signs and checks; null means not built yet, and GetPayload rebuilds it
        /// on demand.
        /// </summary>
        private byte[] payload;

        private EventHandler<vswkxk> entryRequested;

        private EventHandler<vswkxl> signerRequested;

        public vswlbp gvtsli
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

        public event EventHandler<vswkxk> ugjmmk
        {
            add
            {
                // Lock-free add: read the current delegate, combine it with the new one, and swap
                // it in only if no other thread replaced the field meanwhile; otherwise the loop
                // retries with the newer value.
                EventHandler<vswkxk> original, current;
                current = entryRequested;
                do
                {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<vswkxk>>(ref entryRequested, (EventHandler<vswkxk>)Delegate.Combine((Delegate)original, (Delegate)value), original);
                }
                while ((object)original != (object)current);
            }
            remove
            {
                // Same retry loop as add, but using Delegate.Remove; removing a handler that is
                // not subscribed leaves the delegate as it was.
                EventHandler<vswkxk> original, current;
                current = entryRequested;
                do
                {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<vswkxk>>(ref entryRequested, (EventHandler<vswkxk>)Delegate.Remove((Delegate)original, (Delegate)value), original);
                }
                while ((object)original != (object)current);
            }
        }

        public event EventHandler<vswkxl> usilps
        {
            add
            {
                EventHandler<vswkxl> original, current;
                current = signerRequested;
                do
                {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<vswkxl>>(ref signerRequested, (EventHandler<vswkxl>)Delegate.Combine((Delegate)original, (Delegate)value), original);
                }
                while ((object)original != (object)current);
            }
            remove
            {
                EventHandler<vswkxl> original, current;
                current = signerRequested;
                do
                {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<vswkxl>>(ref signerRequested, (EventHandler<vswkxl>)Delegate.Remove((Delegate)original, (Delegate)value), original);
                }
                while ((object)original != (object)current);
            }
        }

        public vswlbs()
        {
            // Without a signer, signing and verifying throw until vfwbaq is set or a read supplies
            // one.
            Initialize(null);
        }

        public vswlbs(vswlas asc)
        {
            if (asc == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58140), vswqqf.ymnhmm(1100)));
            Initialize(asc);
        }

        /// <summary>
        /// Shared by both constructors; the salt gets a fresh value from vswlbx.ivvmvq sized by
        /// vswldh.yjdqjk, and the format starts at its default value.
        /// </summary>
        private void Initialize(vswlas initialSigner)
        {
            entries = new List<vswldd>();
            salt = vswlbx.ivvmvq(vswldh.yjdqjk);
            signer = initialSigner;
            format = default(vswlbp);
        }

        public string nuofxv(string aybl)
        {
            return icqeek(aybl);
        }

        private void OnEntryRequested(vswkxk e)
        {
            // Copying to a local stops a handler removed on another thread from turning the field
            // null between the check and the call.
            var handler = entryRequested;
            if (handler != null)
                handler(this, e);
        }

        internal void icqeeh(vswkxk asf)
        {
            OnEntryRequested(asf);
        }

        private void OnSignerRequested(vswkxl e)
        {
            var handler = signerRequested;
            if (handler != null)
                handler(this, e);
        }

        internal void icqeej(vswkxl ash)
        {
            OnSignerRequested(ash);
        }

        public string icqeek(string asi)
        {
            if (asi == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58579), vswqqf.ymnhmm(459)));
            // An empty name falls back to ToString and so to the gvtsli format. Matching ignores
            // case, so any casing of either name picks the same encoder, and any other name throws
            // ArgumentException.
            if (asi == string.Empty) return ToString();
            vswlct encoder = null;
            string formatName = asi.ToLowerInvariant();
            if (formatName == vswlnh.clrklj(vswqqi.ymnhmw("", 63666), vswqqf.ymnhmm(1153)))
                encoder = new vswldl();
            else if (formatName == vswlnh.clrklj(vswqqi.ymnhmw("", 63064), vswqqf.ymnhmm(1154)))
                encoder = new vswlcs();
            if (encoder == null)
                throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 60961), vswqqf.ymnhmm(1155)));
            // Building here also refreshes the cached payload.
            byte[] document = BuildDocument();
            return encoder.rvhvbr(document);
        }

        public override string ToString()
        {
            byte[] document = BuildDocument();
            // vswlcs is used only when gvtsli equals vswlbp.pgifwv; every other format value goes
            // to vswldl.
            if (gvtsli == vswlbp.pgifwv)
                return new vswlcs().rvhvbr(document);
            else
                return new vswldl().rvhvbr(document);
        }

        public vswlas vfwbaq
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

        public IEnumerable<vswldd> upyunz()
        {
            // Returns the list object itself; a later read puts a new list in the field, so a
            // result taken earlier stops tracking this object.
            return entries;
        }

        public void upyunv(Stream aybr)
        {
            if (aybr == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62977), vswqqf.ymnhmm(1156)));
            // Disposing the reader also closes the caller's stream.
            using (var reader = new StreamReader(aybr))
                icqeel(reader);
        }

        public void icqeel(TextReader asj)
        {
            if (asj == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62580), vswqqf.ymnhmm(1157)));
            var text = asj.ReadToEnd();
            // The forwarder routes the parser's lookups for entries and signers to this object's
            // events.
            var parser = new vswlbt(new RequestForwarder(this));
            parser.kixsxc = salt.Length;
            // The entry list is replaced before parsing with a new list built from parser.kixsxd.
            entries = new List<vswldd>(parser.kixsxd);
            parser.tphvib(text);
            // A signer that is already set wins over one the parser produced.
            if (signer == null)
                signer = parser.kixswx;
            // Payload and signature come straight from the parsed text, so upyuob checks the
            // signature against the bytes as read, not against rebuilt ones.
            payload = parser.kixswz;
            signature = parser.kixsxa;
        }

        public void nuofxw(string aybo)
        {
            // Same steps as icqeel, but working on a string instead of a reader.
            var parser = new vswlbt(new RequestForwarder(this));
            parser.kixsxc = salt.Length;
            entries = new List<vswldd>(parser.kixsxd);
            parser.tphvib(aybo);
            if (signer == null)
                signer = parser.kixswx;
            payload = parser.kixswz;
            signature = parser.kixsxa;
        }

        public void upyunw(Stream aybu)
        {
            if (aybu == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58363), vswqqf.ymnhmm(1158)));
            // The writer is flushed but not disposed, so the caller's stream stays open; without
            // Flush, buffered text could stay in the writer.
            var writer = new StreamWriter(aybu, Encoding.UTF8);
            icqeem(writer);
            writer.Flush();
        }

        public void icqeem(TextWriter ask)
        {
            if (ask == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 59566), vswqqf.ymnhmm(1159)));
            ask.Write(ToString());
        }

        public void icqeen(int asl)
        {
            // Zero is accepted and gives a salt from vswlbx.ivvmvq(0); -1 throws.
            if (asl < 0)
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 63430), vswqqf.ymnhmm(1160)));
            // This setter, like icqeeo, replaces only the salt and leaves any cached payload and
            // signature as they are.
            salt = vswlbx.ivvmvq(asl);
        }

        public void icqeeo(byte[] asm)
        {
            if (asm == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58010), vswqqf.ymnhmm(1052)));
            // The array is stored as given, so later changes the caller makes to it show up in the
            // next build.
            salt = asm;
        }

        public void upyunx(vswldd aybx)
        {
            if (aybx == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58447), vswqqf.ymnhmm(1161)));
            // An existing entry with the same identity or key is replaced in place and keeps its
            // position; otherwise the entry is appended. Either way the old signature and payload
            // are dropped.
            var index = IndexOfEntry(aybx);
            if (index != -1)
                entries[index] = aybx;
            else
                entries.Add(aybx);
            ResetSignature();
        }

        public Boolean upyuny(vswldd ayca)
        {
            if (ayca == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61486), vswqqf.ymnhmm(1162)));
            var index = IndexOfEntry(ayca);
            // Nothing is cleared when no match is found, so a failed removal keeps the current
            // signature.
            if (index != -1)
            {
                ResetSignature();
                entries.RemoveAt(index);
                return true;
            }
            return false;
        }

        public void upyuoa()
        {
            var currentSigner = GetSigner();
            byte[] data = GetPayload();
            try
            {
                // Signs the payload, building it first if there is no cached copy; any signer
                // failure is rethrown as InvalidOperationException with the original as its inner
                // exception.
                signature = currentSigner.sjmbqx(data);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 59941), vswqqf.ymnhmm(600)), ex);
            }
        }

        public Boolean upyuob()
        {
            var currentSigner = GetSigner();
            byte[] data = GetPayload();
            // Passes whatever signature is held, including one from a read, to the signer's check;
            // a missing signer throws InvalidOperationException before that.
            return currentSigner.sjmbqy(data, signature);
        }

        private vswlas GetSigner()
        {
            if (signer == null)
                throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 57359), vswqqf.ymnhmm(1163)));
            return signer;
        }

        private void ResetSignature()
        {
            payload = null;
            signature = null;
        }

        private int IndexOfEntry(vswldd entry)
        {
            if (entry == null)
                return -1;
            // The first pass uses List.IndexOf, so Equals; the second pass matches on ydukgy with
            // ==. Example: with entries A (key k1) and B (key k2), a new entry C with key k2 that
            // does not Equal B misses the first pass and gets 1 from the second.
            var position = entries.IndexOf(entry);
            if (position != -1)
                return position;
            var key = entry.ydukgy;
            // A null key skips the second pass, so such an entry is found only through Equals.
            if (key != null)
            {
                int found = -1;
                for (int i = 0; i < entries.Count; i++)
                {
                    if (entries[i].ydukgy == entry.ydukgy)
                    {
                        found = i;
                        break;
                    }
                }
                if (found > -1)
                    return found;
            }
            return -1;
        }

        private byte[] GetPayload()
        {
            // Unlike BuildDocument, this build gets no signature, so the signed bytes never
            // contain the signature itself.
            if (payload == null)
            {
                var builder = new vswlbu(){eykcye = salt, eykcyf = vfwbaq};
                builder.wqqolg(entries);
                payload = builder.eykcyb;
            }
            return payload;
        }

        private byte[] BuildDocument()
        {
            // Each call rebuilds from scratch and overwrites the cached payload with eykcyb;
            // eykcyc is returned as the document.
            var builder = new vswlbu(){eykcye = salt, eykcyd = signature, eykcyf = vfwbaq};
            builder.wqqolg(entries);
            payload = builder.eykcyb;
            return builder.eykcyc;
        }

        /// <summary>
        /// Handed to each vswlbt parser so its lookups reach the owning object's events.
        /// </summary>
        private sealed class RequestForwarder : vswlbb, vswlcj, vswlaq, vswlap, vswlao
        {

            private vswlbs owner;

            public RequestForwarder(vswlbs owner)
            {
                if (owner == null)
                    throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58960), vswqqf.ymnhmm(1164)));
                this.owner = owner;
            }

            public vswleh wsrvbd(string ayaz, string ayba)
            {
                // The second argument is ignored, and the call goes to the one-argument overload.
                return wsrvbd(ayaz);
            }

            public override vswleh lmyknk(string ayck)
            {
                // Each lookup raises the entry event with a fresh request and returns whatever
                // yeqwdn the handlers left on it.
                var request = new vswkxk(ayck);
                owner.icqeeh(request);
                return request.yeqwdn;
            }

            public override vswlas pkuvmp(string aycp)
            {
                // Same pattern for signers, returning bfmton from the request.
                var request = new vswkxl(aycp);
                owner.icqeej(request);
                return request.bfmton;
            }
        }
    }
}
