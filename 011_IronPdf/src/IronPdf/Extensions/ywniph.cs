/*
 * Holds one document in memory and saves it to a stream or file. The constructors either build a
 * fresh structure through CreateStructure or wrap an existing ywniro source, and they may attach a
 * backing stream held in vrjxlk. Many lazily created properties hand out helper objects that are
 * passed this instance. Saving runs through pukgpz or pukgpu: each builds an ywnirv writer, calls
 * WriteDocument and then releases the writer. WriteDocument refreshes state through wgkjfc, writes
 * every vrjxlh entry, then writes vrjxln. The nested bguvos is a weak handle keyed on the instance
 * id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("(Name={Name})")]
    internal sealed class ywniph : ywnipy, IDisposable
    {
        /// <summary>
        /// Field initializers run before any constructor body, so every constructor gets a name
        /// from NextName.
        /// </summary>
        private string name = NextName();

        /// <summary>
        /// Shared by all instances; each NextName call uses the current value and then adds one.
        /// </summary>
        private static int nameCounter = 0;

        /// <summary>
        /// Each thread sees its own registry. hylhdo creates it lazily, and pukgpn reports to it
        /// only after code on the same thread has created it.
        /// </summary>
        [ThreadStatic]
        private static ywnise threadRegistry;

        /// <summary>
        /// Random per instance; exposed through hylhdu and formatted into the key that bguvos
        /// compares on.
        /// </summary>
        private Guid id = Guid.NewGuid();

        /// <summary>
        /// Filled on the first read of hylhdh from vrjxln.mdoqxl and never reset in this class, so
        /// it keeps whatever vrjxln returned at that time.
        /// </summary>
        private ywnitq rootCache;

        /// <summary>
        /// Built from the root map by ywnipd.tkxols on the first read of hylhdq; the hylhdq setter
        /// clears it.
        /// </summary>
        private ywnipd infoCache;

        private ywnixy optionsCache;

        private ywnitz resourcesCache;

        /// <summary>
        /// Created in CreateStructure or lazily by hylhdk; wgkjfc calls eaymsh on it only when it
        /// is present.
        /// </summary>
        private ywniuf collector;

        /// <summary>
        /// Created only through hylhdl; until then pukgpn skips it.
        /// </summary>
        private ywniuh listeners;

        /// <summary>
        /// Created lazily by hylhdm and reused afterwards; it holds this instance only weakly.
        /// </summary>
        private bguvos reference;

        private ywniun namesCache;

        private ywnipi propertiesCache;

        private ywniup assetsCache;

        private ywnipj featuresCache;

        private ywniqd pagesCache;

        private ywnipk extrasCache;

        private object tag;

        /// <summary>
        /// Taken from each constructor's flag argument and exposed read-only as hylhdf.
        /// </summary>
        private readonly bool initialFlag;

        /// <summary>
        /// Local creation time from DateTime.Now, set first in every constructor; the three public
        /// constructors also copy it into hylhdv.abmjji.
        /// </summary>
        internal DateTime vrjxle;

        internal long vrjxlf;

        internal string vrjxlg = string.Empty;

        internal ywnitv vrjxlh;

        internal ywniro vrjxli;

        internal ywnirk vrjxlj;

        /// <summary>
        /// Backing stream: opened by the path constructor, supplied by the stream constructor,
        /// otherwise left unset. pukgpu saves to it and DisposeCore disposes it.
        /// </summary>
        internal Stream vrjxlk;

        /// <summary>
        /// Created in every constructor; the save methods and WriteDocument read dgdglf and dgdgle
        /// from it to decide whether a handler takes part.
        /// </summary>
        internal ywnirf vrjxll;

        /// <summary>
        /// DisposeCore compares it with a marker and then sets it to that marker; hylhdx tests bits
        /// of it.
        /// </summary>
        internal ywniok vrjxlm;

        /// <summary>
        /// Top-level object written last by WriteDocument; its iwoknz map is changed in place
        /// during every save.
        /// </summary>
        internal ywnive vrjxln;

        internal object vrjxlo;

        /// <summary>
        /// Set by the parameterless and path constructors only; exposed as hylhej, whose setter
        /// range-checks it.
        /// </summary>
        internal int vrjxlp;

        internal ywniuv vrjxlq;

        internal bool hylhdf => initialFlag;

        /// <summary>
        /// Read by the DebuggerDisplay attribute on the class.
        /// </summary>
        private string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Only builds the exception; the caller has to throw it.
        /// </summary>
        internal Exception pukgpl()
        {
            return new InvalidOperationException(ywnjqk.llstbl("", 62255));
        }

        /// <summary>
        /// string.Compare orders the two values as text, not as numbers. For example, avcluz "1.10"
        /// sorts before version "1.9", so the first branch is taken.
        /// </summary>
        internal bool pukgpm(string version)
        {
            if (string.Compare(hylhdh.avcluz, version) < 0)
            {
                return ywnjqh.llstbb(0) != 0;
            }
            return ywnjqh.llstbb(1) != 0;
        }

        /// <summary>
        /// Forwards item to the current thread's registry and to the listeners, each only if it
        /// already exists; this method never creates either.
        /// </summary>
        internal void pukgpn(bguvos item)
        {
            if (threadRegistry != null)
            {
                threadRegistry.xkmeyo(item);
            }
            if (listeners != null)
            {
                listeners.sqavtj(item);
            }
        }

        /// <summary>
        /// Wraps an existing source. It does not call CreateStructure, so vrjxln, collector and
        /// namesCache are not set by this constructor, and vrjxlh is created here directly.
        /// </summary>
        internal ywniph(ywniro source, bool flag)
        {
            vrjxle = DateTime.Now;
            vrjxlm = (ywniok)ywnjqh.llstbb(6);
            vrjxlh = new ywnitv(this);
            vrjxli = source;
            vrjxll = new ywnirf(this);
            initialFlag = flag;
        }

        /// <summary>
        /// Builds an empty structure with no backing stream, so a later pukgpu returns without
        /// writing.
        /// </summary>
        public ywniph(bool flag)
        {
            vrjxle = DateTime.Now;
            vrjxlm = (ywniok)ywnjqh.llstbb(1);
            vrjxlp = ywnjqh.llstbb(75);
            CreateStructure();
            hylhdv.abmjji = vrjxle;
            vrjxll = new ywnirf(this);
            initialFlag = flag;
        }

        /// <summary>
        /// Builds a fresh structure and opens path with the FileMode from llstbb(6); the stream
        /// stays in vrjxlk until DisposeCore.
        /// </summary>
        public ywniph(string path, bool flag)
        {
            vrjxle = DateTime.Now;
            vrjxlm = (ywniok)ywnjqh.llstbb(1);
            vrjxlp = ywnjqh.llstbb(75);
            CreateStructure();
            hylhdv.abmjji = vrjxle;
            vrjxlk = new FileStream(path, (FileMode)ywnjqh.llstbb(6));
            vrjxll = new ywnirf(this);
            initialFlag = flag;
        }

        /// <summary>
        /// Keeps the caller's stream as the backing store; DisposeCore disposes it when called with
        /// disposing set. Unlike the other public constructors, this one leaves vrjxlp unset.
        /// </summary>
        public ywniph(Stream stream, bool flag)
        {
            vrjxle = DateTime.Now;
            vrjxlm = (ywniok)ywnjqh.llstbb(1);
            CreateStructure();
            hylhdv.abmjji = vrjxle;
            vrjxlk = stream;
            vrjxll = new ywnirf(this);
            initialFlag = flag;
        }

        /// <summary>
        /// Disposes vrjxlk only while vrjxlm does not yet hold the marker, so a repeated call skips
        /// the stream. The field itself is not cleared.
        /// </summary>
        private void DisposeCore(bool disposing)
        {
            if ((int)vrjxlm != ywnjqh.llstbb(1684) && disposing &&
                vrjxlk != null)
            {
                vrjxlk.Dispose();
            }

            vrjxlm = (ywniok)ywnjqh.llstbb(1684);
        }

        /// <summary>
        /// Called only from the save methods, with a writer they created and release themselves.
        /// </summary>
        private void WriteDocument(ywnirv writer)
        {
            // A missing or empty hylhef collection stops the save before anything is written; the
            // message differs depending on whether a backing stream exists.
            if (hylhef == null || hylhef.qgkujx == 0)
            {
                if (vrjxlk != null)
                {
                    throw new InvalidOperationException(ywnjqk.llstbl("", 58788));
                }

                throw new InvalidOperationException(ywnjqk.llstbl("", 59539));
            }

            try
            {
                string savedFirst = null;
                string savedSecond = null;
                // Both hylheg values are captured before vrjxln may be replaced below, so they can
                // be copied onto the handler afterwards; if the entry is not a ywniuv, both stay
                // null.
                if (vrjxln.iwoknz[ywnjqk.llstbl("", 63327)] is ywniuv)
                {
                    savedFirst = hylheg.vrjxnh;
                    savedSecond = hylheg.vrjxni;
                }

                // A ywnitu top-level object is replaced in the field by a ywnive built with the
                // handler from vrjxll, so the replacement also applies to later saves.
                if (vrjxln is ywnitu)
                {
                    vrjxln = new ywnive((ywnitu)(object)vrjxln, vrjxll.dgdgle);
                }

                vrjxln.shaerz();
                bool hasHandler = (uint)(int)vrjxll.dgdglf > (uint)ywnjqh.llstbb(0);
                // With a handler, its elukte object (created through vrjxlh.vxkapv when absent)
                // goes under the key and the captured values are copied onto it. Without one, the
                // key is removed, so no earlier entry is written.
                if (hasHandler)
                {
                    ywnirg handler = vrjxll.dgdgle;
                    if (handler.elukte == null)
                    {
                        vrjxlh.vxkapv(handler);
                    }

                    vrjxln.iwoknz[ywnjqk.llstbl("", 63327)] = (ywnipn)vrjxll.dgdgle.elukte;
                    vrjxll.dgdgle.amvcdn = savedSecond;
                    vrjxll.dgdgle.amvcdm = savedFirst;
                }
                else
                {
                    vrjxln.iwoknz.Remove(ywnjqk.llstbl("", 63327));
                }

                // wgkjfc runs after the handler entry is set up and before the writer starts, so
                // its refreshed root and collections are what gets written.
                wgkjfc();
                if (hasHandler)
                {
                    // uthngf is called on the handler before the writer receives it through
                    // ihmtlr.
                    vrjxll.dgdgle.uthngf();
                    writer.ihmtlr = vrjxll.dgdgle;
                }

                writer.iymgff(this);
                // Each entry's arapzd records the writer's ihmtlv just before that entry writes
                // itself, so the recorded values follow the array order.
                ywniuv[] entries = vrjxlh.nckmwq;
                int count = entries.Length;
                for (int i = ywnjqh.llstbb(0); i < count; i += ywnjqh.llstbb(1))
                {
                    ywniuv entry = entries[i];
                    entry.arapzd = writer.ihmtlv;
                    entry.arapze.ycedlm(writer);
                }

                // The ihmtlv value before vxkapt writes is kept and handed to iymgfe at the end.
                int startPosition = writer.ihmtlv;
                vrjxlh.vxkapt(writer);
                writer.iymgfg(ywnjqk.llstbl("", 58682));
                // The stored value is derived from the number of entries written by the loop, so
                // this step has to come after the loop.
                vrjxln.iwoknz.yhcfho(ywnjqk.llstbl("", 57474), count + ywnjqh.llstbb(1));
                vrjxln.ycedlm(writer);
                writer.iymgfe(this, startPosition);
            }
            finally
            {
                // The writer's ihmtls stream is flushed even when a step above throws.
                if (writer != null)
                {
                    writer.ihmtls.Flush();
                }
            }
        }

        /// <summary>
        /// vrjxln is created and shaerz is run on it before the constructors read hylhdv, which
        /// lazily pulls mdoqxk from this vrjxln.
        /// </summary>
        private void CreateStructure()
        {
            collector = new ywniuf(this);
            namesCache = new ywniun(this);
            vrjxln = new ywnive(this);
            vrjxlh = new ywnitv(this);
            vrjxln.shaerz();
        }

        /// <summary>
        /// Formats the counter's value before it is incremented, so the first instance in the
        /// process gets 0.
        /// </summary>
        private static string NextName()
        {
            return string.Format(ywnjqk.llstbl("", 59900), nameCounter++);
        }

        /// <summary>
        /// Runs the collector when present, refreshes the root, then runs vxkapq and vxkaps on
        /// vrjxlh in that order. A ywnipp is added under the fixed key only when the root map lacks
        /// it, so repeated calls never add a second one.
        /// </summary>
        internal override void wgkjfc()
        {
            if (collector != null)
            {
                collector.eaymsh();
            }

            hylhdh.wgkjfc();
            vrjxlh.vxkapq();
            vrjxlh.vxkaps();
            if (hylhdh.iwoknz.ContainsKey(ywnjqk.llstbl("", 62805)))
            {
                return;
            }

            hylhdh.iwoknz.yhcfhu(ywnjqk.llstbl("", 62805), new ywnipp(this));
        }

        /// <summary>
        /// Guard used by most public members; when it is false they throw
        /// InvalidOperationException, and hylhec reads its count from the root map instead.
        /// </summary>
        internal bool hylhdg => ywnjqh.llstbb(1) != 0;

        /// <summary>
        /// A null result from mdoqxl is not cached, so the next read asks vrjxln again.
        /// </summary>
        internal ywnitq hylhdh
        {
            get
            {
                ywnitq obj = rootCache;
                if (obj == null)
                {
                    rootCache = vrjxln.mdoqxl;
                    obj = rootCache;
                }

                return obj;
            }
        }

        internal bool hylhdi => ywnjqh.llstbb(0) != 0;

        internal ywnitz hylhdj
        {
            get
            {
                ywnitz obj = resourcesCache;
                if (obj == null)
                {
                    resourcesCache = (obj = new ywnitz(this));
                }

                return obj;
            }
        }

        internal ywniuf hylhdk
        {
            get
            {
                ywniuf obj = collector;
                if (obj == null)
                {
                    collector = (obj = new ywniuf(this));
                }

                return obj;
            }
        }

        internal ywniuh hylhdl
        {
            get
            {
                ywniuh obj = listeners;
                if (obj == null)
                {
                    listeners = (obj = new ywniuh(this));
                }

                return obj;
            }
        }

        /// <summary>
        /// One weak handle per document; later reads return the same object.
        /// </summary>
        internal bguvos hylhdm
        {
            get
            {
                if (reference == null)
                {
                    reference = new bguvos(this);
                }

                return reference;
            }
        }

        internal ywniun hylhdn
        {
            get
            {
                if (namesCache == null)
                {
                    namesCache = new ywniun(this);
                }

                return namesCache;
            }
        }

        /// <summary>
        /// Each thread that reads this gets its own registry, and from then on pukgpn on that
        /// thread reports to it.
        /// </summary>
        internal static ywnise hylhdo
        {
            get
            {
                ywnise obj = threadRegistry;
                if (obj == null)
                {
                    obj = new ywnise();
                    threadRegistry = obj;
                }

                return obj;
            }
        }

        /// <summary>
        /// Opens path with the FileMode from llstbb(7) and hands the open stream to pukgpp, which
        /// forwards it to the asset collection from hylhdw.
        /// </summary>
        public void pukgpo(string name, string path)
        {
            FileStream stream = new FileStream(path, (FileMode)ywnjqh.llstbb(7));
            pukgpp(name, stream);
        }

        public void pukgpp(string name, Stream stream)
        {
            hylhdw.qmgion.avclux.alqomo(name, stream);
        }

        public void pukgpq(string name, int index, ywniuq value)
        {
            hylhdw.qmgion.avclux.alqomp(name, index, value);
        }

        /// <summary>
        /// Guards on hylhdg, then delegates to the page collection of the root; pagesCache is not
        /// used.
        /// </summary>
        public ywniqc pukgpr()
        {
            if (!hylhdg)
            {
                throw new InvalidOperationException(ywninf.cthcvr);
            }

            return hylhdh.avcluy.mhdxhc();
        }

        public ywniqc pukgps(ywniqc value)
        {
            if (!hylhdg)
            {
                throw new InvalidOperationException(ywninf.cthcvr);
            }

            return hylhdh.avcluy.mhdxhd(value);
        }

        /// <summary>
        /// Returns the outcome of hylheh.napxqg. message is passed by ref so napxqg can fill it,
        /// and pukgpz throws ywnind with it when the check fails.
        /// </summary>
        public bool pukgpt(ref string message)
        {
            if (!hylheh.napxqg(ref message))
            {
                return ywnjqh.llstbb(0) != 0;
            }

            return ywnjqh.llstbb(1) != 0;
        }

        /// <summary>
        /// Saves back to the backing stream. With no stream it returns after the hylhdg check.
        /// iymgei releases the writer even if WriteDocument throws.
        /// </summary>
        public void pukgpu()
        {
            if (!hylhdg)
            {
                throw new InvalidOperationException(ywninf.cthcvr);
            }

            Stream stream = vrjxlk;
            if (stream == null)
            {
                return;
            }

            ywnirg handler = null;
            // A handler is passed only when dgdglf is nonzero; otherwise the writer gets null.
            if ((int)hylheh.dgdglf != 0)
            {
                handler = hylheh.dgdgle;
            }

            ywnirv writer = new ywnirv(vrjxlk, handler, (ywnirl)ywnjqh.llstbb(0));
            try
            {
                WriteDocument(writer);
            }
            finally
            {
                writer.iymgei();
            }
        }

        public void Dispose()
        {
            DisposeCore(ywnjqh.llstbb(1) != 0);
        }

        /// <summary>
        /// The null check and the gdvixx bound are both evaluated again on every iteration.
        /// </summary>
        public void pukgpv()
        {
            for (int i = ywnjqh.llstbb(0); hylhdp != null && i < hylhdp.skxcpw.gdvixx; i++)
            {
                ywnivp item = hylhdp.skxcpw[i];
                item.hdwgtt = ywnjqh.llstbb(1) != 0;
            }
        }

        public ywniqc pukgpw(int index)
        {
            if (!hylhdg)
            {
                throw new InvalidOperationException(ywninf.cthcvr);
            }

            return hylhdh.avcluy.mhdxhe(index);
        }

        public ywniqc pukgpx(int index, ywniqc value)
        {
            if (!hylhdg)
            {
                throw new InvalidOperationException(ywninf.cthcvr);
            }

            return hylhdh.avcluy.mhdxhf(index, value);
        }

        public void pukgpy(Stream stream)
        {
            pukgpz(stream, ywnjqh.llstbb(0) != 0);
        }

        /// <summary>
        /// Checks run in order: the hylhdg guard, then pukgpt, whose message becomes a thrown
        /// ywnind, then handler selection. In finally the stream is either closed, or, if it is
        /// kept open and is readable and seekable, its Position is set to llstbb(0). The writer is
        /// then released with the same closeStream flag.
        /// </summary>
        public void pukgpz(Stream stream, bool closeStream)
        {
            if (!hylhdg)
            {
                throw new InvalidOperationException(ywninf.cthcvr);
            }

            string message = string.Empty;
            if (!pukgpt(ref message))
            {
                throw new ywnind(message);
            }

            ywnirg handler = null;
            if ((int)hylheh.dgdglf != 0)
            {
                handler = hylheh.dgdgle;
            }

            ywnirv writer = null;
            try
            {
                writer = new ywnirv(stream, handler, (ywnirl)ywnjqh.llstbb(0));
                WriteDocument(writer);
            }
            finally
            {
                if (stream != null)
                {
                    if (closeStream)
                    {
                        stream.Close();
                    }
                    else if (stream.CanRead && stream.CanSeek)
                    {
                        stream.Position = ywnjqh.llstbb(0);
                    }
                }

                if (writer != null)
                {
                    writer.iymgej(closeStream);
                }
            }
        }

        public ywnivq hylhdp => hylhdh.avcluv;

        /// <summary>
        /// The getter builds once from the root map. The setter accepts only null: it clears the
        /// data through tkxolt and drops the cache, so the next read rebuilds it. Any non-null
        /// value throws ArgumentException.
        /// </summary>
        public ywnipd hylhdq
        {
            get
            {
                ywnipd obj = infoCache;
                if (obj == null)
                {
                    infoCache = ywnipd.tkxols(hylhdh.iwoknz);
                    obj = infoCache;
                }

                return obj;
            }
            set
            {
                if (value != null)
                {
                    throw new ArgumentException(ywnjqk.llstbl("", 58144));
                }

                ywnipd.tkxolt(hylhdh.iwoknz);
                infoCache = null;
            }
        }

        public ywnixy hylhdr
        {
            get
            {
                ywnixy obj = optionsCache;
                if (obj == null)
                {
                    optionsCache = (obj = new ywnixy());
                }

                return obj;
            }
        }

        public long hylhds => vrjxlf;

        public string hylhdt => vrjxlg;

        public Guid hylhdu => id;

        public ywnipi hylhdv
        {
            get
            {
                ywnipi obj = propertiesCache;
                if (obj == null)
                {
                    obj = vrjxln.mdoqxk;
                    propertiesCache = obj;
                }

                return obj;
            }
        }

        public ywniup hylhdw
        {
            get
            {
                ywniup obj = assetsCache;
                if (obj == null)
                {
                    assetsCache = (obj = new ywniup(this));
                }

                return obj;
            }
        }

        /// <summary>
        /// True when any of the bits selected by llstbb(6) are set in vrjxlm.
        /// </summary>
        public bool hylhdx => ((int)vrjxlm & ywnjqh.llstbb(6)) != ywnjqh.llstbb(0);

        public bool hylhdy => (int)vrjxlj != ywnjqh.llstbb(0);

        public string hylhdz
        {
            get
            {
                return hylhdh.avcluw;
            }
            set
            {
                hylhdh.avcluw = value;
            }
        }

        public ywnipj hylhea
        {
            get
            {
                if (featuresCache == null)
                {
                    featuresCache = new ywnipj(this);
                }

                return featuresCache;
            }
        }

        public ywniqb hylheb => hylhdh.avclur;

        /// <summary>
        /// With hylhdg true, the count comes from hylhef.qgkujx. Otherwise it is read from a nested
        /// dictionary in the root map, reached through two fixed keys.
        /// </summary>
        public int hylhec
        {
            get
            {
                if (!hylhdg)
                {
                    return ((ywnipg)(object)hylhdh.iwoknz.yhcfhc(ywnjqk.llstbl("", 58827))).iwoknz.yhcfgx(ywnjqk.llstbl("", 59111));
                }

                return hylhef.qgkujx;
            }
        }

        public ywnior hylhed
        {
            get
            {
                return hylhdh.avclus;
            }
            set
            {
                if (!hylhdg)
                {
                    throw new InvalidOperationException(ywninf.cthcvr);
                }

                hylhdh.avclus = value;
            }
        }

        public ywnios hylhee
        {
            get
            {
                return hylhdh.avclut;
            }
            set
            {
                if (!hylhdg)
                {
                    throw new InvalidOperationException(ywninf.cthcvr);
                }

                hylhdh.avclut = value;
            }
        }

        /// <summary>
        /// Caches the root's avcluy on first read; this is the same collection WriteDocument checks
        /// for emptiness.
        /// </summary>
        public ywniqd hylhef
        {
            get
            {
                ywniqd obj = pagesCache;
                if (obj == null)
                {
                    pagesCache = (obj = hylhdh.avcluy);
                }

                return obj;
            }
        }

        public ywnirg hylheg => vrjxln.mdoqxm;

        public ywnirf hylheh => vrjxll;

        public ywnipk hylhei
        {
            get
            {
                if (extrasCache == null)
                {
                    extrasCache = new ywnipk(this);
                }

                return extrasCache;
            }
        }

        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        /// <summary>
        /// The setter checks hylhdg first, then rejects values below llstbb(73) or above
        /// llstbb(76), both bounds inclusive; the getter has no check.
        /// </summary>
        public int hylhej
        {
            get
            {
                return vrjxlp;
            }
            set
            {
                if (!hylhdg)
                {
                    throw new InvalidOperationException(ywninf.cthcvr);
                }

                if (value < ywnjqh.llstbb(73) || value > ywnjqh.llstbb(76))
                {
                    throw new ArgumentException(ywninf.cthcvl, ywnjqk.llstbl("", 59153));
                }

                vrjxlp = value;
            }
        }

        public ywniqn hylhek => hylhdh.avcluu;

        /// <summary>
        /// pukgpy leaves the stream open, and the using block then disposes the file after the
        /// save.
        /// </summary>
        public void pukgqa(string path)
        {
            if (!hylhdg)
            {
                throw new InvalidOperationException(ywninf.cthcvr);
            }

            using (Stream stream = new FileStream(path, (FileMode)ywnjqh.llstbb(6), (FileAccess)ywnjqh.llstbb(6), (FileShare)ywnjqh.llstbb(0)))
            {
                pukgpy(stream);
            }
        }

        /// <summary>
        /// Two handles made for the same document compare equal because they share the id-derived
        /// key, even though they are different objects.
        /// </summary>
        [DebuggerDisplay("(ID={ID}, alive={IsAlive})")]
        internal class bguvos
        {
            /// <summary>
            /// The document can still be collected while handles exist; after that ltrkjz returns
            /// null and ltrkjy is false.
            /// </summary>
            private readonly WeakReference target;

            public string chbxfa;

            public bool ltrkjy => target.IsAlive;

            public ywniph ltrkjz => target.Target as ywniph;

            public bguvos(ywniph document)
            {
                target = new WeakReference(document);
                // The key is the id formatted with a fixed format string and uppercased using the
                // current culture.
                chbxfa = document.id.ToString(ywnjqk.llstbl("", 58565)).ToUpper();
            }

            /// <summary>
            /// Defined through ==, so both operators agree on null handling.
            /// </summary>
            public static bool operator !=(bguvos left, bguvos right)
            {
                return (left == right) == (ywnjqh.llstbb(0) != 0);
            }

            /// <summary>
            /// Two nulls are equal, and a null left operand with a non-null right operand is
            /// unequal; otherwise Equals decides, and it also handles a null right operand.
            /// </summary>
            public static bool operator ==(bguvos left, bguvos right)
            {
                if ((object)left == null)
                {
                    return (object)right == null;
                }

                return left.Equals(right);
            }

            /// <summary>
            /// Any argument that is not a bguvos, including null, gets the llstbb(0) result.
            /// </summary>
            public override bool Equals(object obj)
            {
                bguvos other = obj as bguvos;
                if ((object)other != null)
                {
                    return chbxfa == other.chbxfa;
                }

                return ywnjqh.llstbb(0) != 0;
            }

            /// <summary>
            /// Hashes the same key that Equals compares, so equal handles get equal hash codes.
            /// </summary>
            public override int GetHashCode()
            {
                return chbxfa.GetHashCode();
            }
        }
    }
}
