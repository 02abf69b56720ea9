/*
 * Builds a list of child objects from one of two source kinds and writes them to a stream. The
 * constructors that take an owner and a parent set `document` and `parent`, then call a `Load`
 * overload. `Load` walks the source's items and gathers consecutive items that are neither
 * `lmbtck` nor `lmbtce` into one `lmbtck` run. It passes each run or item to
 * `document.avhq().gkxexu` and appends the resulting `lmbtdw` objects to `children` in source
 * order. `yvufcq` writes those children, or a fixed byte sequence when there are none, while
 * `xxgcxp` writes the `mode`, `tghyfl`, `resources`, `box`, `size`, `layout` and `rotation`
 * fields.
 */
namespace IronPdf.Extensions
{
    internal class lmbten : lmbtba, lmbtdx, lmbtdw, lmbtbz
    {
        private const int LayoutDefault = 0;
        private const int LayoutContinuous = 2;
        private const int LayoutSingle = 1;
        /// <summary>
        /// Built from the source's `idqkrk` when present, otherwise from three `ykscjw(25)`
        /// arguments. `xxgcxp` writes its `fjkcly` value only when it is non-null.
        /// </summary>
        private lmbteq box;
        private lmbtem resources;
        /// <summary>
        /// Copied from `parent.aver().avet()` during `Load`. `xxgcxp` emits its block only when
        /// this is positive.
        /// </summary>
        private int layout;
        private float width;
        private float height;
        private float originX;
        private float originY;
        private int rotation;
        private int size;
        /// <summary>
        /// Holds the `lmbtdw` objects produced by `Load`, in source order. That order is also the
        /// order `yvufcq` writes them and `yvufco` visits them.
        /// </summary>
        private System.Collections.ArrayList children = new System.Collections.ArrayList();
        private readonly bool isRoot;
        private lmbtgr document;
        /// <summary>
        /// Set only by `yvufco` and read only by `avep`.
        /// </summary>
        private bool loadedAlone;
        private readonly lmbteo parent;
        /// <summary>
        /// Set to `ykscjw(1)` only by the `lmbtba` overload of `Load`, when `cavtew` exceeds
        /// `ykscjw(1)`. `xxgcxp` compares it against `ykscjw(1)` and `ykscjw(7)`.
        /// </summary>
        private int mode;

        /// <summary>
        /// Sets only `isRoot` and `tghyfl`, so `resources`, `document` and `parent` stay
        /// unassigned.
        /// </summary>
        protected internal lmbten(bool root)
        {
            isRoot = root;
            tghyfl = lmbyhb.ykscjw(32);
        }

        protected internal lmbten(lmbtgr owner, lmbteo parentNode, lmbtba source)
        {
            // `document` and `parent` must be assigned before `Load` runs. `Load` passes
            // `document` to every `lmbtem` and `lmbteq` it builds and reads `parent.aver()`.
            document = owner; parent = parentNode; Load(source);
        }

        protected internal lmbten(lmbtgr owner, lmbteo parentNode, lmbtlr source)
        {
            document = owner; parent = parentNode; Load(source);
        }

        public lmbten()
        {
            // The public constructors give an empty `lmbtem` but no `document` or `parent`, and
            // they never fill `children`.
            resources = new lmbtem();
            tghyfl = lmbyhb.ykscjw(32);
        }

        public lmbten(string text)
            : base(text)
        {
            resources = new lmbtem();
            tghyfl = lmbyhb.ykscjw(32);
        }

        public lmbten(lmbtbq source)
            : base(source)
        {
            resources = new lmbtem();
            tghyfl = lmbyhb.ykscjw(32);
        }

