/*
 * Works with the TrueType "glyf" and "loca" tables of a font being rebuilt, and holds a
 * process-wide registry of named entries. GlyphTable finds a glyph's bytes by adding the table's
 * start offset to per-glyph offsets read through the font's omwyor member, so those offsets must
 * be loaded first. It also grows a glyph set with the components of composite glyphs.
 * IndexToLocationTable reads offsets in a short or long encoding and re-encodes them into bytes on
 * output. CopiedTable writes another table's bytes unchanged from its source font.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class GlyphTable : vswpwt
    {
        private const int ArgumentsAreWords = 1;
        private const int MoreComponents = 32;
        private const int HaveScale = 8;
        private const int HaveTwoByTwo = 128;
        private const int HaveXAndYScale = 64;
        public const string TableTag = "glyf";

        internal byte[] GlyphData;

        public GlyphTable()
            : base(null, vswqqi.ymnhmw("", 62379))
        {
            base.ydqdbc.fjsbqs = vswqqi.ymnhmw("", 62379);
        }

        public GlyphTable(vswpwr font)
            : base(font, vswqqi.ymnhmw("", 58922))
        {
            base.ydqdbc.fjsbqs = vswqqi.ymnhmw("", 58922);
            Load();
        }

        /// <summary>
        /// Adds each component glyph named by a composite glyph to the set. A glyph whose offset
        /// equals the next glyph's offset has no bytes, so it is skipped before anything is read.
        /// </summary>
        private void CollectComponentGlyphs(Dictionary<int, object> glyphs, int glyphIndex)
        {
            int start = GetGlyphOffset(glyphIndex);
            if (start == GetGlyphOffset(glyphIndex + vswqqf.ymnhmm(1)))
            {
                return;
            }

            base.ydqdbb.syavsl = start;
            // Returns unless the first value read at the glyph start is below the compared value,
            // so only those glyphs have component records walked.
            if (base.ydqdbb.vduuio() >= vswqqf.ymnhmm(0))
            {
                return;
            }

            // Moves the reader past the rest of the glyph header to the first component record.
            base.ydqdbb.vduuim(vswqqf.ymnhmm(8));
            while (true)
            {
                // Each record starts with a flags word and a component glyph index, read in that
                // order.
                int flags = base.ydqdbb.vduuiu();
                int componentGlyph = base.ydqdbb.vduuiu();
                if (!glyphs.ContainsKey(componentGlyph))
                {
                    glyphs.Add(componentGlyph, null);
                }

                // No flag bit of this mask is set, so no further record follows and the scan ends.
                if (vswqqf.ymnhmm(0) == (flags & vswqqf.ymnhmm(38)))
                {
                    return;
                }

                // The record's remaining size depends on flag bits: one bit picks the argument
                // size, and one of two exclusive tests adds the size of a transform. A third test
                // may add more bytes. The reader then jumps past all of them to the next record's
                // flags.
                int skip = ((vswqqf.ymnhmm(0) != (flags & vswqqf.ymnhmm(1))) ? vswqqf.ymnhmm(2) : vswqqf.ymnhmm(6));
                if (vswqqf.ymnhmm(0) != (flags & vswqqf.ymnhmm(8)))
                {
                    skip += vswqqf.ymnhmm(6);
                }
                else if (vswqqf.ymnhmm(0) != (flags & vswqqf.ymnhmm(60)))
                {
                    skip += vswqqf.ymnhmm(2);
                }

                if (vswqqf.ymnhmm(0) != (flags & vswqqf.ymnhmm(41)))
                {
                    skip += vswqqf.ymnhmm(8);
                }

                base.ydqdbb.vduuim(skip);
            }
        }

        /// <summary>
        /// Keys are copied before anything is added, so only glyphs present on entry are scanned.
        /// Components found during the loop are added to the set but not scanned themselves. The
        /// extra key added here is also left out of the scan, because count was taken before it was
        /// added.
        /// </summary>
        public void AddComponentGlyphs(Dictionary<int, object> glyphs)
        {
            int count = glyphs.Count;
            int[] keys = new int[glyphs.Count];
            glyphs.Keys.CopyTo(keys, vswqqf.ymnhmm(0));
            if (!glyphs.ContainsKey(vswqqf.ymnhmm(0)))
            {
                glyphs.Add(vswqqf.ymnhmm(0), null);
            }

            for (int i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
            {
                CollectComponentGlyphs(glyphs, keys[i]);
            }
        }

        public byte[] GetGlyphData(int glyphIndex)
        {
            // The property is read and its value discarded, before any offset lookup happens.
            _ = base.ydqdbb.omwyor;
            int start = GetGlyphOffset(glyphIndex);
            int length = GetGlyphOffset(glyphIndex + vswqqf.ymnhmm(1)) - start;
            byte[] source = base.ydqdbb.syavsi.yborbv;
            // The test is written as start > source.Length - length so that start + length is
            // never computed and cannot overflow. For a 100-byte source with start 90 and length
            // 20, 90 > 80 holds and the call throws.
            if (start < 0 || length < 0 || start > source.Length - length)
            {
                throw new InvalidOperationException("Glyph data lies outside the font data.");
            }

            byte[] array = new byte[length];
            System.Buffer.BlockCopy(source, start, array, vswqqf.ymnhmm(0), length);
            return array;
        }

        public int GetGlyphLength(int glyphIndex)
        {
            _ = base.ydqdbb.omwyor;
            return GetGlyphOffset(glyphIndex + vswqqf.ymnhmm(1)) - GetGlyphOffset(glyphIndex);
        }

        /// <summary>
        /// Adds this table's start offset to the loca entry for the index. Length queries also read
        /// entry glyphIndex + 1, so the last valid glyph index is one below the entry count. An
        /// index outside the array throws.
        /// </summary>
        public int GetGlyphOffset(int glyphIndex)
        {
            return base.ydqdbc.fjsbqr + base.ydqdbb.omwyor.Offsets[glyphIndex];
        }

        /// <summary>
        /// GlyphData must be set before this runs. A length of zero is replaced by the data's
        /// length, and fjsbqo is set from ftjrsj over the data.
        /// </summary>
        public override void vifcgf()
        {
            base.vifcgf();
            if (base.ydqdbc.fjsbqq == 0)
            {
                base.ydqdbc.fjsbqq = GlyphData.Length;
            }

            base.ydqdbc.fjsbqo = vswpwt.ftjrsj(GlyphData);
        }

        public void Load()
        {
        }

        public override void vifcgg(vswpxn writer)
        {
            writer.hhmmoi(this.GlyphData, vswqqf.ymnhmm(0), base.ydqdbc.vnonyl);
        }
    }
    /// <summary>
    /// Maps names to vswpzy entries in a single lazily created instance.
    /// </summary>
    internal sealed class EntryRegistry
    {
        private static volatile EntryRegistry instance;

        private readonly Dictionary<string, vswpzy> entries = new Dictionary<string, vswpzy>();

        private EntryRegistry()
        {
        }

        private static EntryRegistry Instance
        {
            get
            {
                // The null test is repeated between the paired vswqco calls, so the instance is
                // created at most once if those calls exclude each other. The volatile field makes
                // the stored reference visible to other threads.
                if (instance == null)
                {
                    vswqco.dspckf();
                    try
                    {
                        if (instance == null)
                        {
                            instance = new EntryRegistry();
                        }
                    }
                    finally
                    {
                        vswqco.dspckh();
                    }
                }

                return instance;
            }
        }

        internal static string Describe()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(vswqqi.ymnhmw("", 57553));
            stringBuilder.Append(vswqqi.ymnhmw("", 62777));
            // Keys are sorted ignoring case for output only. Lookups still use the dictionary's
            // default case-sensitive comparer.
            string[] keys = new string[Instance.entries.Keys.Count];
            Instance.entries.Keys.CopyTo(keys, vswqqf.ymnhmm(0));
            Array.Sort(keys, StringComparer.OrdinalIgnoreCase);
            for (int i = vswqqf.ymnhmm(0); i < keys.Length; i += vswqqf.ymnhmm(1))
            {
                string text = keys[i];
                stringBuilder.Append(vswqqi.ymnhmw("", 61144) + text + vswqqi.ymnhmw("", 62108) + Instance.entries[text].nleytn + vswqqi.ymnhmw("", 59105));
            }

            stringBuilder.Append(vswqqi.ymnhmw("", 59105));
            return stringBuilder.ToString();
        }

        public static void Register(vswpzy entry)
        {
            vswqco.dspckf();
            try
            {
                // Dictionary.Add throws ArgumentException on a duplicate name and
                // ArgumentNullException on a null one, so each name can be registered only once.
                Instance.entries.Add(entry.nleytw, entry);
            }
            finally
            {
                vswqco.dspckh();
            }
        }

        public static bool TryGet(string name, out vswpzy entry)
        {
            vswqco.dspckf();
            try
            {
                // A name that is not registered returns false and sets entry to null.
                return Instance.entries.TryGetValue(name, out entry);
            }
            finally
            {
                vswqco.dspckh();
            }
        }
    }
    /// <summary>
    /// Stores one absolute glyph offset per entry, kept in memory as multiplied-out values whatever
    /// the on-disk format.
    /// </summary>
    internal sealed class IndexToLocationTable : vswpwt
    {
        public const string TableTag = "loca";

        private byte[] data;

        internal int[] Offsets;

        public bool IsShortFormat;

        public IndexToLocationTable() : base(null, vswqqi.ymnhmw("", 62932))
        {
            base.ydqdbc.fjsbqs = vswqqi.ymnhmw("", 62932);
        }

        public IndexToLocationTable(vswpwr font) : base(font, vswqqi.ymnhmw("", 63101))
        {
            base.ydqdbc = base.ydqdbb.omwyoe[vswqqi.ymnhmw("", 63101)];
            ReadOffsets();
        }

        /// <summary>
        /// Recomputes the table size from the number of offsets and the format, then encodes every
        /// offset big-endian, high byte first. The short form divides each offset before writing
        /// its two bytes. Integer division drops any remainder, so an offset that is not a multiple
        /// of the divisor does not survive a round trip.
        /// </summary>
        public override void vifcgf()
        {
            base.ydqdbc.fjsbqr = vswqqf.ymnhmm(0);
            if (IsShortFormat)
            {
                base.ydqdbc.fjsbqq = Offsets.Length * vswqqf.ymnhmm(6);
            }
            else
            {
                base.ydqdbc.fjsbqq = Offsets.Length * vswqqf.ymnhmm(2);
            }

            data = new byte[base.ydqdbc.vnonyl];
            int count = Offsets.Length;
            int position = vswqqf.ymnhmm(0);
            if (IsShortFormat)
            {
                for (int i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
                {
                    int value = Offsets[i] / vswqqf.ymnhmm(6);
                    data[position++] = (byte)(value >> vswqqf.ymnhmm(8));
                    data[position++] = (byte)value;
                }
            }
            else
            {
                for (int i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
                {
                    int value = Offsets[i];
                    data[position++] = (byte)(value >> vswqqf.ymnhmm(82));
                    data[position++] = (byte)(value >> vswqqf.ymnhmm(37));
                    data[position++] = (byte)(value >> vswqqf.ymnhmm(8));
                    data[position++] = (byte)value;
                }
            }

            // fjsbqo is computed over the encoded bytes, so it matches what vifcgg later writes.
            base.ydqdbc.fjsbqo = vswpwt.ftjrsj(data);
        }

        public void ReadOffsets()
        {
            // The format is chosen from a field of the font's omwyol member. It has to be known
            // before the entry size, and hence the entry count, can be derived.
            IsShortFormat = base.ydqdbb.omwyol.ydqdcj == vswqqf.ymnhmm(0);
            base.ydqdbb.syavsl = base.ydqdbc.fjsbqr;
            if (IsShortFormat)
            {
                // The entry count is the table length divided by the entry size. Short entries are
                // multiplied back to absolute offsets as they are read, and long entries are
                // stored as read.
                int count = base.ydqdbc.fjsbqq / vswqqf.ymnhmm(6);
                Offsets = new int[count];
                for (int i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
                {
                    Offsets[i] = vswqqf.ymnhmm(6) * base.ydqdbb.vduuiu();
                }
            }
            else
            {
                int count = base.ydqdbc.fjsbqq / vswqqf.ymnhmm(2);
                Offsets = new int[count];
                for (int i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
                {
                    Offsets[i] = base.ydqdbb.vduuiq();
                }
            }
        }

        public override void vifcgg(vswpxn writer)
        {
            writer.hhmmoi(data, vswqqf.ymnhmm(0), base.ydqdbc.vnonyl);
        }
    }
    /// <summary>
    /// Stands in for a table that is output unchanged. It keeps the source table's entry instead of
    /// its data.
    /// </summary>
    internal sealed class CopiedTable : vswpwt
    {
        private readonly vswpxo sourceEntry;

        public CopiedTable(vswpwr font, vswpwt source)
            : base(null, source.ydqdbc.fjsbqs)
        {
            base.ydqdbb = font;
            sourceEntry = source.ydqdbc;
        }

        /// <summary>
        /// Size and fjsbqo come straight from the source entry, since the bytes are not re-encoded.
        /// </summary>
        public override void vifcgf()
        {
            base.vifcgf();
            base.ydqdbc.fjsbqq = sourceEntry.fjsbqq;
            base.ydqdbc.fjsbqo = sourceEntry.fjsbqo;
        }

        public override void vifcgg(vswpxn writer)
        {
            // Writes from the source font's raw bytes, starting at the source table's offset,
            // rather than from this object's font.
            writer.hhmmoi(sourceEntry.fjsbqp.ydqdbb.syavsi.yborbv, sourceEntry.fjsbqr, sourceEntry.vnonyl);
        }
    }
}
