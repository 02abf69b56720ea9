/*
 * Holds one document that is built from a source object, from nothing, from a file path or from a
 * stream, and creates its catalog, header, pages and helper objects lazily from the root object
 * kept in qfoapb. Saving goes through kocnku or kocnkp, which build a curbjx writer with the
 * optional security object from qfoaoz and hand it to WriteDocument. That method refreshes the
 * catalog through vdrthk and writes every entry of qfoaov.xhkdel while recording its offset. It
 * then writes the cross-reference data, "%%EOF" and the trailer with its Size entry. Dispose sets
 * qfoapa to qfoaky and disposes the held stream once. The nested yvycqv type refers to a document
 * weakly and compares by the document's Guid text.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections.Generic;
    using System.IO;

    [System.Diagnostics.DebuggerDisplay("(Name={Name})")]
    internal sealed class curbhj : curbia, IDisposable {
        /// <summary>
        /// Shared by all instances: NextName reads it and stores the next value, so default names
        /// are numbered 0, 1, 2 in creation order.
        /// </summary>
        private static int instanceCounter;
        /// <summary>
        /// Each thread sees its own value, which starts as null on every thread until mmvcza
        /// creates it, so kocnki skips it on threads that never read mmvcza.
        /// </summary>
        [ThreadStatic]
        private static curbkg threadCache;
        private curbls catalog;
        private curbhf documentInfo;
        private curbqa options;
        private curbmb helperV;
        private curbmh helperW;
        private curbmj helperX;
        private yvycqv documentReference;
        private curbmp helperZ;
        private curbhk header;
        private curbmr helperI;
        private curbhl helperM;
        private curbif pages;
        private curbhm helperU;
        private object tag;

        /// <summary>
        /// Every constructor sets this from local DateTime.Now, and the three public constructors
        /// copy it into the header's gltbee.
        /// </summary>
        internal DateTime qfoaos;
        internal long qfoaot;
        internal curblx qfoaov;
        internal curbjq qfoaow;
        internal curbjm qfoaox;
        internal Stream qfoaoy;
        internal curbjh qfoaoz;
        internal curbgm qfoapa;
        internal curbng qfoapb;
        internal object qfoapc;
        internal int qfoapd;
        internal curbmx qfoape;
        private readonly bool flag;
        internal bool mmvcyr => this.flag;

        /// <summary>
        /// Fixed per instance; yvycqv uses its text form as its identity, so equality follows this
        /// Guid.
        /// </summary>
        private System.Guid id = Guid.NewGuid();
        private string name = NextName();
        internal string qfoaou = string.Empty;

        /// <summary>
        /// Unlike the public constructors, this one skips Initialize and never touches mmvczh, so
        /// qfoapb, helperW and helperZ stay null here while qfoaov is built directly.
        /// </summary>
        internal curbhj(curbjq source, bool flag) {
            qfoaos = DateTime.Now;
            this.flag = flag;
            this.qfoaov = new curblx(this);
            this.qfoaoz = new curbjh(this);
            this.qfoapa = curbgm.qfoakr;
            this.qfoaow = source;
        }

        /// <summary>
        /// Initialize must run before the header line, because mmvczh reads its header from the
        /// qfoapb that Initialize creates.
        /// </summary>
        public curbhj(bool flag) {
            qfoaos = DateTime.Now;
            this.qfoapd = curcik.emplcv(79);
            this.Initialize();
            this.qfoaoz = new curbjh(this);
            this.qfoapa = curbgm.qfoakr;
            this.flag = flag;
            this.mmvczh.gltbee = this.qfoaos;
        }

        /// <summary>
        /// FileMode.Open throws if the file does not exist; the opened stream is kept in qfoaoy and
        /// disposed by Dispose.
        /// </summary>
        public curbhj(string path, bool flag) {
            qfoaos = DateTime.Now;
            this.qfoaoz = new curbjh(this);
            this.qfoapd = curcik.emplcv(79);
            this.flag = flag;
            this.qfoaoy = new FileStream(path, FileMode.Open);
            this.Initialize();
            this.qfoapa = curbgm.qfoakr;
            this.mmvczh.gltbee = this.qfoaos;
        }

        /// <summary>
        /// The caller's stream is stored in qfoaoy, so disposing this document also disposes that
        /// stream.
        /// </summary>
        public curbhj(Stream stream, bool flag) {
            qfoaos = DateTime.Now;
            this.qfoapa = curbgm.qfoakr;
            this.flag = flag;
            this.Initialize();
            this.qfoaoy = stream;
            this.qfoaoz = new curbjh(this);
            this.mmvczh.gltbee = this.qfoaos;
        }

        /// <summary>
        /// The state check makes a second call a no-op for the stream, and qfoapa ends as qfoaky
        /// whether or not anything was disposed.
        /// </summary>
        private void Dispose(bool disposing) {
            if (this.qfoapa != curbgm.qfoaky) {
                if (disposing) {
                    if (this.qfoaoy != null) {
                        this.qfoaoy.Dispose();
                    }
                }
            }
            this.qfoapa = curbgm.qfoaky;
        }

        /// <summary>
        /// Writes the whole document through the writer: trailer preparation, catalog refresh,
        /// every entry with its offset, the cross-reference data, "%%EOF", the trailer and a final
        /// call that receives the cross-reference offset.
        /// </summary>
        private void WriteDocument(curbjx writer) {
            curbmx[] streams;
            int count;
            int xrefOffset;
            int index;
            // Nothing can be written without pages; the message depends on whether the document
            // holds a stream.
            if (this.mmvczr == null || this.mmvczr.eohvuk == 0) {
                if (this.qfoaoy == null) {
                    throw new InvalidOperationException(curbfh.neokih);
                } else {
                    throw new InvalidOperationException(curbfh.neokig);
                }
            }
            try {
                string firstKey = null;
                string secondKey = null;
                // The two keys are taken from the current security object before the trailer entry
                // under curbif.qfoanm is replaced, so they can be restored on the new one below.
                if (this.qfoapb.rwctds[curbif.qfoanm] is curbmx) {
                    firstKey = this.mmvczs.qfoaqv;
                    secondKey = this.mmvczs.qfoaqw;
                }
                // A curblw root is rewrapped as a curbng that carries the current security object
                // before jnuonx runs on it.
                if (this.qfoapb is curblw) {
                    this.qfoapb = new curbng((curblw) (object) this.qfoapb, this.qfoaoz.xdxktv);
                }
                this.qfoapb.jnuonx();
                // When xdxktw is nonzero, the security object's gewjia is created through qfoaov
                // if missing and placed in the trailer; otherwise the entry is removed so an
                // unsecured save writes none.
                if (this.qfoaoz.xdxktw != 0) {
                    var security = this.qfoaoz.xdxktv;
                    if (security.gewjia == null) {
                        this.qfoaov.oydfkn(security);
                    }
                    this.qfoapb.rwctds[curbif.qfoanm] = (curbhp) this.qfoaoz.xdxktv.gewjia;
                    this.qfoaoz.xdxktv.cphwdv = secondKey;
                    this.qfoaoz.xdxktv.cphwdu = firstKey;
                } else {
                    this.qfoapb.rwctds.Remove(curbif.qfoanm);
                }
                // The catalog and the entry list in qfoaov must be brought up to date before the
                // entries are written.
                this.vdrthk();
                if (this.qfoaoz.xdxktw != 0) {
                    this.qfoaoz.xdxktv.wwsyhh();
                    writer.abhhoa = this.qfoaoz.xdxktv;
                }
                writer.cmdfqw(this);
                streams = this.qfoaov.xhkdel;
                count = streams.Length;
                // Each item's piwwgg receives the writer's abhhoe value just before that item is
                // written, which records where the item starts for the cross-reference step.
                for (index = 0; index < count; index += 1) {
                    curbmx item = streams[index];
                    item.piwwgg = writer.abhhoe;
                    item.piwwgh.xwbxuy(writer);
                }
                xrefOffset = writer.abhhoe;
                this.qfoaov.oydfkl(writer);
                writer.cmdfqx("%%EOF\n");
                // Size is the entry count plus one for entry zero of the PDF cross-reference
                // table, so 10 entries give Size 11.
                this.qfoapb.rwctds.heehvd("Size", count + 1);
                this.qfoapb.xwbxuy(writer);
                writer.cmdfqv(this, xrefOffset);
            } finally {
                // The writer's abhhob is flushed even when writing throws.
                if (writer != null) {
                    writer.abhhob.Flush();
                }
            }
        }

        /// <summary>
        /// qfoapb must exist before jnuonx runs on it; helperW and helperZ are created eagerly here
        /// although their properties would also create them on demand.
        /// </summary>
        private void Initialize() {
            this.helperW = new curbmh(this);
            this.helperZ = new curbmp(this);
            this.qfoapb = new curbng(this);
            this.qfoaov = new curblx(this);
            this.qfoapb.jnuonx();
        }

        /// <summary>
        /// Returns the current counter formatted with curbfh.qfoani, so the first instance gets 0
        /// and the next 1.
        /// </summary>
        private static string NextName() {
            var format = curbfh.qfoani;
            var number = instanceCounter;
            instanceCounter = number + 1;
            return string.Format(format, number);
        }

        private string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }

        internal Exception kocnkg() {
            return new InvalidOperationException(curbfh.neokee);
        }

        /// <summary>
        /// string.Compare orders text, not numbers, so the result follows string order of the
        /// catalog's flgcfb against version, returning true when it sorts equal or later.
        /// </summary>
        internal bool kocnkh(string version) {
            return string.Compare(this.mmvcyt.flgcfb, version) >= 0;
        }

        /// <summary>
        /// Only forwards the reference to the thread cache and helperX when they already exist;
        /// neither is created here.
        /// </summary>
        internal void kocnki(yvycqv reference) {
            if (threadCache != null) {
                threadCache.rhcqvi(reference);
            }
            if (this.helperX != null) {
                this.helperX.xevkue(reference);
            }
        }

        /// <summary>
        /// The curbhr entry under curbfh.qfoanb is added only when missing, so repeated refreshes
        /// keep the existing one.
        /// </summary>
        internal override void vdrthk() {
            if (this.helperW != null) {
                this.helperW.kqyfah();
            }
            mmvcyt.vdrthk();
            this.qfoaov.oydfki();
            this.qfoaov.oydfkk();
            if (!mmvcyt.rwctds.ContainsKey(curbfh.qfoanb)) {
                mmvcyt.rwctds.heehvj(curbfh.qfoanb, new curbhr(this));
            }
        }

        /// <summary>
        /// Always true, so every guard in this class that tests it never throws.
        /// </summary>
        internal bool mmvcys => true;

        /// <summary>
        /// Cached from qfoapb.brkqyd on first read; a later change of qfoapb, as in WriteDocument,
        /// does not refresh this cache.
        /// </summary>
        internal curbls mmvcyt {
            get {
                var result = this.catalog;
                if (result == null) {
                    this.catalog = result = this.qfoapb.brkqyd;
                }
                return result;
            }
        }

        internal bool mmvcyu => false;

        /// <summary>
        /// Created on first read and reused after; the helper properties below follow the same
        /// pattern.
        /// </summary>
        internal curbmb mmvcyv {
            get {
                var result = this.helperV;
                if (result == null) {
                    this.helperV = result = new curbmb(this);
                }
                return result;
            }
        }

        internal curbmh mmvcyw {
            get {
                var result = this.helperW;
                if (result == null) {
                    this.helperW = result = new curbmh(this);
                }
                return result;
            }
        }

        internal curbmj mmvcyx {
            get {
                var result = this.helperX;
                if (result == null) {
                    this.helperX = result = new curbmj(this);
                }
                return result;
            }
        }

        /// <summary>
        /// Created once, so it keeps the id text captured at creation.
        /// </summary>
        internal yvycqv mmvcyy {
            get {
                if (documentReference == null) {
                    documentReference = new yvycqv(this);
                }
                return documentReference;
            }
        }

        internal curbmp mmvcyz {
            get {
                if (helperZ == null) {
                    helperZ = new curbmp(this);
                }
                return helperZ;
            }
        }

        /// <summary>
        /// Creates the cache on first read in the calling thread; other threads get their own
        /// instances.
        /// </summary>
        internal static curbkg mmvcza {
            get {
                var cache = threadCache;
                if (cache == null) {
                    cache = new curbkg();
                    threadCache = cache;
                }

                return cache;
            }
        }

        /// <summary>
        /// OpenOrCreate creates a missing file; the stream goes to kocnkk and is not closed here.
        /// </summary>
        public void kocnkj(string name, string path) {
            var stream = new FileStream(path, FileMode.OpenOrCreate);

            this.kocnkk(name, stream);
        }

        public void kocnkk(string name, Stream stream) {
            var manager = this.mmvczi.wpncif;

            manager.flgcez.dbjmoq(name, stream);
        }

        public void kocnkl(string name, int index, curbms value) {
            var manager = mmvczi.wpncif;
            manager.flgcez.dbjmor(name, index, value);
        }

        public curbie kocnkm() {
            if (!this.mmvcys) {
                throw new InvalidOperationException(curbfh.nedouo);
            } else {
                return this.mmvcyt.flgcfa.nrucie();
            }
        }

        public curbie kocnkn(curbie page) {
            if (!this.mmvcys) {
                throw new InvalidOperationException(curbfh.nedouo);
            } else {
                return this.mmvcyt.flgcfa.nrucif(page);
            }
        }

        /// <summary>
        /// Returns what qfoaoz.ajfcbe returns; that call may set message, which kocnku places in
        /// the exception it throws.
        /// </summary>
        public bool kocnko(ref string message) {
            if (mmvczt.ajfcbe(ref message)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Writes back into the stream the document was opened from; with no stored stream, as
        /// after the flag-only constructor, it does nothing.
        /// </summary>
        public void kocnkp() {
            if (!this.mmvcys) {
                throw new InvalidOperationException(curbfh.nedouo);
            }
            if (qfoaoy != null) {
                curbji security = null;
                if (this.mmvczt.xdxktw != 0) {
                    security = this.mmvczt.xdxktv;
                }
                var writer = new curbjx(qfoaoy, security, curbjn.qfoakt);
                try {
                    this.WriteDocument(writer);
                } finally {
                    writer.cmdfpz();
                }
            }
        }

        public void Dispose() {
            Dispose(true);
        }

        /// <summary>
        /// With mmvczb null the null-conditional count makes the comparison false, so the loop does
        /// not run; otherwise every item gets vamnmy set to true.
        /// </summary>
        public void kocnkq() {
            for (int index = 0; index < this.mmvczb?.pogwkk.pmhtct; index += 1) {
                curbnr item = this.mmvczb.pogwkk[index];

                item.vamnmy = true;
            }
        }

        public curbie kocnkr(int index) {
            if (!this.mmvcys) {
                throw new InvalidOperationException(curbfh.nedouo);
            }
            return this.mmvcyt.flgcfa.nrucig(index);
        }

        public curbie kocnks(int index, curbie page) {
            if (!this.mmvcys) {
                throw new InvalidOperationException(curbfh.nedouo);
            }
            return this.mmvcyt.flgcfa.nrucih(index, page);
        }

        public void kocnkt(Stream stream) {
            this.kocnku(stream, false);
        }

        /// <summary>
        /// After writing, a stream that is to stay open is moved back to position 0 when it can
        /// read and seek, so the caller can read the result from the start.
        /// </summary>
        public void kocnku(Stream stream, bool closeStream) {
            if (!this.mmvcys) {
                throw new InvalidOperationException(curbfh.nedouo);
            }
            string message = string.Empty;
            if (!this.kocnko(ref message)) {
                throw new curbff(message);
            }
            curbji security = null;
            if (this.mmvczt.xdxktw != 0) {
                security = this.mmvczt.xdxktv;
            }
            curbjx writer = null;
            try {
                writer = new curbjx(stream, security, curbjn.qfoakt);
                this.WriteDocument(writer);
            } finally {
                if (stream != null) {
                    if (closeStream) {
                        stream.Close();
                    } else {
                        if (stream.CanRead && stream.CanSeek) {
                            stream.Position = 0;
                        }
                    }
                }
                if (writer != null) {
                    writer.cmdfqa(closeStream);
                }
            }
        }

        public curbns mmvczb {
            get {
                return mmvcyt.flgcex;
            }
        }

        /// <summary>
        /// The getter builds the value from the catalog's entries on first read; the setter accepts
        /// only null, which clears those entries and the cache, and any other value throws
        /// ArgumentException.
        /// </summary>
        public curbhf mmvczc {
            get {
                var current = this.documentInfo;
                if (current == null) {
                    this.documentInfo = curbhf.fgdfuy(this.mmvcyt.rwctds);
                }
                return this.documentInfo;
            }
            set {
                if (value != null) {
                    throw new ArgumentException(curbfh.neokdy);
                }
                curbhf.fgdfuz(this.mmvcyt.rwctds);
                this.documentInfo = null;
            }
        }

        public curbqa mmvczd {
            get {
                var result = this.options;
                if (result == null) {
                    this.options = result = new curbqa();
                }
                return result;
            }
        }

        public long mmvcze {
            get {
                return qfoaot;
            }
        }

        public string mmvczf {
            get {
                return qfoaou;
            }
        }

        public System.Guid mmvczg {
            get {
                return id;
            }
        }

        /// <summary>
        /// Cached from qfoapb.brkqyc on first read.
        /// </summary>
        public curbhk mmvczh {
            get {
                var current = this.header;
                if (current == null) {
                    this.header = this.qfoapb.brkqyc;
                }
                return this.header;
            }
        }

        public curbmr mmvczi {
            get {
                var result = this.helperI;
                if (result == null) {
                    this.helperI = result = new curbmr(this);
                }
                return result;
            }
        }

        /// <summary>
        /// True when either of the two lowest bits of qfoapa is set, so a value of 2 gives true and
        /// 4 gives false.
        /// </summary>
        public bool mmvczj {
            get {
                return ((int) this.qfoapa & 3) > 0;
            }
        }

        public bool mmvczk {
            get {
                return this.qfoaox != 0;
            }
        }

        public string mmvczl {
            get {
                return mmvcyt.flgcey;
            }
            set {
                mmvcyt.flgcey = value;
            }
        }

        public curbhl mmvczm {
            get {
                if (this.helperM == null) {
                    this.helperM = new curbhl(this);
                }
                return this.helperM;
            }
        }

        public curbid mmvczn {
            get {
                return this.mmvcyt.flgcet;
            }
        }

        /// <summary>
        /// Because mmvcys is always true, the count comes from mmvczr.eohvuk and the dictionary
        /// lookup below is not reached.
        /// </summary>
        public int mmvczo {
            get {
                if (this.mmvcys) {
                    return this.mmvczr.eohvuk;
                }

                return ((curbhi) (object) this.mmvcyt.rwctds.heehur(curbfh.qfoanc)).rwctds.heehum(curbfh.qfoand);
            }
        }

        public curbgt mmvczp {
            get {
                return mmvcyt.flgceu;
            }
            set {
                if (!this.mmvcys) {
                    throw new InvalidOperationException(curbfh.nedouo);
                }
                mmvcyt.flgceu = value;
            }
        }

        public curbgu mmvczq {
            get {
                return mmvcyt.flgcev;
            }
            set {
                if (!this.mmvcys) {
                    throw new InvalidOperationException(curbfh.nedouo);
                }
                mmvcyt.flgcev = value;
            }
        }

        /// <summary>
        /// Cached from the catalog's flgcfa on first read.
        /// </summary>
        public curbif mmvczr {
            get {
                var current = this.pages;
                if (current == null) {
                    this.pages = mmvcyt.flgcfa;
                }
                return this.pages;
            }
        }

        public curbji mmvczs {
            get {
                return this.qfoapb.brkqye;
            }
        }

        public curbjh mmvczt {
            get {
                return qfoaoz;
            }
        }

        public curbhm mmvczu {
            get {
                if (this.helperU == null) {
                    this.helperU = new curbhm(this);
                }
                return this.helperU;
            }
        }

        public object Tag {
            get {
                return tag;
            }
            set {
                tag = value;
            }
        }

        /// <summary>
        /// The setter accepts values from curcik.emplcv(58) through curcik.emplcv(81) inclusive and
        /// throws ArgumentException for the parameter named SaveMode otherwise.
        /// </summary>
        public int mmvczv {
            get {
                return this.qfoapd;
            }
            set {
                if (!this.mmvcys) {
                    throw new InvalidOperationException(curbfh.nedouo);
                }
                if (value >= curcik.emplcv(58) && value <= curcik.emplcv(81)) {
                    this.qfoapd = value;
                } else {
                    throw new ArgumentException(curbfh.nedoui, "SaveMode");
                }
            }
        }

        public curbip mmvczw {
            get {
                return mmvcyt.flgcew;
            }
        }

        /// <summary>
        /// The file must already exist; it is locked with FileShare.None while kocnkt writes into
        /// it without closing it, and the using block releases it afterwards.
        /// </summary>
        public void kocnkv(string path) {
            if (!this.mmvcys) {
                throw new InvalidOperationException(curbfh.nedouo);
            }
            using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                this.kocnkt(stream);
        }

#region helper classes

        /// <summary>
        /// Points to a document without keeping it alive, with equality and hashing based on the
        /// document's id text, so two instances made for the same document compare equal.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("(ID={ID}, alive={IsAlive})")]
        internal class yvycqv {
            /// <summary>
            /// Weak, so holding this object does not stop the document from being collected.
            /// </summary>
            private readonly WeakReference reference;
            public string pmokwz;

            public yvycqv(curbhj document) {
                this.reference = new WeakReference(document);
                this.pmokwz = document.id.ToString(Consts.F).ToUpper();
            }

            public static bool operator !=(yvycqv left, yvycqv right) {
                return (left == right) == false;
            }

            /// <summary>
            /// Handles a null left side itself: two nulls are equal, and null against an instance
            /// is not.
            /// </summary>
            public static bool operator ==(yvycqv left, yvycqv right) {
                if (((object) left == null)) {
                    return ((object) right == null);
                } else {
                    return left.Equals(right);
                }
            }

            /// <summary>
            /// Compares only the id text, so any object that is not a yvycqv is unequal.
            /// </summary>
            public override bool Equals(object obj) {
                var other = obj as yvycqv;

                if ((object) other != null) {
                    return this.pmokwz == other.pmokwz;
                } else {
                    return false;
                }
            }

            public override int GetHashCode() {
                return this.pmokwz.GetHashCode();
            }

            public bool ygxjuj => this.reference.IsAlive;

            /// <summary>
            /// Returns null once the document has been collected.
            /// </summary>
            public curbhj ygxjuk => this.reference.Target as curbhj;
        }

#endregion helper classes
    }
}
