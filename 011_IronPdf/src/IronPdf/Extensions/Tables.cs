/*
 * Reads and rewrites font table data: rtmafv slices per-glyph byte ranges and gathers component
 * glyph indexes, and rtmafx loads and re-encodes the offset array those ranges are computed from.
 * rtmafv finds every range through erhmpa, which adds its own table start to obbvtv, reached
 * through obbvty.kvwjoq, the array that rtmafx fills in emojje. Each table class has a uoefyc step
 * that sets lengths and the value from rtmagc.uoefyc, and a uoefyd step that writes bytes; rtmafx
 * needs uoefyc first, because that is where tableData is allocated. rtmafy writes another table's
 * bytes straight from its source buffer, and rtmafw is a shared string-keyed registry.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class rtmafv : rtmagc
    {
        private const int ArgumentsAreWords = 1;
        private const int MoreComponents = 32;
        private const int WeHaveAScale = 8;
        private const int WeHaveATwoByTwo = 128;
        private const int WeHaveAnXAndYScale = 64;
        public const string obbvts = "glyf";
        /// <summary>
        /// Raw table bytes; uoefyc measures them and uoefyd writes them, so both need this to be
        /// non-null.
        /// </summary>
        internal byte[] obbvtt;

        public rtmafv() : base(null, rtmakz.ynaqsc("", 62011))
        {
            this.obbvtz.fitywl = rtmakz.ynaqsc("", 62011);
        }

        public rtmafv(rtmaga font) : base(font, rtmakz.ynaqsc("", 59984))
        {
            this.obbvtz.fitywl = rtmakz.ynaqsc("", 59984);
            this.erhmoz();
        }

        /// <summary>
        /// Scans one glyph's record and adds each component index it names to glyphs; keys already
        /// present are left as they are, so shared components are recorded once.
        /// </summary>
        private void CollectComponentGlyphs(System.Collections.Generic.Dictionary<int, object> glyphs, int glyphIndex)
        {
            int startOffset = this.erhmpa(glyphIndex);
            // Equal offsets at both ends mean the glyph has no bytes, so there is nothing to scan.
            if (startOffset == this.erhmpa(glyphIndex + rtmaky.gyximn(2)))
            {
                return;
            }
            this.obbvty.cclkty = startOffset;
            // Only a header value below gyximn(0) leads into the component records; any other
            // value ends the scan.
            if (this.obbvty.zjz() >= rtmaky.gyximn(0))
            {
                return;
            }
            this.obbvty.nlggkj(rtmaky.gyximn(6));
            for (; ; )
            {
                int flags = this.obbvty.zkh();
                int componentIndex = this.obbvty.zkh();
                if (!glyphs.ContainsKey(componentIndex))
                {
                    glyphs.Add(componentIndex, null);
                }
                // This flag test is the only way out of the loop, so the data must clear it on
                // some record.
                if ((flags & rtmaky.gyximn(38)) == 0)
                {
                    return;
                }
                // Each record's length depends on its flags, so the bytes to pass over are summed
                // from several flag tests before the next record is read.
                int skip = (flags & rtmaky.gyximn(2)) == 0 ? rtmaky.gyximn(5) : rtmaky.gyximn(1);
                if ((flags & rtmaky.gyximn(6)) != 0)
                {
                    skip += rtmaky.gyximn(5);
                }
                else if ((flags & rtmaky.gyximn(63)) != 0)
                {
                    skip += rtmaky.gyximn(1);
                }
                if ((flags & rtmaky.gyximn(66)) != 0)
                {
                    skip += rtmaky.gyximn(6);
                }
                this.obbvty.nlggkj(skip);
            }
        }

        /// <summary>
        /// Adds to glyphs the components of the glyphs it already holds, and adds key gyximn(0) if
        /// it is missing.
        /// </summary>
        public void erhmoz(System.Collections.Generic.Dictionary<int, object> glyphs)
        {
            int glyphIdCount = glyphs.Count;
            int[] glyphIndexArray = new int[glyphs.Count];
            // The keys are copied out first because the loop adds entries to the dictionary; only
            // the keys present at the start are scanned.
            glyphs.Keys.CopyTo(glyphIndexArray, rtmaky.gyximn(0));
            if (!glyphs.ContainsKey(rtmaky.gyximn(0)))
            {
                glyphs.Add(rtmaky.gyximn(0), null);
            }
            for (int i = rtmaky.gyximn(0); i < glyphIdCount; i += rtmaky.gyximn(2))
            {
                this.CollectComponentGlyphs(glyphs, glyphIndexArray[i]);
            }
        }

        /// <summary>
        /// Returns a copy of one glyph's bytes, taken between its offset and the offset gyximn(2)
        /// entries later. A negative length makes the array allocation throw, and a range past the
        /// buffer makes BlockCopy throw.
        /// </summary>
        public byte[] erhmoz(int glyphIndex)
        {
            int startOffset = this.erhmpa(glyphIndex);
            int length = this.erhmpa(glyphIndex + rtmaky.gyximn(2)) - startOffset;
            byte[] subTable = new byte[length];
            Buffer.BlockCopy(this.obbvty.cclkty.dhyxkm, startOffset, subTable, rtmaky.gyximn(0), length);
            return subTable;
        }

        /// <summary>
        /// Same span as erhmoz(int), computed without copying.
        /// </summary>
        public int zjx(int glyphIndex)
        {
            int highOffset = this.erhmpa(glyphIndex + rtmaky.gyximn(2));
            int lowOffset = this.erhmpa(glyphIndex);
            return highOffset - lowOffset;
        }

        /// <summary>
        /// Absolute position = table start plus the entry offset; for example, a start of 5000 and
        /// an entry of 120 give 5120. An index past the array throws.
        /// </summary>
        public int erhmpa(int glyphIndex)
        {
            return this.obbvtz.fitywk + this.obbvty.kvwjoq.obbvtv[glyphIndex];
        }

        public override void uoefyc()
        {
            base.uoefyc();
            // A length that is already set is kept; only zero falls back to the byte count.
            if (this.obbvtz.fitywj == 0)
            {
                this.obbvtz.fitywj = this.obbvtt.Length;
            }
            // Assigned after base.uoefyc, so it replaces any value base set.
            this.obbvtz.fitywh = rtmagc.uoefyc(this.obbvtt);
        }

        public void erhmoz()
        {
        }

        public override void uoefyd(rtmagv writer)
        {
            writer.anydtt(this.obbvtt, rtmaky.gyximn(0), this.obbvtz.thyqqf);
        }
    }
    /// <summary>
    /// Single shared registry of rtmain entries keyed by kubosk.
    /// </summary>
    internal class rtmafw
    {
        private static volatile rtmafw instance;
        private readonly System.Collections.Generic.Dictionary<string, rtmain> entries;

        private rtmafw()
        {
            this.entries = new Dictionary<string, rtmain>();
        }

        private static rtmafw Instance
        {
            get
            {
                // The null check is repeated after rtmaku.murvhl, so only one instance is created
                // even when two callers get past the first check.
                if (instance == null)
                {
                    try
                    {
                        rtmaku.murvhl();
                        if (instance == null)
                        {
                            instance = new rtmafw();
                        }
                    }
                    finally
                    {
                        // Runs even if construction throws, so every murvhl call is paired with
                        // murvhn.
                        rtmaku.murvhn();
                    }
                }
                return instance;
            }
        }

        public static void ybrfow(rtmain entry)
        {
            try
            {
                rtmaku.murvhl();
                // Dictionary.Add throws on a duplicate key, so each key can be registered only
                // once.
                Instance.entries.Add(entry.kubosk, entry);
            }
            finally
            {
                rtmaku.murvhn();
            }
        }

        public static Boolean ybrfow(String key, out rtmain entry)
        {
            try
            {
                rtmaku.murvhl();
                // Returns false and leaves entry at its default when the key is absent.
                return Instance.entries.TryGetValue(key, out entry);
            }
            finally
            {
                rtmaku.murvhn();
            }
        }
    }
    internal class rtmafx : rtmagc
    {
        public const string obbvts = "loca";
        private byte[] tableData;
        /// <summary>
        /// Decoded offsets, one per entry, in the form erhmpa adds to a table start.
        /// </summary>
        internal int[] obbvtv;
        /// <summary>
        /// True when the short entry form is in use; this decides the entry width in both reading
        /// and writing.
        /// </summary>
        public bool obbvtw;

        public rtmafx() : base(null, rtmakz.ynaqsc("", 60477))
        {
            this.obbvtz.fitywl = rtmakz.ynaqsc("", 60477);
        }

        public rtmafx(rtmaga font) : base(font, rtmakz.ynaqsc("", 58894))
        {
            // The record comes from the font's table map rather than from the base constructor, so
            // emojje reads from that table's position and length.
            this.obbvtz = this.obbvty.kvwjod[rtmakz.ynaqsc("", 58894)];
            this.emojje();
        }

        public override void uoefyc()
        {
            // The start is reset here, and the byte length is rebuilt from the entry count times
            // the entry width.
            this.obbvtz.fitywk = rtmaky.gyximn(0);
            if (this.obbvtw)
            {
                this.obbvtz.fitywj = this.obbvtv.Length * rtmaky.gyximn(5);
            }
            else
            {
                this.obbvtz.fitywj = this.obbvtv.Length * rtmaky.gyximn(1);
            }
            // Sized from thyqqf, which must cover every byte the loops below write.
            this.tableData = new byte[this.obbvtz.thyqqf];

            int length = this.obbvtv.Length;
            int startingOffset = rtmaky.gyximn(0);

            if (this.obbvtw)
            {
                for (int i = rtmaky.gyximn(0); i < length; i += rtmaky.gyximn(2))
                {
                    // Reverses the multiply done in emojje; integer division drops any remainder,
                    // so short-form offsets must be exact multiples.
                    int locaValue = this.obbvtv[i] / rtmaky.gyximn(5);
                    // The byte with the widest shift goes first and the unshifted low byte last,
                    // in both branches.
                    this.tableData[startingOffset] = (byte)(locaValue >> rtmaky.gyximn(6));
                    startingOffset += rtmaky.gyximn(2);
                    this.tableData[startingOffset] = (byte)locaValue;
                    startingOffset += rtmaky.gyximn(2);
                }
            }
            else
            {
                for (int i = rtmaky.gyximn(0); i < length; i += rtmaky.gyximn(2))
                {
                    int locaValue = this.obbvtv[i];
                    this.tableData[startingOffset] = (byte)(locaValue >> rtmaky.gyximn(37));
                    startingOffset += rtmaky.gyximn(2);
                    this.tableData[startingOffset] = (byte)(locaValue >> rtmaky.gyximn(86));
                    startingOffset += rtmaky.gyximn(2);
                    this.tableData[startingOffset] = (byte)(locaValue >> rtmaky.gyximn(6));
                    startingOffset += rtmaky.gyximn(2);
                    this.tableData[startingOffset] = (byte)locaValue;
                    startingOffset += rtmaky.gyximn(2);
                }
            }

            this.obbvtz.fitywh = rtmagc.uoefyc(this.tableData);
        }

        public void emojje()
        {
            try
            {
                // The form is chosen by a field of obbvty.kvwjok, not by this table's own length.
                this.obbvtw = this.obbvty.kvwjok.obbvvg == rtmaky.gyximn(0);
                this.obbvty.cclkty = this.obbvtz.fitywk;
                if (this.obbvtw)
                {
                    int nEntries = this.obbvtz.fitywj / rtmaky.gyximn(5);        // Each offset is stored in two bytes
                    this.obbvtv = new int[nEntries];
                    for (int i = rtmaky.gyximn(0); i < nEntries; i += rtmaky.gyximn(2))
                    {
                        // Short entries are stored scaled down, so each read value is multiplied
                        // back to a full offset.
                        this.obbvtv[i] = rtmaky.gyximn(5) * this.obbvty.zkh();
                    }
                }
                else
                {
                    int nEntries = this.obbvtz.fitywj / rtmaky.gyximn(1);
                    this.obbvtv = new int[nEntries];
                    for (int i = rtmaky.gyximn(0); i < nEntries; i += rtmaky.gyximn(2))
                    {
                        this.obbvtv[i] = this.obbvty.zkb();
                    }
                }
            }
            catch (System.Exception)
            {
                this.GetType();
                throw;
            }
        }

        /// <summary>
        /// Writes the buffer built in uoefyc.
        /// </summary>
        public override void uoefyd(rtmagv writer)
        {
            writer.anydtt(this.tableData, rtmaky.gyximn(0), this.obbvtz.thyqqf);
        }
    }

    /// <summary>
    /// Passes another table's bytes through unchanged, re-using its record values.
    /// </summary>
    internal class rtmafy : rtmagc
    {
        private readonly rtmagw source;

        public rtmafy(rtmaga font, rtmagc table) : base(null, table.obbvtz.fitywl)
        {
            this.obbvty = font;
            this.source = table.obbvtz;
        }

        public override void uoefyc()
        {
            base.uoefyc();
            // Length and the rtmagc.uoefyc value are copied from the source after base.uoefyc
            // runs, so the source's values are the ones kept.
            this.obbvtz.fitywj = this.source.fitywj;
            this.obbvtz.fitywh = this.source.fitywh;
        }

        public override void uoefyd(rtmagv writer)
        {
            // Bytes come straight from the source font's buffer at the source's own start, with no
            // copy or re-encoding.
            writer.anydtt(this.source.fitywi.obbvty.cclkty.dhyxkm, this.source.fitywk, this.source.thyqqf);
        }
    }
}
