/*
 * Collects which characters of a font are used and which glyph ids they map to, for building a
 * glyph set from text. Each new character in a string is resolved through the font's lgxurb,
 * optionally after its code is masked. The char-to-glyph map and the set of glyph ids grow
 * together, and the lowest and highest characters seen are tracked alongside. ndetkb then returns
 * the collected glyph ids in ascending order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ceibaf;

namespace IronPdf.Extensions
{
    internal sealed class curbod
    {
        
        
        
        /// <summary>
        /// Font that resolves character codes to glyph ids; it is set once by the constructor.
        /// </summary>
        internal curbou cjjmtu;
        /// <summary>
        /// Highest character seen; it starts at '\0' and only rises through Math.Max.
        /// </summary>
        public char cjjmtx;
        
        public Dictionary<char, int> cjjmtv = new Dictionary<char, int>();
        /// <summary>
        /// Used as a set of glyph ids; the values are always null and only the keys matter.
        /// </summary>
        public Dictionary<int, object> cjjmtw = new Dictionary<int, object>();
        
        
        /// <summary>
        /// Lowest character seen; it starts from a fixed value and only falls through Math.Min.
        /// </summary>
        public char cjjmty = (char)curcik.emplcv(233);
        
        public curbod(curbou font)
        {
            this.cjjmtu = font;
        }
        internal void ndetjx()
        {
            
            byte[] bytData = new byte[curcik.emplcv(1539)];
            
            
            
            
            string strGlyphChars = default(String);

            int i = curcik.emplcv(0);

            // Fills the buffer with consecutive byte values from a fixed offset, then decodes it
            // with curbkd.enivwb and registers every resulting character.
            for (; i < curcik.emplcv(1539); i = i + curcik.emplcv(1))
            {
                bytData[i] = (byte)(i + curcik.emplcv(36));
            }

            strGlyphChars = curbkd.enivwb.GetString(bytData, curcik.emplcv(0), bytData.Length);

            ndetjz(strGlyphChars);
        }

        
        internal bool ndetjy(char value)
        {
            return this.cjjmtv.ContainsKey(value);
        }

        
        public void ndetjz(String text)
        {
            if (text == null)
            {
                return;
            }
            // The font's setting decides, once per call, whether each code is masked before the
            // glyph lookup.
            bool applyCodeMask = this.cjjmtu.lnsryu.oftnhk.cuihtt;
            int length = text.Length;
            for (int index = curcik.emplcv(0); index < length; index = index + curcik.emplcv(1))
            {
                char c = text[index];
                // Skipping mapped characters keeps Add from throwing on repeats, whether within
                // one string or across calls.
                if (this.cjjmtv.ContainsKey(c))
                {
                    continue;
                }
                char code = c;
                if (applyCodeMask)
                {
                    // & binds tighter than |, so the constant is masked first and the result is
                    // ORed into the character code; the map key stays the unmasked character.
                    code = (char)(c | this.cjjmtu.lnsryu.oftnht.cuihxe & curcik.emplcv(1467));
                }
                int glyph = this.cjjmtu.lgxurb(code);
                this.cjjmtv.Add(c, glyph);
                // The indexer is used rather than Add, so two characters that map to one glyph do
                // not throw.
                this.cjjmtw[glyph] = null;
                this.cjjmty = (char)Math.Min((ushort)this.cjjmty, (ushort)c);
                this.cjjmtx = (char)Math.Max((ushort)this.cjjmtx, (ushort)c);
            }
        }

        
        public void ndetka(String text)
        {
            if (text == null)
            {
                return;
            }
            int length = text.Length;
            for (int index = curcik.emplcv(0); index < length; index = index + curcik.emplcv(1))
            {
                char c = text[index];
                // The character value is taken as a glyph id directly, with no lookup and no
                // change to the min and max.
                this.cjjmtw[c] = null;
            }
        }

        
        public int[] ndetkb()
        {
            int[] array = new int[this.cjjmtw.Count];
            this.cjjmtw.Keys.CopyTo(array, curcik.emplcv(0));
            Array.Sort<int>(array);
            return array;
        }
    }
}
