/*
 * Holds font-related records and a PDF drawing surface. FontMetrics is a read-only bundle of a
 * name and fifteen integers. FontData wraps raw font bytes and identifies them by a 64-bit content
 * hash, which it uses for equality and for lookups and registration in jydaup. FontEntry builds a
 * lowercase cache key from a font name and style options, resolves the font bytes through jydaup
 * on a cache miss, reads its family, style and bold/italic flags from the FontData descriptor, and
 * caches the result in jydavb. PdfCanvas ties a page box to a document, moves through a small
 * life-cycle state, and adds images, data and nested canvases to the document as named resources.
 */
using System;
using System.Diagnostics;
using System.Globalization;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Immutable record: every value is assigned once in the constructor and exposed only through
    /// getters, so instances can be shared freely.
    /// </summary>
    internal sealed class FontMetrics
    {
        private readonly int metric2;
        private readonly int metric10;
        private readonly int metric6;
        private readonly int metric3;
        private readonly int metric4;
        private readonly int metric5;
        private readonly int metric11;
        private readonly string name;
        private readonly int metric9;
        private readonly int metric8;
        private readonly int metric14;
        private readonly int metric15;
        private readonly int metric12;
        private readonly int metric13;
        private readonly int metric1;
        private readonly int metric7;
        /// <summary>
        /// Parameters map in order: value1 goes to metric1, value2 to metric2, and so on up to
        /// value15. The fields are declared in a different order, so match by number, not by
        /// position.
        /// </summary>
        internal FontMetrics(string name, int value1, int value2, int value3, int value4, int value5, int value6, int value7, int value8, int value9, int value10, int value11, int value12, int value13, int value14, int value15)
        {
            this.name = name;
            metric1 = value1;
            metric2 = value2;
            metric3 = value3;
            metric4 = value4;
            metric5 = value5;
            metric6 = value6;
            metric7 = value7;
            metric8 = value8;
            metric9 = value9;
            metric10 = value10;
            metric11 = value11;
            metric12 = value12;
            metric13 = value13;
            metric14 = value14;
            metric15 = value15;
        }
        public int Metric2
        {
            get
            {
                return metric2;
            }
        }
        public int Metric10
        {
            get
            {
                return metric10;
            }
        }
        public int Metric6
        {
            get
            {
                return metric6;
            }
        }
        public int Metric3
        {
            get
            {
                return metric3;
            }
        }
        public int Metric4
        {
            get
            {
                return metric4;
            }
        }
        public int Metric5
        {
            get
            {
                return metric5;
            }
        }
        public int Metric11
        {
            get
            {
                return metric11;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public int Metric9
        {
            get
            {
                return metric9;
            }
        }
        public int Metric8
        {
            get
            {
                return metric8;
            }
        }
        public int Metric14
        {
            get
            {
                return metric14;
            }
        }
        public int Metric15
        {
            get
            {
                return metric15;
            }
        }
        public int Metric12
        {
            get
            {
                return metric12;
            }
        }
        public int Metric13
        {
            get
            {
                return metric13;
            }
        }
        public int Metric1
        {
            get
            {
                return metric1;
            }
        }
        public int Metric7
        {
            get
            {
                return metric7;
            }
        }
    }
    /// <summary>
    /// Font bytes identified by a content hash. Two instances with the same hash compare equal even
    /// if they are different objects.
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("{DebuggerDisplay}")]
    internal class FontData
    {
        private const uint TtcfTag = 1717793908u;
        private readonly byte[] data;
        private jydavf descriptor;
        private string name;
        private ulong hash;
        /// <summary>
        /// A nonzero hash is taken as already computed; zero makes Hash compute it on first access.
        /// </summary>
        private FontData(byte[] data, ulong hash)
        {
            name = null;
            this.data = data;
            this.hash = hash;
        }
        internal string DebuggerDisplay
        {
            get
            {
                // Reduces the hash modulo a constant so the debugger shows a short number next to
                // the name.
                return string.Format(CultureInfo.InvariantCulture, jydelf.pobmof(406904), Name, Hash % (ulong)(long)jydelg.pobmof(2083));
            }
        }
        internal jydavf Descriptor
        {
            get
            {
                return descriptor;
            }
            set
            {
                descriptor = value;
                name = value.mvbjpe.stgyqw;
            }
        }
        internal ulong Hash
        {
            get
            {
                // Zero marks a hash that has not been computed yet. The hash of Data is computed
                // on first access and then reused.
                if (hash == 0ul)
                {
                    hash = jydaxg.cgftpc(Data);
                }
                return hash;
            }
        }
        public static FontData Create(byte[] data)
        {
            // The hash argument comes from jydelg.pobmof(0); if that is zero, the hash is computed
            // later, when Hash is first read.
            return new FontData(data, (ulong)jydelg.pobmof(0));
        }
        /// <summary>
        /// Equality depends only on Hash, so reading it here may trigger the lazy hash computation
        /// on either side.
        /// </summary>
        public override bool Equals(object obj)
        {
            FontData other = obj as FontData;
            if (other == null)
            {
                return jydelg.pobmof(0) != 0;
            }
            return Hash == other.Hash;
        }
        public override int GetHashCode()
        {
            // Folds the 64-bit hash into an int by XORing it with a right-shifted copy of itself,
            // so the high bits still affect the result.
            return (int)(Hash >> jydelg.pobmof(36) ^ Hash);
        }
        /// <summary>
        /// Looks up an existing instance by content hash first. Only on a miss does it create one
        /// and hand it to jydaup, returning whatever instance jydaup gives back.
        /// </summary>
        public static FontData GetOrAdd(byte[] data)
        {
            ulong key = jydaxg.cgftpc(data);
            FontData result;
            if (!jydaup.apjvpd(key, out result))
            {
                result = new FontData(data, key);
                result = jydaup.apjvpd(result);
            }
            return result;
        }
        /// <summary>
        /// Like GetOrAdd, but it also associates the name. An existing instance with the same bytes
        /// is linked to the name through jydaup.apjvpd; otherwise a new instance is added under the
        /// name with jydaup.awnk.
        /// </summary>
        public static FontData Register(string name, byte[] data)
        {
            ulong key = jydaxg.cgftpc(data);
            FontData result;
            if (jydaup.apjvpd(key, out result))
            {
                jydaup.apjvpd(name, result);
            }
            else
            {
                result = new FontData(data, key);
                jydaup.awnk(name, result);
            }
            return result;
        }
        /// <summary>
        /// Shifts the stored hash by a constant. Because Equals and GetHashCode read Hash, this
        /// changes how the instance compares and where it lands in hashed collections.
        /// </summary>
        public void AdjustHash()
        {
            hash += (ulong)jydelg.ayee(36);
        }
        public byte[] Data
        {
            get
            {
                return data;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
    }
    /// <summary>
    /// Drawing surface bound to a document and a page box. It moves from its initial state to Open
    /// through Open(), and it registers its resources with the document's jydans.ujhdaw.
    /// </summary>
    internal class PdfCanvas : jydayo, jydarq
    {
        private jydayy viewBox;
        private jydans document;
        private jydayy pageBox;
        internal State state;
        internal jydasf pdfObject;
        internal jydays contents;
        internal jydayi writer;
        internal jydazi linked;
        protected PdfCanvas()
        {
        }
        public PdfCanvas(jydans document, jydayy box)
        {
            // Rejects a box whose cvoggn or cvoggj is below the jydelg.ayeg(25) threshold, before
            // anything is attached to the document.
            if (box.cvoggn < (double)jydelg.ayeg(25) || box.cvoggj < (double)jydelg.ayeg(25))
                throw new ArgumentNullException(jydelf.pobmof(406872), jydelf.pobmof(406864));
            if (document == null)
                throw new ArgumentNullException(jydelf.pobmof(406666), jydelf.pobmof(406657));
            // The initial state comes from jydelg.pobmof(1). Open, Close and the Contents setter
            // compare against that state later.
            state = (State)jydelg.pobmof(1);
            this.document = document;
            // Creates the canvas's PDF object right away and stores the box-derived jydaop options
            // under a key in its etnifm entry.
            pdfObject = new jydasf(document, this);
            pageBox = box;
            jydaop options = new jydaop(box);
            ((jydanr)pdfObject).etnifm.gbtlou(jydelf.pobmof(406743), options);
        }
        public PdfCanvas(jydans document, jydayz size)
            : this(document, new jydayy(jydelg.ayeg(17), jydelg.ayeg(17), size.crhjum, size.crhjul))
        {
        }
        public PdfCanvas(jydans document, jydazd width, jydazd height)
            : this(document, new jydayy(jydelg.ayeg(17), jydelg.ayeg(17), (double)width, (double)height))
        {
        }
        /// <summary>
        /// The jydarq members below forward directly to the matching AddResource overloads.
        /// </summary>
        string jydarq.xmahdf(jydaya image, out jydasa resource)
        {
            return AddResource(image, out resource);
        }
        string jydarq.xmahdf(string name, byte[] data, out jydasa resource)
        {
            return AddResource(name, data, out resource);
        }
        string jydarq.xmahdg(PdfCanvas canvas)
        {
            return AddResource(canvas);
        }
        string jydarq.xmahdh(jydayo item)
        {
            return AddResource(item);
        }
        jydasu jydarq.wklvpd
        {
            get
            {
                return ResourceDictionary;
            }
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Refuses to open from None or from either of the states compared against jydelg.pobmof(2)
        /// and pobmof(3). On success it records the new state and keeps the writer for later
        /// output.
        /// </summary>
        internal void Open(jydayi writer)
        {
            if (state == State.None)
                throw new NotImplementedException(jydelf.pobmof(406737));
            if ((int)state == jydelg.pobmof(2))
                throw new InvalidOperationException(jydelf.pobmof(406544));
            if ((int)state == jydelg.pobmof(3))
                throw new InvalidOperationException(jydelf.pobmof(406622));
            state = (State)jydelg.pobmof(2);
            this.writer = writer;
        }
        /// <summary>
        /// Hook that Close calls. The base version does nothing.
        /// </summary>
        internal virtual void OnClose()
        {
        }
        /// <summary>
        /// Each AddResource overload registers the item with the document's ujhdaw, then returns
        /// the name that NameRegistry assigns to the resulting resource.
        /// </summary>
        internal string AddResource(jydaya image, out jydasa resource)
        {
            resource = document.ujhdaw.awmu(image);
            return NameRegistry.jpsmgt(resource);
        }
        internal string AddResource(string name, byte[] data, out jydasa resource)
        {
            resource = document.ujhdaw.htyemj(name, data);
            return NameRegistry.jpsmgt(resource);
        }
        internal string AddResource(PdfCanvas canvas)
        {
            jydasf resource = document.ujhdaw.oxawxe(canvas);
            return NameRegistry.jpsmgt(resource);
        }
        internal string AddResource(jydayo item)
        {
            jydasi resource = document.ujhdaw.sgqgsw(item);
            return NameRegistry.jpsmgt(resource);
        }
        /// <summary>
        /// Looks a resource up by name only. It returns null, with resource also null, when
        /// ujhdaw.htyemj finds nothing, instead of asking the registry for a name.
        /// </summary>
        internal string AddResource(string name, out jydasa resource)
        {
            resource = document.ujhdaw.htyemj(name);
            string result = null;
            if (resource != null)
            {
                result = NameRegistry.jpsmgt(resource);
            }
            return result;
        }
        internal jydamx NameRegistry
        {
            get
            {
                // The document is null only on instances built with the protected constructor. The
                // registry is then reported as null rather than throwing.
                if (document == null)
                    return null;
                return document.ujhdaw.oftods;
            }
        }
        internal bool IsInitialized
        {
            get
            {
                // The unsigned comparison treats every state above the jydelg.pobmof(0) value as
                // initialized.
                return (uint)state > (uint)jydelg.pobmof(0);
            }
        }
        internal jydans Document
        {
            get
            {
                return document;
            }
        }
        internal jydasf PdfObject
        {
            get
            {
                // The first access adds the PDF object to the document's teqkdh collection, but
                // only while fnphyt is still null. Later accesses return the object unchanged, so
                // it is added only once.
                if (((jydaoh)pdfObject).fnphyt == null)
                {
                    document.teqkdh.Add((jydaoh)pdfObject);
                }
                return pdfObject;
            }
        }
        internal jydasu ResourceDictionary
        {
            get
            {
                // Goes through PdfObject rather than the field, so reading resources also ensures
                // the object has been added to the document.
                return PdfObject.ufcvuz;
            }
        }
        public void Close()
        {
            // Closing again in the state compared against jydelg.pobmof(3) is a silent no-op.
            // Closing a canvas in the None state throws.
            if ((int)state == jydelg.pobmof(3))
                return;
            if (state == State.None)
                throw new InvalidOperationException(jydelf.pobmof(407434));
            OnClose();
        }
        public jydayy ViewBox
        {
            get
            {
                return viewBox;
            }
            set
            {
                viewBox = value;
            }
        }
        public override double pdfljx
        {
            get
            {
                return jydelg.ayeg(29);
            }
        }
        public override int vrjanv
        {
            get
            {
                // The int casts truncate the box dimensions. For example, a width of 612.7 is
                // reported as 612, while pdfljy and pdfljz keep the exact doubles.
                return (int)pageBox.cvoggj;
            }
        }
        public override int vrjanw
        {
            get
            {
                return (int)pageBox.cvoggn;
            }
        }
        public override double pdfljy
        {
            get
            {
                return pageBox.cvoggj;
            }
        }
        public override double pdfljz
        {
            get
            {
                return pageBox.cvoggn;
            }
        }
        public override jydayz pdflka
        {
            get
            {
                return pageBox.cvoggi;
            }
        }
        public virtual jydays Contents
        {
            get
            {
                return contents;
            }
            set
            {
                // Contents can no longer be replaced once the state equals the jydelg.pobmof(3)
                // value.
                if ((int)state == jydelg.pobmof(3))
                    throw new InvalidOperationException(jydelf.pobmof(407354));
                contents = value;
            }
        }
        public override double pdflkc
        {
            get
            {
                return jydelg.ayeg(29);
            }
        }
        public jydayy PageBox
        {
            get
            {
                return pageBox;
            }
        }
        internal enum State : int
        {
            None = 0,
            Created = 1,
            Open = 2,
            Closed = 3
        }
    }
    /// <summary>
    /// Resolved font with the family, style, full name and bold/italic flags read from its FontData
    /// descriptor, and the cache key it was stored under.
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("{DebuggerDisplay}")]
    internal sealed class FontEntry
    {
        private const string TokenPrefix = "tk:";
        private string fullName;
        private string lookupName;
        private string familyName;
        private readonly jydavf descriptor;
        private readonly jydayb familyInfo;
        private readonly FontData fontData;
        private bool isBold;
        private bool isItalic;
        private readonly string key;
        private string styleName;
        private jydaxc variant;
        public FontEntry(string key, FontData fontData)
        {
            // Requires fontData.Descriptor to be set already, since both the family name and the
            // style flags come from it.
            string family = fontData.Descriptor.mvbjpe.stgyqu;
            familyInfo = new jydayb(family, jydelg.pobmof(0) != 0);
            descriptor = fontData.Descriptor;
            isBold = descriptor.mvbjpj.cfckwv;
            isItalic = descriptor.mvbjpj.cfckww;
            this.key = key;
            this.fontData = fontData;
            Initialize();
        }
        /// <summary>
        /// Chooses among four cases, bold with italic, bold only, italic only, or neither, and
        /// returns an empty suffix for the last.
        /// </summary>
        private string GetStyleSuffix()
        {
            if (IsBold)
            {
                if (!IsItalic)
                    return jydelf.pobmof(407393);
                return jydelf.pobmof(407419);
            }
            if (IsItalic)
                return jydelf.pobmof(407375);
            return string.Empty;
        }
        private void Initialize()
        {
            familyName = descriptor.mvbjpe.stgyqu;
            // Falls back to the family name when no lookup name is set or the current one starts
            // with the given prefix.
            if (string.IsNullOrEmpty(lookupName) || lookupName.StartsWith(jydelf.pobmof(407367)))
            {
                lookupName = familyName;
            }
            styleName = descriptor.mvbjpe.stgyqv;
            fullName = descriptor.mvbjpe.stgyqw;
            // When the descriptor has no full name, builds one from the family name. The style
            // name is appended, wrapped in two fixed strings, only if a style name exists.
            if (string.IsNullOrEmpty(fullName))
            {
                fullName = familyName;
                if (!string.IsNullOrEmpty(styleName))
                {
                    fullName = fullName + jydelf.pobmof(407365) + styleName + jydelf.pobmof(407362);
                }
            }
            isBold = descriptor.mvbjpj.cfckwv;
            isItalic = descriptor.mvbjpj.cfckww;
        }
        /// <summary>
        /// Builds the cache key from fixed pieces, the lowercased name, one piece for each of the
        /// pvwgjx and pvwgjv flags, and a suffix for the variant.
        /// </summary>
        internal static string BuildKey(string name, jydaur options)
        {
            string suffix = string.Empty;
            // The variant suffix applies only when options.tisbkl is set. The first variant adds
            // nothing, and an unknown variant throws jydalr.
            if (options.tisbkl)
            {
                switch (options.tisbkm)
                {
                    case jydaxc.txxbhf:
                        break;
                    case jydaxc.txxbhg:
                        suffix = jydelf.pobmof(407360);
                        break;
                    case jydaxc.txxbhh:
                        suffix = jydelf.pobmof(407385);
                        break;
                    case jydaxc.txxbhi:
                        suffix = jydelf.pobmof(407378);
                        break;
                    default:
                        throw new jydalr();
                }
            }
            // Only some slots of the array are filled. string.Concat treats the remaining null
            // slots as empty strings, so they add nothing to the key.
            string[] parts = new string[jydelg.pobmof(32)];
            parts[jydelg.pobmof(0)] = jydelf.pobmof(407211);
            // Lowercasing with the invariant culture makes names that differ only in case share
            // one key and one cache entry.
            parts[jydelg.pobmof(1)] = name.ToLowerInvariant();
            parts[jydelg.pobmof(2)] = ((!options.pvwgjx) ? jydelf.pobmof(407207) : jydelf.pobmof(407204));
            parts[jydelg.pobmof(3)] = ((!options.pvwgjv) ? jydelf.pobmof(407201) : jydelf.pobmof(407228));
            parts[jydelg.pobmof(13)] = jydelf.pobmof(407223);
            parts[jydelg.pobmof(26)] = suffix;
            return string.Concat(parts);
        }
        internal static string BuildKey(string name, bool first, bool second)
        {
            // Combines the two flags into a jydaur through jydaxg.cgftpc, then builds the key the
            // same way as the options overload.
            return BuildKey(name, new jydaur(jydaxg.cgftpc(first, second)));
        }
        internal string DebuggerDisplay
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, jydelf.pobmof(407176), FamilyName, StyleName, LookupName);
            }
        }
        internal string LookupName
        {
            get
            {
                return lookupName;
            }
        }
        internal jydavf Descriptor
        {
            get
            {
                return descriptor;
            }
        }
        /// <summary>
        /// Returns the cached entry for the key if there is one. Otherwise it resolves the font
        /// through jydaup, wraps its FontData, caches the new entry under the key and returns it.
        /// </summary>
        public static FontEntry GetOrCreate(string name, jydaur options)
        {
            string key = BuildKey(name, options);
            FontEntry result;
            if (jydavb.ulgohs(key, out result))
            {
                return result;
            }
            jydauq entry = jydaup.apjvpd(name, options, key);
            // A failed lookup throws rather than returning null, so callers always get an entry.
            if (entry == null)
                throw new InvalidOperationException(jydelf.pobmof(407192));
            // Entries that are not jydauw first pass their nwwflt to jydayb.qaggbi before the font
            // data is fetched.
            if (!(entry is jydauw))
                jydayb.qaggbi(entry.nwwflt);
            FontData data = jydaup.apjvpd(entry.nwwflt);
            result = new FontEntry(key, data);
            jydavb.ulgohs(result);
            return result;
        }
        public string FullName
        {
            get
            {
                return fullName;
            }
        }
        public string FamilyName
        {
            get
            {
                return familyName;
            }
        }
        public jydayb FamilyInfo
        {
            get
            {
                return familyInfo;
            }
        }
        public FontData FontData
        {
            get
            {
                return fontData;
            }
        }
        public bool IsBold
        {
            get
            {
                return isBold;
            }
        }
        public bool IsItalic
        {
            get
            {
                return isItalic;
            }
        }
        public string Key
        {
            get
            {
                return key;
            }
        }
        public string StyleName
        {
            get
            {
                return styleName;
            }
        }
        public jydaxc Variant
        {
            get
            {
                return variant;
            }
        }
    }
}
