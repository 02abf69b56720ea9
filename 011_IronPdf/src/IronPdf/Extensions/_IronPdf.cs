/*
 * Turns a source page or a set of options into a list of child objects and writes that list, and a
 * block of page entries, to a stream. The two loaders fill the shared state: children, pageSize,
 * resources, extent and the inherited fields. They convert each entry through
 * document.ieopgg().ofvehz, so document and settings must be set before they run, as the
 * constructors do. ypohiu writes the children, or a fixed default sequence when there are none,
 * and always ends with a closing sequence. ypohiv writes the entries built from mode, eajkoj,
 * pageSize, resources, secondNumber, extent and firstNumber; fexrom copies that numbering state
 * from another instance.
 */
using System.IO;
using System.Collections;

namespace IronPdf.Extensions {
    // Class IronPdf.Extensions.tommkh
    internal sealed class tommkh : tommgu, tommjr, tommjq, tommht {
        // Fields
        private const int ModeNone = 0;
        private const int ModeSecond = 2;
        private const int ModeFirst = 1;
        /// <summary>
        /// Left null by the constructors that take no owner document and by either loader when its
        /// input is null; ypohiv skips the resources entry in that case.
        /// </summary>
        private tommkk resources;
        private tommkg pageSize;
        /// <summary>
        /// Read from the render settings by both loaders; ypohiv writes its entries only when it is
        /// above bfpxhg(0).
        /// </summary>
        private int extent;
        private float margin1;
        private float margin2;
        private float margin3;
        private float margin4;
        /// <summary>
        /// Set through fexron or copied by fexrom; ypohiv writes it as the last value.
        /// </summary>
        private int firstNumber;
        /// <summary>
        /// Set through fexroo or copied by fexrom; ypohiv writes it after the second
        /// document.ieopgj call.
        /// </summary>
        private int secondNumber;
        /// <summary>
        /// Holds tommjq objects in output order; each loader replaces it with a fresh list before
        /// filling it.
        /// </summary>
        private System.Collections.ArrayList children = new System.Collections.ArrayList();
        /// <summary>
        /// Assigned only by the bool constructor, so it stays false for every other constructor;
        /// fexrop returns it.
        /// </summary>
        private readonly bool initialFlag;
        private tommml document;
        /// <summary>
        /// Last value passed to ypohis, which also forwards it to every child.
        /// </summary>
        private bool childState;
        /// <summary>
        /// Assigned only by the two constructors that take render settings; ypohiu reads it when
        /// children is empty or holds tommka children, and the loaders read it for extent and the
        /// default page size.
        /// </summary>
        private readonly tommki settings;
        /// <summary>
        /// ypohiv compares this with bfpxhg(1), which LoadFromPage may set, and with bfpxhg(6),
        /// which fexrom sets.
        /// </summary>
        private int mode;

        // Constructors
        protected internal tommkh(bool flag) : base() {
            initialFlag = flag;
            eajkoj = tomokh.bfpxhg(29);
        }

        /// <summary>
        /// Assigns document and settings before loading because LoadFromPage converts entries
        /// through the document and reads the settings.
        /// </summary>
        protected internal tommkh(tommml ownerDocument, tommki renderSettings, tommgu sourcePage) : base() {
            document = ownerDocument;
            settings = renderSettings;
            LoadFromPage(sourcePage);
        }

        protected internal tommkh(tommml ownerDocument, tommki renderSettings, tommrl options) : base() {
            document = ownerDocument;
            settings = renderSettings;
            LoadFromOptions(options);
        }

        public tommkh() : base() {
            pageSize = new tommkg();
            eajkoj = tomokh.bfpxhg(29);
        }

        public tommkh(string text) : base(text) {
            pageSize = new tommkg();
            eajkoj = tomokh.bfpxhg(29);
        }

        public tommkh(tommhk source) : base(source) {
            pageSize = new tommkg();
            eajkoj = tomokh.bfpxhg(29);
        }