        private void Load(lmbtba source)
        {
            children = new System.Collections.ArrayList();
            // With a null source only `resources` is built, from the parent's `aver().aves()`.
            // `box`, `layout` and `mode` keep their defaults and `children` stays empty.
            if (source == null)
            {
                resources = new lmbtem(document, lmbyhb.ykscjw(7), parent.aver().aves());
                return;
            }
            // An `lmbten` source lends its own resources through `icmwwx`. Any other source
            // supplies `idqkrl`, `idqkrr` and `idqkrm` instead.
            if (source is lmbten) { resources = new lmbtem(document, lmbyhb.ykscjw(7), ((lmbten)source).icmwwx()); } else { resources = new lmbtem(document, lmbyhb.ykscjw(7), source.idqkrl, source.idqkrr, source.idqkrm); }
            tghyfa = source.cavtet; if (source.idqkrk != null) { box = new lmbteq(document, source.idqkrk); } else { box = new lmbteq(document, lmbyhb.ykscjw(25), lmbyhb.ykscjw(25), lmbyhb.ykscjw(25)); }
            tghyfh = source.cavtew; if (source.cavtew > lmbyhb.ykscjw(1)) { mode = lmbyhb.ykscjw(1); }
            tghyfl = source.cavtey;
            // `pending` collects the current run of consecutive items that are neither `lmbtck`
            // nor `lmbtce`.
            layout = (int)parent.aver().avet(); lmbtck pending = null;
            foreach (lmbtbq item in source.cavtet)
            {
                try
                {
                    // Example: for items `[a, b, X, c]`, where `X` is an `lmbtck` and the rest are
                    // neither type, `a` starts `pending` and `b` joins it. `X` then flushes `[a,
                    // b]` as one converted run before `X` itself is converted. `c` opens a new run
                    // that is flushed after the loop.
                    if (!(item is lmbtck) && !(item is lmbtce))
                    {
                        if (pending != null)
                        {
                            pending.Add(item); continue;
                        }
                        pending = new lmbtck();
                        pending.Add(item);
                        // A new run takes the source's `cavteu` as its `fiierp`.
                        pending.fiierp = source.cavteu;
                        continue;
                    }
                    if (pending != null)
                    {
                        lmbtck run = pending; pending = null;
                        // An `lmbtbf` thrown while converting the flushed run is swallowed, so
                        // that run's objects are dropped. The current item is still converted.
                        try { lmbtdw[] pendingObjects = document.avhq().gkxexu(run); for (int p = lmbyhb.ykscjw(0); p < pendingObjects.Length; p += lmbyhb.ykscjw(1)) { pendingObjects[p].yvufcp(lmbyhb.ykscjw(1) != 0); children.Add(pendingObjects[p]); } } catch (lmbtbf) { }
                    }
                    // An `lmbtck` item whose `fiierp` is -1 inherits `cavteu`, the same value the
                    // grouped runs get.
                    if (item is lmbtck && ((lmbtck)item).fiierp == -1) { ((lmbtck)item).fiierp = source.cavteu; }
                    {
                        // Every produced object gets `yvufcp(true)` before it is added. An
                        // `lmbtbf` thrown here reaches the outer catch and skips only this item.
                        lmbtdw[] itemObjects = document.avhq().gkxexu(item); for (int h = lmbyhb.ykscjw(0); h < itemObjects.Length; h += lmbyhb.ykscjw(1)) { itemObjects[h].yvufcp(lmbyhb.ykscjw(1) != 0); children.Add(itemObjects[h]); }
                    }
                }
                catch (lmbtbf) { }
            }
            // Flushes a run still open when the list ends. Without this, trailing
            // non-`lmbtck`/`lmbtce` items would be lost.
            if (pending != null) { try { lmbtdw[] rest = document.avhq().gkxexu(pending); for (int d = lmbyhb.ykscjw(0); d < rest.Length; d += lmbyhb.ykscjw(1)) { rest[d].yvufcp(lmbyhb.ykscjw(1) != 0); children.Add(rest[d]); } } catch (lmbtbf) { } }
        }

