/*
 * Models a list that holds an ordered set of items (curajx) and nested lists (curajw), plus a list
 * of curajy level formats, and writes it to a Stream in two forms. The constructor that takes a
 * curagb format sets the first level's indents and marker from that format and turns the format's
 * content into items. Registering with a document through dcxpkl().wniepq gives the list its
 * overrideIndex. ysfxyq writes the item body, with the first level's header and an override
 * reference before index 0. ysfxyr writes the definition (kind, levels, listId) and then follows
 * the first nested list.
 */
using System;
using System.IO;
using System.Collections;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class curajw : curahw, curahu, curaht, curafw
    {
        /// <summary>
        /// Values for kind as read by the switch in ysfxyr: 0 writes every level, 1 writes
        /// SimpleBytes and a single level, 2 writes HybridBytes and then every level.
        /// </summary>
        public const int depyte = 2;
        public const int depytf = 0;
        public const int depytg = 1;

        private static readonly byte[] ListStartBytes;
        private static readonly byte[] HybridBytes;
        private static readonly byte[] SimpleBytes;
        private static readonly byte[] TemplateIdBytes;
        public static readonly byte[] depytp;
        public static readonly byte[] depytq;
        public static readonly byte[] depytr;
        public static readonly byte[] depyts;
        public static readonly byte[] depytt;
        public static readonly byte[] depytu;

        /// <summary>
        /// Only the curagb constructor assigns this; the other constructors leave it null, so
        /// ysfxyn, ysfxyo, ysfxyq and ysfxyr check it before use.
        /// </summary>
        private readonly ArrayList items;
        private ArrayList levels;
        private string name;
        private curajw parent;
        /// <summary>
        /// Both start at -1. overrideIndex is replaced when the list registers with a document (the
        /// document constructor or teaghi) or when teaghk sets it; listId changes only through
        /// teaghj.
        /// </summary>
        private int listId = -1;
        private int overrideIndex = -1;
        /// <summary>
        /// The default kind comes from curcik.emplcv(3); teaghl accepts only 0, emplcv(1) or
        /// emplcv(3).
        /// </summary>
        private int kind = curcik.emplcv(3);

        /// <summary>
        /// Leaves depynd and items null, so teaghi must attach a document before ysfxyr, which
        /// reads depynd.
        /// </summary>
        public curajw() : base((curako)null)
        {
            InitializeLevels();
        }

        public curajw(curako document) : base(document)
        {
            InitializeLevels();
            // Registration returns the index that WriteOverrideReference writes.
            overrideIndex = depynd.dcxpkl().wniepq(this);
        }

        public curajw(curako document, curagb format) : base(document)
        {
            // Repeats the field initialisers before levels and items are built.
            listId = -1;
            overrideIndex = -1;
            kind = curcik.emplcv(3);
            InitializeLevels();
            items = new ArrayList();
            curajy firstLevel = (curajy)levels[curcik.emplcv(0)];
            overrideIndex = depynd.dcxpkl().wniepq(this);

            // First-level indents: ygmbrw and ygmbrl count only when above emplcx(1). When both
            // are above it, qrcpzf gets ygmbrw*emplcy(94)*emplcy(96) and qrcpzi gets
            // (ygmbrl+ygmbrw)*emplcy(94), each truncated toward zero by the int cast.
            if (format.ygmbrw > curcik.emplcx(1) && format.ygmbrl > curcik.emplcx(1))
            {
                firstLevel.qrcpzf((int)(format.ygmbrw * curcik.emplcy(94) * curcik.emplcy(96)));
                firstLevel.qrcpzi((int)((format.ygmbrl + format.ygmbrw) * curcik.emplcy(94)));
            }
            else if (format.ygmbrw > curcik.emplcx(1))
            {
                firstLevel.qrcpzf((int)(format.ygmbrw * curcik.emplcy(94) * curcik.emplcy(96)));
                firstLevel.qrcpzi((int)(format.ygmbrw * curcik.emplcy(94)));
            }
            else if (format.ygmbrl > curcik.emplcx(1))
            {
                firstLevel.qrcpzf(curcik.emplcv(0));
                firstLevel.qrcpzi((int)(format.ygmbrl * curcik.emplcy(94)));
            }
            else
            {
                firstLevel.qrcpzf(curcik.emplcv(0));
                firstLevel.qrcpzi(curcik.emplcv(0));
            }
            // These two are set in every case, so an ygmbrw or ygmbrl below the threshold still
            // feeds the sum passed to qrcpzt.
            firstLevel.qrcpzs((int)(format.ygmbrm * curcik.emplcy(94)));
            firstLevel.qrcpzt((int)((format.ygmbrw + format.ygmbrl) * curcik.emplcy(94)));

            // The marker is chosen in order: curagl formats first, then ygmbrr, then ygmbro (both
            // refined by ygmbrq), and otherwise a text marker.
            if (format is curagl)
            {
                firstLevel.qrcpzu(curcik.emplcv(0) != 0);
                firstLevel.qrcpyi();
                if (format.ygmbrq)
                    firstLevel.qrcpzq(curcik.emplcv(27));
                else
                    firstLevel.qrcpzq(curcik.emplcv(14));
            }
            else if (format.ygmbrr)
            {
                firstLevel.qrcpzq(curcik.emplcv(1));
            }
            else if (format.ygmbro)
            {
                if (format.ygmbrq)
                    firstLevel.qrcpzq(curcik.emplcv(4));
                else
                    firstLevel.qrcpzq(curcik.emplcv(3));
            }
            else
            {
                // string.Concat treats null as empty, so a missing ygmbrv adds nothing between
                // ygmbrt and ygmbrs.
                firstLevel.qrcpzc(string.Concat(format.ygmbrt, format.ygmbrv != null ? format.ygmbrv.kboour : null, format.ygmbrs));
                firstLevel.qrcpzq(curcik.emplcv(236));
            }

            // The document converts each entry of ygmbrn into elements. A curafc thrown for one
            // entry skips the rest of that entry but keeps the elements it already added, and the
            // loop moves on.
            for (int i = curcik.emplcv(0); i < format.ygmbrn.Count; i += curcik.emplcv(1))
            {
                try
                {
                    curafn content = (curafn)format.ygmbrn[i];
                    // Content whose yiofpk equals emplcv(15) is rewrapped as curagc, so the curagc
                    // check below applies to it.
                    if (content.yiofpk == curcik.emplcv(15))
                        content = new curagc((curafa)content);
                    if (content is curagc)
                        firstLevel.qrcpzb(((curagc)content).pcmasp);

                    curaht[] elements = document.dcxpko().exxrjo(content);
                    for (int j = curcik.emplcv(0); j < elements.Length; j += curcik.emplcv(1))
                    {
                        curaht element = elements[j];
                        // Nested lists get this list as their parent; curajx items are bound to
                        // firstLevel.
                        if (element is curajw)
                            ((curajw)element).teaghn(this);
                        else if (element is curajx)
                            ((curajx)element).grisrc(firstLevel);

                        // These firstLevel calls repeat for every element added.
                        firstLevel.qrcpzh(new curaip(depynd, new curafg(curcik.emplcv(3), curcik.emplcx(121), curcik.emplcv(0), new curaew(curcik.emplcv(0), curcik.emplcv(0), curcik.emplcv(0)))));

                        // When kboour is non-empty and lacks the given prefix, its first character
                        // also goes to qrcpzc. Without smfyik, a fixed curafg is passed to qrcpze.
                        if (format.ygmbrv != null && format.ygmbrv.smfyik != null
                            && !format.ygmbrv.kboour.StartsWith(curcin.empldf("", 63135))
                            && format.ygmbrv.kboour.Length > curcik.emplcv(0))
                        {
                            firstLevel.qrcpze(format.ygmbrv.smfyik);
                            firstLevel.qrcpzc(format.ygmbrv.kboour.Substring(curcik.emplcv(0), curcik.emplcv(1)));
                        }
                        else if (format.ygmbrv != null && format.ygmbrv.smfyik != null)
                        {
                            firstLevel.qrcpze(format.ygmbrv.smfyik);
                        }
                        else
                        {
                            firstLevel.qrcpze(new curafg(curcik.emplcv(4), curcik.emplcx(121), curcik.emplcv(0), new curaew(curcik.emplcv(0), curcik.emplcv(0), curcik.emplcv(0))));
                        }
                        items.Add(element);
                    }
                }
                catch (curafc)
                {
                }
            }
        }

        /// <summary>
        /// Builds a new levels list with one curajy per level value from emplcv(0) to emplcv(5)
        /// inclusive. Each gets its level through qrcpzl and the same initial settings, and qrcpyi
        /// runs after those settings.
        /// </summary>
        protected void InitializeLevels()
        {
            levels = new ArrayList();
            for (int level = curcik.emplcv(0); level <= curcik.emplcv(5); level += curcik.emplcv(1))
            {
                curajy levelFormat = new curajy(depynd);
                levelFormat.qrcpzq(curcik.emplcv(1));
                levelFormat.qrcpzf(curcik.emplcv(0));
                levelFormat.qrcpzi(curcik.emplcv(0));
                levelFormat.qrcpzl(level);
                levelFormat.qrcpzu(curcik.emplcv(1) != 0);
                levelFormat.qrcpyi();
                levels.Add(levelFormat);
            }
        }

        /// <summary>
        /// Writes the depytr bytes and then kmjfnn of overrideIndex, so an unregistered list writes
        /// the encoding of -1.
        /// </summary>
        protected void WriteOverrideReference(Stream stream)
        {
            stream.Write(depytr, curcik.emplcv(0), depytr.Length);
            Stream obj = stream;
            byte[] buffer = kmjfnn(overrideIndex);
            byte[] array = buffer;
            obj.Write(buffer, curcik.emplcv(0), array.Length);
        }

        /// <summary>
        /// Depth-first walk: it descends into nested lists and calls grisqw on every curajx it
        /// reaches; other items are ignored.
        /// </summary>
        protected internal void teaghb()
        {
            for (int i = curcik.emplcv(0); i < items.Count; i += curcik.emplcv(1))
            {
                curajw nested = items[i] as curajw;
                if (nested != null)
                {
                    ((curajw)items[i]).teaghb();
                    continue;
                }
                curajx item = items[i] as curajx;
                if (item != null)
                    ((curajx)items[i]).grisqw();
            }
        }

        public int teaghc() => listId;

        /// <summary>
        /// An index outside levels throws ArgumentOutOfRangeException from ArrayList.
        /// </summary>
        public curajy teaghd(int level) => levels != null ? (curajy)levels[level] : null;

        public int teaghe() => overrideIndex;

        public int teaghf() => kind;

        public string teaghg() => name;

        public curajw teaghh() => parent;

        /// <summary>
        /// Attaches the list to a document and registers it again, overwriting any index set by
        /// teaghk.
        /// </summary>
        public void teaghi(curako document)
        {
            depynd = document;
            overrideIndex = depynd.dcxpkl().wniepq(this);
        }

        public void teaghj(int id) => listId = id;

        /// <summary>
        /// Applies the flag to this element and then to every item; ysfxyo below also reaches the
        /// level formats.
        /// </summary>
        public override void ysfxyn(bool value)
        {
            base.ysfxyn(value);
            for (int i = curcik.emplcv(0); items != null && i < items.Count; i += curcik.emplcv(1))
                ((curaht)items[i]).ysfxyn(value);
        }

        public override void ysfxyo(bool value)
        {
            base.ysfxyo(value);
            for (int i = curcik.emplcv(0); items != null && i < items.Count; i += curcik.emplcv(1))
                ((curaht)items[i]).ysfxyo(value);
            for (int i = curcik.emplcv(0); i < levels.Count; i += curcik.emplcv(1))
                ((curajy)levels[i]).ysfxyo(value);
        }

        public void teaghk(int index) => overrideIndex = index;

        /// <summary>
        /// Any value other than 0, emplcv(1) or emplcv(3) throws ArgumentException and leaves kind
        /// unchanged.
        /// </summary>
        public void teaghl(int listKind)
        {
            if (listKind != 0 && listKind != curcik.emplcv(1) && listKind != curcik.emplcv(3))
                throw new ArgumentException(curcin.empldf("", 59545));
            kind = listKind;
        }

        public void teaghm(string listName) => name = listName;

        public void teaghn(curajw parentList) => parent = parentList;

        /// <summary>
        /// When depynf is set, the opening depync and the closing depymz and depynx are left out.
        /// So is the trailing curaid.depynu after the last item, when that item's level returns
        /// qrcpyv() of at most emplcv(0).
        /// </summary>
        public override void ysfxyq(Stream stream)
        {
            if (!depynf)
                stream.Write(curahw.depync, curcik.emplcv(0), curahw.depync.Length);

            // itemNumber counts only curajx items, and nested lists don't advance it. In [curajx,
            // curajw, curajx] the second curajx gets the number after the first.
            int itemNumber = curcik.emplcv(0);
            if (items != null)
            {
                for (int i = curcik.emplcv(0); i < items.Count; i += curcik.emplcv(1))
                {
                    curahw element = (curahw)items[i];
                    if (element is curajx)
                    {
                        itemNumber += curcik.emplcv(1);
                        curajx item = (curajx)element;
                        curajy level = item.grisqy();
                        // A level whose qrcpyr() is 0 makes the whole item tree run grisqw again
                        // through teaghb, once for each such item.
                        if (level.qrcpyr() == 0)
                            teaghb();
                        // The level header and override reference are written only before index 0,
                        // and only when that index holds a curajx.
                        if (i == 0)
                        {
                            level.qrcpzw(stream);
                            WriteOverrideReference(stream);
                        }
                        teagha(stream, itemNumber, level);
                        item.ysfxyq(stream);
                        // isLast holds when i is Count-1; with three items that is i = 2.
                        bool isLast = i >= items.Count - curcik.emplcv(1);
                        if (!(isLast && depynf && level.qrcpyv() <= curcik.emplcv(0)))
                            stream.Write(curaid.depynu, curcik.emplcv(0), curaid.depynu.Length);
                        depynd.dcxpkr(stream);
                    }
                    else if (element is curajw)
                    {
                        // A nested list is preceded by this list's override reference and
                        // followed, like each item, by depynd.dcxpkr.
                        WriteOverrideReference(stream);
                        ((curajw)element).ysfxyq(stream);
                        depynd.dcxpkr(stream);
                    }
                }
            }

            if (!depynf)
            {
                stream.Write(curahw.depymz, curcik.emplcv(0), curahw.depymz.Length);
                stream.Write(curaie.depynx, curcik.emplcv(0), curaie.depynx.Length);
            }
        }

        /// <summary>
        /// Opens the definition with depync, ListStartBytes, TemplateIdBytes and kmjfnn of
        /// depynd.dcxpkp(), so depynd must be set.
        /// </summary>
        public void ysfxyr(Stream stream)
        {
            stream.Write(curahw.depync, curcik.emplcv(0), curahw.depync.Length);
            stream.Write(ListStartBytes, curcik.emplcv(0), ListStartBytes.Length);
            stream.Write(TemplateIdBytes, curcik.emplcv(0), TemplateIdBytes.Length);
            Stream obj = stream;
            byte[] buffer = kmjfnn(depynd.dcxpkp());
            byte[] array = buffer;
            obj.Write(buffer, curcik.emplcv(0), array.Length);

            // levelCount stays -1 for any kind other than 0, 1 or 2, and then no level is written.
            int levelCount = -1;
            switch (kind)
            {
                case 0:
                    levelCount = levels.Count;
                    break;
                case 1:
                    stream.Write(SimpleBytes, curcik.emplcv(0), SimpleBytes.Length);
                    byte[] one = kmjfnn(curcik.emplcv(1));
                    stream.Write(one, curcik.emplcv(0), one.Length);
                    levelCount = curcik.emplcv(1);
                    break;
                case 2:
                    stream.Write(HybridBytes, curcik.emplcv(0), HybridBytes.Length);
                    levelCount = levels.Count;
                    break;
            }

            depynd.dcxpkr(stream);
            for (int i = curcik.emplcv(0); i < levelCount; i += curcik.emplcv(1))
            {
                ((curajy)levels[i]).ysfxyr(stream);
                depynd.dcxpkr(stream);
            }
            // listId follows the levels, and depymz then closes this definition.
            stream.Write(depytp, curcik.emplcv(0), depytp.Length);
            byte[] id = kmjfnn(listId);
            stream.Write(id, curcik.emplcv(0), id.Length);
            stream.Write(curahw.depymz, curcik.emplcv(0), curahw.depymz.Length);
            depynd.dcxpkr(stream);

            // A list without items ends here. Otherwise the walk writes the first nested list's
            // definition after this one's closing bytes and returns, or stops once a curajx's
            // grisrd returns true.
            if (items == null)
                return;
            for (int i = curcik.emplcv(0); i < items.Count; i += curcik.emplcv(1))
            {
                curahw element = (curahw)items[i];
                if (element is curajw)
                {
                    ((curajw)element).ysfxyr(stream);
                    return;
                }
                if (element is curajx && ((curajx)element).grisrd(stream))
                    break;
            }
        }

        /// <summary>
        /// Runs once before the type is first used, turning each curcin.empldf string into bytes
        /// with curafd.luifaj for the writers to copy.
        /// </summary>
        static curajw()
        {
            ListStartBytes = curafd.luifaj(curcin.empldf("", 60959));
            HybridBytes = curafd.luifaj(curcin.empldf("", 57893));
            SimpleBytes = curafd.luifaj(curcin.empldf("", 58028));
            TemplateIdBytes = curafd.luifaj(curcin.empldf("", 58476));
            depytp = curafd.luifaj(curcin.empldf("", 63530));
            depytq = curafd.luifaj(curcin.empldf("", 61542));
            depytr = curafd.luifaj(curcin.empldf("", 58910));
            depyts = curafd.luifaj(curcin.empldf("", 60361));
            depytt = curafd.luifaj(curcin.empldf("", 63423));
            depytu = curafd.luifaj(curcin.empldf("", 59682));
        }
    }
}
