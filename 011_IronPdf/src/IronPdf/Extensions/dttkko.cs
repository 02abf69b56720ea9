/*
 * Builds a container of converted child elements and writes it to a stream. Most constructors only
 * reset the fields. The two constructors that take a dttkhx owner and a dttkkp context also load
 * from a dttkkn or dttkfh source. Both loaders copy properties, build a dttkkm state and a dttkkd
 * color, and convert the source's child elements through the owner's aezy().ocxfhz, grouping runs
 * of plain elements into a dttkmp first. tubjbn writes a header made of fixed byte sequences and
 * decimal values taken from mode, ocyauc, state, color, level and the two integer fields. yslbbf
 * writes the converted items, or a placeholder sequence when there are none.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class dttkko : dttkkn, dttkhv, dttkhk, dttkhj
    {
        private const int LevelNone = 0;
        private const int LevelOne = 1;
        private const int LevelTwo = 2;
        /// <summary>
        /// Reached through afdv() by the loaders and by yslbbf, so it must be non-null before a
        /// load runs, even for a null source, because that path calls afdv().afdx().
        /// </summary>
        private dttkkp context;
        /// <summary>
        /// Converted children in load order. Every entry is cast to dttkhk when written and when
        /// yslbbi propagates its flag, so only dttkhk instances may be stored here.
        /// </summary>
        private ArrayList items;
        /// <summary>
        /// Written as decimal text at the very end of tubjbn and set through tbimpb(int).
        /// </summary>
        private int trailingValue;
        /// <summary>
        /// Written as decimal text after its own marker in tubjbn and set through tbimpc(int).
        /// </summary>
        private int secondaryValue;
        /// <summary>
        /// Serialized by tubjbn through its yslbbf. tbimpb(dttkkm) replaces it with a newly built
        /// object instead of changing it in place.
        /// </summary>
        private dttkkm state;
        private dttkkd color;
        /// <summary>
        /// Taken from context.afdv().afdy() during a load. tubjbn writes its level block only when
        /// this is positive.
        /// </summary>
        private int level;
        /// <summary>
        /// Chooses which leading sequence tubjbn writes. LoadFromDefinition sets it to egwpxv(2)
        /// when the source's tubflk is greater than that value.
        /// </summary>
        private int mode;
        /// <summary>
        /// Owner used both to convert children (aezy().ocxfhz) and for the uerovo calls in tubjbn.
        /// It is set by the owner-taking constructors or by yslbbg.
        /// </summary>
        private dttkhx writer;
        /// <summary>
        /// Set by yslbbi, which also pushes the same flag down to every child; read back by afdt.
        /// </summary>
        private bool isActive;
        /// <summary>
        /// Only the bool constructor gives this a value other than the default; read back by afdu.
        /// </summary>
        private bool isInternal;
        /// <summary>
        /// The four float fields are copied from a dttkfh source by LoadFromFormat; every other
        /// path leaves them at dttmln.agap(12).
        /// </summary>
        private float metricA;
        private float metricB;
        private float metricC;
        private float metricD;

        /// <summary>
        /// Resets every field and creates an empty dttkkm state; writer and context stay null.
        /// </summary>
        public dttkko()
        {
            InitializeDefaults();
        }

        private void InitializeDefaults()
        {
            this.context = null;
            this.items = new ArrayList();
            this.trailingValue = dttmln.egwpxv(0);
            this.secondaryValue = dttmln.egwpxv(0);
            this.state = null;
            this.color = null;
            this.level = dttmln.egwpxv(0);
            this.mode = dttmln.egwpxv(0);
            this.writer = null;
            this.isActive = dttmln.egwpxv(0) != 0;
            this.isInternal = dttmln.egwpxv(0) != 0;
            this.metricA = dttmln.agap(12);
            this.metricB = dttmln.agap(12);
            this.metricC = dttmln.agap(12);
            this.metricD = dttmln.agap(12);
            // state is first set to null and then replaced by a fresh dttkkm, so this path ends
            // with a non-null state. The inherited ocyauc is then set to egwpxv(36).
            this.state = new dttkkm();
            this.ocyauc = dttmln.egwpxv(36);
        }

        /// <summary>
        /// The base constructor runs first with ozz; the reset that follows sets ocyauc to
        /// egwpxv(36) whatever the base assigned.
        /// </summary>
        public dttkko(string ozz)
            : base(ozz)
        {
            InitializeFromName();
        }

        private void InitializeFromName()
        {
            this.context = null;
            this.items = new ArrayList();
            this.trailingValue = dttmln.egwpxv(0);
            this.secondaryValue = dttmln.egwpxv(0);
            this.state = null;
            this.color = null;
            this.level = dttmln.egwpxv(0);
            this.mode = dttmln.egwpxv(0);
            this.writer = null;
            this.isActive = dttmln.egwpxv(0) != 0;
            this.isInternal = dttmln.egwpxv(0) != 0;
            this.metricA = dttmln.agap(12);
            this.metricB = dttmln.agap(12);
            this.metricC = dttmln.agap(12);
            this.metricD = dttmln.agap(12);
            this.state = new dttkkm();
            this.ocyauc = dttmln.egwpxv(36);
        }

        /// <summary>
        /// Same as the name constructor, but the base is given a dttjxm; the reset afterwards sets
        /// ocyauc to egwpxv(36).
        /// </summary>
        public dttkko(dttjxm paa)
            : base(paa)
        {
            InitializeFromObject();
        }

        private void InitializeFromObject()
        {
            this.context = null;
            this.items = new ArrayList();
            this.trailingValue = dttmln.egwpxv(0);
            this.secondaryValue = dttmln.egwpxv(0);
            this.state = null;
            this.color = null;
            this.level = dttmln.egwpxv(0);
            this.mode = dttmln.egwpxv(0);
            this.writer = null;
            this.isActive = dttmln.egwpxv(0) != 0;
            this.isInternal = dttmln.egwpxv(0) != 0;
            this.metricA = dttmln.agap(12);
            this.metricB = dttmln.agap(12);
            this.metricC = dttmln.agap(12);
            this.metricD = dttmln.agap(12);
            this.state = new dttkkm();
            this.ocyauc = dttmln.egwpxv(36);
        }

        /// <summary>
        /// Unlike the other resetting constructors, InitializeFields creates no dttkkm, so state,
        /// writer, context and color all remain null here.
        /// </summary>
        protected internal dttkko(bool pab)
        {
            InitializeFields();
            // Assigned after InitializeFields because that method sets isInternal back to its
            // default.
            isInternal = pab;
            ocyauc = dttmln.egwpxv(36);
        }

        private void InitializeFields()
        {
            this.context = null;
            this.items = new ArrayList();
            this.trailingValue = dttmln.egwpxv(0);
            this.secondaryValue = dttmln.egwpxv(0);
            this.state = null;
            this.color = null;
            this.level = dttmln.egwpxv(0);
            this.mode = dttmln.egwpxv(0);
            this.writer = null;
            this.isActive = dttmln.egwpxv(0) != 0;
            this.isInternal = dttmln.egwpxv(0) != 0;
            this.metricA = dttmln.agap(12);
            this.metricB = dttmln.agap(12);
            this.metricC = dttmln.agap(12);
            this.metricD = dttmln.agap(12);
        }

        protected internal dttkko(dttkhx pac, dttkkp a, dttkkn b)
        {
            // Reset, then owner, then context, then load: the load dereferences both writer and
            // context, so this order must be kept.
            InitializeFromDefinition(pac, a, b);
        }

        private void InitializeFromDefinition(dttkhx
                owner, dttkkp source, dttkkn definition)
        {
            this.context = null;
            this.items = new ArrayList();
            this.trailingValue = dttmln.egwpxv(0);
            this.secondaryValue = dttmln.egwpxv(0);
            this.state = null;
            this.color = null;
            this.level = dttmln.egwpxv(0);
            this.mode = dttmln.egwpxv(0);
            this.writer = null;
            this.isActive = dttmln.egwpxv(0) != 0;
            this.isInternal = dttmln.egwpxv(0) != 0;
            this.metricA = dttmln.agap(12);
            this.metricB = dttmln.agap(12);
            this.metricC = dttmln.agap(12);
            this.metricD = dttmln.agap(12);
            // writer has to be assigned before AssignSource, because Load calls this.writer.aezy()
            // and passes writer into the new dttkkm and dttkkd.
            this.writer = owner;
            AssignSource(source, definition);
        }

        private void AssignSource(dttkkp source, dttkkn definition
            )
        {
            this.context = source;
            // context is set on the line before Load because Load reads context.afdv() even when
            // definition is null.
            this.Load(definition);
        }

        protected internal dttkko(dttkhx pad, dttkkp a, dttkfh b)
        {
            InitializeFromFormat(pad, a, b);
        }

        private void InitializeFromFormat(dttkhx
                owner, dttkkp source, dttkfh format)
        {
            this.context = null;
            this.items = new ArrayList();
            this.trailingValue = dttmln.egwpxv(0);
            this.secondaryValue = dttmln.egwpxv(0);
            this.state = null;
            this.color = null;
            this.level = dttmln.egwpxv(0);
            this.mode = dttmln.egwpxv(0);
            this.writer = null;
            this.isActive = dttmln.egwpxv(0) != 0;
            this.isInternal = dttmln.egwpxv(0) != 0;
            this.metricA = dttmln.agap(12);
            this.metricB = dttmln.agap(12);
            this.metricC = dttmln.agap(12);
            this.metricD = dttmln.agap(12);
            // As with the definition path, writer and context are both in place before
            // Load(format) runs.
            this.writer = owner;
            this.context = source;
            this.Load(format);
        }

        private void Load(dttkkn source)
        {
            LoadFromDefinition(source);
        }

        private void LoadFromDefinition(dttkkn source)
        {
            // items is replaced, not appended to, so a load discards anything converted earlier.
            this.items = new ArrayList();
            // With no definition, only state is rebuilt, from the context's afdx() value; color
            // stays null, level stays at its default and items stays empty.
            if (source == null)
            {
                this.state = new dttkkm(this.writer, dttmln.egwpxv(5), this.context.afdv().afdx());
                return;
            }

            this.ocyaup = source.tubflj;
            this.ocyatu = source.tubflk;
            if (source.tubflk > dttmln.egwpxv(2))
            {
                this.mode = dttmln.egwpxv(2);
            }

            // When the source is itself a dttkko, its current state (afdr()) seeds the new dttkkm;
            // otherwise the state is built from the source's gdwoom, gdwoos and gdwoot.
            this.state = source is dttkko ? new dttkkm(this.writer, dttmln.egwpxv(5),
                ((dttkko)source).afdr()) : new dttkkm(this.writer, dttmln.egwpxv(5), source.gdwoom,
                source.gdwoos, source.gdwoot);
            this.ocyauc = source.tubfli;
            // Without a source color, a dttkkd is built from egwpxv(29) given three times, so
            // after a non-null load color is never null.
            this.color = source.gdwoou == null
                ? new dttkkd(this.writer, dttmln.egwpxv(29), dttmln.egwpxv(29),
                    dttmln.egwpxv(29))
                : new dttkkd(this.writer, source.gdwoou);
            this.level = (int)this.context.afdv().afdy();
            // Consecutive elements that are neither dttkmp nor dttkmd go into one pending dttkmp
            // stamped with tubflh. When a dttkmp or dttkmd arrives, that batch is converted and
            // stored first, then the element itself, which keeps document order. Example: for A,
            // B, P, C with P a dttkmp, A and B form one batch stored before P, and C opens a new
            // batch flushed after the loop.
            dttkmp pending = null;
            foreach (dttjxm item in source.tubflg)
            {
                // A dttked raised while handling one element is swallowed here, so only that
                // element (or the append to the batch) is lost and the loop goes on.
                try
                {
                    if (!(item is dttkmp) && !(item is dttkmd))
                    {
                        if (pending != null)
                        {
                            pending.xotvfr(item);
                        }
                        else
                        {
                            pending = new dttkmp();
                            pending.vhsqmp = source.tubflh;
                            pending.xotvfr(item);
                        }
                    }
                    else
                    {
                        if (pending != null)
                        {
                            try
                            {
                                // Conversion can return several dttkhk objects for one input; each
                                // is flagged through yslbbh before it is stored.
                                dttkhk[] pendingItems = this.writer.aezy().ocxfhz(pending);
                                for (int index = dttmln.egwpxv(0); index < pendingItems.Length; index += dttmln.egwpxv(2))
                                {
                                    pendingItems[index].yslbbh(dttmln.egwpxv(2) != 0);
                                    this.items.Add(pendingItems[index]);
                                }
                            }
                            catch (dttked)
                            {
                            }

                            // pending is cleared even when its conversion threw, so a failed batch
                            // is dropped rather than merged with later elements.
                            pending = null;
                        }

                        // A dttkmp whose vhsqmp is still -1 takes the source's tubflh, the same
                        // value given to new batches.
                        if (item is dttkmp && ((dttkmp)item).vhsqmp == -1)
                            ((dttkmp)item).vhsqmp = source.tubflh;
                        dttkhk[] converted = this.writer.aezy().ocxfhz(item);
                        for (int index = dttmln.egwpxv(0); index < converted.Length; index += dttmln.egwpxv(2))
                        {
                            converted[index].yslbbh(dttmln.egwpxv(2) != 0);
                            this.items.Add(converted[index]);
                        }
                    }
                }
                catch (dttked)
                {
                }
            }

            // Flushes the batch left open when the element list ends with plain elements; a dttked
            // here drops only that batch.
            if (pending != null)
            {
                try
                {
                    dttkhk[] remaining = this.writer.aezy().ocxfhz(pending);
                    for (int index = dttmln.egwpxv(0); index < remaining.Length; index += dttmln.egwpxv(2))
                    {
                        remaining[index].yslbbh(dttmln.egwpxv(2) != 0);
                        this.items.Add(remaining[index]);
                    }
                }
                catch (dttked)
                {
                }
            }
        }

        private void Load(dttkfh source)
        {
            LoadFromFormat(source);
        }

        /// <summary>
        /// Uses the same batching as LoadFromDefinition, but copies many more properties, including
        /// the four metrics. Unlike that method, it sets ocyatu to egwpxv(2) instead of copying it.
        /// </summary>
        private void LoadFromFormat(dttkfh source)
        {
            this.items = new ArrayList();
            if (source == null)
            {
                this.state = new dttkkm(this.writer, dttmln.egwpxv(5), this.context.afdv().afdx());
                return;
            }

            // level is read from the context before any property copying, right after the null
            // check.
            this.level = (int)this.context.afdv().afdy();
            this.ocyatg = source.gdwoop;
            this.metricB = source.odhnwv;
            this.ocyati = source.gdwoov;
            this.ocyauc = source.odhnwr;
            this.ocyaup = source.odhnws;
            this.ocyatl = source.gdwooy;
            // metricA and the inherited ocyauc are both taken from odhnwr.
            this.metricA = source.odhnwr;
            this.ocyatf = source.gdwoor;
            this.ocyatb = source.gdwoom;
            this.metricC = source.odhnwx;
            this.ocyath = source.gdwooo;
            this.color = source.gdwoou == null ? new dttkkd(this.writer, dttmln.egwpxv(29),
                                        dttmln.egwpxv(29), dttmln.egwpxv(29)) : new dttkkd(this.writer, source.gdwoou);
            this.ocyatd = source.gdwoot;
            this.ocyate = source.gdwooq;
            this.metricD = source.odhnwt;
            this.ocyatj = source.gdwoow;
            // The state is always built from the three source properties here; there is no dttkko
            // shortcut as in LoadFromDefinition.
            this.state = new dttkkm(this.writer, dttmln.egwpxv(5), source.gdwoom, source.gdwoos,
                source.gdwoot);
            this.ocyatc = source.gdwoos;
            this.ocyatk = source.gdwoox;
            this.ocyatu = dttmln.egwpxv(2);

            // When the content list is null, the batching loop is skipped, but the extra elements
            // below are still processed.
            ArrayList content = source.odhnwq;
            if (content != null)
            {
                dttkmp pending = null;
                foreach (dttjxm item in content)
                {
                    try
                    {
                        if (!(item is dttkmp) && !(item is dttkmd))
                        {
                            if (pending != null)
                            {
                                pending.xotvfr(item);
                            }
                            else
                            {
                                pending = new dttkmp();
                                pending.vhsqmp = source.odhnwq;
                                pending.xotvfr(item);
                            }
                        }
                        else
                        {
                            // converted is reused for both the batch flush and the current
                            // element; each use replaces the array before it is read.
                            dttkhk[] converted = null;
                            if (pending != null)
                            {
                                try
                                {
                                    converted = this.writer.aezy().ocxfhz(pending);
                                    for (int index = dttmln.egwpxv(0); index < converted.Length; index += dttmln.egwpxv(2))
                                    {
                                        converted[index].yslbbh(dttmln.egwpxv(2) != 0);
                                        this.items.Add(converted[index]);
                                    }
                                }
                                catch (dttked)
                                {
                                }

                                pending = null;
                            }

                            if (item is dttkmp && ((dttkmp)item).vhsqmp == -1)
                            {
                                ((dttkmp)item).vhsqmp = source.odhnwq;
                            }

                            converted = this.writer.aezy().ocxfhz(item);
                            for (int index = dttmln.egwpxv(0); index < converted.Length; index += dttmln.egwpxv(2))
                            {
                                converted[index].yslbbh(dttmln.egwpxv(2) != 0);
                                this.items.Add(converted[index]);
                            }
                        }
                    }
                    catch (dttked)
                    {
                    }
                }

                if (pending != null)
                {
                    try
                    {
                        dttkhk[] remaining = this.writer.aezy().ocxfhz(pending);
                        for (int index = dttmln.egwpxv(0); index < remaining.Length; index += dttmln.egwpxv(2))
                        {
                            remaining[index].yslbbh(dttmln.egwpxv(2) != 0);
                            this.items.Add(remaining[index]);
                        }
                    }
                    catch (dttked)
                    {
                    }
                }
            }

            // After the content list, two extra single elements are converted and appended, each
            // in its own try, so a dttked in one does not stop the other.
            dttkmh firstExtra = source.odhnwq;
            if (firstExtra != null)
            {
                try
                {
                    dttkhk[] converted = this.writer.aezy().ocxfhz(firstExtra);
                    for (int index = dttmln.egwpxv(0); index < converted.Length; index += dttmln.egwpxv(2))
                    {
                        converted[index].yslbbh(dttmln.egwpxv(2) != 0);
                        this.items.Add(converted[index]);
                    }
                }
                catch (dttked)
                {
                }
            }

            dttklt secondExtra = source.odhnwq;
            if (secondExtra != null)
            {
                try
                {
                    dttkhk[] converted = this.writer.aezy().ocxfhz(secondExtra);
                    for (int index = dttmln.egwpxv(0); index < converted.Length; index += dttmln.egwpxv(2))
                    {
                        converted[index].yslbbh(dttmln.egwpxv(2) != 0);
                        this.items.Add(converted[index]);
                    }
                }
                catch (dttked)
                {
                }
            }

            // The last extra element is not converted; it is passed to this instance's xotvfr as
            // is.
            dttkfm trailing = source.odhnwq;
            if (trailing != null)
                this.xotvfr(trailing);
        }

        /// <summary>
        /// Writes the header of this element. The writes happen in this exact order, so moving any
        /// of them changes the output bytes.
        /// </summary>
        public virtual void tubjbn(Stream abbb)
        {
            // At most one mode sequence is written, for mode egwpxv(2) or egwpxv(5); any other
            // mode writes none.
            if (this.mode == dttmln.egwpxv(2))
            {
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 58040)));
            }
            else if (this.mode == dttmln.egwpxv(5))
            {
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 61427)));
            }

            // Switches on ocyauc minus egwpxv(2). Offsets 0 and 4 share one sequence, 3 and 5 each
            // have their own, and any other offset writes nothing.
            switch (this.ocyauc - dttmln.egwpxv(2))
            {
                case 5:
                    WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 63455)));
                    break;
                case 0:
                case 4:
                    WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 57464)));
                    break;
                case 3:
                    WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 57845)));
                    break;
            }

            // state must be non-null here; the resetting constructors other than the bool one, and
            // every load, provide one.
            this.state.yslbbf(abbb);
            // The color block is skipped when color is null, as it is after the resetting
            // constructors or a load from a null source.
            if (this.color != null)
            {
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 57542)));
                WriteBytes(abbb, this.ToBytes(this.color.kujtwu()));
            }

            // writer.uerovo is called between the fixed sequences, so writer must be set before
            // tubjbn runs.
            this.writer.uerovo(abbb);
            WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 61385)));
            this.writer.uerovo(abbb);
            WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 59932)));
            WriteBytes(abbb, this.ToBytes(this.secondaryValue));
            this.writer.uerovo(abbb);

            // When level is positive, the integer quotient level / egwpxv(5) is written after each
            // of four markers, followed by four fixed sequences.
            if (this.level > dttmln.egwpxv(0))
            {
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 60720)));
                WriteBytes(abbb, this.ToBytes(this.level / dttmln.egwpxv(5)));
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 60644)));
                WriteBytes(abbb, this.ToBytes(this.level / dttmln.egwpxv(5)));
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 63412)));
                WriteBytes(abbb, this.ToBytes(this.level / dttmln.egwpxv(5)));
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 58658)));
                WriteBytes(abbb, this.ToBytes(this.level / dttmln.egwpxv(5)));
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 59920)));
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 59361)));
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 59610)));
                WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 58012)));
            }

            // trailingValue is always the last value written, after its own marker.
            WriteBytes(abbb, dttjxy.dbrtki(dttmlo.bbcvlm("", 59763)));
            WriteBytes(abbb, this.ToBytes(this.trailingValue));
        }

        /// <summary>
        /// Writes the body: the items in order, or a placeholder when there are none, and in both
        /// cases one fixed closing sequence.
        /// </summary>
        public virtual void yslbbf(Stream aays)
        {
            int count = this.items.Count;
            if (count == 0)
            {
                aays.Write(dttkiu.pelrrt, dttmln.egwpxv(0), dttkiu.pelrrt.Length);
                // The context's afec() flag decides whether the placeholder includes
                // dttkki.jhyllk, and in the loop it is pushed into each dttkiv through eniidj
                // before that item writes itself.
                bool flag = this.context.afdv().afec();
                if (flag)
                    aays.Write(dttkki.jhyllk, dttmln.egwpxv(0), dttkki.jhyllk.Length);
                aays.Write(dttkiu.pelrrv, dttmln.egwpxv(0), dttkiu.pelrrv.Length);
            }
            else
            {
                for (int index = dttmln.egwpxv(0); index < this.items.Count; index += dttmln.egwpxv(2))
                {
                    dttkhk item = (dttkhk)this.items[index];
                    if (item is dttkiv)
                        ((dttkiv)item).eniidj(this.context.afdv().afec());
                    item.yslbbf(aays);
                    // The dttkiv.pelrrz separator follows only a dttkiv item, and only when index
                    // is below Count - egwpxv(2).
                    if (!(item is dttkiv) || index >= this.items.Count - dttmln.egwpxv(2))
                        continue;
                    aays.Write(dttkiv.pelrrz, dttmln.egwpxv(0), dttkiv.pelrrz.Length);
                }
            }

            WriteBytes(aays, dttjxy.dbrtki(dttmlo.bbcvlm("", 59200)));
        }

        protected internal void tbimpb(int pag)
        {
            this.trailingValue = pag;
        }

        protected internal int tbimpb()
        {
            return this.trailingValue;
        }

        protected internal void tbimpc(int pah)
        {
            this.secondaryValue = pah;
        }

        protected internal int tbimpc()
        {
            return this.secondaryValue;
        }
        protected internal int tbimpd()
        {
            return this.level;
        }

        protected internal dttkkm afdr()
        {
            return this.state;
        }

        /// <summary>
        /// Stores a new dttkkm built from the current writer, egwpxv(5) and pai, so writer should
        /// be set before this call.
        /// </summary>
        public void tbimpb(dttkkm pai)
        {
            this.state = new dttkkm(this.writer, dttmln.egwpxv(5), pai);
        }

        protected internal dttkkd afds()
        {
            return this.color;
        }

        /// <summary>
        /// Only the writer field changes; state and color, which were built with a writer earlier,
        /// are not rebuilt.
        /// </summary>
        public void yslbbg(dttkhx aazl)
        {
            this.writer = aazl;
        }

        /// <summary>
        /// The flag has no effect on this container, although the loaders call yslbbh on each
        /// converted child.
        /// </summary>
        public void yslbbh(bool aazw)
        {
        }

        /// <summary>
        /// Sets the flag here and then on every stored child, so the whole subtree gets the same
        /// value.
        /// </summary>
        public void yslbbi(bool abah)
        {
            this.isActive = abah;
            for (int index = dttmln.egwpxv(0); index < this.items.Count; index += dttmln.egwpxv(2))
            {
                ((dttkhk)this.items[index]).yslbbi(abah);
            }
        }

        public bool afdt()
        {
            return this.isActive;
        }

        /// <summary>
        /// Convert int value to a byte array
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private byte[] ToBytes(int value)
        {
            // Writes the value as decimal text encoded through dttjxy.dbrtki, not as binary bytes.
            return dttjxy.dbrtki(value.ToString());
        }

        private static void WriteBytes(Stream stream, byte[] bytes)
        {
            // Writes the whole array from offset egwpxv(0).
            stream.Write(bytes, dttmln.egwpxv(0), bytes.Length);
        }

        public bool afdu()
        {
            return this.isInternal;
        }
    }
}