        /// <summary>
        /// Mirrors the `lmbtba` overload, but copies many more fields from the source and uses
        /// `hmdlkz` as the default `fiierp`.
        /// </summary>
        private void Load(lmbtlr source)
        {
            children = new System.Collections.ArrayList();
            if (source == null)
            {
                resources = new lmbtem(document, lmbyhb.ykscjw(7), parent.aver().aves());
                return;
            }
            // `layout` is read from the parent here, before the source's fields, unlike the
            // `lmbtba` overload.
            layout = (int)parent.aver().avet();
            tghyfl = source.hmdlld;
            tghyly = source.idqkru;
            tghylx = source.idqkrt;
            originX = source.hmdlll;
            originY = source.hmdllm;
            resources = new lmbtem(document, lmbyhb.ykscjw(7), source.idqkrl, source.idqkrr, source.idqkrm);
            tghyln = source.idqkrq;
            width = source.hmdllj;
            height = source.hmdllk;
            tghylv = source.idqkrr;
            tghylz = source.idqkrv;
            tghylm = source.idqkrp;
            tghylk = source.idqkrn;
            // `tghyfh` is fixed to `ykscjw(1)` here rather than copied, and `mode` is never set on
            // this path, so `xxgcxp` writes neither of its `mode` sequences.
            tghyfh = lmbyhb.ykscjw(1);
            tghylw = source.idqkrs;
            tghylj = source.idqkrm;
            tghyll = source.idqkro;
            tghyfa = source.hmdlky;
            tghylu = source.idqkrl;
            box = (source.idqkrk != null) ? new lmbteq(document, source.idqkrk) : new lmbteq(document, lmbyhb.ykscjw(25), lmbyhb.ykscjw(25), lmbyhb.ykscjw(25));
            System.Collections.ArrayList items = source.hmdlkx;
            // A null `hmdlkx` skips the grouping loop entirely.
            if (items != null)
            {
                lmbtck cos_array = null;
                foreach (lmbtbq cosbase in items)
                {
                    try
                    {
                        if (!(cosbase is lmbtck) && !(cosbase is lmbtce))
                        {
                            if (cos_array != null)
                            {
                                cos_array.Add(cosbase); continue;
                            }
                            cos_array = new lmbtck();
                            cos_array.Add(cosbase);
                            cos_array.fiierp = source.hmdlkz;
                            continue;
                        }
                        if (cos_array != null)
                        {
                            lmbtck merged = cos_array; cos_array = null;
                            try { lmbtdw[] arrayObjects = document.avhq().gkxexu(merged); for (int k = lmbyhb.ykscjw(0); k < arrayObjects.Length; k += lmbyhb.ykscjw(1)) { arrayObjects[k].yvufcp(lmbyhb.ykscjw(1) != 0); children.Add(arrayObjects[k]); } } catch (lmbtbf) { }
                        }
                        // Same -1 inheritance rule as the other overload, using `hmdlkz`.
                        if (cosbase is lmbtck && ((lmbtck)cosbase).fiierp == -1) { ((lmbtck)cosbase).fiierp = source.hmdlkz; }
                        lmbtdw[] cos_object = document.avhq().gkxexu(cosbase);
                        for (int data_index = lmbyhb.ykscjw(0); data_index < cos_object.Length; data_index += lmbyhb.ykscjw(1))
                        {
                            cos_object[data_index].yvufcp(lmbyhb.ykscjw(1) != 0); children.Add(cos_object[data_index]);
                        }
                    }
                    catch (lmbtbf) { }
                }
                if (cos_array != null) { try { lmbtdw[] restObjects = document.avhq().gkxexu(cos_array); for (int d = lmbyhb.ykscjw(0); d < restObjects.Length; d += lmbyhb.ykscjw(1)) { restObjects[d].yvufcp(lmbyhb.ykscjw(1) != 0); children.Add(restObjects[d]); } } catch (lmbtbf) { } }
            }
            // The same `hmdlkx` value is also read as an `lmbtbt`, an `lmbtcl` and an `lmbtlv`.
            // Each non-null result is appended after the grouped items, and the `lmbtlv` one goes
            // through `Add` instead of `gkxexu`.
            lmbtbt single = source.hmdlkx;
            if (single != null) { try { lmbtdw[] singleObjects = document.avhq().gkxexu(single); for (int f = lmbyhb.ykscjw(0); f < singleObjects.Length; f += lmbyhb.ykscjw(1)) { singleObjects[f].yvufcp(lmbyhb.ykscjw(1) != 0); children.Add(singleObjects[f]); } } catch (lmbtbf) { } }
            lmbtcl other = source.hmdlkx;
            if (other != null) { try { lmbtdw[] otherObjects = document.avhq().gkxexu(other); for (int q = lmbyhb.ykscjw(0); q < otherObjects.Length; q += lmbyhb.ykscjw(1)) { otherObjects[q].yvufcp(lmbyhb.ykscjw(1) != 0); children.Add(otherObjects[q]); } } catch (lmbtbf) { } }
            lmbtlv extra = source.hmdlkx;
            if (extra != null) { Add(extra); }
        }

