/*
 * Models a list for serialization to a byte stream. A constructor converts a tmkzoa source list
 * into one first level plus child items, each mapped through the document. Each item is either a
 * nested tmkzrv or a tmkzrw item. The list registers with its document (igfpce) to obtain
 * listNumber. yvsver then writes the list body item by item, and wfygwm writes the list's
 * definition: levels, id and the first nested definition found. Both writers depend on igfpce
 * being set, and both emit separator output through igfpce.gfbtcw after each unit.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class tmkzrv : tmkzpv, tmkzpt, tmkzps, tmkznv
    {
        public const int igfpif = 2;

        public const int igfpig = 0;

        public const int igfpih = 1;

        /// <summary>
        /// Byte sequences built once in the static constructor from strings through tmkznc.xjvbhw;
        /// the writers below emit them as fixed markers.
        /// </summary>
        private static readonly byte[] ListToken;

        private static readonly byte[] HybridToken;

        private static readonly byte[] ListStyleToken;

        private static readonly byte[] ListRestartToken;

        private static readonly byte[] SimpleToken;

        private static readonly byte[] ListOverrideToken;

        private static readonly byte[] ListOverrideCountToken;

        private static readonly byte[] TemplateIdToken;

        public static readonly byte[] igfpiq;

        public static readonly byte[] igfpir;

        public static readonly byte[] igfpis;

        public static readonly byte[] igfpit;

        public static readonly byte[] igfpiu;

        public static readonly byte[] igfpiv;

        /// <summary>
        /// Children in insertion order; each entry is either a nested tmkzrv or a tmkzrw item, and
        /// both writers branch on that runtime type.
        /// </summary>
        private readonly ArrayList items = new ArrayList();

        /// <summary>
        /// Level definitions filled by jvgham; the third constructor reads entry 0, and wfygwm may
        /// read all of them, so jvgham must run before either.
        /// </summary>
        private ArrayList levels;

        private string text;

        /// <summary>
        /// Set by jvghbb when this list is mapped as a child of another list during conversion.
        /// </summary>
        private tmkzrv parentList;

        /// <summary>
        /// Stays -1 until jvghax assigns it; wfygwm writes whatever value it holds.
        /// </summary>
        private int listId = -1;

        /// <summary>
        /// -1 until the document hands out a number through gfbtcq().fsxrdb, either in a
        /// document-taking constructor or in jvghaw.
        /// </summary>
        private int listNumber = -1;

        private int listType = tmless.cilcdv(4);

        static tmkzrv()
        {
            ListToken = tmkznc.xjvbhw(tmlesr.cilcds(502941));
            HybridToken = tmkznc.xjvbhw(tmlesr.cilcds(502873));
            ListStyleToken = tmkznc.xjvbhw(tmlesr.cilcds(502919));
            ListRestartToken = tmkznc.xjvbhw(tmlesr.cilcds(502963));
            SimpleToken = tmkznc.xjvbhw(tmlesr.cilcds(502800));
            ListOverrideToken = tmkznc.xjvbhw(tmlesr.cilcds(502861));
            ListOverrideCountToken = tmkznc.xjvbhw(tmlesr.cilcds(502911));
            TemplateIdToken = tmkznc.xjvbhw(tmlesr.cilcds(502953));
            igfpiq = tmkznc.xjvbhw(tmlesr.cilcds(502888));
            igfpir = tmkznc.xjvbhw(tmlesr.cilcds(502947));
            igfpis = tmkznc.xjvbhw(tmlesr.cilcds(502939));
            igfpit = tmkznc.xjvbhw(tmlesr.cilcds(502894));
            igfpiu = tmkznc.xjvbhw(tmlesr.cilcds(502921));
            igfpiv = tmkznc.xjvbhw(tmlesr.cilcds(502898));
        }

        public tmkzrv()
            : base(null)
        {
            jvgham();
        }

        /// <summary>
        /// Registration needs the document, so listNumber is assigned only after base(doc) has
        /// stored it.
        /// </summary>
        public tmkzrv(tmkzsn doc)
            : base(doc)
        {
            jvgham();
            listNumber = igfpce.gfbtcq().fsxrdb(this);
        }

        public tmkzrv(tmkzsn doc, tmkzoa list)
            : base(doc)
        {
            // Fields are reset and jvgham rerun before levels[0] is read, so only the first level
            // is configured from the source list.
            tmkzrx level = null;
            listId = -1;
            listNumber = -1;
            listType = tmless.cilcdv(4);
            jvgham();
            items = new ArrayList();
            level = (tmkzrx)levels[0];
            listNumber = igfpce.gfbtcq().fsxrdb(this);
            // shqqbs and shqqbh choose how the two indents are set. For example, with shqqbs 10
            // and shqqbh 20, both above the cilcdx(1) threshold, mtjdtk receives (20+10) scaled by
            // cilcdy(93). mtjdth receives 10 scaled by both factors. When neither is above the
            // threshold, both indents become cilcdv(0).
            if (list.shqqbs > tmless.cilcdx(1) && list.shqqbh > tmless.cilcdx(1))
            {
                level.mtjdth((int)(list.shqqbs * tmless.cilcdy(93) * tmless.cilcdy(95)));
                level.mtjdtk((int)((list.shqqbh + list.shqqbs) * tmless.cilcdy(93)));
            }
            else if (list.shqqbs > tmless.cilcdx(1))
            {
                level.mtjdth((int)(list.shqqbs * tmless.cilcdy(93) * tmless.cilcdy(95)));
                level.mtjdtk((int)(list.shqqbs * tmless.cilcdy(93)));
            }
            else if (list.shqqbh > tmless.cilcdx(1))
            {
                level.mtjdth(tmless.cilcdv(0));
                level.mtjdtk((int)(list.shqqbh * tmless.cilcdy(93)));
            }
            else
            {
                level.mtjdth(tmless.cilcdv(0));
                level.mtjdtk(tmless.cilcdv(0));
            }
            // These two setters run in every branch; mtjdtv uses the unscaled sum shqqbs + shqqbh
            // before the cilcdy(93) scaling.
            level.mtjdtu((int)(list.shqqbi * tmless.cilcdy(93)));
            level.mtjdtv((int)((list.shqqbs + list.shqqbh) * tmless.cilcdy(93)));
            level.mtjdsk();
            level.mtjdtw(tmless.cilcdv(0) != 0);
            // The number style passed to mtjdts is chosen from the source list's kind and flags. A
            // tmkzok instance takes precedence over shqqbn, and shqqbn over shqqbk. Only the final
            // branch uses style cilcdv(1182), whose marker text is built by concatenation;
            // string.Concat treats a null fngkda as empty.
            if (list is tmkzok)
            {
                if (list.shqqbm)
                    level.mtjdts(tmless.cilcdv(3));
                else
                    level.mtjdts(tmless.cilcdv(1));
            }
            else if (list.shqqbn)
            {
                level.mtjdts(tmless.cilcdv(2));
            }
            else if (list.shqqbk)
            {
                if (list.shqqbm)
                    level.mtjdts(tmless.cilcdv(5));
                else
                    level.mtjdts(tmless.cilcdv(4));
            }
            else
            {
                level.mtjdte(string.Concat(list.shqqbp, list.shqqbr != null ? list.shqqbr.fngkda : null, list.shqqbo));
                level.mtjdts(tmless.cilcdv(1182));
            }
            for (int i = 0; i < list.shqqbj.Count; i += tmless.cilcdv(2))
            {
                try
                {
                    tmkznm element = (tmkznm)list.shqqbj[i];
                    // Elements whose xjhrep matches cilcdv(16) are rewrapped as tmkzob so that
                    // their pwyuvr value reaches the level.
                    if (element.xjhrep == tmless.cilcdv(16))
                    {
                        element = new tmkzob((tmkzmz)element);
                    }
                    if (element is tmkzob)
                    {
                        level.mtjdtd(((tmkzob)element).pwyuvr);
                    }
                    // One source element may map to several output elements; each is linked to
                    // this list or to the level, then appended to items.
                    tmkzps[] mapped = doc.gfbtct().tvphto(element);
                    for (int j = 0; j < mapped.Length; j += tmless.cilcdv(2))
                    {
                        tmkzps child = mapped[j];
                        if (child is tmkzrv)
                        {
                            ((tmkzrv)child).jvghbb(this);
                        }
                        else if (child is tmkzrw)
                        {
                            ((tmkzrw)child).cphrpd(level);
                        }
                        level.mtjdtj(new tmkzqo(igfpce, new tmkznf(tmless.cilcdv(4), tmless.cilcdx(121), tmless.cilcdv(0), new tmkzmv(tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0)))));
                        // If the marker source has a value and a non-empty fngkda not starting
                        // with the given prefix, the level gets that value plus a text taken from
                        // the first cilcdv(2) characters. If fngkda is empty or starts with the
                        // prefix, only the value is used. With no source marker, a newly built
                        // tmkznf is used.
                        if (list.shqqbr != null && list.shqqbr.wbosjr != null && !list.shqqbr.fngkda.StartsWith(tmlesr.cilcds(503035)) && list.shqqbr.fngkda.Length > 0)
                        {
                            level.mtjdtg(list.shqqbr.wbosjr);
                            level.mtjdte(list.shqqbr.fngkda.Substring(0, tmless.cilcdv(2)));
                        }
                        else if (list.shqqbr != null && list.shqqbr.wbosjr != null)
                        {
                            level.mtjdtg(list.shqqbr.wbosjr);
                        }
                        else
                        {
                            level.mtjdtg(new tmkznf(tmless.cilcdv(5), tmless.cilcdx(121), tmless.cilcdv(0), new tmkzmv(tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0))));
                        }
                        items.Add(child);
                    }
                }
                catch (tmkznb)
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Writes the igfpis marker followed by this list's registered number converted to bytes by
        /// xcnefm.
        /// </summary>
        protected void WriteListNumber(Stream stream)
        {
            stream.Write(igfpis, 0, igfpis.Length);
            stream.Write(xcnefm(listNumber), 0, xcnefm(listNumber).Length);
        }

        /// <summary>
        /// Opens an item group and writes the item's number text. For style cilcdv(1182) the
        /// level's text comes from mtjdsm and is written through the document. Otherwise itemNumber
        /// is formatted by the case selected from mtjdsx() minus cilcdv(2), then followed by
        /// igfpit. A style matching none of the cases writes no number text but still writes
        /// igfpit.
        /// </summary>
        protected void WriteListItemStart(Stream stream, int itemNumber, tmkzrx level)
        {
            byte[] data;
            stream.Write(tmkzpv.igfpcd, 0, tmkzpv.igfpcd.Length);
            stream.Write(igfpiu, 0, igfpiu.Length);
            if (igfpcg)
            {
                stream.Write(tmkzqd.igfpcg, 0, tmkzqd.igfpcg.Length);
            }
            stream.Write(tmkzqp.igfpib, 0, tmkzqp.igfpib.Length);
            // The first value written after igfpib comes from mtjdso for the text style and from
            // mtjdsp for the numbered styles.
            if (level.mtjdsx() == tmless.cilcdv(1182))
            {
                data = xcnefm(level.mtjdso().tqmayu());
            }
            else
            {
                data = xcnefm(level.mtjdsp().tqmayu());
            }
            stream.Write(data, 0, data.Length);
            level.mtjdtx(stream);
            stream.Write(tmkzpv.igfpcc, 0, tmkzpv.igfpcc.Length);
            if (level.mtjdsx() == tmless.cilcdv(1182))
            {
                igfpce.gfbtco(stream, level.mtjdsm(), tmless.cilcdv(2) != 0, tmless.cilcdv(0) != 0);
            }
            else
            {
                switch (level.mtjdsx() - tmless.cilcdv(2))
                {
                    case 0:
                        data = xcnefm(itemNumber);
                        stream.Write(data, 0, data.Length);
                        break;
                    case 1:
                        data = tmkznc.xjvbhw(tmlacv.lxsjhx(itemNumber));
                        stream.Write(data, 0, data.Length);
                        break;
                    case 2:
                        data = tmkznc.xjvbhw(tmlacv.lxsjhu(itemNumber));
                        stream.Write(data, 0, data.Length);
                        break;
                    case 3:
                        data = tmkznc.xjvbhw(tmlacw.cjxals(itemNumber));
                        stream.Write(data, 0, data.Length);
                        break;
                    case 4:
                        data = tmkznc.xjvbhw(tmlacw.cjxalp(itemNumber));
                        stream.Write(data, 0, data.Length);
                        break;
                }
                stream.Write(igfpit, 0, igfpit.Length);
            }
            stream.Write(igfpiv, 0, igfpiv.Length);
            stream.Write(tmkzpv.igfpca, 0, tmkzpv.igfpca.Length);
        }

        /// <summary>
        /// Walks the items, calling cphrox on each tmkzrw item and recursing into nested lists, so
        /// the whole subtree is visited.
        /// </summary>
        protected internal void jvghap()
        {
            int index = 0;
            while (true)
            {
                if (index >= items.Count)
                {
                    return;
                }
                if (items[index] is tmkzrv)
                {
                    ((tmkzrv)items[index]).jvghap();
                }
                else if (items[index] is tmkzrw)
                {
                    ((tmkzrw)items[index]).cphrox();
                }
                index += tmless.cilcdv(2);
            }
        }

        public int jvghaq()
        {
            return listId;
        }

        public tmkzrx jvghar(int index)
        {
            if (levels != null)
            {
                return (tmkzrx)levels[index];
            }
            return null;
        }

        public int jvghas()
        {
            return listNumber;
        }

        public int jvghat()
        {
            return listType;
        }

        public string jvghau()
        {
            return text;
        }

        public tmkzrv jvghav()
        {
            return parentList;
        }

        public void jvghaw(tmkzsn doc)
        {
            igfpce = doc;
            listNumber = igfpce.gfbtcq().fsxrdb(this);
        }

        public void jvghax(int id)
        {
            listId = id;
        }

        /// <summary>
        /// The flag goes first to this element through the base class, then to every child item.
        /// </summary>
        public override void xcnefn(bool value)
        {
            base.xcnefn(value);
            for (int i = 0; i < items.Count; i += tmless.cilcdv(2))
            {
                ((tmkzps)items[i]).xcnefn(value);
            }
        }

        /// <summary>
        /// Like xcnefn, but the value also reaches the level definitions, so levels must be
        /// non-null when this is called.
        /// </summary>
        public override void xcnefo(bool value)
        {
            base.xcnefo(value);
            for (int i = 0; i < items.Count; i += tmless.cilcdv(2))
            {
                tmkzps element = (tmkzps)items[i];
                element.xcnefo(value);
            }
            for (int j = 0; j < levels.Count; j += tmless.cilcdv(2))
            {
                ((tmkzrx)levels[j]).xcnefo(value);
            }
        }

        public void jvghay(int number)
        {
            listNumber = number;
        }

        /// <summary>
        /// Accepts only 0, cilcdv(2) or cilcdv(4); wfygwm writes levels only for the types its
        /// switch handles.
        /// </summary>
        public void jvghaz(int type)
        {
            if (type != 0 && type != tmless.cilcdv(2) && type != tmless.cilcdv(4))
            {
                throw new ArgumentException(tmlesr.cilcds(503013));
            }
            listType = type;
        }

        public void jvghba(string value)
        {
            text = value;
        }

        public void jvghbb(tmkzrv parent)
        {
            parentList = parent;
        }

        /// <summary>
        /// When igfpcg is false, the body is wrapped in an igfpcd opener and an igfpca plus igfpcy
        /// closer. itemNumber advances only for tmkzrw items, so nested lists do not consume
        /// numbers. The first entry, if it is an item, also writes its level header and the list
        /// number. A nested list is written recursively and then this list's number is written
        /// again.
        /// </summary>
        public override void yvsver(Stream stream)
        {
            if (!igfpcg)
            {
                stream.Write(tmkzpv.igfpcd, 0, tmkzpv.igfpcd.Length);
            }
            int itemNumber = 0;
            if (items != null)
            {
                for (int i = 0; i < items.Count; i += tmless.cilcdv(2))
                {
                    tmkzpv element = (tmkzpv)items[i];
                    if (element is tmkzrw)
                    {
                        itemNumber += tmless.cilcdv(2);
                        tmkzrw item = (tmkzrw)element;
                        tmkzrx level = item.cphroz();
                        // A level whose mtjdst is 0 makes every item in the subtree run cphrox
                        // before output; this can repeat for each such item.
                        if (level.mtjdst() == 0)
                        {
                            jvghap();
                        }
                        if (i == 0)
                        {
                            level.mtjdty(stream);
                            WriteListNumber(stream);
                        }
                        WriteListItemStart(stream, itemNumber, level);
                        item.yvsver(stream);
                        // The igfpcv separator is skipped only for the final item of a list with
                        // igfpcg set whose level style is not above 0.
                        if (i < items.Count - tmless.cilcdv(2) || !igfpcg || level.mtjdsx() > 0)
                        {
                            stream.Write(tmkzqc.igfpcv, 0, tmkzqc.igfpcv.Length);
                        }
                        igfpce.gfbtcw(stream);
                    }
                    else if (element is tmkzrv)
                    {
                        ((tmkzrv)element).yvsver(stream);
                        WriteListNumber(stream);
                        igfpce.gfbtcw(stream);
                    }
                }
            }
            if (!igfpcg)
            {
                stream.Write(tmkzpv.igfpca, 0, tmkzpv.igfpca.Length);
                stream.Write(tmkzqd.igfpcy, 0, tmkzqd.igfpcy.Length);
            }
        }

        /// <summary>
        /// Writes the definition header with the document's template id, then the levels chosen by
        /// listType. Type 0 and type 2 write every level, type 2 after the hybrid marker. Type 1
        /// writes the simple marker and a count, then that many levels. Any other type leaves
        /// levelCount at -1, so no levels are written.
        /// </summary>
        public void wfygwm(Stream stream)
        {
            stream.Write(tmkzpv.igfpcd, 0, tmkzpv.igfpcd.Length);
            stream.Write(ListToken, 0, ListToken.Length);
            stream.Write(TemplateIdToken, 0, TemplateIdToken.Length);
            byte[] templateId = xcnefm(igfpce.gfbtcu());
            stream.Write(templateId, 0, templateId.Length);
            int levelCount = -1;
            switch (listType)
            {
                case 0:
                    levelCount = levels.Count;
                    break;
                case 1:
                    stream.Write(SimpleToken, 0, SimpleToken.Length);
                    byte[] simpleCount = xcnefm(tmless.cilcdv(2));
                    stream.Write(simpleCount, 0, simpleCount.Length);
                    levelCount = tmless.cilcdv(2);
                    break;
                case 2:
                    stream.Write(HybridToken, 0, HybridToken.Length);
                    levelCount = levels.Count;
                    break;
            }
            igfpce.gfbtcw(stream);
            for (int i = 0; i < levelCount; i += tmless.cilcdv(2))
            {
                ((tmkzrx)levels[i]).wfygwm(stream);
                igfpce.gfbtcw(stream);
            }
            // The id follows the levels and the group is closed before any nested definition, so
            // nested definitions appear after this one rather than inside it.
            stream.Write(igfpiq, 0, igfpiq.Length);
            byte[] id = xcnefm(listId);
            stream.Write(id, 0, id.Length);
            stream.Write(tmkzpv.igfpca, 0, tmkzpv.igfpca.Length);
            igfpce.gfbtcw(stream);
            // Scanning stops at the first nested list, whose definition is written recursively, or
            // at the first item whose cphrpe writes to the stream and returns true; items after
            // that point are not visited.
            if (items != null)
            {
                for (int j = 0; j < items.Count; j += tmless.cilcdv(2))
                {
                    tmkzpv element = (tmkzpv)items[j];
                    if (element is tmkzrv)
                    {
                        ((tmkzrv)element).wfygwm(stream);
                        return;
                    }
                    if (element is tmkzrw && ((tmkzrw)element).cphrpe(stream))
                    {
                        return;
                    }
                }
            }
        }
    }
}