        // Methods
        private void LoadFromPage(tommgu source) {
            children = new System.Collections.ArrayList();
            if (source == null) {
                pageSize = new tommkg(document, tomokh.bfpxhg(6), settings.txswgr().jpssxu());
                return;
            }
            eajkny = source.ywkchn;
            eajkof = source.ywkchw;
            // mode only changes here when ywkchw is above bfpxhg(1); otherwise it keeps its
            // earlier value.
            if (source.ywkchw > tomokh.bfpxhg(1)) {
                mode = tomokh.bfpxhg(1);
            }
            // A source of this same type hands over its own page size object; any other source has
            // one built from three of its properties.
            tommkh sourcePage = source as tommkh;
            if (sourcePage != null) {
                pageSize = new tommkg(document, tomokh.bfpxhg(6), sourcePage.fexroh());
            } else {
                pageSize = new tommkg(document, tomokh.bfpxhg(6), source.kitbcv, source.kitbdb, source.kitbcw);
            }
            eajkoj = source.ywkcic;
            if (source.kitbcu == null) {
                resources = new tommkk(document, tomokh.bfpxhg(28), tomokh.bfpxhg(28), tomokh.bfpxhg(28));
            } else {
                resources = new tommkk(document, source.kitbcu);
            }
            extent = (int)settings.txswgr().jpssxv();
            tommie group = null;
            // Every entry must be a tommhk: the cast sits outside the try, so any other type
            // throws out of the method. Inside the try, a tommgz thrown while converting skips
            // that entry.
            foreach (object entry in source.ywkchp) {
                tommhk item = (tommhk)entry;
                try {
                    if (!(entry is tommie) && !(entry is tommhy)) {
                        if (group == null) {
                            group = new tommie();
                            group.ulamwu = source.ywkchs;
                        }
                        group.xexdtt(entry);
                        continue;
                    }
                    // A tommie or tommhy entry closes the pending run. A tommgz from converting
                    // the run drops the whole run, and group is still cleared so the next plain
                    // entry starts a new one.
                    if (group != null) {
                        try {
                            tommjq[] grouped = document.ieopgg().ofvehz(group);
                            for (int index = tomokh.bfpxhg(0); index < grouped.Length; index += tomokh.bfpxhg(1)) {
                                grouped[index].ypohit(tomokh.bfpxhg(1) != 0);
                                children.Add(grouped[index]);
                            }
                        }
                        catch (tommgz) {
                        }
                        group = null;
                    }
                    tommie itemGroup = entry as tommie;
                    // A tommie whose ulamwu is -1 takes the source's value, the same one given to
                    // groups built here.
                    if (itemGroup != null && itemGroup.ulamwu == -1) {
                        itemGroup.ulamwu = source.ywkchs;
                    }
                    tommjq[] objects = document.ieopgg().ofvehz(item);
                    for (int index = tomokh.bfpxhg(0); index < objects.Length; index += tomokh.bfpxhg(1)) {
                        objects[index].ypohit(tomokh.bfpxhg(1) != 0);
                        children.Add(objects[index]);
                    }
                }
                catch (tommgz) {
                }
            }
            // Flushes a run of plain entries that reached the end of the list without a closing
            // tommie or tommhy.
            if (group != null) {
                try {
                    tommjq[] remaining = document.ieopgg().ofvehz(group);
                    for (int index = tomokh.bfpxhg(0); index < remaining.Length; index += tomokh.bfpxhg(1)) {
                        remaining[index].ypohit(tomokh.bfpxhg(1) != 0);
                        children.Add(remaining[index]);
                    }
                }
                catch (tommgz) {
                }
            }
        }