        /// <summary>
        /// Converts the value to its `ToString` text and passes it to `lmbtbg.avcx`, so 90 becomes
        /// the bytes of "90".
        /// </summary>
        private byte[] ToBytes(int value) { return lmbtbg.avcx(value.ToString()); }

        protected internal lmbtem icmwwx() { return resources; }

        protected internal int avem() { return layout; }

        protected internal int icmwwy() { return rotation; }

        protected internal int icmwwz() { return size; }

        protected internal lmbteq aven() { return box; }

        protected internal void avel(int value) { rotation = value; }

        protected internal void icmwwy(int value) { size = value; }

        public bool aveo() { return isRoot; }

        public bool avep() { return loadedAlone; }

        /// <summary>
        /// Wraps the given value in a new `lmbtem` tied to `document`, so `document` should be
        /// assigned first.
        /// </summary>
        public void icmwwx(lmbtem value) { resources = new lmbtem(document, lmbyhb.ykscjw(7), value); }

        /// <summary>
        /// Pushes the flag down to every child. Objects made by the public constructors start with
        /// an empty list to walk.
        /// </summary>
        public void yvufco(bool value)
        {
            loadedAlone = value;
            for (int i = lmbyhb.ykscjw(0); i < children.Count; i += lmbyhb.ykscjw(1)) { ((lmbtdw)children[i]).yvufco(value); }
        }

        /// <summary>
        /// Deliberately does nothing, which lets this object be treated like the children it holds.
        /// </summary>
        public void yvufcp(bool value) { return; }

        public void vyokam(lmbtgr owner) { document = owner; }

        /// <summary>
        /// Writes the children in list order and ends with the same tail in both branches.
        /// </summary>
        public virtual void yvufcq(System.IO.Stream output)
        {
            int count = this.children.Count;
            // With no children, writes `uadbbg`, then `iwdtih` only when `parent.aver().avey()` is
            // true, then `uadbao`.
            if (count == 0)
            {
                output.Write(lmbteh.uadbbg, lmbyhb.ykscjw(0), lmbteh.uadbbg.Length);
                if (this.parent.aver().avey())
                {
                    output.Write(lmbteu.iwdtih, lmbyhb.ykscjw(0), lmbteu.iwdtih.Length);
                }
                output.Write(lmbteh.uadbao, lmbyhb.ykscjw(0), lmbteh.uadbao.Length);
            }
            else
            {
                for (int d = lmbyhb.ykscjw(0); d < this.children.Count; d++)
                {
                    lmbtdw child = (lmbtdw)this.children[d];
                    // Each `lmbteg` child first receives the parent's `avey` flag through
                    // `iqbxgl`. `uadbbd` follows every `lmbteg` child except the last, so three
                    // such children write child, separator, child, separator, child.
                    if (child is lmbteg) { ((lmbteg)child).iqbxgl(parent.aver().avey()); } child.yvufcq(output); if (child is lmbteg && d < this.children.Count - lmbyhb.ykscjw(1))
                    {
                        output.Write(lmbteg.uadbbd, lmbyhb.ykscjw(0), lmbteg.uadbbd.Length);
                    }
                }
            }
            byte[] tail = lmbtbg.avcx(lmbyha.ykscjw(256024)); output.Write(tail, lmbyhb.ykscjw(0), tail.Length);
        }

