/*
 * Works with the TrueType "glyf" table on top of curbox. The bytes of glyph i run from offset i to
 * offset i+1 of the cuihtb.oftnhw.cuihsy array, shifted by the table start cuihtc.xafklw, so that
 * array needs one more entry than the glyph count. AddCompositeGlyphs walks a composite glyph's
 * component records and adds each referenced glyph index to a dictionary. mhkcfk fills the table's
 * length and a value from curbox.mhkcfj from cuihsw, which mhkcfl then writes out.
 */
using System;
using System.Collections.Generic;


namespace IronPdf.Extensions
{
    internal sealed class curboq : curbox
    {
        /// <summary>
        /// These flag bits steer AddCompositeGlyphs: 32 continues to another component, 1 selects 4
        /// instead of 2 argument bytes, and 8, 64 and 128 add 2, 4 and 8 bytes to skip.
        /// </summary>
        private const int cuihsq = 1;
        private const int cuihsr = 32;
        private const int cuihss = 8;
        private const int cuihst = 128;
        private const int cuihsu = 64;

        public const string cuihsv = "glyf";

        internal byte[] cuihsw;
         

        public curboq()
            : base(null, "loca")
        {
            cuihtc.xafklx = "glyf";
        }

        public curboq(curbov fontData)
            : base(fontData, "glyf")
        {
            cuihtc.xafklx = "glyf";
            juprby();
        }

        private void AddCompositeGlyphs(Dictionary<int, object> glyphs, int glyphIndex)
        {
            int start = juprbx(glyphIndex);
            // Equal consecutive offsets mean the glyph has no data, so it has no components.
            if (start == juprbx(glyphIndex + 1))
                return;
            cuihtb.djsctk = start;
            // The first value read at the glyph's start decides the path, and only a negative
            // value leads on to component parsing. This matches the glyf header, where a negative
            // contour count marks a composite glyph. The following 8 bytes of header are then
            // skipped.
            if (cuihtb.bltutj() >= 0)
                return;
            cuihtb.bltuth(8);
            while (true)
            {
                int flags = cuihtb.bltutp();
                int componentIndex = cuihtb.bltutp();
                if (!glyphs.ContainsKey(componentIndex))
                    glyphs.Add(componentIndex, null);
                if ((flags & cuihsr) == 0)
                    return;
                // For flags 0x21 (more components, word arguments) the skip is 4 bytes; with bit 8
                // also set it becomes 6.
                int skip = (flags & cuihsq) == 0 ? 2 : 4;
                if ((flags & cuihss) != 0)
                    skip += 2;
                else if ((flags & cuihsu) != 0)
                    skip += 4;
                if ((flags & cuihst) != 0)
                    skip += 8;
                cuihtb.bltuth(skip);
            }
        }

        public byte[] juprbv(int glyphIndex)
        {
            var start = juprbx(glyphIndex);
            var length = juprbx(glyphIndex + 1) - start;
            byte[] data;
            // Copies the glyph's bytes out of cuihtb.djscth.nkccdl at its absolute offset; an
            // empty glyph yields an empty array.
            System.Buffer.BlockCopy(cuihtb.djscth.nkccdl, start, data = new byte[length], 0, length);
            return data;
        }

        /// <summary>
        /// The length is a difference of relative offsets, so the table start cancels out and is
        /// not added.
        /// </summary>
        public int juprbw(int glyphIndex)
        {
            int start = cuihtb.oftnhw.cuihsy[glyphIndex];
            int end = cuihtb.oftnhw.cuihsy[glyphIndex + 1];
            return end - start;
        }

        public int juprbx(int glyphIndex)
        {
            int offset = cuihtb.oftnhw.cuihsy[glyphIndex];

            return cuihtc.xafklw + offset;
        }

        public override void mhkcfk()
        {
            base.mhkcfk();
            if (cuihtc.xafklv == 0)
                cuihtc.xafklv = cuihsw.Length;

            // Runs after the base step; a length already set to nonzero is kept, while the mhkcfj
            // value is always recomputed from cuihsw.
            cuihtc.xafklt = curbox.mhkcfj(cuihsw);
        }

        public void juprby()
        {
        }

        public override void mhkcfl(curbpr writer)
        {
            // Writes cuihsw from index 0 for cuihtc.mxtgoe bytes, so that count must not exceed
            // the array length.
            writer.dndhhp(cuihsw, 0, cuihtc.mxtgoe);
        }
    }
}
