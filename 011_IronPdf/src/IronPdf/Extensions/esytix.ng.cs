/*
 * Builds a node that turns the children of a source object into content parts and writes them,
 * plus a set of dictionary-style keys, to a stream. The constructors that take a document and
 * parent store both before calling LoadFrom, because LoadFrom reads the parent's settings and
 * converts children through the document's iqoqrx(). Both LoadFrom overloads collect consecutive
 * children that are neither esytgu nor esytgo into one esytgu, convert each group or child with
 * cxvwup, mark each part with xxnfmd(true) and append it to items. ykajhq then writes those items
 * and opens the trailer. ykajhr writes the type, page mode, box, resources and reference numbers.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class esytix : esytfk, esytih, esytig, esytgj
    {
        private const int ModeOff = 0;
        private const int ModeFull = 2;
        private const int ModeAuto = 1;
        /// <summary>
        /// Set by LoadFrom, from the source's gmyryz when present or from three vnctql(27) values
        /// otherwise; ykajhr writes its gdymcs() number after /Resources, and skips that key when
        /// this is null.
        /// </summary>
        private esytja resources;
        private esytiw box;
        /// <summary>
        /// Taken from parent.ixjrxc().yfugyt(), cast to int; ykajhr writes the box numbers only
        /// when this is positive.
        /// </summary>
        private int extent;
        private float value1;
        private float value2;
        private float value3;
        private float value4;
        /// <summary>
        /// Assigned through algrvs and written by ykajhr after /Kids; it stays zero if algrvs is
        /// never called.
        /// </summary>
        private int firstReference;
        /// <summary>
        /// Assigned through algrvt and written by ykajhr after CropBox.
        /// </summary>
        private int secondReference;
        private ArrayList items;
        /// <summary>
        /// Set only by the bool constructor and read back by algrvu.
        /// </summary>
        private readonly bool isClone;
        private esytlb document;
        /// <summary>
        /// Set by xxnfmc, which also forwards the value to every item; read by algrvv.
        /// </summary>
        private bool flagged;
        private readonly esytiy parent;
        /// <summary>
        /// Set to vnctql(2) by LoadFrom(esytfk) when the source's dwsiyu exceeds vnctql(2); ykajhr
        /// compares it with vnctql(2) and vnctql(4) to choose between writing /Type /Catalog and
        /// /Type /Pages.
        /// </summary>
        private int kind;
        /// <summary>
        /// Sets only the flag and qjktlf, leaving document, parent, box and items unassigned.
        /// </summary>
        protected internal esytix(bool afhk)
        {
            this.isClone = afhk;
            this.qjktlf = esyylg.vnctql(3);
        }

        /// <summary>
        /// document and parent must be assigned before LoadFrom runs, since it calls
        /// parent.ixjrxc() and document.iqoqrx().
        /// </summary>
        protected internal esytix(esytlb afhl, esytiy afhm, esytfk afhn)
        {
            this.document = afhl;
            this.parent = afhm;
            this.LoadFrom(afhn);
        }

        protected internal esytix(esytlb afho, esytiy afhp, esytqb afhq)
        {
            this.document = afho;
            this.parent = afhp;
            this.LoadFrom(afhq);
        }

        /// <summary>
        /// Creates an empty item list and a default box, but no document, parent or resources;
        /// wlwrct must supply a document before ykajhr can run.
        /// </summary>
        public esytix()
        {
            this.items = new ArrayList();
            this.box = new esytiw();
            this.qjktlf = esyylg.vnctql(3);
        }

        public esytix(string afhr)
          : base(afhr)
        {
            this.items = new ArrayList();
            this.box = new esytiw();
            this.qjktlf = esyylg.vnctql(3);
        }

        public esytix(esytga afhs)
          : base(afhs)
        {
            this.items = new ArrayList();
            this.box = new esytiw();
            this.qjktlf = esyylg.vnctql(3);
        }

        /// <summary>
        /// On a null source only items and a box sized from parent.ixjrxc().yfugys() are set, so
        /// extent, resources and kind keep their defaults.
        /// </summary>
        private void LoadFrom(esytfk afht)
        {
            this.items = new ArrayList();
            if (afht == null)
            {
                this.box = new esytiw(this.document, esyylg.vnctql(4), this.parent.ixjrxc().yfugys());
                return;
            }
            this.qjktku = afht.dwsiyl;
            this.qjktlb = afht.dwsiyu;
            if (afht.dwsiyu > esyylg.vnctql(2))
                this.kind = esyylg.vnctql(2);
            // An esytix source hands its existing box to the new esytiw through algrvm; any other
            // source builds the box from its gmyrza, gmyrzg and gmyrzb values.
            if (afht is esytix)
                this.box = new esytiw(this.document, esyylg.vnctql(4), ((esytix)afht).algrvm());
            else
                this.box = new esytiw(this.document, esyylg.vnctql(4), afht.gmyrza, afht.gmyrzg, afht.gmyrzb);
            this.qjktlf = afht.dwsiza;
            bool hasResources = afht.gmyryz != null;
            this.resources = !hasResources ? new esytja(this.document, esyylg.vnctql(27), esyylg.vnctql(27), esyylg.vnctql(27)) : new esytja(this.document, afht.gmyryz);
            // extent is read only on a non-null source, after the early return.
            this.extent = (int)this.parent.ixjrxc().yfugyt();
            esytgu pending = (esytgu)null;
            // Plain children are held in pending until an esytgu or esytgo arrives, which flushes
            // the group first so order is kept. For example, children A, B, C(esytgu), D give the
            // parts of group {A,B}, then C, and then group {D} flushed after the loop.
            foreach (esytga obj in afht.dwsiyn)
            {
                try
                {
                    if (!(obj is esytgu) && !(obj is esytgo))
                    {
                        if (pending == null)
                        {
                            pending = new esytgu();
                            // A new group takes its dpqvnp from the source's dwsiyq.
                            pending.dpqvnp = afht.dwsiyq;
                        }
                        pending.xpuifg(obj);
                        continue;
                    }
                    if (pending != null)
                    {
                        foreach (esytig part in this.document.iqoqrx().cxvwup(pending))
                        {
                            part.xxnfmd(true);
                            this.items.Add((object)part);
                        }
                        pending = (esytgu)null;
                    }
                    // An esytgu still carrying dpqvnp -1 inherits the source's dwsiyq before
                    // conversion.
                    if (obj is esytgu && ((esytgu)obj).dpqvnp == -1)
                        ((esytgu)obj).dpqvnp = afht.dwsiyq;
                    // If cxvwup throws esytfp, the rest of this iteration is skipped, and any
                    // parts already added stay in items.
                    foreach (esytig part in this.document.iqoqrx().cxvwup(obj))
                    {
                        part.xxnfmd(true);
                        this.items.Add((object)part);
                    }
                }
                catch (esytfp)
                {
                }
            }
            // Plain children at the end of the list are still pending here and are converted in
            // their own guarded block.
            if (pending == null)
                return;
            try
            {
                foreach (esytig part in this.document.iqoqrx().cxvwup(pending))
                {
                    part.xxnfmd(true);
                    this.items.Add((object)part);
                }
            }
            catch (esytfp)
            {
            }
        }

        /// <summary>
        /// Copies the source's scalar and box settings, then fills items in this order: grouped
        /// children from msduou, the parts of msdupd, the parts of msdupo, and finally msdupu
        /// passed to xpuifg.
        /// </summary>
        private void LoadFrom(esytqb afhu)
        {
            this.items = new ArrayList();
            if (afhu == null)
            {
                this.box = new esytiw(this.document, esyylg.vnctql(4), this.parent.ixjrxc().yfugys());
                return;
            }
            this.extent = (int)this.parent.ixjrxc().yfugyt();
            this.value4 = afhu.msdupn;
            this.qjktrt = afhu.gmyrzk;
            this.qjktku = afhu.msduos;
            this.qjktrd = afhu.gmyrzb;
            this.value3 = afhu.msdupm;
            this.qjktrh = afhu.gmyrzf;
            // qjktlb is fixed to vnctql(2) here, whatever the source holds.
            this.qjktlb = esyylg.vnctql(2);
            this.qjktrs = afhu.gmyrzj;
            this.qjktrq = afhu.gmyrzh;
            this.qjktrr = afhu.gmyrzi;
            this.qjktrf = afhu.gmyrzd;
            this.qjktro = afhu.gmyrza;
            this.qjktre = afhu.gmyrzc;
            this.value1 = afhu.msdupk;
            this.qjktrg = afhu.gmyrze;
            this.value2 = afhu.msdupl;
            this.box = new esytiw(this.document, esyylg.vnctql(4), afhu.gmyrza, afhu.gmyrzg, afhu.gmyrzb);
            this.qjktrp = afhu.gmyrzg;
            this.qjktlf = afhu.msdupy;
            bool hasResources = afhu.gmyryz != null;
            this.resources = !hasResources ? new esytja(this.document, esyylg.vnctql(27), esyylg.vnctql(27), esyylg.vnctql(27)) : new esytja(this.document, afhu.gmyryz);
            ArrayList arrayList = afhu.msduou;
            // A null child list adds nothing to items; the msdupd, msdupo and msdupu steps below
            // still run.
            if (arrayList != null)
            {
                esytgu pending = (esytgu)null;
                foreach (esytga obj in arrayList)
                {
                    try
                    {
                        if (!(obj is esytgu) && !(obj is esytgo))
                        {
                            if (pending == null)
                            {
                                pending = new esytgu();
                                // Groups here take their dpqvnp from msdupc instead of dwsiyq.
                                pending.dpqvnp = afhu.msdupc;
                            }
                            pending.xpuifg(obj);
                            continue;
                        }
                        if (pending != null)
                        {
                            esytig[] pendingParts = this.document.iqoqrx().cxvwup(pending);
                            for (int index = 0; index < pendingParts.Length; ++index)
                            {
                                pendingParts[index].xxnfmd(true);
                                this.items.Add((object)pendingParts[index]);
                            }
                            pending = (esytgu)null;
                        }
                        if (obj is esytgu && ((esytgu)obj).dpqvnp == -1)
                            ((esytgu)obj).dpqvnp = afhu.msdupc;
                        esytig[] objectParts = this.document.iqoqrx().cxvwup(obj);
                        for (int index = 0; index < objectParts.Length; ++index)
                        {
                            objectParts[index].xxnfmd(true);
                            this.items.Add((object)objectParts[index]);
                        }
                    }
                    catch (esytfp)
                    {
                    }
                }
                if (pending != null)
                {
                    try
                    {
                        esytig[] pendingParts = this.document.iqoqrx().cxvwup(pending);
                        for (int index = 0; index < pendingParts.Length; ++index)
                        {
                            pendingParts[index].xxnfmd(true);
                            this.items.Add((object)pendingParts[index]);
                        }
                    }
                    catch (esytfp)
                    {
                    }
                }
            }
            // Each of msdupd and msdupo has its own try, so an esytfp from one does not stop the
            // other from being converted.
            esytgd first = afhu.msdupd;
            if (first != null)
            {
                try
                {
                    esytig[] parts = this.document.iqoqrx().cxvwup(first);
                    for (int index = 0; index < parts.Length; ++index)
                    {
                        parts[index].xxnfmd(true);
                        this.items.Add((object)parts[index]);
                    }
                }
                catch (esytfp)
                {
                }
            }
            esytgv second = afhu.msdupo;
            if (second != null)
            {
                try
                {
                    esytig[] parts = this.document.iqoqrx().cxvwup(second);
                    for (int index = 0; index < parts.Length; ++index)
                    {
                        parts[index].xxnfmd(true);
                        this.items.Add((object)parts[index]);
                    }
                }
                catch (esytfp)
                {
                }
            }
            // A null msdupu ends loading with no call to xpuifg.
            esytqf nested = afhu.msdupu;
            if (nested == null)
                return;
            this.xpuifg(nested);
        }

        /// <summary>
        /// Writes the decimal text of the number, so 42 becomes the characters "42", encoded by
        /// esytfq.qfjegd.
        /// </summary>
        private byte[] ToBytes(int afhv)
        {
            return esytfq.qfjegd(afhv.ToString());
        }

        protected internal esytiw algrvm()
        {
            return this.box;
        }

        protected internal int algrvn()
        {
            return this.extent;
        }

        protected internal int algrvo()
        {
            return this.firstReference;
        }

        protected internal int algrvp()
        {
            return this.secondReference;
        }

        protected internal esytja algrvq()
        {
            return this.resources;
        }

        protected internal void algrvs(int afhx)
        {
            this.firstReference = afhx;
        }

        protected internal void algrvt(int afhy)
        {
            this.secondReference = afhy;
        }

        public bool algrvu()
        {
            return this.isClone;
        }

        public bool algrvv()
        {
            return this.flagged;
        }

        /// <summary>
        /// Wraps the given box in a new esytiw tied to the current document, so the document should
        /// be set first.
        /// </summary>
        public void algrvw(esytiw afhz)
        {
            this.box = new esytiw(this.document, esyylg.vnctql(4), afhz);
        }

        /// <summary>
        /// Stores the flag and passes it down to each item in list order.
        /// </summary>
        public void xxnfmc(bool chts)
        {
            this.flagged = chts;
            for (int index = 0; index < this.items.Count; ++index)
                ((esytig)this.items[index]).xxnfmc(chts);
        }

        public void xxnfmd(bool chud)
        {
        }

        /// <summary>
        /// Replaces the document that ykajhr, algrvw and later conversions use.
        /// </summary>
        public void wlwrct(esytlb chuo)
        {
            this.document = chuo;
        }

        /// <summary>
        /// With no items it writes ovfohm, then xkprut only when parent.ixjrxc().yfugyz() is true,
        /// then ovfogu. Otherwise each item writes itself, and esytiq items first receive that same
        /// yfugyz() value through jbmoau.
        /// </summary>
        public void ykajhq(Stream chvi)
        {
            int count = this.items.Count;
            if (count == 0)
            {
                byte[] bytes = esytir.ovfohm;
                chvi.Write(bytes, 0, bytes.Length);
                if (this.parent.ixjrxc().yfugyz())
                    chvi.Write(esytje.xkprut, 0, esytje.xkprut.Length);
                chvi.Write(esytir.ovfogu, 0, esytir.ovfogu.Length);
            }
            else
            {
                for (int index = 0; index < this.items.Count; ++index)
                {
                    esytig item = (esytig)this.items[index];
                    if (item is esytiq)
                        ((esytiq)item).jbmoau(this.parent.ixjrxc().yfugyz());
                    item.ykajhq(chvi);
                    // The ovfohj separator follows only items that are not esytiq and are not
                    // last. For example, items X, Q(esytiq), Y are written as X, separator, Q, Y.
                    if (!(item is esytiq) && index < this.items.Count - 1)
                        chvi.Write(esytiq.ovfohj, 0, esytiq.ovfohj.Length);
                }
            }
            // The trailer opening is written in both branches.
            byte[] bytes1 = esytfq.qfjegd("\ntrailer\n<<\n");
            chvi.Write(bytes1, 0, bytes1.Length);
        }

        /// <summary>
        /// Requires document to be set, since iqoqsa is called on it between keys, and requires box
        /// to be non-null.
        /// </summary>
        public void ykajhr(Stream chwo)
        {
            if (this.kind == esyylg.vnctql(2))
            {
                byte[] bytes = esytfq.qfjegd("/Type /Catalog");
                chwo.Write(bytes, 0, bytes.Length);
            }
            else if (this.kind == esyylg.vnctql(4))
            {
                byte[] bytes = esytfq.qfjegd("/Type /Pages");
                chwo.Write(bytes, 0, bytes.Length);
            }
            // The page mode is chosen by how far qjktlf lies above vnctql(2): offsets 0 and 4 give
            // /UseNone, 3 gives /UseOutlines, 5 gives /FullScreen, and any other offset writes no
            // page mode.
            switch (this.qjktlf - esyylg.vnctql(2))
            {
                case 0:
                case 4:
                    Stream stream1 = chwo;
                    byte[] bytes1 = esytfq.qfjegd("/PageMode /UseNone");
                    stream1.Write(bytes1, 0, bytes1.Length);
                    break;
                case 3:
                    Stream stream2 = chwo;
                    byte[] bytes2 = esytfq.qfjegd("/PageMode /UseOutlines");
                    stream2.Write(bytes2, 0, bytes2.Length);
                    break;
                case 5:
                    Stream stream3 = chwo;
                    byte[] bytes3 = esytfq.qfjegd("/PageMode /FullScreen");
                    stream3.Write(bytes3, 0, bytes3.Length);
                    break;
            }
            this.box.ykajhq(chwo);
            // resources is null for objects built by the public and bool constructors, so those
            // skip the /Resources key.
            if (this.resources != null)
            {
                Stream stream4 = chwo;
                byte[] bytes4 = esytfq.qfjegd("/Resources ");
                stream4.Write(bytes4, 0, bytes4.Length);
                Stream stream5 = chwo;
                byte[] numArray = this.ToBytes(this.resources.gdymcs());
                stream5.Write(numArray, 0, numArray.Length);
            }
            this.document.iqoqsa(chwo);
            byte[] bytes5 = esytfq.qfjegd("ArtBox");
            chwo.Write(bytes5, 0, bytes5.Length);
            this.document.iqoqsa(chwo);
            byte[] bytes7 = esytfq.qfjegd("CropBox");
            chwo.Write(bytes7, 0, bytes7.Length);
            byte[] numArray1 = this.ToBytes(this.secondReference);
            chwo.Write(numArray1, 0, numArray1.Length);
            this.document.iqoqsa(chwo);
            // Each number below is extent divided by vnctql(4) using integer division, so any
            // remainder is dropped and all four written values are equal.
            if (this.extent > 0)
            {
                byte[] bytes6 = esytfq.qfjegd("BleedBox");
                chwo.Write(bytes6, 0, bytes6.Length);
                byte[] numArray5 = this.ToBytes(this.extent / esyylg.vnctql(4));
                chwo.Write(numArray5, 0, numArray5.Length);
                byte[] bytes8 = esytfq.qfjegd("/MediaBox ");
                chwo.Write(bytes8, 0, bytes8.Length);
                byte[] numArray3 = this.ToBytes(this.extent / esyylg.vnctql(4));
                chwo.Write(numArray3, 0, numArray3.Length);
                byte[] bytes10 = esytfq.qfjegd(" ");
                chwo.Write(bytes10, 0, bytes10.Length);
                byte[] numArray2 = this.ToBytes(this.extent / esyylg.vnctql(4));
                chwo.Write(numArray2, 0, numArray2.Length);
                byte[] bytes13 = esytfq.qfjegd("/ArtBox ");
                chwo.Write(bytes13, 0, bytes13.Length);
                byte[] numArray4 = this.ToBytes(this.extent / esyylg.vnctql(4));
                chwo.Write(numArray4, 0, numArray4.Length);
                byte[] bytes11 = esytfq.qfjegd("] ");
                chwo.Write(bytes11, 0, bytes11.Length);
                byte[] bytes9 = esytfq.qfjegd("[");
                chwo.Write(bytes9, 0, bytes9.Length);
                byte[] bytes12 = esytfq.qfjegd(" ");
                chwo.Write(bytes12, 0, bytes12.Length);
                byte[] bytes14 = esytfq.qfjegd("/CropBox ");
                chwo.Write(bytes14, 0, bytes14.Length);
            }
            // The /Kids key and firstReference are written last, after all of the optional keys.
            Stream stream21 = chwo;
            byte[] bytes15 = esytfq.qfjegd("/Kids ");
            stream21.Write(bytes15, 0, bytes15.Length);
            Stream stream22 = chwo;
            byte[] numArray6 = this.ToBytes(this.firstReference);
            stream22.Write(numArray6, 0, numArray6.Length);
        }
    }
}