        public virtual void xxgcxp(System.IO.Stream output)
        {
            // `mode` picks at most one of two leading sequences, and any other value writes
            // nothing here.
            if (this.mode == lmbyhb.ykscjw(1))
            {
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256018)), lmbyhb.ykscjw(0),
                   lmbtbg.avcx(lmbyha.ykscjw(256018)).Length);
            }
            else if (this.mode == lmbyhb.ykscjw(7))
            {
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256106)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256106)).Length);
            }
            // Switches on `tghyfl` minus `ykscjw(1)`. Cases 0 and 4 share one output, and values
            // other than 0, 3, 4 and 5 add nothing.
            switch (this.tghyfl - lmbyhb.ykscjw(1))
            {
                case 5:
                    output.Write(lmbtbg.avcx(lmbyha.ykscjw(256098)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256098)).Length);
                    break;
                case 0:
                case 4:
                    output.Write(lmbtbg.avcx(lmbyha.ykscjw(256119)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256119)).Length);
                    break;
                case 3:
                    output.Write(lmbtbg.avcx(lmbyha.ykscjw(256076)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256076)).Length);
                    break;
            }
            resources.yvufcq(output);
            // Both the label and the `fjkcly` number are skipped when `box` is null.
            if (this.box != null)
            {
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256065)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256065)).Length);
                output.Write(ToBytes(this.box.fjkcly()), lmbyhb.ykscjw(0), ToBytes(this.box.fjkcly()).Length);
            }
            // `document.vbxiop` is called three times, each before one of the following writes.
            this.document.vbxiop(output);
            output.Write(lmbtbg.avcx(lmbyha.ykscjw(256942)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256942)).Length);
            this.document.vbxiop(output);
            output.Write(lmbtbg.avcx(lmbyha.ykscjw(256088)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256088)).Length);
            output.Write(ToBytes(this.size), lmbyhb.ykscjw(0), ToBytes(this.size).Length);
            this.document.vbxiop(output);
            // When `layout` is positive, the integer quotient `layout / ykscjw(7)` is written four
            // times, each after its own label, followed by four fixed sequences.
            if (this.layout > lmbyhb.ykscjw(0))
            {
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256929)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256929)).Length);
                output.Write(ToBytes(this.layout / lmbyhb.ykscjw(7)), lmbyhb.ykscjw(0), ToBytes(this.layout / lmbyhb.ykscjw(7)).Length);
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256945)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256945)).Length);
                output.Write(ToBytes(this.layout / lmbyhb.ykscjw(7)), lmbyhb.ykscjw(0), ToBytes(this.layout / lmbyhb.ykscjw(7)).Length);
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256953)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256953)).Length);
                output.Write(ToBytes(this.layout / lmbyhb.ykscjw(7)), lmbyhb.ykscjw(0), ToBytes(this.layout / lmbyhb.ykscjw(7)).Length);
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256905)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256905)).Length);
                output.Write(ToBytes(this.layout / lmbyhb.ykscjw(7)), lmbyhb.ykscjw(0), ToBytes(this.layout / lmbyhb.ykscjw(7)).Length);
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(257005)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(257005)).Length);
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256919)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256919)).Length);
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256897)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256897)).Length);
                output.Write(lmbtbg.avcx(lmbyha.ykscjw(256995)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(256995)).Length);
            }
            // `rotation` is always written last, as decimal text after its label.
            output.Write(lmbtbg.avcx(lmbyha.ykscjw(257017)), lmbyhb.ykscjw(0), lmbtbg.avcx(lmbyha.ykscjw(257017)).Length);
            output.Write(ToBytes(this.rotation), lmbyhb.ykscjw(0), ToBytes(this.rotation).Length);
        }
    }
}