        /// <summary>
        /// Works like LoadFromPage, but the values come from the options: margins, page size
        /// properties and inherited fields. Its runs of plain entries take options.ggreil. After
        /// the body entries it appends the converted header objects and then the footer objects, so
        /// children holds body, header, footer in that order. The extra item is passed to the
        /// inherited xexdtt last.
        /// </summary>
        private void LoadFromOptions(tommrl options) {
            children = new System.Collections.ArrayList();
            if (options == null) {
                pageSize = new tommkg(document, tomokh.bfpxhg(6), settings.txswgr().jpssxu());
                return;
            }
            extent = (int)settings.txswgr().jpssxv();
            margin1 = options.ggreit;
            margin4 = options.ggreiw;
            margin3 = options.ggreiv;
            margin2 = options.ggreiu;
            pageSize = new tommkg(document, tomokh.bfpxhg(6), options.kitbcv, options.kitbdb, options.kitbcw);
            eajkus = options.kitbcv;
            eajkuh = options.kitbcw;
            eajkui = options.kitbcx;
            eajkul = options.kitbda;
            eajkuj = options.kitbcy;
            eajkuk = options.kitbcz;
            eajkut = options.kitbdb;
            eajkuu = options.kitbdc;
            eajkux = options.kitbdf;
            eajkuv = options.kitbdd;
            eajkuw = options.kitbde;
            eajkny = options.ggreib;
            eajkof = tomokh.bfpxhg(1);
            eajkoj = options.ggrejh;
            if (options.kitbcu == null) {
                resources = new tommkk(document, tomokh.bfpxhg(28), tomokh.bfpxhg(28), tomokh.bfpxhg(28));
            } else {
                resources = new tommkk(document, options.kitbcu);
            }
            // A null item list leaves the body empty, but the header, footer and extra item are
            // still handled.
            System.Collections.ArrayList items = options.ggreid;
            if (items != null) {
                tommie group = null;
                foreach (object entry in items) {
                    tommhk item = (tommhk)entry;
                    try {
                        // A new run is created holding its first entry and then gets ggreil; each
                        // later plain entry is appended until a tommie or tommhy arrives.
                        if (!(entry is tommie) && !(entry is tommhy)) {
                            if (group == null) {
                                group = new tommie();
                                group.xexdtt(entry);
                                group.ulamwu = options.ggreil;
                            } else {
                                group.xexdtt(entry);
                            }
                            continue;
                        }
                        tommjq[] objects = null;
                        if (group != null) {
                            try {
                                objects = document.ieopgg().ofvehz(group);
                                for (int index = tomokh.bfpxhg(0); index < objects.Length; index += tomokh.bfpxhg(1)) {
                                    objects[index].ypohit(tomokh.bfpxhg(1) != 0);
                                    children.Add(objects[index]);
                                }
                            }
                            catch (tommgz) {
                            }
                            group = null;
                        }
                        tommie itemGroup = entry as tommie;
                        if (itemGroup != null && itemGroup.ulamwu == -1) {
                            itemGroup.ulamwu = options.ggreil;
                        }
                        objects = document.ieopgg().ofvehz(item);
                        for (int index = tomokh.bfpxhg(0); index < objects.Length; index += tomokh.bfpxhg(1)) {
                            objects[index].ypohit(tomokh.bfpxhg(1) != 0);
                            children.Add(objects[index]);
                        }
                    }
                    catch (tommgz) {
                    }
                }
                if (group != null) {
                    try {
                        tommjq[] remaining = document.ieopgg().ofvehz(group);
                        for (int index = tomokh.bfpxhg(0); index < remaining.Length; index += tomokh.bfpxhg(1)) {
                            remaining[index].ypohit(tomokh.bfpxhg(1) != 0);
                            children.Add(remaining[index]);
                        }
                    }
                    catch (tommgz) {
                    }
                }
            }
            // A tommgz from converting the header or footer drops only that part; objects already
            // added stay in children.
            tommhn header = options.ggreim;
            if (header != null) {
                try {
                    tommjq[] headerObjects = document.ieopgg().ofvehz(header);
                    for (int index = tomokh.bfpxhg(0); index < headerObjects.Length; index += tomokh.bfpxhg(1)) {
                        headerObjects[index].ypohit(tomokh.bfpxhg(1) != 0);
                        children.Add(headerObjects[index]);
                    }
                }
                catch (tommgz) {
                }
            }
            tommif footer = options.ggreix;
            if (footer != null) {
                try {
                    tommjq[] footerObjects = document.ieopgg().ofvehz(footer);
                    for (int index = tomokh.bfpxhg(0); index < footerObjects.Length; index += tomokh.bfpxhg(1)) {
                        footerObjects[index].ypohit(tomokh.bfpxhg(1) != 0);
                        children.Add(footerObjects[index]);
                    }
                }
                catch (tommgz) {
                }
            }
            tommrp extra = options.ggrejd;
            if (extra != null) {
                xexdtt(extra);
            }
        }

