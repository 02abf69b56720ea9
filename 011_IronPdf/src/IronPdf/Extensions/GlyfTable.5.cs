/*
 * Reads glyph data through the offsets held by the directory's rtkxnq and collects the component
 * glyph ids of composite glyphs. GetGlyphOffset adds this table's kwjcaw to a loca offset. A
 * glyph's data runs from its own offset to the next glyph's offset, so GetGlyph and GetGlyphLength
 * both need glyphId + 1 to be a valid index. For output, GlyphData must be set before mmtigv,
 * which sizes and summarizes it, and mmtigw then writes it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    /// https://www.microsoft.com/typography/otspec/glyf.htm
    /// https://www.microsoft.com/typography/otspec/glyfloca.htm
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal class GlyfTable : ubeoxf
    {
        /// <summary>
        /// Bit masks for the component flags word. MoreComponents means another component record
        /// follows; the other bits decide how many argument and transform bytes to skip before it.
        /// </summary>
        private const int ArgsAreWords = 1;
        private const int MoreComponents = 32;
        private const int WeHaveAScale = 8;
        private const int WeHaveATwoByTwo = 128;
        private const int WeHaveAnXAndYScale = 64;
        public const string TableName = "glyf";

        /// <summary>
        /// The bytes written by mmtigw; it must be set before mmtigv, which reads its Length and
        /// passes it to ubeoxf.mmtigv.
        /// </summary>
        internal byte[] GlyphData;

        public GlyfTable() : base(null, "glyf")
        {
            emtoyj.kwjcax = "glyf";
        }

        public GlyfTable(ubeoxd dir) : base(dir, "glyf")
        {
            emtoyj.kwjcax = "glyf";
            Initialize();
        }

        void AddComponents(Dictionary<int, object> dict, int glyphId)
        {
            // An empty glyph has the same offset as the next glyph, so there are no components to
            // scan.
            int index = GetGlyphOffset(glyphId);
            if (index == GetGlyphOffset(glyphId + 1))
                return;
            emtoyi.rqnfwf = index;
            // Only a negative value from zjf reaches the component loop; any other value returns
            // without adding ids.
            if (emtoyi.zjf() >= 0)
                return;
            emtoyi.grdexn(8);
            while (true)
            {
                // Each record starts with flags and a component id. Ids already present are not
                // added twice, and newly added ids are not scanned themselves.
                int flags = emtoyi.zjn();
                int componentId = emtoyi.zjn();
                if (!dict.ContainsKey(componentId))
                    dict.Add(componentId, null);

                if ((flags & MoreComponents) == 0)
                    return;
                // Example: flags 0x21 skip 4 bytes; 0x28 skip 2 + 2 = 4; 0xA0 skip 2 + 8 = 10.
                int skip = (flags & ArgsAreWords) != 0 ? 4 : 2;
                if ((flags & WeHaveAScale) != 0)
                    skip += 2;
                else if ((flags & WeHaveAnXAndYScale) != 0)
                    skip += 4;

                if ((flags & WeHaveATwoByTwo) != 0)
                    skip += 8;
                emtoyi.grdexn(skip);
            }
        }

        /// <summary>
        /// Add the components of the composite glyphs in <paramref name="dict"/>, and glyph 0
        /// </summary>
        /// <param name="dict"></param>
        public void AddCompositeComponents(Dictionary<int, object> dict)
        {
            // The keys are captured before glyph 0 or any components are added, so the loop visits
            // only the ids passed in. It also never changes a collection while enumerating it.
            var count = dict.Count;
            var glyphIds = new int[dict.Count];
            dict.Keys.CopyTo(glyphIds, 0);
            if (!dict.ContainsKey(0))
            {
                dict.Add(0, null);
            }
            for (int i = 0; i < count; i++)
            {
                AddComponents(dict, glyphIds[i]);
            }
        }

        /// <summary>
        /// Return the glyph data at glyph <paramref name="glyphId"/>
        /// </summary>
        /// <param name="glyphId"></param>
        /// <returns></returns>
        public byte[] GetGlyph(int glyphId)
        {
            int index = GetGlyphOffset(glyphId);
            int length = GetGlyphOffset(glyphId + 1) - index;
            byte[] source = emtoyi.rqnfwf.jtpqve;
            // Rejects a negative start or length and any range past the end of the font bytes;
            // comparing against Length - length avoids the overflow that index + length could
            // cause.
            if (index < 0 || length < 0 || index > source.Length - length)
                throw new InvalidOperationException("Glyph data lies outside the font data.");
            byte[] bytes = new byte[length];
            System.Buffer.BlockCopy(source, index, bytes, 0, length);
            return bytes;
        }

        /// <summary>
        /// Return the data length for the glyph at <paramref name="glyphId"/>
        /// </summary>
        /// <param name="glyphId"></param>
        /// <returns></returns>
        public int GetGlyphLength(int glyphId)
        {
            return GetGlyphOffset(glyphId + 1) - GetGlyphOffset(glyphId);
        }

        /// <summary>
        /// Return the offset of the glyph data at the glyph <paramref name="glyphId"/>
        /// </summary>
        /// <param name="glyphId"></param>
        /// <returns></returns>
        public int GetGlyphOffset(int glyphId)
        {
            var l = emtoyi.rtkxnq;
            return emtoyj.kwjcaw + l.Offsets[glyphId];
        }

        public override void mmtigv()
        {
            base.mmtigv();
            // A kwjcav of zero is replaced by the GlyphData length; a non-zero value set earlier
            // is kept.
            if (emtoyj.kwjcav == 0)
            {
                emtoyj.kwjcav = GlyphData.Length;
            }
            emtoyj.kwjcat = ubeoxf.mmtigv(GlyphData);
        }

        public void Initialize()
        {
        }

        public override void mmtigw(ubeoxz writer)
        {
            writer.ldbbrs(GlyphData, 0, emtoyj.mydnxn);
        }
    }
}
