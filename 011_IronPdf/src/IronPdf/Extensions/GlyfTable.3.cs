using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>Represents the "glyf" font table.</summary>
    internal sealed class GlyfTable : mumfdd
    {
        /// <summary>The font table's tag string.</summary>
        public const string Tag = "glyf";
        private const int ArgsAreWords = 1,
            MoreComponents = 32,
            WeHaveAScale = 8,
            WeHaveATwoByTwo = 128,
            WeHaveAnXAndYScale = 64;
        internal byte[] GlyphData;

        /// <summary>Create an empty glyph table.</summary>
        public GlyfTable() : base(null, mumfwt.eyypbu("", 60434))
        {
            jrwmlg.lugmdr = mumfwt.eyypbu("", 60434);
        }

        /// <summary>Create a glyph table by reading in a font.</summary>
        public GlyfTable(mumfdb font) : base(font, mumfwt.eyypbu("", 61096))
        {
            jrwmlg.lugmdr = mumfwt.eyypbu("", 61096);
            Read();
        }
        private void AddComponentGlyphs(Dictionary<int, object> glyphs, int glyphId)
        {
            int offset = GetGlyphOffset(glyphId);
            int end = GetGlyphOffset(glyphId + mumfwq.eyypbk(1));
            if (offset == end)
                return;
            jrwmlf.tovonh = offset;
            if (jrwmlf.dwlxfa() >= mumfwq.eyypbk(0))
                return;
            jrwmlf.dwlxey(mumfwq.eyypbk(8));
            for (; ; )
            {
                if (jrwmlf.tovonh >= end)
                    return;
                int flags = jrwmlf.dwlxfg();
                int componentId = jrwmlf.dwlxfg();
                if (!glyphs.ContainsKey(componentId))
                    glyphs.Add(key: componentId, value: null);
                if ((flags & mumfwq.eyypbk(38)) == 0)
                    return;
                int skip = ((flags & mumfwq.eyypbk(1)) == 0 ? mumfwq.eyypbk(6) : mumfwq.eyypbk(2));
                if ((flags & mumfwq.eyypbk(8)) != 0)
                    skip += mumfwq.eyypbk(6);
                else if ((flags & mumfwq.eyypbk(60)) != 0)
                    skip += mumfwq.eyypbk(2);
                if ((flags & mumfwq.eyypbk(41)) != 0)
                    skip += mumfwq.eyypbk(8);
                jrwmlf.dwlxey(skip);
            }
        }

        /// <summary>Adds the components of composite glyphs and glyph 0 to the set of glyph IDs.</summary>
        public void AddCompositeGlyphs(Dictionary<int, object> glyphs)
        {
            int count = glyphs.Count;
            int[] glyphIds = new int[glyphs.Count];
            glyphs.Keys.CopyTo(glyphIds, mumfwq.eyypbk(0));
            if (!glyphs.ContainsKey(mumfwq.eyypbk(0)))
                glyphs.Add(mumfwq.eyypbk(0), null);
            for (int i = 0; i < count; i++)
                AddComponentGlyphs(glyphs, glyphIds[i]);
        }
        /// <summary>Return the encoded bytes for a glyph</summary>
        /// <param name="glyphId">The glyph ID to write</param>
        /// <returns>The encoded bytes for the glyph</returns>
        public byte[] GetGlyphBytes(int glyphId)
        {
            _ = jrwmlf.ijrmjf;
            int start = GetGlyphOffset(glyphId);
            var length = GetGlyphOffset(glyphId + mumfwq.eyypbk(1)) - start;
            byte[] data = jrwmlf.tovone.jvbjbh;
            if (start < 0 || length < 0 || start > data.Length - length)
                throw new System.ArgumentOutOfRangeException("glyphId");
            var bytes = new byte[length];
            System.Buffer.BlockCopy(data, start, bytes, mumfwq.eyypbk(0), length);
            return bytes;
        }
        /// <summary>Gets the size in bytes of a specific glyph.</summary>
        /// <param name="glyphId">The glyph ID being checked for size.</param>
        /// <returns>The size of the glyph.</returns>
        public int GetGlyphSize(int glyphId)
        {

            _ = jrwmlf.ijrmjf;
            return GetGlyphOffset(glyphId + mumfwq.eyypbk(1)) - GetGlyphOffset(glyphId);
        }
        /// <summary>Gets the location of a glyph within the glyph table.</summary>
        /// <param name="glyphId">The glyph ID being checked for location.</param>
        /// <returns>The location of the glyph in the glyph table.</returns>
        public int GetGlyphOffset(int glyphId)
        {

            return jrwmlg.lugmdq + jrwmlf.ijrmjf.Offsets[glyphId];
        }
        /// <summary>Calculate the checksum of the Glyph table</summary>
        public override void ujtjda()
        {
            base.ujtjda();
            if (jrwmlg.lugmdp == 0)
                jrwmlg.lugmdp = GlyphData.Length;
            jrwmlg.lugmdn = mumfdd.ojsopt(GlyphData);
        }
        public void Read()
        {
        }

        /// <summary>Write out to a font</summary>
        public override void ujtjdb(mumfdx writer)
        {
            writer.lbsitb(GlyphData, mumfwq.eyypbk(0), jrwmlg.dtawtw);
        }
    }
}
