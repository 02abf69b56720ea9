/*
 * Handles font tables: one class holds the "glyf" outline bytes and finds each glyph's byte range
 * through the font's "loca" offset array, a second parses and re-encodes that offset array, and a
 * third writes a table's bytes unchanged from its source font. Each table class overrides ybguyf
 * to fill header fields before ybguyg writes the bytes, so ybguyf must run first. A separate
 * registry class keeps named entries in a lazily created singleton, with each access wrapped in
 * tomnwp.kmxkpk and tomnwp.kmxkpm calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class tomnqn : tomnqu
    {
        private const int ArgsAreWords = 1;
        private const int MoreComponents = 32;
        private const int HaveScale = 8;
        private const int HaveTwoByTwo = 128;
        private const int HaveXAndYScale = 64;
        public const string aauclm = "glyf";
        internal byte[] aaucln;
        /// <summary>
        /// Not tied to a source font, so aaucln must be assigned before ybguyf reads its length.
        /// </summary>
        public tomnqn()
            : base(null, tomokk.bfpxhq("", 60592))
        {
            aauclt.kulykl = tomokk.bfpxhq("", 60592);
        }
        public tomnqn(tomnqs font)
            : base(font, tomokk.bfpxhq("", 63259))
        {
            aauclt.kulykl = tomokk.bfpxhq("", 63259);
            ybguye();
        }
        /// <summary>
        /// Seeks the reader to the glyph, returns when the value tfcpok reads there is at least
        /// tomokh.bfpxhg(0), and otherwise walks the glyph's component records, adding each
        /// component index to the dictionary.
        /// </summary>
        private void AddComponentGlyphs(System.Collections.Generic.Dictionary<int, object> glyphs, int glyphIndex)
        {
            int start = ybguyd(glyphIndex);
            // Equal consecutive offsets mean the glyph has no bytes, so there is nothing to scan.
            if (start == ybguyd(glyphIndex + tomokh.bfpxhg(1)))
            {
                return;
            }
            aaucls.uehsgp = start;
            if (aaucls.tfcpok() >= tomokh.bfpxhg(0))
            {
                return;
            }
            // Steps past the fixed header so the reader sits on the first component record.
            aaucls.tfcpoi(tomokh.bfpxhg(8));
            while (true)
            {
                int flags = aaucls.tfcpoq();
                int componentIndex = aaucls.tfcpoq();
                // The check is needed because Dictionary.Add throws on an existing key.
                if (!glyphs.ContainsKey(componentIndex))
                {
                    glyphs.Add(componentIndex, null);
                }
                // This flag test is the loop's only exit; a record that fails it is the last one.
                if (((flags & tomokh.bfpxhg(38)) == 0))
                {
                    return;
                }
                // Bytes to advance past the rest of the record, chosen from flag tests; tfcpoi
                // then moves the reader to the next record's flags.
                int skip = ((flags & tomokh.bfpxhg(1)) != 0) ? tomokh.bfpxhg(2) :
                    tomokh.bfpxhg(6);
                if (((flags & tomokh.bfpxhg(8)) != 0))
                {
                    skip += tomokh.bfpxhg(6);
                }
                else
                {
                    if (((flags & tomokh.bfpxhg(60)) != 0))
                    {
                        skip += tomokh.bfpxhg(2);
                    }
                }
                if (((flags & tomokh.bfpxhg(41)) != 0))
                {
                    skip += tomokh.bfpxhg(8);
                }
                aaucls.tfcpoi(skip);
            }
        }
        /// <summary>
        /// Expands the glyph set with glyph 0 and every component referenced by the glyphs passed
        /// in. Keys and count are captured before any Add, so glyphs added during the loop,
        /// including glyph 0, are not themselves scanned for components.
        /// </summary>
        public void ybguya(System.Collections.Generic.Dictionary<int, object> glyphs)
        {
            int count = glyphs.Count;
            int[] glyphIndices = new int[glyphs.Count];
            glyphs.Keys.CopyTo(glyphIndices, tomokh.bfpxhg(0));
            if (!glyphs.ContainsKey(tomokh.bfpxhg(0)))
            {
                glyphs.Add(tomokh.bfpxhg(0), null);
            }
            for (int i = tomokh.bfpxhg(0); i < count; i += tomokh.bfpxhg(1))
            {
                AddComponentGlyphs(glyphs, glyphIndices[i]);
            }
        }
        /// <summary>
        /// Copies one glyph's bytes out of the source font buffer. Example: with kulykk 2000 and
        /// offsets 100 and 140 for glyphIndex and glyphIndex+1, start is 2100 and length 40; equal
        /// offsets give an empty array.
        /// </summary>
        public byte[] ybguyb(int glyphIndex)
        {
            _ = aaucls.ycifqp;
            int start = ybguyd(glyphIndex);
            int length = ybguyd(glyphIndex + tomokh.bfpxhg(1)) - start;
            byte[] data = new byte[length];
            System.Buffer.BlockCopy(
                aaucls.uehsgm.afqawe,
                start,
                data,
                tomokh.bfpxhg(0),
                length);
            return data;
        }
        public int ybguyc(int glyphIndex)
        {
            _ = aaucls.ycifqp;
            // Needs an offset entry at glyphIndex+1, so the offset array must hold one more entry
            // than there are glyphs.
            return ybguyd(glyphIndex + tomokh.bfpxhg(1)) - ybguyd(glyphIndex);
        }
        /// <summary>
        /// Absolute position in the font buffer: this table's start plus the glyph's offset from
        /// the font's offset array.
        /// </summary>
        public int ybguyd(int glyphIndex)
        {
            return aauclt.kulykk + aaucls.ycifqp.aauclp[glyphIndex];
        }
        public override void ybguyf()
        {
            base.ybguyf();
            // A length already set is kept; only zero falls back to the outline buffer's size.
            if (aauclt.kulykj == 0)
            {
                aauclt.kulykj = aaucln.Length;
            }
            aauclt.kulykh = tomnqu.qmtfec(aaucln);
        }
        public void ybguye()
        {
        }
        public override void ybguyg(tomnro writer)
        {
            writer.vubauy(aaucln, tomokh.bfpxhg(0), aauclt.attmlb);
        }
    }
    internal sealed class tomnqo
    {
        private static volatile tomnqo instance;
        private readonly System.Collections.Generic.Dictionary<string, tomntz> entries;
        private tomnqo()
        {
            entries = new System.Collections.Generic.Dictionary<string, tomntz>();
        }
        /// <summary>
        /// The first null check skips the lock calls once the instance exists; the second, after
        /// kmxkpk, stops two threads both creating one. volatile makes the assigned instance
        /// visible to other threads.
        /// </summary>
        private static tomnqo Instance
        {
            get
            {
                if ((instance == null))
                {
                    try
                    {
                        tomnwp.kmxkpk();
                        if ((instance == null))
                        {
                            instance = new tomnqo();
                        }
                    }
                    finally
                    {
                        tomnwp.kmxkpm();
                    }
                }
                return instance;
            }
        }
        /// <summary>
        /// Builds a text listing of the entries: names sorted with an ordinal case-insensitive
        /// comparer, each wrapped in fixed strings around its cqtijf value, plus one closing
        /// string.
        /// </summary>
        internal static string kkqkgf()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append(tomokk.bfpxhq("", 61767));
            builder.Append(tomokk.bfpxhq("", 61780));
            string[] names = new string[
                Instance.entries.Keys.Count];
            Instance.entries.Keys.CopyTo(
                names,
                tomokh.bfpxhg(0));
            System.Array.Sort(
                names,
                System.StringComparer.OrdinalIgnoreCase);
            for (int i = tomokh.bfpxhg(0); i < names.Length; i += tomokh.bfpxhg(1))
            {
                string name = names[i];
                builder.Append(
                    tomokk.bfpxhq("", 62603)
                    + name
                    + tomokk.bfpxhq("", 62347)
                    + Instance.entries[name].cqtijf
                    + tomokk.bfpxhq("", 63674));
            }
            builder.Append(tomokk.bfpxhq("", 63674));
            return builder.ToString();
        }
        public static void kkqkgg(tomntz entry)
        {
            try
            {
                tomnwp.kmxkpk();
                // Keyed by cqtijo; a duplicate key makes Add throw, and the finally block still
                // runs kmxkpm.
                Instance.entries.Add(entry.cqtijo, entry);
            }
            finally
            {
                tomnwp.kmxkpm();
            }
        }
        public static bool kkqkgh(string name, out tomntz entry)
        {
            try
            {
                tomnwp.kmxkpk();
                // When the name is absent this returns false and entry holds its default.
                return Instance.entries.TryGetValue(name, out entry);
            }
            finally
            {
                tomnwp.kmxkpm();
            }
        }
    }
    /// <summary>
    /// Keeps the glyph offsets in aauclp as plain byte offsets in both storage forms; aauclq
    /// records which form the table uses.
    /// </summary>
    internal sealed class tomnqp : tomnqu
    {
        public const string aauclm = "loca";
        private byte[] data;
        internal int[] aauclp;
        public bool aauclq;
        public tomnqp()
            : base(null, tomokk.bfpxhq("", 57922))
        {
            aauclt.kulykl = tomokk.bfpxhq("", 57922);
        }
        public tomnqp(tomnqs font)
            : base(font, tomokk.bfpxhq("", 62160))
        {
            // Takes the existing header for this table from the font's table map rather than
            // building a new one, then parses the entries.
            aauclt = aaucls.ycifqc[tomokk.bfpxhq("", 62160)];
            bdrxif();
        }
        /// <summary>
        /// Re-encodes aauclp into data for writing, resetting kulykk to zero and setting kulykj
        /// from entry count times entry width.
        /// </summary>
        public override void ybguyf()
        {
            aauclt.kulykk = tomokh.bfpxhg(0);
            bool shortFormat = aauclq;
            if (shortFormat)
            {
                aauclt.kulykj = aauclp.Length * tomokh.bfpxhg(6);
            }
            else
            {
                aauclt.kulykj = aauclp.Length * tomokh.bfpxhg(2);
            }
            // The buffer is sized from attmlb, and every entry is written into it in order.
            data = new byte[aauclt.attmlb];
            int count = aauclp.Length;
            int position = tomokh.bfpxhg(0);
            if (aauclq)
            {
                for (int i = tomokh.bfpxhg(0); i < count; i += tomokh.bfpxhg(1))
                {
                    // Short entries are divided by the same factor bdrxif multiplies by, so
                    // reading back restores the byte offset; each takes two bytes.
                    int value = aauclp[i] / tomokh.bfpxhg(6);
                    data[position++] = (byte)(value >> tomokh.bfpxhg(8));
                    data[position++] = (byte)value;
                }
            }
            else
            {
                // Long entries are written as four bytes each.
                for (int i = tomokh.bfpxhg(0); i < count; i += tomokh.bfpxhg(1))
                {
                    int value = aauclp[i];
                    data[position++] = (byte)(value >> tomokh.bfpxhg(82));
                    data[position++] = (byte)(value >> tomokh.bfpxhg(37));
                    data[position++] = (byte)(value >> tomokh.bfpxhg(8));
                    data[position++] = (byte)value;
                }
            }
            aauclt.kulykh =
                tomnqu.qmtfec(data);
        }
        /// <summary>
        /// Short form is chosen when the font's ycifqj.aaucna equals tomokh.bfpxhg(0). The entry
        /// count is the table length divided by the entry width, with integer division dropping any
        /// leftover bytes; short values are scaled up so aauclp always holds byte offsets.
        /// </summary>
        public void bdrxif()
        {
            aauclq = aaucls.ycifqj.aaucna == tomokh.bfpxhg(0);
            aaucls.uehsgp = aauclt.kulykk;
            if (aauclq)
            {
                int count = aauclt.kulykj / tomokh.bfpxhg(6);
                aauclp = new int[count];
                for (int i = tomokh.bfpxhg(0); i < count; i += tomokh.bfpxhg(1))
                {
                    aauclp[i] = tomokh.bfpxhg(6) * aaucls.tfcpoq();
                }
            }
            else
            {
                int count = aauclt.kulykj / tomokh.bfpxhg(2);
                aauclp = new int[count];
                for (int i = tomokh.bfpxhg(0); i < count; i += tomokh.bfpxhg(1))
                {
                    aauclp[i] = aaucls.tfcpom();
                }
            }
        }
        public override void ybguyg(tomnro writer)
        {
            // data is only built by ybguyf, so that must run before writing.
            writer.vubauy(
                data,
                tomokh.bfpxhg(0),
                aauclt.attmlb);
        }
    }
    /// <summary>
    /// Passes a table through: keeps the source table's header and writes its bytes straight from
    /// the source font buffer.
    /// </summary>
    internal sealed class tomnqq : tomnqu
    {
        private readonly tomnrp source;
        public tomnqq(tomnqs font, tomnqu table)
            : base(null, table.aauclt.kulykl)
        {
            aaucls = font;
            source = table.aauclt;
        }
        public override void ybguyf()
        {
            // The base recompute runs first, then length and kulykh are overwritten with the
            // source values.
            base.ybguyf();
            aauclt.kulykj = source.kulykj;
            aauclt.kulykh = source.kulykh;
        }
        public override void ybguyg(tomnro writer)
        {
            // Bytes come from the font that owns the source header, at its offset kulykk for
            // attmlb bytes.
            writer.vubauy(source.kulyki.aaucls.uehsgm.afqawe, source.kulykk, source.attmlb);
        }
    }
}
