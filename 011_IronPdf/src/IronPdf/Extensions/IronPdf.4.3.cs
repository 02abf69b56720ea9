/*
 * Keeps a process-wide index of font objects by name and by id, and parses font tables tagged
 * cmap, head, hhea, hmtx and vhea from a font object that also acts as the reader. ywniwu is a
 * lazily created single instance, and each of its lookups and registrations runs between
 * ywnjcq.spafdo and ywnjcq.spafdq calls. ywniwv is the base of the table classes. Its constructor
 * links the table to a per-tag ywnixq object from the font, and each subclass constructor then
 * calls its parsing method at once. The font's read position (urnfoa) must therefore already sit
 * at the table's data when a table is built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class ywniwu
    {
        /// <summary>
        /// Volatile so that the second null check in Instance sees an instance written by another
        /// thread.
        /// </summary>
        static volatile ywniwu instance;
        /// <summary>
        /// Case-insensitive, so names that differ only in letter case map to one entry.
        /// </summary>
        readonly Dictionary<string, ywniwt> byName;
        readonly Dictionary<ulong, ywniwt> byId;
        ywniwu()
        {
            byName = new Dictionary<string, ywniwt>(StringComparer.OrdinalIgnoreCase);
            byId = new Dictionary<ulong, ywniwt>();
        }
        string DebuggerDisplay
        {
            get
            {
                // The format string gets the number of registered names as its only argument.
                var format = ywnjqk.llstbl("", 57582);
                return string.Format(CultureInfo.InvariantCulture, format, byName.Count);
            }
        }
        static ywniwu Instance
        {
            get
            {
                // Double-checked creation: the outer test skips the spafdo/spafdq bracket once the
                // instance exists, and the inner test stops a second object being built if two
                // callers passed the outer test.
                if (instance == null)
                {
                    try
                    {
                        ywnjcq.spafdo();
                        if (instance == null)
                        {
                            instance = new ywniwu();
                        }
                    }
                    finally
                    {
                        // Runs in finally, so spafdq follows spafdo even when the constructor
                        // throws.
                        ywnjcq.spafdq();
                    }
                }
                return instance;
            }
        }
        internal static string xbkyfi()
        {
            var builder = new StringBuilder();
            // Copies the keys into an array and sorts it, so the text comes out in the same
            // case-insensitive alphabetical order whatever the dictionary order is.
            var keys = new string[Instance.byName.Keys.Count];
            Instance.byName.Keys.CopyTo(keys, 0);
            Array.Sort(keys, StringComparer.OrdinalIgnoreCase);
            builder.Append(ywnjqk.llstbl("", 60122));
            builder.Append(ywnjqk.llstbl("", 60510));
            for (var i = 0; i < keys.Length; i++)
            {
                // Writes one line per registered name, holding the name and that entry's urnfob
                // value, between fixed text pieces.
                builder.Append(ywnjqk.llstbl("", 58393) + keys[i] + ywnjqk.llstbl("", 63159)
                    + Instance.byName[keys[i]].urnfob + ywnjqk.llstbl("", 62379));
            }
            builder.Append(ywnjqk.llstbl("", 62379));
            return builder.ToString();
        }
        public static ywniwt xbkyfj(ywniwt entry)
    {
        try
        {
            ywnjcq.spafdo();
            // When the name is already registered, the stored entry is kept and returned in place
            // of the argument, but only if both carry the same urnfnw id; a matching name with a
            // different id throws.
            if( Instance.byName.ContainsKey(entry.urnfnv))
            {
                var prevEntry = Instance.byName[entry.urnfnv];
                if(prevEntry.urnfnw != entry.urnfnw)
                {
                    throw new InvalidOperationException(ywnjqk.llstbl("", 62237));
                }

                var cached = prevEntry;
                            return cached;
            }

            // New entries go into both indexes, so xbkyfk and xbkyfl both find them.
            Instance.byName.Add(entry.urnfnv, entry);
            Instance.byId.Add(entry.urnfnw, entry);

            var ret = entry;

            return ret;
        }
        finally
        {
            ywnjcq.spafdq();
        }
    }
        public static bool xbkyfk(string name, out ywniwt entry)
        {
            try
            {
                ywnjcq.spafdo();
                // The name lookup ignores letter case because of the comparer given to byName.
                var ret = Instance.byName.TryGetValue(name, out entry);
                return ret;
            }
            finally
            {
                ywnjcq.spafdq();
            }
        }
        public static bool xbkyfl(ulong id, out ywniwt entry)
        {
            try
            {
                ywnjcq.spafdo();
                var ret = Instance.byId.TryGetValue(id, out entry);
                return ret;
            }
            finally
            {
                ywnjcq.spafdq();
            }
        }
    }
}

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using IronPdf.Extensions;
    internal class ywniwv : ICloneable
    {
        internal ywniwt tqsxlp;
        public ywnixq tqsxlq;
        public ywniwv(ywniwt font, string tag)
        {
                    tqsxlp = font;
                    // When there is no font, or the font's btashn map has no object for this tag,
                    // a new ywnixq is made for the tag; otherwise the font's existing object is
                    // reused. In every case its copdjj is pointed back at this table.
                    tqsxlq = (font == null) ? new ywnixq(tag) :
                font.btashn.ContainsKey(tag) ? font.btashn[tag] : new ywnixq(tag);
                    tqsxlq.copdjj = this;
        }
        protected virtual ywniwv pjuyqc()
        {
            // MemberwiseClone copies fields shallowly, so the clone's tqsxlq is the same object as
            // the original's. The next lines repoint that shared object's copdjj at the clone and
            // reset its copdjl to zero.
            var ret = (ywniwv)MemberwiseClone();
            ret.tqsxlq.copdjj = ret;
            ret.tqsxlq.copdjl = 0;
            return ret;
        }
        /// <summary>
        /// Adds the bytes into four running totals by position modulo 4 and packs them into one
        /// uint. For {1,2,3,4,5}, o1=1+5=6, o2=2, o3=3 and o4=4, giving 0x06020304. Totals above
        /// 255 carry into the next byte, and the shifts and sum wrap in the default unchecked
        /// context. Empty input gives 0.
        /// </summary>
        public static uint pjuypz(byte[] data)
        {
            var len = data.Length;
            var i = 0;
            uint o1 = 0, o2 = 0, o3 = 0, o4 = 0;

            while (i < len)
            {
                o1 += data[i++];
                if (i < len)
                {
                    o2 += data[i++];
                }
                if (i < len)
                {
                    o3 += data[i++];
                }
                if (i < len)
                {
                    o4 += data[i++];
                }
            }

            return (o1 << 24) + (o2 << 16) + (o3 << 8) + o4;
        }
        public object Clone()
        {
            var ret = pjuyqc();
            return ret;
        }
        /// <summary>
        /// Does nothing here; subclasses may override it.
        /// </summary>
        public virtual void pjuyqa()
        {
        }
        public virtual void pjuyqb(ywnixp target)
        {
        }
        public ywniwt jejfjo
        {
            get
            {
                return tqsxlp;
            }
        }
    }
}

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using IronPdf.Extensions;
    internal sealed class ywniwy : ywniwv
    {
        public ywniwx tqsxlr;
        public ushort tqsxls;
        public ushort tqsxlt;
        public ushort tqsxlu;
        public ushort tqsxlv;
        public ushort tqsxlw;
        public ushort tqsxlx;
        public ushort tqsxly;
        public ushort[] tqsxlz;
        public ushort[] tqsxma;
        public short[] tqsxmb;
        public ushort[] tqsxmc;
        public int tqsxmd;
        public ushort[] tqsxme;
        /// <summary>
        /// Stores the encoding before parsing, then reads the whole subtable from the font's
        /// current position.
        /// </summary>
        public ywniwy(ywniwt source, ywniwx encoding) : base(source, ywnjqk.llstbl("", 61466))
        {
            tqsxlr = encoding;
            fnojqv();
        }
        internal void fnojqv()
        {
            try
            {
                tqsxls = this.tqsxlp.qvboak();
                tqsxlt = this.tqsxlp.qvboak();
                tqsxlu = this.tqsxlp.qvboak();
                tqsxlv = this.tqsxlp.qvboak();
                tqsxlw = this.tqsxlp.qvboak();
                tqsxlx = this.tqsxlp.qvboak();
                tqsxly = this.tqsxlp.qvboak();
                // The fourth header value is halved to give the length of the four parallel
                // arrays; an odd value truncates, so 5 gives 2.
                var ch = tqsxlv / 2;
                tqsxlz = new ushort[ch];
                tqsxma = new ushort[ch];
                tqsxmb = new short[ch];
                tqsxmc = new ushort[ch];
                var i = 0;
                while (i < ch)
                {
                    tqsxlz[i] = this.tqsxlp.qvboak();
                    i += 1;
                }
                // This value sits between the first and second arrays and is read only to move
                // past it.
                this.tqsxlp.qvboak();
                for (var j = 0; j < ch; j += 1)
                {
                    tqsxma[j] = this.tqsxlp.qvboak();
                }
                for (var k = 0; k < ch; k += 1)
                {
                    // This third array is read with qvboaj as signed values, unlike the unsigned
                    // arrays around it.
                    tqsxmb[k] = this.tqsxlp.qvboaj();
                }
                var l = 0;
                while (l < ch)
                {
                    tqsxmc[l] = this.tqsxlp.qvboak();
                    l += 1;
                }
                // The rest of the subtable, after 16 header bytes and four arrays of ch two-byte
                // items, is taken as two-byte items. For tqsxlt=48 and ch=2 this gives
                // (48-32)/2=8. A length below 16+8*ch makes the count negative, so the array
                // allocation throws and the catch below wraps the exception.
                tqsxmd = (tqsxlt - (16 + 8 * ch)) / 2;
                tqsxme = new ushort[tqsxmd];
                var m = 0;
                while (m < tqsxmd)
                {
                    tqsxme[m] = this.tqsxlp.qvboak();
                    m += 1;
                }
            }
            catch (Exception ex)
            {
                // Any read or allocation failure is rethrown as InvalidOperationException with the
                // original exception as inner exception.
                throw new InvalidOperationException(ywninf.cthcvf, ex);
            }
        }
    }
}

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using IronPdf.Extensions;
    internal sealed class ywniwz : ywniwv
    {
        public const string tqsxlj = "cmap";
        public ushort tqsxmf;
        public ushort tqsxmg;
        public bool tqsxmh;
        public ywniwy tqsxmi;
        public ywniwz(ywniwt source) : base(source, ywnjqk.llstbl("", 58209))
        {
            lyjisv();
        }
        internal void lyjisv()
        {
            try
            {
                // Subtable offsets in the records are relative to this start position.
                var tableStart = tqsxlp.urnfoa;
                tqsxmf = tqsxlp.qvboak();
                tqsxmg = tqsxlp.qvboak();
                var found = false;
                var index = 0;
                ywniwx type;
                // Scans the tqsxmg records, three reads each, and stops at the first record whose
                // platformId is 3 and whose type is 0 or 1.
                while (index < tqsxmg)
                {
                    var platformId = this.tqsxlp.qvboak();
                    type = (ywniwx)this.tqsxlp.qvboak();
                    var offset = this.tqsxlp.qvboal();
                    var old = tqsxlp.urnfoa;
                    if (platformId == 3 && ((int)type == 0 || (int)type == 1))
                    {
                        // tqsxmh records whether type 0, rather than type 1, was chosen.
                        tqsxmh = (int)type == 0;
                        // Moves the reader to the subtable so that the ywniwy constructor parses
                        // it there, then restores the position to just after this record.
                        tqsxlp.urnfoa = tableStart + offset;
                        tqsxmi = new ywniwy(tqsxlp, type);
                        tqsxlp.urnfoa = old;
                        found = true;
                        break;
                    }
                    index++;
                }
                if (!found)
                {
                    // This throw is inside the try, so the catch below wraps it and the specific
                    // message ends up as the inner exception.
                    throw new InvalidOperationException(ywnjqk.llstbl("", 60160));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ywninf.cthcvf, ex);
            }
        }
}
}

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using IronPdf.Extensions;
    internal sealed partial class ywnixa : ywniwv
    {
        public const string tqsxlj = "head";
        public int tqsxmf;
        public int tqsxmj;
        public uint tqsxmk;
        public uint tqsxml;
        public ushort tqsxmm;
        public ushort tqsxmn;
        public long tqsxmo;
        public long tqsxmp;
        public short tqsxmq;
        public short tqsxmr;
        public short tqsxms;
        public short tqsxmt;
        public ushort tqsxmu;
        public ushort tqsxmv;
        public short tqsxmw;
        public short tqsxmx;
        public short tqsxmy;
        /// <summary>
        /// The constructor parses at once through gakbqs, so the fields are filled in when
        /// construction returns.
        /// </summary>
        public ywnixa(ywniwt source) : base(source, ywnjqk.llstbl("", 58142))
        {
            gakbqs();
        }
}
}

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using IronPdf.Extensions;
    internal sealed partial class ywnixb : ywniwv
    {
        public const string tqsxlj = "hhea";
        public int tqsxmf;
        public short tqsxmz;
        public short tqsxna;
        public short tqsxnb;
        public ushort tqsxnc;
        public short tqsxnd;
        public short tqsxne;
        public short tqsxnf;
        public short tqsxng;
        public short tqsxnh;
        public short tqsxni;
        public short tqsxnj;
        public short tqsxnk;
        public short tqsxnl;
        public short tqsxnm;
        public short tqsxnn;
        public ushort tqsxno;
        /// <summary>
        /// Parses at once through yiqejr. ywnixd later uses tqsxno from this object as its count of
        /// ywnixc entries.
        /// </summary>
        public ywnixb(ywniwt source) : base(source, ywnjqk.llstbl("", 57412))
        {
            yiqejr();
        }
    }
}

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using IronPdf.Extensions;
    internal sealed class ywnixc : ywniwv
    {
        public const string tqsxlj = "----";
        public ushort tqsxnp;
        public short tqsxnq;
        public ywnixc(ywniwt source) : base(source, ywnjqk.llstbl("", 61677))
        {
            yxwwks();
        }
        public void yxwwks()
        {
            try
            {
                // Reads an unsigned value and then a signed one from the current position, so
                // building these objects one after another walks through consecutive pairs.
                this.tqsxnp = this.tqsxlp.qvboap();
                this.tqsxnq = this.tqsxlp.qvboao();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ywninf.cthcvf, ex);
            }
        }
}
}

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using IronPdf.Extensions;
    internal sealed class ywnixd : ywniwv
    {
        public const string tqsxlj = "hmtx";
        public ywnixc[] tqsxnr;
        public short[] tqsxns;
        public ywnixd(ywniwt source) : base(source, ywnjqk.llstbl("", 63524))
        {
            kbjadj();
        }
        public void kbjadj()
        {
            try
            {
                // Both objects must already be set on the font. If either is null, the method
                // returns and leaves tqsxnr and tqsxns null.
                var horizontalHeader = this.tqsxlp.btashv;
                var glyphInfo = this.tqsxlp.btashr;
                if (horizontalHeader == null || glyphInfo == null)
                {
                    return;
                }
                var num = horizontalHeader.tqsxno;
                // Items beyond the paired entries are read as single signed values. For tqsxno=3
                // and tqsxoc=10, three ywnixc pairs are read, then seven shorts.
                var num2 = glyphInfo.tqsxoc - num;
                tqsxnr = new ywnixc[num];
                var i = 0;
                while (i < num)
                {
                    // Each ywnixc constructor reads its pair from the shared reader, so the order
                    // here follows the order of the data.
                    tqsxnr[i] = new ywnixc(this.tqsxlp);
                    ++i;
                }
                // When tqsxoc is not larger than tqsxno, no single values are read and tqsxns
                // stays null.
                if (num2 > 0)
                {
                    tqsxns = new short[num2];
                    var j = 0;
                    while (j < num2)
                    {
                        this.tqsxns[j] = this.tqsxlp.qvboao();
                        j += 1;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ywninf.cthcvf, ex);
            }
        }
    }
}

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using IronPdf.Extensions;
    internal sealed partial class ywnixe : ywniwv
    {
        public const string tqsxlj = "vhea";
        public int tqsxnt;
        public short tqsxnu;
        public short tqsxnv;
        public short tqsxnw;
        public ushort tqsxnx;
        public short tqsxny;
        public short tqsxnz;
        public short tqsxnf;
        public short tqsxng;
        public short tqsxnh;
        public short tqsxni;
        public short tqsxnj;
        public short tqsxnk;
        public short tqsxnl;
        public short tqsxnm;
        public short tqsxnn;
        public ushort tqsxno;
        /// <summary>
        /// The constructor parses at once through tsygbr.
        /// </summary>
        public ywnixe(ywniwt source) : base(source, ywnjqk.llstbl("", 57409))
        {
            tsygbr();
        }
    }
}