        /// <summary>
        /// Writes the number as its decimal string, for example 12 as "12", encoded through
        /// tommha.vgrlxm.
        /// </summary>
        private byte[] ToBytes(int value) {
            return tommha.vgrlxm(value.ToString());
        }

        protected internal tommkg fexroh() {
            return pageSize;
        }

        protected internal int fexroi() {
            return extent;
        }

        protected internal int fexroj() {
            return firstNumber;
        }

        protected internal int fexrok() {
            return secondNumber;
        }

        protected internal tommkk fexrol() {
            return resources;
        }

        /// <summary>
        /// Takes both numbers, extent, page size, eajkoj and resources from other, and sets mode to
        /// bfpxhg(6) so ypohiv writes its second mode sequence.
        /// </summary>
        protected internal void fexrom(tommkh other) {
            mode = tomokh.bfpxhg(6);
            secondNumber = other.fexrok();
            firstNumber = other.fexroj();
            extent = other.fexroi();
            pageSize = other.fexroh();
            eajkoj = other.ywkcic;
            resources = other.fexrol();
        }

        protected internal void fexron(int value) {
            firstNumber = value;
        }

        protected internal void fexroo(int value) {
            secondNumber = value;
        }

        public bool fexrop() {
            return initialFlag;
        }

        public bool fexroq() {
            return childState;
        }

        /// <summary>
        /// Wraps the given size with the current document, so document should be set first, either
        /// by a constructor or by ybdgmu.
        /// </summary>
        public void fexror(tommkg size) {
            pageSize = new tommkg(document, tomokh.bfpxhg(6), size);
        }

        /// <summary>
        /// Stores the flag and forwards it to every child in list order.
        /// </summary>
        public void ypohis(bool value) {
            childState = value;
            for (int index = tomokh.bfpxhg(0); index < children.Count; index += tomokh.bfpxhg(1)) {
                ((tommjq)children[index]).ypohis(value);
            }
        }

        /// <summary>
        /// Ignores the flag; the loaders call this method only on converted child objects.
        /// </summary>
        public void ypohit(bool value) {
        }

        public void ybdgmu(tommml owner) {
            document = owner;
        }

        /// <summary>
        /// With an empty list it writes biebld, then jdqghp only when settings.txswgr().jpssyb() is
        /// true, then biebkl. Otherwise each child writes itself in order. A tommka child first
        /// gets that same setting through hbhkjo and is followed by biebla unless it is last. With
        /// three children and a tommka at index 2, no separator follows it because 2 equals Count -
        /// 1. The closing sequence is written in both cases.
        /// </summary>
        public void ypohiu(System.IO.Stream output) {
            if (children.Count == 0) {
                output.Write(tommkb.biebld, tomokh.bfpxhg(0), tommkb.biebld.Length);
                if (settings.txswgr().jpssyb()) {
                    output.Write(tommko.jdqghp, tomokh.bfpxhg(0), tommko.jdqghp.Length);
                }
                output.Write(tommkb.biebkl, tomokh.bfpxhg(0), tommkb.biebkl.Length);
            } else {
                for (int index = tomokh.bfpxhg(0); index < children.Count; index += tomokh.bfpxhg(1)) {
                    tommjq child = (tommjq)children[index];
                    tommka textChild = child as tommka;
                    if (textChild != null) {
                        textChild.hbhkjo(settings.txswgr().jpssyb());
                    }
                    child.ypohiu(output);
                    if (textChild != null && index < children.Count - tomokh.bfpxhg(1)) {
                        output.Write(tommka.biebla, tomokh.bfpxhg(0), tommka.biebla.Length);
                    }
                }
            }
            byte[] closing = tommha.vgrlxm(tomokk.bfpxhq("", 60601));
            output.Write(closing, tomokh.bfpxhg(0), closing.Length);
        }

        /// <summary>
        /// Writes entries in a fixed order: an optional sequence chosen by mode, an optional
        /// sequence chosen by eajkoj, pageSize, the resources number when resources is set,
        /// secondNumber, the extent values when extent is positive, and firstNumber.
        /// document.ieopgj is called between some of these, so document must not be null here.
        /// </summary>
        public void ypohiv(System.IO.Stream output) {
            byte[] data;
            if (mode == tomokh.bfpxhg(1)) {
                data = tommha.vgrlxm(tomokk.bfpxhq("", 57836));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
            } else if (mode == tomokh.bfpxhg(6)) {
                data = tommha.vgrlxm(tomokk.bfpxhq("", 58503));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
            }
            // Only offsets 5, 0, 4 and 3 from bfpxhg(1) write a sequence; 0 and 4 share one, and
            // any other eajkoj value writes nothing here.
            switch (eajkoj - tomokh.bfpxhg(1)) {
                case 5:
                    data = tommha.vgrlxm(tomokk.bfpxhq("", 62261));
                    output.Write(data, tomokh.bfpxhg(0), data.Length);
                    break;
                case 0:
                case 4:
                    data = tommha.vgrlxm(tomokk.bfpxhq("", 61248));
                    output.Write(data, tomokh.bfpxhg(0), data.Length);
                    break;
                case 3:
                    data = tommha.vgrlxm(tomokk.bfpxhq("", 62542));
                    output.Write(data, tomokh.bfpxhg(0), data.Length);
                    break;
            }
            pageSize.ypohiu(output);
            if (resources != null) {
                data = tommha.vgrlxm(tomokk.bfpxhq("", 60682));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = ToBytes(resources.ybdgmp());
                output.Write(data, tomokh.bfpxhg(0), data.Length);
            }
            document.ieopgj(output);
            data = tommha.vgrlxm(tomokk.bfpxhq("", 60742));
            output.Write(data, tomokh.bfpxhg(0), data.Length);
            document.ieopgj(output);
            data = tommha.vgrlxm(tomokk.bfpxhq("", 63482));
            output.Write(data, tomokh.bfpxhg(0), data.Length);
            data = ToBytes(secondNumber);
            output.Write(data, tomokh.bfpxhg(0), data.Length);
            document.ieopgj(output);
            // The same integer quotient, extent divided by bfpxhg(6) with the remainder dropped,
            // is written four times, each after its own sequence, followed by four fixed
            // sequences.
            if (extent > tomokh.bfpxhg(0)) {
                data = tommha.vgrlxm(tomokk.bfpxhq("", 59648));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = ToBytes(extent / tomokh.bfpxhg(6));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = tommha.vgrlxm(tomokk.bfpxhq("", 58284));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = ToBytes(extent / tomokh.bfpxhg(6));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = tommha.vgrlxm(tomokk.bfpxhq("", 63321));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = ToBytes(extent / tomokh.bfpxhg(6));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = tommha.vgrlxm(tomokk.bfpxhq("", 63603));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = ToBytes(extent / tomokh.bfpxhg(6));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = tommha.vgrlxm(tomokk.bfpxhq("", 59087));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = tommha.vgrlxm(tomokk.bfpxhq("", 60334));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = tommha.vgrlxm(tomokk.bfpxhq("", 59144));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
                data = tommha.vgrlxm(tomokk.bfpxhq("", 61749));
                output.Write(data, tomokh.bfpxhg(0), data.Length);
            }
            data = tommha.vgrlxm(tomokk.bfpxhq("", 60886));
            output.Write(data, tomokh.bfpxhg(0), data.Length);
            data = ToBytes(firstNumber);
            output.Write(data, tomokh.bfpxhg(0), data.Length);
        }

        /// <summary>
        /// Maps a value by its offset from 109 and returns -1 for any offset not listed. For
        /// example, 112 gives offset 3 and returns -48, 120 gives offset 11 and returns -251, and
        /// 108 gives offset -1 and returns -1.
        /// </summary>
        internal static int fexros(int value) {
            switch (value - 109) {
                case 0:
                    return -20;
                case 3:
                    return -48;
                case 5:
                    return -18;
                case 4:
                    return -19;
                case 1:
                    return -17;
                case 2:
                    return -47;
                case 13:
                    return -45;
                case 11:
                    return -251;
                case 16:
                    return -252;
                case 14:
                    return -248;
                case 19:
                    return -253;
                case 15:
                    return -254;
                case 18:
                    return -250;
                default:
                    return -1;
            }
        }
    }
}
